/*
 * Fetches a JSON bundle list from the patch server, downloads every asset bundle it names through
 * Unity's version cache, and then serves fonts, textures, audio clips and prefabs out of those
 * bundles by path. downloadAssetBundle() starts the chain: the list is parsed into AssetBundleInfo
 * records, and one coroutine downloads them one after another, because the current bundle's name,
 * WWW and CRC live in shared fields. Each finished bundle is registered under every path key the
 * list gives it. Table bundles are written out as files and reloaded by GameManager, and the last
 * success marks the patch complete. The same file also holds a developer attribute, a component
 * that fits render queues and particle sizes to a layer, an XOR string cipher, a Facebook feed
 * prompt and a holder for friend data.
 */
using System.Xml.Serialization;
using System.Text;
using System.Linq;
using System;
using UnityEngine;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Cryptography;
using SimpleJSON;

#region AB
/// <summary>
/// Init must run before any download or lookup, since it creates the bundle dictionary. Lookups
/// return null until the bundle list has been parsed and BundleKey set.
/// </summary>
public class AssetBundleManager : MonoSingleton<AssetBundleManager>
{
	public delegate void AssetBundleManagerEvent();
	/// <summary>
	/// Signature LoadAsync uses to hand the loaded prefab back to the caller, together with the
	/// full requested path and the caller's own ResourceManager callback.
	/// </summary>
	public delegate void OnLoadComplete(string path, GameObject gameObject, ResourceManager.OnLoadComplete onLoadComplete, bool saveResource = true);

	/// <summary>The patch server; the setting AC_CDN_URL (an environment variable) points it elsewhere, e.g. at this machine.</summary>
	public static readonly string CDN_URL = System.Environment.GetEnvironmentVariable("AC_CDN_URL") ?? "https://cdn.example/";
	
	/// <summary>
	/// NonSerialized keeps Unity from storing these fields, so each run starts from the
	/// initializers: UseBundle true, bDownloadComplete false.
	/// </summary>
	[System.NonSerialized]
	public bool				UseBundle = true;

	/// <summary>
	/// Appended to VersionURL to form the address of the bundle list, so the list is fetched from
	/// the folder of the current data version.
	/// </summary>
	public string			BundleName = "/BundleList.json";
	/// <summary>
	/// Parsed bundle list. Its OBJLIST array drives the progress total, version lookups and the
	/// completion check.
	/// </summary>
	private JSONNode		JSONItems = new JSONNode();

	[System.NonSerialized]
	public bool				bDownloadComplete;

	/// <summary>
	/// Maps each path key from the list to the bundle that serves it. Several keys can share one
	/// AssetBundleRef.
	/// </summary>
	private Dictionary<string, AssetBundleRef>					dictAssetBundleRefs;

	/// <summary>
	/// Wrapper so all keys of one bundle point at the same object, and a single null assignment
	/// reaches every key.
	/// </summary>
	private class AssetBundleRef
	{
		public AssetBundle assetBundle;
	};

	/// <summary>
	/// Count of bundles downloaded successfully; failed attempts do not raise it, and patchComplete
	/// compares it against the list size.
	/// </summary>
	private int				m_DownloadCount;

	/// <summary>
	/// Total number of bundles in the list, shown as the denominator of the download progress text.
	/// </summary>
	public int				iBundleEntireCount;

	/// <summary>
	/// Name, request and CRC of the bundle in flight. They are shared with NoticeDownLoadPercent
	/// and only hold one download at a time.
	/// </summary>
	private string			m_CurBundleName;
	private WWW				m_CurWWW;
	private uint			m_CurCRC;
	/// <summary>
	/// Files written from table bundles, kept so DeleteTable can remove them later.
	/// </summary>
	private List<string>	m_listTablePath = new List<string>();

	/// <summary>
	/// Set to VersionURL once the list is parsed. Non-fixed bundle URLs start with it, and
	/// getAssetBundle refuses every lookup while it is null.
	/// </summary>
	public string			BundleKey { get; set; }
	/// <summary>
	/// Versioned folder on the server, built from the current data version each time it is read.
	/// </summary>
	public string			VersionURL { get { return string.Format("{0}AOS/{1}", CDN_URL, MonoSingleton<SeltariaManager>.Instance.SeltariaDataVersion); } }
	public string			FixedURL { get { return string.Format("{0}AOS/FixedData", CDN_URL); } }
	public int				DownloadCount { get { return m_DownloadCount; } set { m_DownloadCount = value; } }
	/// <summary>
	/// Invoked when the PrologueAtlas bundle arrives, but only while m_ShowProlog is set; cleared
	/// in OnDestroy.
	/// </summary>
	public AssetBundleManagerEvent		OnShowPrologue;

	/// <summary>
	/// Set when at least half the bundles still need downloading.
	/// </summary>
	private bool			m_ShowProlog = false;
	/// <summary>
	/// Result of the last downloadAssetBundle run; false makes CoDownLoadAssetBundle repeat the
	/// same entry.
	/// </summary>
	private bool			m_DownloadAssetBundle = false;

