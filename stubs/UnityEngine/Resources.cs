// Stand-in for the Unity engine (UnityEngine 4.x API): Resources. The player carries no asset files, so every
// path finds nothing and gives null, as Unity does for a missing path.
using System;

namespace UnityEngine
{
	public class ResourceRequest : AsyncOperation
	{
		public Object asset
		{
			get { return null; }
		}
	}

	public static class Resources
	{
		public static Object Load(string path)
		{
			return null;
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			return null;
		}

		public static T Load<T>(string path) where T : Object
		{
			return null;
		}

		public static Object[] LoadAll(string path, Type systemTypeInstance)
		{
			return new Object[0];
		}

		public static ResourceRequest LoadAsync(string path)
		{
			return new ResourceRequest { m_IsDone = true };
		}

		public static ResourceRequest LoadAsync(string path, Type type)
		{
			return LoadAsync(path);
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			return new AsyncOperation { m_IsDone = true };
		}

		public static void UnloadAsset(Object assetToUnload)
		{
		}
	}
}
