/*
 * Loads assets by path, first from asset bundles when AssetBundleManager.UseBundle is on, then
 * from Resources if the bundle has none. Loaded originals are cached in m_mapResource by exact
 * path unless saveResource is false, so later requests skip the load. The InstantiateResource
 * overloads load through this cache and clone the result. The cache is emptied whenever
 * GameManager reports a change to the Loading level.
 */
using UnityEngine;
using System.Collections.Generic;

public class ResourceManager : MonoSingleton<ResourceManager>
{
    /// <summary>
    /// GetAssetPath joins this folder, the path and an extension; for example, "UI/Foo" becomes
    /// "Assets/AssetBundle/UI/Foo.prefab".
    /// </summary>
    private const string RootFolderPath = "Assets/AssetBundle/";

    private const string PrefabExetension = ".prefab";
    private const string WavExetension = ".wav";
    private const string Mp3Exetension = ".mp3";
    private const string TtfExetension = ".ttf";
    private const string OtfExetension = ".otf";
    private const string LightMapExetension = ".exr";

    /// <summary>
    /// Cache of loaded assets, not instances, of mixed types, keyed by the exact path string.
    /// </summary>
    Dictionary<string, Object> m_mapResource = new Dictionary<string, Object>();

    public delegate void OnLoadComplete(Object gameObject);

    #region < Overrided Methods >
    public override void Init()
    {
        base.Init();

        // Unsubscribed in OnDestroy.
        GameManager.OnChangeLevel += OnChangeLevel;
    }

    void OnChangeLevel(string sceneName)
    {
        // The comparison is exact and case-sensitive. Only the "Loading" level empties the cache
        // and unloads unused assets.
        if (sceneName.Equals("Loading") == true)
        {
            Clear();
        }
    }

    void OnDestroy()
    {
        GameManager.OnChangeLevel -= OnChangeLevel;
    }
    #endregion

    #region < Public Methods >
    public Object InstantiateResource(string strPath, bool saveResource = true)
    {
        // This loads the asset, caching it by default, then clones it. A failed load gives null.
        return InstantiateResource(Load(strPath, saveResource), Vector3.zero, Quaternion.identity);
    }

    public Object InstantiateResource(string strPath, Vector3 position, Quaternion rotation, bool saveResource = true)
    {
        return InstantiateResource(Load(strPath, saveResource), position, rotation);
    }

    public Object InstantiateResource(Object resource, Vector3 vPos, Quaternion qRot)
    {
        if (resource == null)
        {
            return null;
        }

        Object obj = null;

        // Zero and identity pick Instantiate(original), which keeps the prefab's own transform.
        // Passing Vector3.zero therefore does not force the clone to the origin.
        if (vPos == Vector3.zero && qRot == Quaternion.identity)
        {
            obj = Instantiate(resource);
        }
        else
        {
            obj = Instantiate(resource, vPos, qRot);
        }

        return obj;
    }

    public Object InstantiateResource(Object resource)
    {
        return InstantiateResource(resource, Vector3.zero, Quaternion.identity);
    }

    string GetAssetPath(string assetPath)
    {
        assetPath = string.Format("{0}{1}{2}", RootFolderPath, assetPath, PrefabExetension);

        return assetPath;
    }

    string GetAssetPath(string assetPath, string exetension)
    {
        assetPath = string.Format("{0}{1}{2}", RootFolderPath, assetPath, exetension);

        return assetPath;
    }

    public Texture2D LoadTexture2D(string path, bool saveResource = true)
    {
        // A cache hit is cast with "as", so a path cached as another type returns null instead of
        // loading again.
        if (m_mapResource.ContainsKey(path) == true)
        {
            return m_mapResource[path] as Texture2D;
        }

        Texture2D objet = null;

        if (AssetBundleManager.Instance.UseBundle == true)
        {
            objet = AssetBundleManager.Instance.LoadTexture2DFromAssetBundle(path);

            if (objet == null)
            {
                objet = Resources.Load(path, typeof(Texture2D)) as Texture2D;
            }
        }
        else
        {
            objet = Resources.Load(path, typeof(Texture2D)) as Texture2D;
        }

        // Failed loads return null and are never cached, so the next call tries again.
        if (objet == null)
        {
            return null;
        }

        LoadComplete(path, objet, null, saveResource);

        return objet;
    }

