/*
 * Runs the login scene start-up. Awake marks the scene as login and tells UIManager; Start plays
 * the background music and starts CoStart. CoStart waits frame by frame until IsLogoAnimationEnd
 * has been set from outside and SeltariaManager reports IsInitDalvoFen. It then either starts the
 * asset bundle download or, when bundles are off, tells the login window the download is complete.
 * Update creates the game managers after the bundle download finishes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LoginSceneManager : BaseSceneManager
{
    private	bool m_bCreateManager;
    private Rect mDrawingAreaRect;
    private Rect mDrawActivityRect;
	public	Texture2D	imageTexture;

    private bool m_IsLogoAnimationEnd;
    private bool m_IsStarted;

    public bool IsLogoAnimationEnd
    {
        get { return m_IsLogoAnimationEnd; }
        set { m_IsLogoAnimationEnd = value; }
    }

    public bool IsStarted
    {
        get { return m_IsStarted; }
    }

    protected override void Awake()
    {
        base.Awake();
        m_SceneType = SceneType.LOGIN;
        m_bCreateManager = false;

        MonoSingleton<UIManager>.Instance.ChangeScene(m_SceneType);
    }

    protected override void Start()
    {
        base.Start();
        m_IsStarted = true;
        m_BGMAudioSource.Play();

        StartCoroutine(CoStart());
    }

    private IEnumerator CoStart()
    {
        // The two waits run in order; neither has a timeout.
        while (!m_IsLogoAnimationEnd)
        {
            yield return null;
        }

        while (!MonoSingleton<SeltariaManager>.Instance.IsInitDalvoFen)
        {
            yield return null;
        }

        if (MonoSingleton<AssetBundleManager>.Instance.UseBundle)
        {
            MonoSingleton<AssetBundleManager>.Instance.downloadAssetBundle();
            MonoSingleton<UIManager>.Instance.LoginWindow.SetDownLoadProgress("Check For Update");
        }
        else
        {
            MonoSingleton<UIManager>.Instance.LoginWindow.DownloadComplete();
        }
    }

	public	void	onDrawActivityResult (byte[] result)
	{
	}

	public	void	onDrawActivityCanceled()
	{
	}	
	
	public	void	onDrawingAreaResult (byte[] result)
	{
	}
	
	public	void	onDrawingAreaCanvasInitialized()
	{
	}

	public void Update()
    {
        // Polled every frame; m_bCreateManager makes CreateManager run once. Without bundles this
        // path never calls it.
        if (MonoSingleton<AssetBundleManager>.Instance.UseBundle && MonoSingleton<AssetBundleManager>.Instance.bDownloadComplete && !m_bCreateManager)
        {
            m_bCreateManager = true;
            MonoSingleton<GameManager>.Instance.CreateManager();
        }
    }
}
