// Stand-in for the Unity player's part (the program that hosts the game; Unity is not rebuilt): what the player
// does for this code and no more. It points the engine stand-in at the data folders and the settings, says what
// each scene name holds (the scene managers and bootstrap objects the code names; windows and art live in scene
// and prefab assets, which are not written) and two prefabs: the tutorial's, that GameManager instantiates with its
// managers, and the lobby's UI root, only as far as the mail list reads it (the root, its panel and the closed
// PostWindow with its mail row); it loads the first scene and runs frames, printing what happened.
//   mono Host.exe [frames [persistentDataPath]]      frames 0: until the program quits
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;

namespace Host
{
	public static class Player
	{
		/// <summary>The build's first scene: the bootstrap object that sizes the screen and loads "Intro".</summary>
		public const string FirstScene = "Bootstrap";

		/// <summary>001_AC/Data of this checkout (Application.dataPath).</summary>
		public static readonly string DataPath = typeof(Player).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
			.First(a => a.Key == "DataPath").Value;

		/// <summary>The stage tables and the column of each that names a stage's scene (as the game reads them).</summary>
		static readonly KeyValuePair<string, int>[] StageSceneColumns =
		{
			new KeyValuePair<string, int>("StageTable.bytes", (int)StageInfo.StageTableColumn.SceneID),
			new KeyValuePair<string, int>("TowerStageTable.bytes", (int)InfinityWarStageInfo.Column.SceneName),
			new KeyValuePair<string, int>("WorldBossTable.bytes", (int)WorldBossStageInfo.Column.SceneName),
			new KeyValuePair<string, int>("ArenaTable.bytes", (int)ArenaStageInfo.Column.SceneName),
			new KeyValuePair<string, int>("DTWStageTable.bytes", (int)WeekStageInfo.Column.SceneID),
			new KeyValuePair<string, int>("GuildRaidTable.bytes", (int)GuildRaidStageInfo.Column.SceneName),
			new KeyValuePair<string, int>("EnvoysBookStageTable.bytes", (int)StoryStageInfo.StoryStageTableColumn.SceneID),
		};

		/// <summary>
		/// What the player sets before the first scene: the folders (data, whose StreamingAssets the engine finds
		/// itself, persistentDataPath), the settings (patch server AC_CDN_URL at the data folder, the SDK's device
		/// folder and data version), the scenes of the build, the tutorial prefab and the lobby's UI root; then the
		/// first scene.
		/// </summary>
		public static void Start(string persistentDataPath)
		{
			Directory.CreateDirectory(persistentDataPath);
			EngineHost.DataPath = DataPath;
			EngineHost.PersistentDataPath = persistentDataPath;
			Environment.SetEnvironmentVariable("AC_CDN_URL", new Uri(DataPath + "/").AbsoluteUri);
			Environment.SetEnvironmentVariable("SELTARIA_DATA_DIR", persistentDataPath);
			Environment.SetEnvironmentVariable("SELTARIA_DATA_VERSION", "local");

			foreach (string stage in StageSceneNames())
			{
				Register<InGameSceneManager>(stage);
			}
			Register<ResolutionRefresh>(FirstScene);
			Register<IntroSceneManager>("Intro");
			Register<LoginSceneManager>("Login");
			Register<ClearSceneManager>("Clear");
			Register<LoadingSceneManager>("Loading");
			Register<LobbySceneManager>("Lobby");
			Register<CharacterSelectSceneManager>("VMAP_401");
			Register<CutSceneSceneManager>("Intro_CutScene");
			EngineHost.RegisterResource("Prefabs/Tutorial/TutorialManager", () => new GameObject("TutorialManager").AddComponent<TutorialManager>().gameObject);
			EngineHost.RegisterResource("UI/UI Root (2D)_Lobby", LobbyUIRoot);
			EngineHost.LoadFirstScene(FirstScene);
		}