    /// <summary>
    /// This follows the same cache, bundle and Resources order as LoadTexture2D, for audio clips.
    /// </summary>
    public AudioClip LoadAudio(string path, bool saveResource = true)
    {
        if (m_mapResource.ContainsKey(path) == true)
        {
            return m_mapResource[path] as AudioClip;
        }

        AudioClip objet = null;

        if (AssetBundleManager.Instance.UseBundle == true)
        {
            objet = AssetBundleManager.Instance.LoadAudioClipFromAssetBundle(path);

            if (objet == null)
            {
                objet = Resources.Load(path, typeof(AudioClip)) as AudioClip;
            }
        }
        else
        {
            objet = Resources.Load(path, typeof(AudioClip)) as AudioClip;
        }

        if (objet == null)
        {
            return null;
        }

        LoadComplete(path, objet, null, saveResource);

        return objet;
    }

    /// <summary>
    /// This follows the same cache, bundle and Resources order as LoadTexture2D, for fonts.
    /// </summary>
    public Font LoadFont(string path, bool saveResource = true)
    {
        if (m_mapResource.ContainsKey(path) == true)
        {
            return m_mapResource[path] as Font;
        }

        Font objet = null;

        if (AssetBundleManager.Instance.UseBundle == true)
        {
            objet = AssetBundleManager.Instance.LoadFontFromAssetBundle(path);

            if (objet == null)
            {
                objet = Resources.Load(path, typeof(Font)) as Font;
            }
        }
        else
        {
            objet = Resources.Load(path, typeof(Font)) as Font;
        }

        if (objet == null)
        {
            return null;
        }

        LoadComplete(path, objet, null, saveResource);

        return objet;
    }

    /// <summary>
    /// This follows the same order as LoadTexture2D, for GameObjects; InstantiateResource uses it.
    /// </summary>
    public GameObject Load(string path, bool saveResource = true)
    {
        if (m_mapResource.ContainsKey(path) == true)
        {
            return m_mapResource[path] as GameObject;
        }

        GameObject objRes = null;

        if (AssetBundleManager.Instance.UseBundle == true)
        {
            objRes = AssetBundleManager.Instance.LoadObjectFromAssetBundle(path);

            if (objRes == null)
            {
                objRes = Resources.Load(path, typeof(GameObject)) as GameObject;
            }
        }
        else
        {
            objRes = Resources.Load(path, typeof(GameObject)) as GameObject;
        }

        if (objRes == null)
        {
            return null;
        }

        LoadComplete(path, objRes, null, saveResource);

        return objRes;
    }

    /// <summary>
    /// Returns true once the request is handled. A cache hit or a Resources load calls
    /// onLoadComplete synchronously. A bundle load hands the callback and caching to
    /// AssetBundleManager. False means nothing was found and the callback was not called.
    /// </summary>
    public bool LoadAsync(string path, OnLoadComplete onLoadComplete, bool saveResource = true)
    {
        if (m_mapResource.ContainsKey(path) == true)
        {
            if (onLoadComplete != null)
            {
                onLoadComplete(m_mapResource[path] as GameObject);
            }

            return true;
        }

        GameObject objRes = null;

        if (AssetBundleManager.Instance.UseBundle == true)
        {
            if (AssetBundleManager.Instance.LoadAsyncObjectFromAssetBundle(path, LoadComplete, onLoadComplete, saveResource) == true)
            {
                // If the bundle manager does not accept the request, the method falls through to
                // Resources.
                return true;
            }
        }

        objRes = Resources.Load(path, typeof(GameObject)) as GameObject;

        if (objRes != null)
        {
            // The callback is invoked separately here, so it runs once.
            LoadComplete(path, objRes, null, saveResource);

            if (onLoadComplete != null)
            {
                onLoadComplete(objRes);
            }

            return true;
        }

        return false;
    }

    void LoadComplete(string path, Object obj, OnLoadComplete onLoadComplete, bool saveResource = true)
    {
        if (saveResource == true)
        {
            // Assigning by key replaces an existing entry. Two async loads of the same path that are
            // both in flight before either completes both store, and the later one is kept.
            m_mapResource[path] = obj;
        }

        if (onLoadComplete != null)
        {
            onLoadComplete(obj);
        }
    }

    public void RemoveResource(string name)
    {
        // Only the cache entry is dropped. A key that is not present is a no-op.
        m_mapResource.Remove(name);
    }

    public void Clear(bool clearResourceMap = true)
    {
        if (clearResourceMap == true)
        {
            // With false, cached entries are kept. The unload and garbage collection below still
            // run in either case.
            m_mapResource.Clear();
        }

        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }
    #endregion
}