	public override void Init()
	{
		base.Init();
		Caching.maximumAvailableDiskSpace = 838860800;	// 800MB

		m_DownloadCount = 0;
		dictAssetBundleRefs = new Dictionary<string, AssetBundleRef>();
	}

	/// <summary>
	/// Unloads every registered bundle together with the objects loaded from it. Keys sharing one
	/// reference are visited more than once; clearing assetBundle after the first unload makes the
	/// later visits skip it.
	/// </summary>
	void OnDestroy()
	{
		if(dictAssetBundleRefs != null)
		{
			foreach(AssetBundleRef abRef in dictAssetBundleRefs.Values)
			{
				if(abRef != null && abRef.assetBundle != null)
				{
					abRef.assetBundle.Unload(true);
					abRef.assetBundle = null;
				}
			}

			dictAssetBundleRefs.Clear();
			dictAssetBundleRefs = null;
		}
		// Release Prologue Delegate
		OnShowPrologue = null;
	}

	/// <summary>
	/// Reads every row of the table File from an SQLite file under persistentDataPath, with each
	/// column turned into a string. An empty path gives an empty list. Any exception ends reading
	/// silently and leaves the rows read so far in the list.
	/// </summary>
	public void LoadTableFromAssetBundle(string path, out List<string[]> lisTable)
	{
		lisTable = new List<string[]>();

		string connectionString = "URI=file:";
		string fileName = Application.persistentDataPath + "/" + path;

		if (path.Length > 0)
		{
			try
			{
				connectionString += fileName;
				Mono.Data.Sqlite.SqliteConnection dbConnection = new Mono.Data.Sqlite.SqliteConnection(connectionString);
				dbConnection.Open();

				Mono.Data.Sqlite.SqliteCommand dbCommand = new Mono.Data.Sqlite.SqliteCommand(dbConnection);
				dbCommand.CommandText = "select * from \"File\";";

				Mono.Data.Sqlite.SqliteDataReader reader = dbCommand.ExecuteReader();

				while (reader.Read())
				{
					string[] arr = new string[reader.FieldCount];

					for (int i = 0; i < reader.FieldCount; i++)
					{
						arr[i] = reader.GetValue(i).ToString();
					}
					lisTable.Add(arr);
				}

				reader.Close();
				dbConnection.Close();
			}
			catch (Exception ex) { }
		}
	}

	/// <summary>
	/// Splits at the last slash: "UI/Atlas/Icon" gives asset "Icon" and bundle path "UI/Atlas". A
	/// path without a slash, such as "Icon", is used for both.
	/// </summary>
	private void GetPath(string path, ref string assetPath, ref string bundlePath)
	{
		if (path.IndexOf("/") != -1)
		{
			assetPath = path.Substring(path.LastIndexOf("/") + 1);
			bundlePath = path.Substring(0, path.LastIndexOf("/"));
		}
		else
		{
			assetPath = bundlePath = path;
		}
	}
	
	/// <summary>
	/// A null or empty path returns null; otherwise the split path goes to the overload below. The
	/// texture, audio clip and prefab pairs follow the same pattern.
	/// </summary>
	public Font LoadFontFromAssetBundle(string path)
	{
		if( !string.IsNullOrEmpty(path) )
		{
			string assetPath = string.Empty;
			string bundlePath = string.Empty;

			GetPath(path, ref assetPath, ref bundlePath);
			return LoadFontFromAssetBundle(bundlePath, assetPath);
		}

		return null;
	}

	/// <summary>
	/// Returns null when no registered bundle covers bundlePath, when the asset is missing or of
	/// another type, or when Load throws, since the exception is swallowed.
	/// </summary>
	public Font LoadFontFromAssetBundle(string bundlePath, string assetPath)
	{
		Font font = null;		

		AssetBundle assetBundle = getAssetBundle(bundlePath);
		if (assetBundle == null)
		{
			return null;
		}
		try
		{
			font = assetBundle.Load(assetPath, typeof(Font)) as Font;
		}
		catch (Exception e)
		{
		}
		return font;
	}


	public Texture2D LoadTexture2DFromAssetBundle(string path)
	{
		if( !string.IsNullOrEmpty(path) )
		{
			string assetPath = string.Empty;
			string bundlePath = string.Empty;

			GetPath(path, ref assetPath, ref bundlePath);
			return LoadTexture2DFromAssetBundle(bundlePath, assetPath);
		}

		return null;
	}

	public Texture2D LoadTexture2DFromAssetBundle(string bundlePath, string assetPath)
	{
		Texture2D texture = null;		

		AssetBundle assetBundle = getAssetBundle(bundlePath);
		if (assetBundle == null)
		{
			return null;
		}
		try
		{
			texture = assetBundle.Load(assetPath, typeof(Texture2D)) as Texture2D;
		}
		catch (Exception e)
		{
		}
		return texture;
	}

