// Stand-in for the Unity engine (UnityEngine 4.x API): AssetBundle, TextAsset and Caching. No asset bundle
// holds anything here (the bundles are engine assets), so a bundle finds no asset; the cache is always ready
// and keeps nothing.
using System;

namespace UnityEngine
{
	public class AssetBundle : Object
	{
		public Object Load(string name, Type type)
		{
			return null;
		}

		public AssetBundleRequest LoadAsync(string name, Type type)
		{
			return new AssetBundleRequest { m_IsDone = true };
		}

		public Object[] LoadAll()
		{
			return new Object[0];
		}

		public void Unload(bool unloadAllLoadedObjects)
		{
		}
	}

	public class AssetBundleRequest : AsyncOperation
	{
		public Object asset
		{
			get { return null; }
		}
	}

	public class TextAsset : Object
	{
		public byte[] bytes { get; } = new byte[0];
	}

	public static class Caching
	{
		public static bool ready
		{
			get { return true; }
		}

		public static long maximumAvailableDiskSpace { get; set; } = long.MaxValue;

		public static bool IsVersionCached(string url, int version)
		{
			return false;
		}

		public static bool MarkAsUsed(string url, int version)
		{
			return false;
		}
	}
}
