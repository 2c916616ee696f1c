// Stand-in for the Unity engine (UnityEngine 4.x API): Resources. The player carries no asset files: a path finds
// what the host registered for it (EngineHost.RegisterResource), any other gives null, as Unity does for a missing path.
using System;

namespace UnityEngine
{
	public static class Resources
	{
		public static Object Load(string path, Type systemTypeInstance)
		{
			return EngineHost.LoadResource(path, systemTypeInstance);
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			return new AsyncOperation { m_IsDone = true };
		}
	}
}