	public AudioClip LoadAudioClipFromAssetBundle(string path)
	{
		if( !string.IsNullOrEmpty(path) )
		{
			string assetPath = string.Empty;
			string bundlePath = string.Empty;

			GetPath(path, ref assetPath, ref bundlePath);
			return LoadAudioClipFromAssetBundle(bundlePath, assetPath);
		}

		return null;
	}

	public AudioClip LoadAudioClipFromAssetBundle(string bundlePath, string assetPath)
	{
		AudioClip audioClip = null;		

		AssetBundle assetBundle = getAssetBundle(bundlePath);
		if (assetBundle == null)
		{
			return null;
		}
		try
		{
			audioClip = assetBundle.Load(assetPath, typeof(AudioClip)) as AudioClip;
		}
		catch (Exception e)
		{
		}
		return audioClip;
	}
	
	public GameObject LoadObjectFromAssetBundle(string path)
	{
		if( !string.IsNullOrEmpty(path) )
		{
			string assetPath = string.Empty;
			string bundlePath = string.Empty;

			GetPath(path, ref assetPath, ref bundlePath);
			return LoadObjectFromAssetBundle(bundlePath, assetPath);
		}

		return null;
	}
	
	public GameObject LoadObjectFromAssetBundle(string bundlePath, string assetPath)
	{
		GameObject gameObject = null;		

		AssetBundle assetBundle = getAssetBundle(bundlePath);
		if (assetBundle == null)
		{
			return null;
		}
		try
		{
			gameObject = assetBundle.Load(assetPath, typeof(GameObject)) as GameObject;
		}
		catch (Exception e)
		{
		}
		return gameObject;
	}

	/// <summary>
	/// Coroutine started by LoadAsyncObjectFromAssetBundle. It waits for the asynchronous request,
	/// then passes the full original path, not just the asset name, to the callback.
	/// </summary>
	public IEnumerator LoadAsync(AssetBundle assetBundle, string assetPath, string fullPath
		, OnLoadComplete onLoadComplete, ResourceManager.OnLoadComplete onResourceLoadComplete, bool saveResource)
	{
		AssetBundleRequest assetBundleRequest = null;
		try
		{
			assetBundleRequest = assetBundle.LoadAsync(assetPath, typeof(GameObject));
		}
		catch (Exception e)
		{
		}
		yield return assetBundleRequest;

		if (onLoadComplete != null)
			onLoadComplete(fullPath, assetBundleRequest.asset as GameObject, onResourceLoadComplete, saveResource);
	}

	/// <summary>
	/// A false result means nothing was started and no callback will come. True means the callback
	/// runs on a later frame.
	/// </summary>
	public bool LoadAsyncObjectFromAssetBundle(string path, OnLoadComplete onAssetLoadComplete
		, ResourceManager.OnLoadComplete onResourceLoadComplete, bool saveResource)
	{
		if (string.IsNullOrEmpty(path))
		{
			return false;
		}

		string assetPath = string.Empty;
		string bundlePath = string.Empty;

		// Same split as GetPath.
		if (path.IndexOf("/") != -1)
		{
			assetPath = path.Substring(path.LastIndexOf("/") + 1);
			bundlePath = path.Substring(0, path.LastIndexOf("/"));
		}
		else
		{
			assetPath = bundlePath = path;
		}

		AssetBundle assetBundle = getAssetBundle(bundlePath);
		if (assetBundle == null)
		{
			return false;
		}

		StartCoroutine(LoadAsync(assetBundle, assetPath, path, onAssetLoadComplete, onResourceLoadComplete, saveResource));
		return true;
	}

	/// <summary>
	/// Like LoadAudioClipFromAssetBundle, but checks only the length of path before splitting it;
	/// an empty path returns null.
	/// </summary>
	public AudioClip LoadAudioFromAssetBundle(string path)
	{
		AudioClip audioClip = null;
		if (path.Length > 0)
		{
			string assetPath = string.Empty;
			string bundlePath = string.Empty;

			if (path.IndexOf("/") != -1)
			{
				assetPath = path.Substring(path.LastIndexOf("/") + 1);
				bundlePath = path.Substring(0, path.LastIndexOf("/"));
			}
			else
			{
				assetPath = bundlePath = path;
			}

			AssetBundle assetBundle = getAssetBundle(bundlePath);
			if (assetBundle == null)
			{
				return null;
			}
			try
			{
				audioClip = assetBundle.Load(assetPath, typeof(AudioClip)) as AudioClip;
			}
			catch (Exception e)
			{
			}
		}

		return audioClip;
	}

