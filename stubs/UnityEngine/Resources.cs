// Stand-in for the Unity engine (UnityEngine 4.x API): Resources. The player carries no asset files, so every
// path finds nothing and gives null, as Unity does for a missing path.
using System;

namespace UnityEngine
{
	public static class Resources
	{
		public static Object Load(string path, Type systemTypeInstance)
		{
			return null;
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			return new AsyncOperation { m_IsDone = true };
		}
	}
}
