/*
 * Acts as the persistent root controller. Init builds two roots that survive scene loads, puts
 * this object under the manager root, and creates either the full set of singleton managers or a
 * smaller essential set, depending on AssetBundleManager.UseBundle. Scene changes go through
 * LoadLevel, which notifies OnChangeLevel listeners and records the outgoing scene type. Most game
 * scenes are reached by storing the target in m_SceneName, loading the Loading scene, and later
 * calling LoadLevelAsync. Logout spans frames: OnLogout only sets a flag, and Update then runs
 * LogOutProcess, which ends with the Clear scene.
 */
using System;
using UnityEngine;
using System.Collections;
using Seltaria;
using Seltaria.Callback;

public class GameManager : MonoSingleton<GameManager>
{
    #region Delegate
    /// <summary>
    /// Listeners get the name of the scene that LoadLevel is about to load, before the load starts.
    /// </summary>
    public delegate void OnChangeLevelEvent(string sceneName);
    #endregion

    #region SceneManager
    /// <summary>
    /// Stays SCENE_COUNT until the first LoadLevel call copies CurrentScene.sceneType into it.
    /// </summary>
    BaseSceneManager.SceneType	m_prevSceneType		= BaseSceneManager.SceneType.SCENE_COUNT;
    public BaseSceneManager		CurrentScene		{ get; set; }
    public BaseSceneManager.SceneType PrevSceneType { get { return m_prevSceneType; } }
    #endregion

    #region Member Variable
    /// <summary>
    /// This is the real destination when the Loading scene is loaded. ChangeIntroScene and
    /// ChangeLoginScene leave it unchanged.
    /// </summary>
    string						m_SceneName			= string.Empty;
    public string SceneName { get { return m_SceneName; } }

    /// <summary>
    /// SCENE_COUNT works as an "unset" marker, so SetStartSceneType can tell that no start scene
    /// has been recorded yet.
    /// </summary>
    BaseSceneManager.SceneType	m_StartSceneType	= BaseSceneManager.SceneType.SCENE_COUNT;
    public BaseSceneManager.SceneType StartSceneType { get { return m_StartSceneType; } }

    Transform					m_ManagerRoot;
    public Transform ManagerRoot { get { return m_ManagerRoot; } }

    Transform					m_ContainerRoot;
    public Transform ContainerRoot { get { return m_ContainerRoot; } }

	bool					    m_Pause;
	bool					    m_ApplicationPaused;
	/// <summary>
	/// When set, Update calls LogOutProcess on the next frame. OnLogout sets it, and Logout and
	/// LogOutProcess clear it.
	/// </summary>
	bool					    m_ReservedLogout;

	/// <summary>
	/// ChangeLobbyScene captures StageManager's current stage here, or null when going to the
	/// house.
	/// </summary>
	public BaseStageInfo		LastPlayedBaseStageInfo	= null;
	/// <summary>
	/// Static, so handlers added from any scene stay until OnDestroy sets it back to null.
	/// </summary>
	public static OnChangeLevelEvent OnChangeLevel	= null;
	public TutorialManager		TutorialManager;

    /// <summary>
    /// Indexed by the integer value of BaseSceneManager.SceneType. Any type whose value is 10 or
    /// more would fall outside this array.
    /// </summary>
    Constants.SceneChangeReason[] m_SceneChangeReason = new Constants.SceneChangeReason[10];
    public string GameVersionName { get; set; }
    #endregion

    /// <summary>
    /// Setup order matters. The persistent roots come first. AssetBundleManager must exist before
    /// its UseBundle flag picks the manager set. AnalyticsManager and SettingManager are used only
    /// after that, and both sets create them.
    /// </summary>
    public override void Init()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        GameObject go = new GameObject();
        go.name = " Manager";
        m_ManagerRoot = go.transform;
        GameObject.DontDestroyOnLoad(go);
        // As a child of a DontDestroyOnLoad root, this object survives scene loads with it.
        base.transform.parent = m_ManagerRoot;

        GameObject go2 = new GameObject();
        go2.name = " Container";
        m_ContainerRoot = go2.transform;
        GameObject.DontDestroyOnLoad(go2);

		// Created here, outside both manager sets, because the branch below reads
		// AssetBundleManager.Instance.UseBundle.
		AssetBundleManager.CreateInstance();