	/// <summary>
	/// Linear search of the list for an entry whose NAME equals key. Returns its VER parsed as an
	/// integer, or -1 when no entry matches.
	/// </summary>
	private int getAssetBundleVersion(string key)
	{
		string strName;

		for (int i = 0; i < JSONItems["OBJLIST"].Count; ++i)
		{
			strName = (string)JSONItems["OBJLIST"][i]["NAME"];

			if (key == strName)
			{
				return Convert.ToInt32((string)JSONItems["OBJLIST"][i]["VER"]);
			}
		}

		return -1;
	}

	/// <summary>
	/// Finds the bundle for a path by longest prefix: "UI/Atlas/Sub", if not a key, tries
	/// "UI/Atlas" and then "UI". The walk stops when no slash remains or the only one is at index
	/// 0, and returns null without a match.
	/// </summary>
	private AssetBundle getAssetBundle(string path)
	{
		if (BundleKey == null)
		{
			return null;
		}


		AssetBundleRef abRef = null;
		int iIndex = 0;

		string strPath = path;

		dictAssetBundleRefs.TryGetValue(strPath, out abRef);
		if (abRef == null)
		{
			iIndex = strPath.LastIndexOf("/");
			while (iIndex > 0)
			{
				strPath = strPath.Substring(0, iIndex);
				if (dictAssetBundleRefs.TryGetValue(strPath, out abRef))
					break;
				iIndex = strPath.LastIndexOf("/");
			}
		}

		if (abRef != null)
			return abRef.assetBundle;

		return null;
	}

	/// <summary>
	/// Fetches the bundle list. An empty reply or an unfinished request opens an OK popup whose
	/// buttons call ChangeIntroScene on GameManager by name. On success the list is parsed, which
	/// starts the downloads, and NetworkManager's peer listener is initialised.
	/// </summary>
	private IEnumerator downloadBundlePatch()
	{
		WWW www = new WWW(VersionURL + BundleName);

		yield return www;

		if(www.isDone)
		{
			if (string.IsNullOrEmpty(www.text))
			{
				MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Popup_PatchListDownloadFail, Constants.Language.Count)
						, PopupWindow.PopupType.OK, MonoSingleton<GameManager>.Instance.gameObject, "ChangeIntroScene", "ChangeIntroScene", null, "symbol_system");
				yield break;
			}

