// Stand-in for the Unity engine (UnityEngine 4.x API): Application. The player is a Linux desktop player
// (neither Apple nor Android); the folders come from EngineHost; levels load by name through the scenes
// the host registered with EngineHost.
namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXEditor = 0,
		OSXPlayer = 1,
		WindowsPlayer = 2,
		OSXWebPlayer = 3,
		OSXDashboardPlayer = 4,
		WindowsWebPlayer = 5,
		WindowsEditor = 7,
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13,
	}

	public enum SystemLanguage
	{
		Afrikaans = 0,
		Arabic = 1,
		Basque = 2,
		Belarusian = 3,
		Bulgarian = 4,
		Catalan = 5,
		Chinese = 6,
		Czech = 7,
		Danish = 8,
		Dutch = 9,
		English = 10,
		Estonian = 11,
		Faroese = 12,
		Finnish = 13,
		French = 14,
		German = 15,
		Greek = 16,
		Hebrew = 17,
		Icelandic = 19,
		Indonesian = 20,
		Italian = 21,
		Japanese = 22,
		Korean = 23,
		Latvian = 24,
		Lithuanian = 25,
		Norwegian = 26,
		Polish = 27,
		Portuguese = 28,
		Romanian = 29,
		Russian = 30,
		SerboCroatian = 31,
		Slovak = 32,
		Slovenian = 33,
		Spanish = 34,
		Swedish = 35,
		Thai = 36,
		Turkish = 37,
		Ukrainian = 38,
		Vietnamese = 39,
		Hungarian = 18,
		Unknown = 40,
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
			get { return EngineHost.StreamingAssetsPath; }
		}

		/// <summary>The language the host set in EngineHost.SystemLanguage (English unless set).</summary>
		public static SystemLanguage systemLanguage
		{
			get { return EngineHost.SystemLanguage; }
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

		/// <summary>No browser here: the URL is logged and kept in EngineHost.LastOpenedURL.</summary>
		public static void OpenURL(string url)
		{
			EngineHost.LastOpenedURL = url;
			Debug.Log("OpenURL: " + url);
		}

		/// <summary>Quits at the end of the frame: OnApplicationQuit is sent and EngineHost.QuitRequested set.</summary>
		public static void Quit()
		{
			EngineHost.RequestQuit();
		}
	}
}