        // Create Managers
        if (false == AssetBundleManager.Instance.UseBundle)
        {
            CreateManager();
        }
        else
        {
            // With bundles enabled, only a subset of the managers is created here. Each one in
            // this set also appears in CreateManager.
            CreateEssentialManager();
        }

        // Seed
        UnityEngine.Random.seed = DateTime.UtcNow.Millisecond;

        // Init Reason
        for (int i = 0; i < 10; i++)
        {
            m_SceneChangeReason[i] = Constants.SceneChangeReason.None;
        }

        AnalyticsManager.Instance.StartApplication();

		AndroidManager.GetInstance().SendToAndroidGetLanguage();
		AndroidManager.GetInstance().SendToAndroidVersionName();

		// Reapplies the stored fog and frame-rate choice at launch. SetLowSpecMode also writes the
		// same value back to SettingManager.
		SetLowSpecMode(SettingManager.Instance.LowSpecMode);
        if (UnityEngine.Debug.isDebugBuild)
        {
            ProfileManager.Instance.Enable = true;
        }
    }

    /// <summary>
    /// Cleans up the tutorial object and both persistent roots, because DontDestroyOnLoad objects
    /// would otherwise outlive this manager.
    /// </summary>
    void OnDestroy()
    {
        // Drops every subscriber of the static event, so handlers do not fire for a new
        // GameManager.
        GameManager.OnChangeLevel = null;

        if (this.TutorialManager != null && this.TutorialManager.gameObject != null)
        {
            GameObject.Destroy(this.TutorialManager.gameObject);
            this.TutorialManager = null;
        }

        if (m_ManagerRoot != null)
        {
            if (m_ManagerRoot.gameObject != null)
                GameObject.Destroy(m_ManagerRoot.gameObject);
        }

        if (m_ContainerRoot != null)
        {
            if (m_ContainerRoot.gameObject != null)
                GameObject.Destroy(m_ContainerRoot.gameObject);
        }
    }

    void CreateEssentialManager()
    {
        Debug.LogWarning("!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!CreateEssentialManager!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
        CypherManager.CreateInstance();
        AnalyticsManager.CreateInstance();
        SeltariaManager.CreateInstance();
        ProfileManager.CreateInstance();
        LogManager.CreateInstance();
		AccountManager.CreateInstance();
        RandomManager.CreateInstance();
        TimeManager.CreateInstance();
        SettingManager.CreateInstance();
        SQLiteManager.CreateInstance();
        UIManager.CreateInstance();
        FontManager.CreateInstance();
        SoundManager.CreateInstance();
        NoticeManager.CreateInstance();
        NetworkManager.CreateInstance();
        GPGSManager.CreateInstance();
        ResourceManager.CreateInstance();
    }

    /// <summary>
    /// Creates the full manager set. It then makes sure a TutorialManager exists, loads the UI
    /// tables, and tells AssetBundleManager to delete its table. The table load runs after
    /// UIManager and ResourceManager are created above.
    /// </summary>
    public void CreateManager()
    {
        Debug.LogWarning("!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!CreateManager!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
        AnalyticsManager.CreateInstance();
        SeltariaManager.CreateInstance();
        CypherManager.CreateInstance();
        AccountManager.CreateInstance();
        RandomManager.CreateInstance();
        TimeManager.CreateInstance();
        ProfileManager.CreateInstance();
        LogManager.CreateInstance();
        SettingManager.CreateInstance();
        SQLiteManager.CreateInstance();
        GPGSManager.CreateInstance();
        FriendManager.CreateInstance();
        AchievementManager.CreateInstance();
        StatManager.CreateInstance();
        TriggerManager.CreateInstance();
        EventManager.CreateInstance();
        SkillManager.CreateInstance();
		ItemManager.CreateInstance();
		BattleManager.CreateInstance();
		AIManager.CreateInstance();
		PostManager.CreateInstance();
		ShopManager.CreateInstance();
        HousingManager.CreateInstance();
		NetworkManager.CreateInstance();
        ResourceManager.CreateInstance();
        UIManager.CreateInstance();
        FontManager.CreateInstance();
        EffectManager.CreateInstance();
        ActorManager.CreateInstance();
		CollectionManager.CreateInstance();
        StageManager.CreateInstance();
        SoundManager.CreateInstance();
		KakaoManager.CreateInstance();
		CardWindowManager.CreateInstance();
		GachaManager.CreateInstance();
		BuffManager.CreateInstance();
		GuildManager.CreateInstance();
		NoticeManager.CreateInstance();
        TitleManager.CreateInstance();
        StageRewardManager.CreateInstance();
        SoulStoneManager.CreateInstance();
        FacebookManager.CreateInstance();
        PromotionManager.CreateInstance();
		CubeManager.CreateInstance();
		EvoStoneManager.CreateInstance();
        VisitManager.CreateInstance();

        // Instantiates the tutorial prefab only when no TutorialManager has been assigned yet.
        if (this.TutorialManager == null)
			ResourceManager.Instance.InstantiateResource("Prefabs/Tutorial/TutorialManager");

        LoadTable();
        AssetBundleManager.Instance.DeleteTable();
    }

    /// <summary>
    /// Covers every manager that CreateManager creates, and also AssetBundleManager, which Init
    /// creates on its own.
    /// </summary>
    public void DestroyManagers()
    {
        CypherManager.DestroyInstance();
        AccountManager.DestroyInstance();
        RandomManager.DestroyInstance();
        TimeManager.DestroyInstance();
        ProfileManager.DestroyInstance();
        LogManager.DestroyInstance();
        SettingManager.DestroyInstance();
        SQLiteManager.DestroyInstance();
        FriendManager.DestroyInstance();
        AchievementManager.DestroyInstance();
        StatManager.DestroyInstance();
        TriggerManager.DestroyInstance();
        EventManager.DestroyInstance();
        SkillManager.DestroyInstance();
		ItemManager.DestroyInstance();
		BattleManager.DestroyInstance();
		AIManager.DestroyInstance();
		PostManager.DestroyInstance();
		ShopManager.DestroyInstance();
        HousingManager.DestroyInstance();
		NetworkManager.DestroyInstance();
        ResourceManager.DestroyInstance();
        UIManager.DestroyInstance();
        FontManager.DestroyInstance();
        EffectManager.DestroyInstance();
        ActorManager.DestroyInstance();
		CollectionManager.DestroyInstance();
        StageManager.DestroyInstance();
        AssetBundleManager.DestroyInstance();
        SoundManager.DestroyInstance();
		KakaoManager.DestroyInstance();
		CardWindowManager.DestroyInstance();
		GachaManager.DestroyInstance();
		BuffManager.DestroyInstance();
		GuildManager.DestroyInstance();
		NoticeManager.DestroyInstance();
        TitleManager.DestroyInstance();
        StageRewardManager.DestroyInstance();
        SoulStoneManager.DestroyInstance();
        FacebookManager.DestroyInstance();
        PromotionManager.DestroyInstance();
		CubeManager.DestroyInstance();
		AnalyticsManager.DestroyInstance();
		EvoStoneManager.DestroyInstance();
        VisitManager.DestroyInstance();
        SeltariaManager.DestroyInstance();
        GPGSManager.DestroyInstance();
    }

    /// <summary>
    /// Skips the load when UIManager has no instance, such as before any manager set is created.
    /// </summary>
    public void LoadTable()
    {
        if (null != UIManager.Instance)
        {
            UIManager.Instance.LoadTable();
        }
    }

	/// <summary>
	/// On pause, schedules the full-stamina and full-ticket notifications and ends the analytics
	/// session. On resume, cancels both notifications and starts a new session.
	/// </summary>
	public void OnApplicationPause(bool pauseStatus)
	{
        if (pauseStatus)
        {
            m_ApplicationPaused = true;

            // NOTIFICATION
            ReserveLocalNoti_FullStamina();
            ReserveLocalNoti_FullTickets();

            AnalyticsManager.Instance.EndSession();
        }
        else
        {
            // The flag makes ApplicationRecover run only on a resume that follows a pause this
            // object saw.
            if (m_ApplicationPaused)
            {
                NetworkManager.Instance.ApplicationRecover();
            }
            m_ApplicationPaused = false;

            // NOTIFICATION
            NativeManager.CancelLocalPushNotification(NativeManager.StaminaLocalPushID);
            NativeManager.CancelLocalPushNotification(NativeManager.TicketsLocalPushID);

            AnalyticsManager.Instance.StartSession();
        }
	}

    /// <summary>
    /// Time until full is the time left in the current regen cycle plus one full cycle for each
    /// further missing point. Example: max 10, stamina 7, regen 5 min, 2 min since the last regen.
    /// That gives 3 min remaining, plus 2 × 5 min from the loop, so 13 min, or 780 seconds. At full
    /// stamina, nothing is scheduled.
    /// </summary>
    public void ReserveLocalNoti_FullStamina()
    {
        if (AccountManager.Instance.Stamina < AccountManager.Instance.MaxStamina)
        {
            TimeSpan remainStaminaTime = AccountManager.Instance.StaminaRegenTime - (TimeManager.Instance.GetCurrentServerTime() - AccountManager.Instance.LastStaminaRegenTime);
            TimeSpan resForFullStamina = TimeSpan.Zero;
            // Runs (missing − 1) times, because the first missing point is covered by
            // remainStaminaTime.
            for (int remainStamina = 1; remainStamina < AccountManager.Instance.MaxStamina - AccountManager.Instance.Stamina; remainStamina++)
            {
                resForFullStamina += AccountManager.Instance.StaminaRegenTime;
            }
            resForFullStamina += remainStaminaTime;

            // Cancelling first leaves at most one pending notification under this ID.
            NativeManager.CancelLocalPushNotification(NativeManager.StaminaLocalPushID);
            NativeManager.LocalPushNotification(NativeManager.StaminaLocalPushID, (float)resForFullStamina.TotalSeconds, UIManager.Instance.GetUIString(StringTableId.UI_Push_MaxStamina_ComeOn));
        }
    }

    /// <summary>
    /// Same calculation as ReserveLocalNoti_FullStamina, but using the ticket count, maximum, regen
    /// time and last regen time.
    /// </summary>
    public void ReserveLocalNoti_FullTickets()
    {
        if (AccountManager.Instance.Ticket < AccountManager.Instance.MaxTicket)
        {
            TimeSpan remainTicketsTime = AccountManager.Instance.TicketRegenTime - (TimeManager.Instance.GetCurrentServerTime() - AccountManager.Instance.LastTicketRegenTime);
            TimeSpan resForFullTickets = TimeSpan.Zero;
            for (int remainTickets = 1; remainTickets < AccountManager.Instance.MaxTicket - AccountManager.Instance.Ticket; remainTickets++)
            {
                resForFullTickets += AccountManager.Instance.TicketRegenTime;
            }
            resForFullTickets += remainTicketsTime;

            NativeManager.CancelLocalPushNotification(NativeManager.TicketsLocalPushID);
            NativeManager.LocalPushNotification(NativeManager.TicketsLocalPushID, (float)resForFullTickets.TotalSeconds, UIManager.Instance.GetUIString(StringTableId.UI_Push_MaxTickets_ComeOn));
        }
    }

    /// <summary>
    /// Runs any pending logout. While m_HackDetected is set, it also opens a network popup with the
    /// hack code and info, and both of its button names are Quit.
    /// </summary>
    void Update()
    {
        if (m_ReservedLogout)
        {
            LogOutProcess();
        }

        if (m_HackDetected)
        {
            UIManager.Instance.PopupNetworkWindow.Open(string.Format(UIManager.Instance.GetUIString(StringTableId.UI_Hack_Detect), m_HackCode, m_HackInfo), PopupWindow.PopupType.OK, this.gameObject, "Quit", "Quit", null, "symbol_system");
        }
    }

    public void Quit()
    {
        AnalyticsManager.Instance.EndSession();
        Application.Quit();
    }

    /// <summary>
    /// Forwards to the active scene manager, so CurrentScene must already be set.
    /// </summary>
    public void NetworkReady()
    {
        CurrentScene.NetworkReady();
    }

    #region Scene
    public void ChangeIntroScene()
    {
        // Loads directly, without going through the Loading scene or changing m_SceneName.
        LoadLevel("Clear");
    }

    public void ChangeLoginScene()
    {
        LoadLevel("Login");
    }

	public void ChangeLobbyScene_Simple()
	{
		ChangeLobbyScene(Constants.SceneChangeReason.None, false);
	}

	/// <summary>
	/// goHouse false remembers the current stage in LastPlayedBaseStageInfo, and goHouse true
	/// clears it. Lobby is reached through the Loading scene.
	/// </summary>
	public void ChangeLobbyScene(Constants.SceneChangeReason reason = Constants.SceneChangeReason.None, bool goHouse = false)
	{
		if (goHouse == false)
		{
			LastPlayedBaseStageInfo = StageManager.Instance.CurrentBaseStageInfo;
		}
		else
		{
			LastPlayedBaseStageInfo = null;
		}
        
		// The reason is stored in slot 4, so GetSceneChangeReason returns it for whichever
		// SceneType has the integer value 4.
		m_SceneChangeReason[4] = reason;

		m_SceneName = "Lobby";
		LoadLevel("Loading");
	}

    public void ChangeCutScene(string sceneName)
    {
        // 컷신 씬 로드
        m_SceneName = sceneName;
        LoadLevel("Loading");
    }

    public void ChangeCharacterSelectScene()
    {
        // 캐릭터 선택씬.

        m_SceneName = "VMAP_401";

        LoadLevel("Loading");
    }

    public void ChangeInGameScene(string sceneName)
    {
        // 인게임 씬 로드
        m_SceneName = sceneName;
        LoadLevel("Loading");
    }

    AsyncOperation m_AsyncOperation = null;
    /// <summary>
    /// Loads whatever m_SceneName holds, with activation held back. The coroutine below lets the
    /// scene switch once loading is done.
    /// </summary>
    public void LoadLevelAsync()
    {
        m_AsyncOperation = Application.LoadLevelAsync(m_SceneName);
        m_AsyncOperation.allowSceneActivation = false;

        StartCoroutine(CoLoadLevelAsync());
    }

    IEnumerator CoLoadLevelAsync()
    {
        // With allowSceneActivation false, Unity stops progress at 0.9 until activation is
        // allowed, so 0.9 means "loaded and waiting".
        while (m_AsyncOperation.progress < 0.9f)
        {
            yield return null;
        }

        m_AsyncOperation.allowSceneActivation = true;
        m_AsyncOperation = null;
    }

    #endregion

    #region Scene Functions
    /// <summary>
    /// Every scene switch here is synchronous. Listeners run first, then the previous scene type is
    /// recorded.
    /// </summary>
    void LoadLevel(string sceneName)
    {
        if (OnChangeLevel != null)
        {
            OnChangeLevel(sceneName);
        }

        // Needs CurrentScene to be non-null, or this throws before the load starts.
        m_prevSceneType = CurrentScene.sceneType;

        Application.LoadLevel(sceneName);
    }

    /// <summary>
    /// Only the first call takes effect, because the field stops being SCENE_COUNT once it is set.
    /// </summary>
    public void SetStartSceneType(BaseSceneManager.SceneType sceneType)
    {
        if (m_StartSceneType == BaseSceneManager.SceneType.SCENE_COUNT)
        {
            m_StartSceneType = sceneType;
        }
    }
	#endregion

    #region Pause

    public bool IsPause()
    {
        return m_Pause;
    }

    /// <summary>
    /// Time scale is set through TimeManager, and m_Pause is what IsPause reports. Resume undoes
    /// both.
    /// </summary>
    public void PauseTime()
    {
        TimeManager.Instance.SetTimeScale(0, true, false);
        m_Pause = true;
    }

    public void Resume()
    {
        TimeManager.Instance.ReturnToStandardTimeScale();
        m_Pause = false;
    }
    #endregion

    #region Utility
    /// <summary>
    /// Returns null unless the scene type is INGAME. The as-cast also returns null if the object is
    /// not an InGameSceneManager.
    /// </summary>
    public InGameSceneManager InGameSceneManager()
    {
        if (null == CurrentScene)
            return null;

        if (CurrentScene.sceneType == BaseSceneManager.SceneType.INGAME)
        {
            return CurrentScene as InGameSceneManager;
        }

        return null;
    }

    public TestSceneManager TestSceneManager()
    {
        if (null == CurrentScene)
            return null;

        if (CurrentScene.sceneType == BaseSceneManager.SceneType.TEST)
        {
            return CurrentScene as TestSceneManager;
        }

        return null;
    }

    /// <summary>
    /// The reason stays until ResetSceneChangeReason or a later write replaces it with another
    /// value.
    /// </summary>
    public Constants.SceneChangeReason GetSceneChangeReason(BaseSceneManager.SceneType type)
    {
        return m_SceneChangeReason[(int)type];
    }

    public void ResetSceneChangeReason(BaseSceneManager.SceneType type)
    {
        m_SceneChangeReason[(int)type] = Constants.SceneChangeReason.None;
    }

    public void SetTargetFrameRate(int frameRate)
    {
        Application.targetFrameRate = frameRate;
    }

    /// <summary>
    /// Low spec turns fog off and targets 15 fps. Otherwise fog is on at 60 fps. Either way the
    /// choice is saved in SettingManager.
    /// </summary>
    public void SetLowSpecMode(bool lowSpec)
    {
        if (lowSpec)
        {
            RenderSettings.fog			= false;
            SetTargetFrameRate(15);
        }
        else
        {
            RenderSettings.fog			= true;
            SetTargetFrameRate(60);
        }
		SettingManager.Instance.LowSpecMode = lowSpec;
    }

	public void SetPushService(bool pushService)
	{
		DalvoFen.Instance.PushServiceEnabled = pushService;
		SettingManager.Instance.PushService = pushService;
	}

    /// <summary>
    /// Clears any pending logout first. OnLogout runs only once DalvoFen reports success.
    /// </summary>
    public void Logout()
    {
        m_ReservedLogout = false;
        DalvoFen.Instance.Logout(OnLogout, MonoSingleton<SeltariaManager>.Instance.OnFailure);
    }

    public void Widthraw()
    {
        DalvoFen.Instance.Unregister(null, OnWithdraw, MonoSingleton<SeltariaManager>.Instance.OnFailure);
    }

    /// <summary>
    /// The popup shows the date and hour seven days from now, gets this object and the name
    /// OnLogout, and so leads into the reserved-logout path.
    /// </summary>
    public void OnWithdraw()
    {
        DateTime curDate = DateTime.Now;
        curDate = curDate.AddDays(7);
        UIManager.Instance.PopupWindow.Open(string.Format(UIManager.Instance.GetUIString(StringTableId.UI_CancelWithdrawConfirm), curDate.Year, curDate.Month, curDate.Day, curDate.Hour), PopupWindow.PopupType.OK, gameObject, "OnLogout", "OnLogout", null, "symbol_system");
    }

    /// <summary>
    /// Only sets the flag. The actual teardown happens in the next Update through LogOutProcess.
    /// </summary>
    public void OnLogout()
    { 
        m_ReservedLogout = true;
    }

    /// <summary>
    /// Clears native state, resets inventory positions, removes the champion and minimons,
    /// disconnects the network, and returns to the Clear scene. The null checks let it run even
    /// when only the essential managers exist.
    /// </summary>
    public void LogOutProcess()
    {
        // Cleared first so the next Update does not start the process again.
        m_ReservedLogout = false;

        NativeManager.Clear();

        // GPGS SignOut
        if (String.IsNullOrEmpty(DalvoFen.Instance.LoggedInPlatformId.GooglePlusId))
        {
            GPGSManager.Instance.SignOut();
        }

        // Reset Инвентори Position
        if (UIManager.Instance.StatusWindow != null && UIManager.Instance.StatusWindow.InventoryWindows != null)
        {
            UIManager.Instance.StatusWindow.InventoryWindows.ResetInvenPosition();
        }
        
        if (HousingManager.Instance != null)
        {
            HousingManager.Instance.ResetInvenPosition();
        }

		if(ActorManager.Instance != null)
		{
			ActorManager.Instance.RemoveChamp();

			// Minimon slots 0, 1 and 2 are removed.
			for(int i = 0; i < 3; ++i)
			{
				ActorManager.Instance.RemoveMinimon(i);
			}
		}

        if (NetworkManager.Instance != null)
        {
            NetworkManager.Instance.Disconnect();
        }

        GameManager.Instance.ChangeIntroScene();
    }
    #endregion

    // Hack
    private bool m_HackDetected = false;
    private string m_HackInfo = null;
    private string m_HackCode = null;

    /// <summary>
    /// Only records the details. Update shows the popup while the flag is set.
    /// </summary>
    public void HackDetected(string code, string info)
    {
        m_HackDetected = true;
        m_HackCode = code;
        m_HackInfo = info;
    }
}