			parseBundleVersion2SimpeJson(www.text);
			MonoSingleton<NetworkManager>.Instance.PeerListenerInit();
		}
		else
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Popup_PatchListDownloadFail, Constants.Language.Count)
					, PopupWindow.PopupType.OK, MonoSingleton<GameManager>.Instance.gameObject, "ChangeIntroScene", "ChangeIntroScene", null, "symbol_system");
			yield break;
		}
	}

	/// <summary>
	/// Entry point of the patch; every bundle lookup depends on this chain having run.
	/// </summary>
	public void downloadAssetBundle()
	{
		StartCoroutine(downloadBundlePatch());
	}

	/// <summary>
	/// Downloads one bundle through Unity's cache, using the version and the CRC left in m_CurCRC.
	/// paths is a comma-separated key list: "/Resources/UI/Atlas,/AssetBundle/Fx" becomes the keys
	/// "UI/Atlas" and "Fx".
	/// </summary>
	private IEnumerator downloadAssetBundle(string url, int version, string paths)
	{
		/// Get Bundle Name.
		string keyName = url;
		m_CurBundleName = keyName.Substring(keyName.LastIndexOf("/") + 1);

		/// Replace Paths.
		paths = paths.Replace("/Resources/", string.Empty);
		paths = paths.Replace("/AssetBundle/", string.Empty);

		string[] keyArray = paths.Split(',');

		/// Check Caching.
		while (!Caching.ready)
			yield return null;

		// LoadFromCacheOrDownload reuses the stored copy when this version is cached and downloads
		// it otherwise. The using block disposes the request on every exit, the error exit
		// included.
		using (m_CurWWW = WWW.LoadFromCacheOrDownload(url, version, m_CurCRC))
		{
			/// Check WWW.
			while (!m_CurWWW.isDone)
			{
				// Progress is reported each frame, and an error ends the wait early instead of
				// waiting for isDone.
				NoticeDownLoadPercent();

				if (m_CurWWW.error != null)
					break;

				yield return null;
			}

			// A failed download leaves m_DownloadAssetBundle false and skips registration and the
			// completion count, so the caller tries this entry again.
			if (m_CurWWW.error != null)
			{
                m_DownloadAssetBundle = false;
				yield break;
            }

            NoticeDownLoadPercent();

			/// Add AssetBundle.
			AssetBundleRef abRef = new AssetBundleRef();
			abRef.assetBundle = m_CurWWW.assetBundle;

			// A key already registered keeps its first bundle; later bundles listing the same key
			// are ignored for it.
			for (int j = 0; j < keyArray.Length; j++)
			{
				if (dictAssetBundleRefs.ContainsKey(keyArray[j]))
					continue;

				dictAssetBundleRefs.Add(keyArray[j], abRef);
			}

			string path = url.Substring(url.LastIndexOf("/") + 1);

			#region ParsingTable
			// Runs after registration, so FontManager and GameManager.LoadTable can already find
			// the bundle by path. Branches are chosen by substring of the file name in this order,
			// so a name containing both Font and Table counts as a font bundle.
			if (path.IndexOf("Font") != -1)
			{
				MonoSingleton<FontManager>.Instance.LoadFont(null);
			}
			else if (path.IndexOf("Table") != -1)
			{
				// Every asset of a table bundle is written as "<name>.bytes" under
				// persistentDataPath and remembered in m_listTablePath; then GameManager reloads
				// the tables.
				AssetBundle bundle = m_CurWWW.assetBundle;
				UnityEngine.Object[] objAsset = bundle.LoadAll();

				for (int i = 0; i < objAsset.Length; ++i)
				{
					TextAsset textAsset = objAsset[i] as TextAsset;

					string strFilePath = string.Format("{0}/{1}.bytes", Application.persistentDataPath, objAsset[i].name);
					// Names that would resolve outside persistentDataPath, for example through
					// "..", are skipped.
					if (!IsInsideFolder(Application.persistentDataPath, strFilePath))
						continue;

					if (null != m_listTablePath)
						m_listTablePath.Add(strFilePath);
					File.WriteAllBytes(strFilePath, textAsset.bytes);
				}
				MonoSingleton<GameManager>.Instance.LoadTable();
			}
			else if (m_ShowProlog == true && path.IndexOf("PrologueAtlas") != -1)
			{
				if (OnShowPrologue != null)
					OnShowPrologue();
			}
			#endregion

			m_CurWWW.Dispose();
			m_CurWWW = null;

			/// Download Complete.
			if (patchComplete())
			{
				// patchComplete raises the success count, so it runs once per finished bundle.
				bDownloadComplete = true;
				MonoSingleton<AnalyticsManager>.Instance.SetFirstTimeExperience("Patch Complete", null);
			}
		}

        // Reached only after a successful download, since the error path left with yield break.
        m_DownloadAssetBundle = true;
    }

	/// <summary>
	/// Compares full paths after adding a trailing separator to the base. "/data/x.bytes" is inside
	/// "/data", while "/data2/x.bytes" is not, although both strings start with "/data".
	/// </summary>
	private static bool IsInsideFolder(string baseFolder, string filePath)
	{
		string basePath = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
		string fullPath = Path.GetFullPath(filePath);
		return fullPath.StartsWith(basePath, StringComparison.Ordinal);
	}

	/// <summary>
	/// Deletes every table file written since the last call and empties the list.
	/// </summary>
	public void DeleteTable()
	{
		if (null == m_listTablePath)
			return;

		int iListCount = m_listTablePath.Count;
		for (int i = 0; i < iListCount; ++i)
		{
			FileInfo file = new FileInfo(m_listTablePath[i]);
			file.Delete();
		}

		m_listTablePath.Clear();
	}

	/// <summary>
	/// Builds text like "Table 3/10" from the bundle name with its platform suffix removed. The
	/// shown count is m_DownloadCount + 1 capped at iBundleEntireCount, so with 10 of 10 finished
	/// it still reads "10/10".
	/// </summary>
	private void NoticeDownLoadPercent()
	{
		if (string.IsNullOrEmpty(m_CurBundleName) || null == m_CurWWW)
			return;

		string strDownLoading = m_CurBundleName;
		strDownLoading = strDownLoading.Replace(".aos.unity3d", string.Empty);
		strDownLoading = strDownLoading.Replace(".ios.unity3d", string.Empty);

		string strDownCondition = string.Format("{0} {1}/{2}", strDownLoading, (iBundleEntireCount < (m_DownloadCount + 1) ? iBundleEntireCount : (m_DownloadCount + 1)), iBundleEntireCount);
		MonoSingleton<UIManager>.Instance.LoginWindow.NoticeDownLoadCondition(strDownCondition, m_CurWWW.progress);
	}

	/// <summary>
	/// Counts one finished bundle. When the count equals the number of list entries, it shows the
	/// final login message, closes the prologue and returns true.
	/// </summary>
	private bool patchComplete()
	{
		m_DownloadCount++;
			
		if (JSONItems["OBJLIST"].Count == m_DownloadCount)
		{
			MonoSingleton<UIManager>.Instance.LoginWindow.NoticeDownLoadCondition("Wait For Second", 1);
			MonoSingleton<UIManager>.Instance.LoginWindow.DownloadComplete();
			MonoSingleton<UIManager>.Instance.PrologueWindow.Close();
			return true;
		}

		return false;
	}

	/// <summary>
	/// Copies each OBJLIST entry into an AssetBundleInfo. CRC is read as a string and converted
	/// with Convert.ToUInt32, while VER and the two flags use SimpleJSON's typed accessors.
	/// </summary>
	private void MakeAssetBundleInfos(JSONNode jsonNode, List<AssetBundleInfo> listAssetBundleInfos)
	{
		for (int i = 0; i < jsonNode["OBJLIST"].Count; ++i)
		{
			AssetBundleInfo assetBundleInfo = new AssetBundleInfo();

			assetBundleInfo.Path = (string)jsonNode["OBJLIST"][i]["PATH"];
			assetBundleInfo.Name = (string)jsonNode["OBJLIST"][i]["NAME"];
			assetBundleInfo.Ver = jsonNode["OBJLIST"][i]["VER"].AsInt;
			assetBundleInfo.CRC = Convert.ToUInt32((string)jsonNode["OBJLIST"][i]["CRC"]);
			assetBundleInfo.Build = jsonNode["OBJLIST"][i]["BUILD"].AsBool;
            assetBundleInfo.Fixed = jsonNode["OBJLIST"][i]["FIXED"].AsBool;

			listAssetBundleInfos.Add(assetBundleInfo);
		}
	}

	/// <summary>
	/// One list entry. PATH holds the comma-separated keys and NAME the file name; VER and CRC feed
	/// the cache check, and Fixed selects the fixed folder instead of the versioned one.
	/// </summary>
	public class AssetBundleInfo
	{
		public string				Path;
		public string				Name;
		public int				Ver;
		public uint				CRC;
		public bool				Build;
        public bool				Fixed;
    }

	/// <summary>
	/// Stores the parsed list and fixes BundleKey to the current versioned folder. Hands the server
	/// addresses to NetworkManager, with IsReview true only when that entry is "1", then starts the
	/// downloads.
	/// </summary>
	private void parseBundleVersion2SimpeJson(string jsonString)
	{
		#region Version!!
		JSONItems = JSON.Parse(jsonString);
		BundleKey = VersionURL;

		iBundleEntireCount = JSONItems["OBJLIST"].Count;
		string strReview = (string)JSONItems["REVIEW"];
		bool isReview = strReview == "1" ? true : false;
		MonoSingleton<NetworkManager>.Instance.IsReview = isReview;
		MonoSingleton<NetworkManager>.Instance.GameAddress = (string)JSONItems["GAMEADDRESS"];
		MonoSingleton<NetworkManager>.Instance.ChatAddress = (string)JSONItems["CHATADDRESS"];
		#endregion

		List<AssetBundleInfo> listAssetBundleInfo = new List<AssetBundleInfo>();
		MakeAssetBundleInfos(JSONItems, listAssetBundleInfo);

		StartCoroutine(CoDownLoadAssetBundle(listAssetBundleInfo));
	}

	/// <summary>
	/// Downloads the entries in list order, each waiting for the previous one because they share
	/// the m_Cur fields. m_CurCRC is set before each start, since downloadAssetBundle reads it. A
	/// failed entry steps i back and is tried again. runInBackground stays on for the whole pass so
	/// downloads continue while the app is out of focus.
	/// </summary>
	private IEnumerator CoDownLoadAssetBundle(List<AssetBundleInfo> listAssetBundleInfo)
	{
		if (null == listAssetBundleInfo || listAssetBundleInfo.Count == 0)
			yield break;

		/// Check Caching.
		while (!Caching.ready)
			yield return null;

		// Example: 10 entries with 4 cached leave 6, which is at least 10 / 2 = 5, so the prologue
		// is shown. Integer division makes 2 uncached out of 5 enough.
		if (UpdateMarkAsUsed(listAssetBundleInfo) >= listAssetBundleInfo.Count / 2)
			m_ShowProlog = true;

		Application.runInBackground = true;

		for (int i = 0; i < listAssetBundleInfo.Count; ++i)
		{
			AssetBundleInfo assetBundleInfo = listAssetBundleInfo[i];

			m_CurCRC = assetBundleInfo.CRC;
            yield return StartCoroutine(downloadAssetBundle(GetBundlePath(assetBundleInfo), assetBundleInfo.Ver, assetBundleInfo.Path));

            if (!m_DownloadAssetBundle)
                i--;
        }

		Application.runInBackground = false;
	}

	/// <summary>
	/// Example: a non-fixed entry named "Table" on Android gives BundleKey + "/Table.aos.unity3d".
	/// Fixed entries use FixedURL, and iOS players get ".ios.unity3d".
	/// </summary>
	private string GetBundlePath(AssetBundleInfo assetBundleInfo)
	{
		if (!assetBundleInfo.Fixed)
		{
			if (Application.platform == RuntimePlatform.IPhonePlayer)
				return string.Format("{0}/{1}.ios.unity3d", BundleKey, assetBundleInfo.Name);
			else
				return string.Format("{0}/{1}.aos.unity3d", BundleKey, assetBundleInfo.Name);
		}
		else
		{
			if (Application.platform == RuntimePlatform.IPhonePlayer)
				return string.Format("{0}/{1}.ios.unity3d", this.FixedURL, assetBundleInfo.Name);
			else
				return string.Format("{0}/{1}.aos.unity3d", this.FixedURL, assetBundleInfo.Name);
		}
	}

	/// <summary>
	/// Returns how many entries are not yet cached at their version, and marks the cached ones as
	/// used so the cache keeps them.
	/// </summary>
	private int UpdateMarkAsUsed(List<AssetBundleInfo> listAssetBundleInfo)
	{
		int cachedCount = listAssetBundleInfo.Count;

		for (int i = 0; i < listAssetBundleInfo.Count; ++i)
		{
			AssetBundleInfo assetBundleInfo = listAssetBundleInfo[i];

			string url = this.GetBundlePath(assetBundleInfo);

			if (Caching.IsVersionCached(url, assetBundleInfo.Ver))
			{
				Caching.MarkAsUsed(url, assetBundleInfo.Ver);
				cachedCount--;
			}
		}

		return cachedCount;
	}

	// Unload
	public void Unload(string url, bool allObjects)
	{
		// Removes only the exact key url. Other keys sharing the same reference stay in the
		// dictionary with a null bundle, so lookups through them return null.
		AssetBundleRef abRef;

		if (dictAssetBundleRefs.TryGetValue(url, out abRef))
		{
			abRef.assetBundle.Unload(allObjects);
			abRef.assetBundle = null;
			dictAssetBundleRefs.Remove(url);
		}
	}
}