		static void Register<T>(string scene) where T : MonoBehaviour
		{
			EngineHost.RegisterScene(scene, () =>
			{
				Console.WriteLine("[host] scene {0}: {1}", scene, typeof(T).Name);
				GameObject go = new GameObject(typeof(T).Name);
				// A scene manager plays the scene's music from an AudioSource on its own object.
				if (typeof(BaseSceneManager).IsAssignableFrom(typeof(T)))
				{
					go.AddComponent<AudioSource>();
				}
				go.AddComponent<T>();
			});
		}

		/// <summary>
		/// The lobby's UI root as far as the mail list reads it: the root with the Camera/Dynamic Panel path that
		/// UIManager.FindWindows requires and under it the mailbox's PostWindow, closed, with the tree its Init reads
		/// (scroll view with its mail row, empty label, the four tabs).
		/// </summary>
		static GameObject LobbyUIRoot()
		{
			GameObject root = new GameObject("UI Root (2D)_Lobby");
			root.AddComponent<UIRoot>();
			GameObject post = Child(Child(Child(root, "Camera"), "Dynamic Panel"), "PostWindow");
			post.SetActive(false);
			post.AddComponent<PostWindow>();
			GameObject window = Child(post, "Root");
			Child(window, "ScrollView").AddComponent<CustomScrollView>().ItemPrefab = PostGridPrefab();
			Child(window, "LabelEmpty");
			foreach (string name in new[] { "TabGift", "TabFriendShip", "TabStamina", "TabCurrency" })
			{
				GameObject tab = Child(window, name);
				Child(tab, "Select");
				Child(tab, "New");
				Child(tab, "LabelCount").AddComponent<UILabel>();
			}
			return root;
		}

		/// <summary>The mail row the post window's scroll view copies, with the labels and sprites PostGrid.Load reads.</summary>
		static GameObject PostGridPrefab()
		{
			GameObject grid = new GameObject("PostGrid");
			grid.AddComponent<PostGrid>();
			Child(grid, "LabelForm").AddComponent<UILabel>();
			Child(grid, "LabelItem").AddComponent<UILabel>();
			Child(grid, "PostKey").AddComponent<UISprite>();
			Child(grid, "New").AddComponent<UISprite>();
			return grid;
		}

		static GameObject Child(GameObject parent, string name)
		{
			GameObject child = new GameObject(name);
			child.transform.parent = parent.transform;
			return child;
		}

		/// <summary>The scene of every stage row, read as the game reads its tables (SQLiteManager, through CypherManager).</summary>
		static List<string> StageSceneNames()
		{
			CypherManager.CreateInstance();
			List<string> scenes = StageSceneColumns
				.SelectMany(table => SQLiteManager.ReadSQLiteFile_Static(table.Key, false).Select(row => row[table.Value])).ToList();
			CypherManager.DestroyInstance();
			return scenes;
		}

		public static int Main(string[] args)
		{
			int frames = args.Length > 0 ? int.Parse(args[0]) : 300;
			string persistent = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "ac-player");
			Start(persistent);
			HashSet<string> managers = new HashSet<string>();
			int frame = 0;
			for (; (frames == 0 || frame < frames) && !EngineHost.QuitRequested; frame++)
			{
				EngineHost.Frame();
				GameObject root = GameObject.Find(" Manager");
				List<string> created = root == null ? new List<string>()
					: root.transform.Cast<Transform>().Select(t => t.name).Where(managers.Add).ToList();
				if (created.Count > 0)
				{
					Console.WriteLine("[host] frame {0}: {1} managers: {2}", frame, managers.Count, string.Join(", ", created));
				}
				Thread.Sleep((int)(EngineHost.FrameTime * 1000));
			}
			Console.WriteLine("[host] ran {0} frames; scene {1}{2}", frame, Application.loadedLevelName, EngineHost.QuitRequested ? "; quit" : "");
			return 0;
		}
	}
}
