// Stand-in for the Unity engine (UnityEngine 4.x API): Application. The player is a Linux desktop player
// (neither Apple nor Android); the folders come from EngineHost; levels load by name through the scenes
// the host registered with EngineHost.
namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXEditor = 0,
		OSXPlayer = 1,
		OSXDashboardPlayer = 4,
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13,
	}

	public enum SystemLanguage
	{
		Chinese = 6,
		English = 10,
		Japanese = 22,
		Korean = 23,
	}

	public static class Application
	{
		public static RuntimePlatform platform
		{
			get { return RuntimePlatform.LinuxPlayer; }
		}

		public static string dataPath
		{
			get { return EngineHost.DataPath; }
		}

		public static string persistentDataPath
		{
			get { return EngineHost.PersistentDataPath; }
		}

		public static string streamingAssetsPath
		{
			get { return System.IO.Path.Combine(EngineHost.DataPath, "StreamingAssets"); }
		}

		public static SystemLanguage systemLanguage
		{
			get { return SystemLanguage.English; }
		}

		public static bool runInBackground { get; set; }

		public static int targetFrameRate { get; set; } = -1;

		public static string loadedLevelName
		{
			get { return EngineHost.LoadedLevelName; }
		}

		/// <summary>Loads the level at the end of the current frame, as Unity does.</summary>
		public static void LoadLevel(string name)
		{
			EngineHost.QueueLevel(name);
		}

		public static AsyncOperation LoadLevelAsync(string levelName)
		{
			return EngineHost.QueueLevel(levelName);
		}

		/// <summary>No browser here: the URL is logged.</summary>
		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL: " + url);
		}

		/// <summary>Quits at the end of the frame: OnApplicationQuit is sent and EngineHost.QuitRequested set.</summary>
		public static void Quit()
		{
			EngineHost.RequestQuit();
		}
	}
}