#endregion AB

#region Author

/// <summary>
/// Tags types and members with a name, plus an optional date and reason that default to "No Date"
/// and "No Reason"; it may be applied more than once.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Class
		| System.AttributeTargets.Struct
		| System.AttributeTargets.Field
		| System.AttributeTargets.Method
		| System.AttributeTargets.Property,
	AllowMultiple = true)]
	public class Author : System.Attribute
	{
	public string name;
	string date;
	string reason;

	public Author(string name)
	{
		this.name = name;
		date = "No Date";
		reason = "No Reason";
	}

	public string When
    {
		get { return date; }
		set { date = value; }
	}

	public string Reason
    {
		get { return reason; }
		set { reason = value; }
	}

	public static void PrintAuthor(System.Type t)
    {
		System.Attribute[] attrs = System.Attribute.GetCustomAttributes(t);
		foreach (System.Attribute attr in attrs)
        {
			if (attr is Author)
            {
				Author a = (Author)attr;
			}
		}
	}
}

#endregion Author

#region Converter

/// <summary>
/// Adjusts the render queue of child renderers and the size and speed of child particle systems to
/// match the layer the object is on. Settings are applied in Start and again on enable, but only
/// when the layer differs from the last one applied.
/// </summary>
public class ConverterRenderQueueAndParticle : MonoBehaviour
{
	private bool m_IsStart = false;
	private Renderer[] m_listRenderer;
	private ParticleSystem[] m_listParticle;

	[System.Serializable]
	public class RenderQueueSetting
	{
		public string layerName;
		public int renderQueue = -1;
		public bool enableParticle = true;
		public bool changeScale = true;
		public float scaleRate = 1f;
	}

	public RenderQueueSetting[] Settings;

	private GameObject m_GameObject;
	/// <summary>
	/// int.MinValue is never a layer index, so the first ApplySetting always runs.
	/// </summary>
	private int m_LayerIndex = int.MinValue;

	private void Start()
	{
		m_GameObject = gameObject;

		m_listRenderer = transform.GetComponentsInChildren<Renderer>();
		m_listParticle = transform.GetComponentsInChildren<ParticleSystem>();
		m_IsStart = true;

		ApplySetting();
	}

	private void OnEnable()
	{
		// OnEnable can come before Start, when the child lists are not gathered yet; in that case
		// Start applies the settings.
		if (!m_IsStart)
			return;

		ApplySetting();
	}

	private void ApplySetting()
	{
		if (m_LayerIndex == m_GameObject.layer)
			return;

		m_LayerIndex = m_GameObject.layer;

		RenderQueueSetting setting = null;

		if (Settings != null && Settings.Length > 0)
		{
			// The first setting whose layerName matches wins. Renderer.material gives each
			// renderer its own material instance, so the queue change leaves shared materials
			// untouched.
			string layerName = LayerMask.LayerToName(m_GameObject.layer);
			for (int i = 0; i < Settings.Length; i++)
			{
				if (Settings[i].layerName == layerName)
				{
					setting = Settings[i];

					for (int j = 0; j < m_listRenderer.Length; ++j)
					{
						if (m_listRenderer[j] == null)
							continue;

						m_listRenderer[j].material.renderQueue = setting.renderQueue;
					}
					break;
				}
			}
		}

		// Particles are scaled when no setting matches or the match allows it; without a match the
		// factor is lossyScale.x alone. Example: lossyScale.x 2 and scaleRate 0.5 give 1, leaving
		// sizes unchanged.
		if (setting == null || setting.changeScale)
		{
			float size = transform.lossyScale.x;

			if (setting != null)
				size *= setting.scaleRate;

			for (int i = 0; i < m_listParticle.Length; ++i)
			{
				if (m_listParticle[i] == null)
					continue;

				if (setting != null)
				{
					m_listParticle[i].gameObject.SetActive(setting.enableParticle);
					if (! setting.enableParticle)
						continue;
				}

				// Multiplies the current values, so each layer change that reaches here scales
				// again. Clear removes particles already emitted at the old size.
				m_listParticle[i].startSize *= size;
				m_listParticle[i].startSpeed *= size;

				m_listParticle[i].Clear();
			}
		}
	}
}

#endregion

#region Cypher



/// <summary>
/// Crypt XORs every character with 127, so applying it twice restores the input. For example, 'A'
/// (65) becomes '&gt;' (62). The length is kept.
/// </summary>
internal class CypherManager : MonoSingleton<CypherManager>
{
    private char[] m_Key;

    public override void Init()
    {
        base.Init();

        m_Key = new char[4] { 'K', 'E', 'Y', '0' };
    }

    public string Crypt(string input)
    {
        StringBuilder inputBuilder = new StringBuilder(input);
        StringBuilder outputBuilder = new StringBuilder(input.Length);

        for (int i = 0; i < input.Length; i++)
        {
            char ch = inputBuilder[i];
            ch = (char)(ch ^ 127);
            outputBuilder.Append(ch);
        }

        return outputBuilder.ToString();
    }
}
#endregion

#region Facebook

public class FacebookManager : MonoSingleton<FacebookManager>
{
	public enum FacebookFeed
	{
		Default,
		Levelup,
		GetRare,
	}

	private const string FacebookID = "YOUR_FACEBOOK_APP_ID";
	private string m_Description = string.Empty;

	/// <summary>
	/// Does nothing once the player has declined. Otherwise it keeps the description and opens a
	/// Yes/No popup whose answers call RequestPostFeed or CancelPostFeed on this object by name;
	/// closing the popup counts as No.
	/// </summary>
	public void PostFeedWithFeedDialog(FacebookFeed type, string description)
	{
		if (MonoSingleton<SettingManager>.Instance.FacebookDontFeed)
			return;

		m_Description = description;
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_FacebookFeedAreUFeed, Constants.Language.Count)
				, PopupWindow.PopupType.YesNo, gameObject, "RequestPostFeed", "CancelPostFeed", "CancelPostFeed", "symbol_system");
	}

	/// <summary>
	/// Sends the feed dialog request through the platform SDK with the app id, a fixed name and the
	/// stored description.
	/// </summary>
	private void RequestPostFeed()
	{
		Dictionary<string, object> parameters = new Dictionary<string, object>();

		parameters.Add("app_id", FacebookID);
		parameters.Add("name", "Minimon Masters");
		parameters.Add("description", m_Description);
		Seltaria.DalvoFen.Instance.Facebook.PostFeedWithFeedDialog(parameters,
			new Seltaria.Callback.Facebook.OnPostFacebookFeedWithFeedDialogSuccess(PostFeedSuccess), new Seltaria.Callback.OnFailure(CB_OnFailure));
	}

	/// <summary>
	/// Remembers the refusal, so PostFeedWithFeedDialog returns early from then on.
	/// </summary>
	private void CancelPostFeed()
	{
		MonoSingleton<SettingManager>.Instance.FacebookDontFeed = true;
	}

	private void PostFeedSuccess(string post_id)
	{
	}

	/// <summary>
	/// Shows the platform's error code and message in an OK popup.
	/// </summary>
	public void CB_OnFailure(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg, PopupWindow.PopupType.OK,  null, null, null, null, "symbol_system");
	}
}

#endregion

#region Kakao

/// <summary>
/// Plain holder for one friend's id, nickname, profile image address, message-block and invite
/// flags, and a restriction time.
/// </summary>
public class KakaoInfo
{
	private string m_id;
	private string m_nickname;
	private string m_profileUrl;
	private bool m_MsgBlock;
	private bool m_bInvite;
	private DateTime m_RestrictTime;

	public string id
	{
		set { m_id = value; }
		get { return m_id; }
	}

	public string nickname
	{
		set { m_nickname = value; }
		get { return m_nickname; }
	}

	public string profileUrl
	{
		set { m_profileUrl = value; }
		get { return m_profileUrl; }
	}

	public bool IsMsgBlock
	{
		set { m_MsgBlock = value; }
		get { return m_MsgBlock; }
	}

	public bool IsInvite
	{
		set { m_bInvite = value; }
		get { return m_bInvite; }
	}

	public DateTime TimeLimit
	{
		set { m_RestrictTime = value; }
		get { return m_RestrictTime; }
	}
}

#endregion Kakao
