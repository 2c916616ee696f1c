/*
 * Loads localization and balance tables through SQLiteManager, finds each known window under the
 * scene's UIRoot, and turns game data such as ranks, rewards, attributes and error codes into
 * localized strings and NGUI sprite names. Init loads the forward string table and subscribes to
 * level changes. LoadTable must then run once to fill the remaining tables and create the helper
 * managers. ChangeScene must run after each scene load: it rebuilds the window references through
 * FindWindows, refills the speech balloon pool, scales the UI camera and reapplies the language.
 * Localized text in this class is fetched through GetUIString, which picks a per-language column
 * from the string map; the atlas cache, balloon pool and floating-window stack are reset on level
 * or scene change, while the tables and the chosen language persist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using WelviVik;
using UnityEngine;

/// <summary>
/// Each window property holds whatever FindWindows found in the current scene and is null when that
/// scene lacks the node, which is why ShowInGameUI, HideInGameUI and most callers here null-check a
/// window before opening or closing it.
/// </summary>
public class UIManager : MonoSingleton<UIManager>
{
    /// <summary>
    /// Callback type for LoadAsyncCharacter. The value passed is the result of an 'as GameObject'
    /// cast in OnLoadCharacter, so it is null when the instantiated object is not a GameObject.
    /// </summary>
    public delegate void OnLoadComplete(UnityEngine.Object gameObject);

    /// <summary>
    /// Signature of the CallbackUserInfo event; it carries no payload, so subscribers read whatever
    /// account state they need themselves when OnUserInfo raises it.
    /// </summary>
    public delegate void OnUserInfoCallback();

    /// <summary>
    /// Transform of the scene's UIRoot, set by FindWindows; every window path below is resolved
    /// relative to it through its "Camera" child.
    /// </summary>
    private Transform m_Root;
    /// <summary>
    /// The "Camera/Dynamic Panel" node. Speech balloons and the HP bar root are parented here, and
    /// InGameUIRoot is its "InGameUI" child, so this must be set before either is created.
    /// </summary>
    private Transform m_DynamicRoot;
    private Transform m_InGameUIRoot;
    /// <summary>
    /// The "Camera/Static Panel" node; a few windows, such as TopWindow, HPWarningWindow,
    /// SystemTextWindow and PauseWindow, are looked up under it rather than under the dynamic
    /// panel.
    /// </summary>
    private Transform m_StaticRoot;
    /// <summary>
    /// Camera on the root's "Camera" child. ChangeScene sets its orthographic size from the screen
    /// resolution, WorldToUI projects through it, and AddMask edits its culling mask.
    /// </summary>
    private Camera m_UICamera;

    /// <summary>
    /// Rows of the reinforcement rate table, scanned in file order by GetReinforcementRate and
    /// GetReinforcementFailPoint; the first row whose ranks match decides the result.
    /// </summary>
    private List<ReinforcementRateInfo> m_listReinforcementRateInfo;
    /// <summary>
    /// Rows of the reinforcement cost table, scanned in file order by both GetReinforcementCost
    /// overloads; the first row whose rank and level match wins.
    /// </summary>
    private List<ReinforcementCostInfo> m_listReinforcementCostInfo;
    /// <summary>
    /// Rows of the evolution cost table, shared by GetReinforceEvolutionStoneCost and
    /// GetEvolutionCost, which both match on the row's MinimonRank.
    /// </summary>
    private List<EvolutionInfo> m_listEvolutionInfo;
    /// <summary>
    /// Stays null until LoadTable runs LoadAttendanceEventTable, so GetAttendanceInfo and
    /// GetLastAttendanceInfo require the tables to be loaded first.
    /// </summary>
    private List<AttendanceInfo> m_listAttendanceInfo = null;
    /// <summary>
    /// One list per RankRewardInfo.ContentsKind, indexed by the kind's int value. A slot stays null
    /// when the table has no row of that kind, and GetRankRewardList hands that null back to
    /// callers.
    /// </summary>
    private List<RankRewardInfo>[] m_listRankRewardInfos;
    /// <summary>
    /// Buff icon rows keyed by their ID; GetBuffIconInfo treats ID 0 as no icon and never looks it
    /// up.
    /// </summary>
    private Dictionary<int, BuffIconInfo> m_mapBuffIconInfo;
    /// <summary>
    /// Substrings that make a nickname invalid in IsValidateName; filled from column 0 of each
    /// table row and only ever appended to, which is why LoadTable guards against running twice.
    /// </summary>
    private List<string> m_listNicknameProhibitedWord = new List<string>();
    /// <summary>
    /// Prohibited chat words used by IsValidateChat to reject and by ChangeValidateChat to mask;
    /// filled from column 0 of each row and only appended to.
    /// </summary>
    private List<string> m_listChatProhibitedWord = new List<string>();

    /// <summary>
    /// One dictionary per InventoryType, indexed by the type's int value and keyed by each row's
    /// InventoryCheck. The array slots are created in Init, so GetInventoryInfo before Init meets a
    /// null slot.
    /// </summary>
    private Dictionary<UInt32, InventoryInfo>[] m_arDicInventoryInfo = new Dictionary<uint, InventoryInfo>[(int)Constants.InventoryType.Count];
    /// <summary>
    /// Every localized string row keyed by string ID; each row holds one string per language,
    /// indexed by the Language enum's int value. The first row loaded for an ID is kept and later
    /// duplicates are dropped.
    /// </summary>
    private Dictionary<int, StringInfo> m_mapStringTable = new Dictionary<int, StringInfo>();
    /// <summary>
    /// Atlas cache by name, created in Init, filled by LoadAtlas when save is true and emptied on
    /// each level change by OnChangeLevel.
    /// </summary>
    private Dictionary<string, UIAtlas> m_mapAtlas;
    /// <summary>
    /// Atlas name used by GetUserPortraitAtlas; with no folder given, LoadAtlas resolves it to the
    /// path Atlas/UserPortraitAtlas.
    /// </summary>
    private readonly string m_UserPortraitAtlasName = "UserPortraitAtlas";

    /// <summary>
    /// Language used by GetUIString whenever a caller passes Language.Count. Being private, it
    /// changes only through ChangeLanguage; while it equals Count, GetUIString falls back to
    /// English.
    /// </summary>
    private Constants.Language m_Language;

    /// <summary>
    /// Raised by OnUserInfo; the event field is null when nobody has subscribed, which OnUserInfo
    /// checks before invoking.
    /// </summary>
    public event OnUserInfoCallback CallbackUserInfo;

    // LoginWindow.
    public LoginWindow LoginWindow { get; set; }

    // ChatWindow.
    public ChatWindow ChatWindow { get; set; }

    // TopWindow.
    public TopWindow TopWindow { get; set; }

    // PopupWindow.
    public PopupWindow PopupWindow { get; set; }

    // Network PopupWindow.
    public PopupWindow PopupNetworkWindow { get; set; }

    // StageWindow
    public StageWindow StageWindow { get; set; }

    // StatusWindow.
    public StatusWindow StatusWindow { get; set; }

    // FullScreenPortraitWindow.
    public CharacterFullScreenWindow CharacterFullScreenWindow { get; set; }

    // ComboWindow.
    public ComboWindow ComboWindow { get; set; }

    // PortraitWindow.
    public PortraitWindow PortraitWindow { get; set; }

    // SkillWindow.
    public SkillWindow SkillWindow { get; set; }

    // PauseMenuWindow.
    public PauseMenuWindow PauseMenuWindow { get; set; }

    // FriendsWindow.
    public FriendsWindow FriendsWindow { get; set; }

    // CollectionWindow.
    public CollectionWindow CollectionWindow { get; set; }

    // DamageWindow.
    public DamageWindow DamageWindow { get; set; }

    // StageResultWindow.
    public StageResultWindow StageResultWindow { get; set; }

    // StageRewardWindow.
    public StageRewardWindow StageRewardWindow { get; set; }

    // ShopWindow.
    public ShopWindow ShopWindow { get; set; }

    // ShopGiftWindow.
    public ShopGiftWindow ShopGiftWindow { get; set; }

    // HPWarningWindow.
    public HPWarningWindow HPWarningWindow { get; set; }

    // MinimonMixWindow.
    public MinimonMixWindow MinimonMixWindow { get; set; }

    // CharacterMarkerWindow.
    public CharacterMarkerWindow CharacterMarkerWindow { get; set; }

    // PostWindow.
    public PostWindow PostWindow { get; set; }
    
    // OptionWindow.
    public OptionWindow OptionWindow { get; set; }

    // AchievementWindow.
    public AchievementWindow AchievementWindow { get; set; }

    // CharacterCardWindow.
    public CharacterCardWindow CharacterCardWindow { get; set; }

    // InGameModeWindow.
    public InGameModeWindow InGameModeWindow { get; set; }

    // MeWindow.
    public MeWindow MeWindow { get; set; }

    //AutoWindow.
    public AutoWindow AutoWindow { get; set; }

    //NameTagWindow.
    public NameTagWindow NameTagWindow { get; set; }

    //EventWindow.
    public EventWindow EventWindow { get; set; }

    // GachaWindow.
    public GachaWindow GachaWindow { get; set; }

    // SystemTextWindow.
    public SystemTextWindow SystemTextWindow { get; set; }

    // PauseWindow.
    public PauseWindow PauseWindow { get; set; }

    // MiniChatWindow.
    public MiniChatWindow MiniChatWindow { get; set; }

    // BossAppearWindow.
    public BossAppearWindow BossAppearWindow { get; set; }

    // BossWindow.
    public BossWindow BossWindow { get; set; }

    // ItemCardWindow.
    public ItemCardWindow ItemCardWindow { get; set; }

    // InfinityWarResultWindow.
    public InfinityWarResultWindow InfinityWarResultWindow { get; set; }

    // WorldBossResultWindow.
    public WorldBossResultWindow WorldBossResultWindow { get; set; }

    // GuildRaidResultWindow.
    public GuildRaidResultWindow GuildRaidResultWindow { get; set; }

    // HousingWindow.
    public HousingWindow HousingWindow { get; set; }

    /// <summary>
    /// Container for in-game HP bars, created by FindWindows when missing and reparented under the
    /// current dynamic panel on each scene; ShowInGameUI and HideInGameUI toggle it with the HUD.
    /// </summary>
    private GameObject m_HPBarRoot;

    // TooltipWindow.
    public ToolTipWindow ToolTipWindow { get; set; }

    // InGameTooltipWindow.
    public InGameToolTipWindow InGameToolTipWindow { get; set; }

    // AchievementPopupWindow.
    public AchievementPopupWindow AchievementPopupWindow { get; set; }

    // BuffWindow.
    public BuffWindow BuffWindow { get; set; }

    // GuildWindow.
    public GuildWindow GuildWIndow { get; set; }

    // StageNameWindow.
    public StageNameWindow StageNameWindow { get; set; }

    // StageStartInfoWindow.
    public StageStartInfoWindow StageStartInfoWindow { get; set; }

    // NoticeWindow.
    public NoticeWindow NoticeWindow { get; set; }

    // NoticeScrollWindow.
    public NoticeScrollWindow NoticeScrollWindow { get; set; }

    // JoystickWindow.
    public JoystickWindow JoystickWindow { get; set; }

    //  UserHouseWindow.
    public UserHouseWindow UserHouseWindow { get; set; }

    /// <summary>
    /// These helper managers and LoadingTipManager are created by LoadManager on the first
    /// LoadTable, so they stay null until the tables have been loaded.
    /// </summary>
    public AccountRewardManager AccountRewardManager;
    public ToolTipManager ToolTipManager;
    public VipManager VipManager;

    public AttendanceWindow AttendanceWindow { get; set; }

    public AttendanceEventWindow AttendanceEventWindow { get; set; }

    public GuideWindow GuideWindow { get; set; }

    /// <summary>
    /// A second PortraitWindow instance, found under the node PortraitEnemyWindow, separate from
    /// the player's PortraitWindow.
    /// </summary>
    public PortraitWindow EnemyPortraitWindow { get; set; }

    // ArenaMatchInfoWindow.
    public ArenaMatchInfoWindow ArenaMatchInfoWindow { get; set; }

    // ArenaRewardWindow.
    public ArenaRewardWindow ArenaRewardWindow { get; set; }

    // RewardWindow.
    public RewardWindow RewardWindow { get; set; }

    // AccountWindow.
    public AccountWindow AccountWindow { get; set; }

    // VipRewardWindow.
    public VipRewardWindow VipRewardWindow { get; set; }

    // AccountLevelUpWindow.
    public AccountLevelUpWindow AccountLevelUpWIndow { get; set; }

    // EventListWindow.
    public EventListWindow EventListWindow { get; set; }

    // CouponWindow.
    public CouponWindow CouponWindow { get; set; }

    // AttributePoupWindow.
    public AttributePoupWindow AttributePoupWindow { get; set; }

    // CharacterSelectWindow.
    public CharacterSelectWindow CharacterSelectWindow { get; set; }

    // PrologWindow.
    public PrologWindow PrologWindow { get; set; }

    // SkillTextWindow.
    public SkillTextWindow SkillTextWindow { get; set; }

    // SkillPortraitWindow.
    public SkillPortraitWindow SkillPortraitWindow { get; set; }

    // SellItemWindow.
    public SellItemWindow SellItemWindow { get; set; }

    // QuickMenuWindow.
    public QuickMenuWindow QuickMenuWindow { get; set; }

    // WaitingWindow.
    public WaitingWindow WaitingWindow { get; set; }

    // SingleRewardWindow.
    public SingleRewardWindow SingleRewardWindow { get; set; }

    // RepeatWindow.
    public RepeatWindow RepeatWindow { get; set; }

    // SpeedWindow
    public SpeedWindow SpeedWindow { get; set; }

    // CameraModeWindow
    public CameraModeWindow CameraModeWindow { get; set; }

    // FeverTextWindow.
    public FeverTextWindow FeverTextWindow { get; set; }

    // LoadingCharacterWindow.
    public LoadingCharacterWindow LoadingCharacterWindow { get; set; }

    // LoadingTipWindow.
    public LoadingTipWindow LoadingTipWindow { get; set; }
    // LoadingConceptWindow.
    public LoadingTipWindow LoadingConceptWindow { get; set; }
    // LoadingSecretRoomWindow.
    public LoadingTipWindow LoadingSecretRoomWindow { get; set; }
    // LoadingIllustWindow.
    public LoadingTipWindow LoadingIllustWindow { get; set; }
    // ScenarioDirectionWindow.
    public ScenarioDirectionWindow ScenarioDirectionWindow { get; set; }

    // GoblinFeverWindow.
    public GoblinFeverWindow GoblinFeverWindow { get; set; }

    // AnnouncementWindow.
    public AnnouncementWindow AnnouncementWindow { get; set; }

    /// <summary>
    /// Created in LoadManager together with the other helper managers; null before the first
    /// LoadTable.
    /// </summary>
    public LoadingTipManager LoadingTipManager;

    public PrologueWindow PrologueWindow { get; set; }

    // DropItemWindow.
    public DropItemWindow DropItemWindow { get; set; }

    public GachaSetWindow GachaSetWindow { get; set; }
    public VisitWindow VisitWindow { get; set; }
    public RepeatRemainTimeWindow RepeatRemainTimeWindow { get; set; }

    public GameEventPopupWindow GameEventPopupWindow { get; set; }

    // CutScene.
    public CutSceneWindow CutSceneWindow { get; set; }

    // RewardSelectWindow.
    public RewardSelectWindow RewardSelectWindow { get; set; }

    /// <summary>
    /// Stack of open floating windows with the newest first: AddFloatingUI inserts at index 0 and
    /// the Escape handler in Update closes index 0. It is emptied at the start of ChangeScene,
    /// before the new scene's windows are found.
    /// </summary>
    private List<BaseWindow> m_listFloatingUI = new List<BaseWindow>();

    /// <summary>
    /// One paragraph list per chat tab, indexed by ChatWindow.TabType and sized by TabType.Count.
    /// Init fills each slot, and neither OnChangeLevel nor ChangeScene clears them, so chat text
    /// carries over between scenes.
    /// </summary>
    protected BetterList<CustomTextList.Paragraph>[] m_Paragraphs = new BetterList<CustomTextList.Paragraph>[(int)ChatWindow.TabType.Count];
    /// <summary>
    /// Pool of talk box balloons for the current level; FindOffSpeechBalloon reuses inactive ones,
    /// and OnChangeLevel empties the pool.
    /// </summary>
    private List<SpeechBalloon> m_listSpeechBalloon = new List<SpeechBalloon>();

    /// <summary>
    /// Country rows by numeric ID, cast to and from ECountryCode; GetCountrySpriteName reads this
    /// map and ChangeCountryCodeAndroidToServer returns its IDs.
    /// </summary>
    private Dictionary<int, CountryInfo> m_mapCountryInfoByID = new Dictionary<int, CountryInfo>();
    /// <summary>
    /// Country rows by code string, used by ChangeCountryCodeAndroidToServer; rebuilt together with
    /// the ID map by LoadCountryTable.
    /// </summary>
    private Dictionary<string, CountryInfo> m_mapCountryInfoByCode = new Dictionary<string, CountryInfo>();

    /// <summary>
    /// Set at the end of LoadTable so later calls return early and no table is read twice.
    /// </summary>
    private bool m_IsLoadedTable = false;

    public enum SystemTextType : int
    {
        UseSkill,
    }

    // RootInfo
    public Transform Root
    {
        get { return m_Root; }
    }

    public Transform DynamicRoot
    {
        get { return m_DynamicRoot; }
    }

    public Transform InGameUIRoot
    {
        get { return m_InGameUIRoot; }
    }

    public Transform StaticRoot
    {
        get { return m_StaticRoot; }
    }

    public Camera UICamera
    {
        get { return m_UICamera; }
    }

    /// <summary>
    /// Table Type 별 텍스트보드
    /// </summary>
    public BetterList<CustomTextList.Paragraph>[] Paragraphs
    {
        get { return m_Paragraphs; }
    }

    public Constants.Language Language
    {
        get { return m_Language; }
    }

    public GameObject HPBarRoot
    {
        get { return m_HPBarRoot; }
    }

    //소환 체킹
    public bool IsBookedGoInventory { get; set; }

    //아이템 인벤 체킹
    public bool IsBookedGoItemInventory { get; set; }

    //배터리 세이빙(반복 인게임 내)
    public bool BatterySavingInRepeatMode { get; set; }

    /// <summary>
    /// Bit flags of lobby windows hidden by SetWindowsOffForStatusWindow.
    /// SetWindowsOnForStatusWindow shows a window only when all of its flags are recorded here;
    /// Init resets it to Default.
    /// </summary>
    public Constants.LobbyWindowType PreOpenWidnowStateInLobby;
    /// <summary>
    /// IsChatWindowLock and IsChatWindowOpened must both be true for ChangeScene and ShowInGameUI
    /// to reopen ChatWindow.
    /// </summary>
    public bool IsChatWindowLock { get; set; }
    public bool IsChatWindowOpened { get; set; }

    public override void Init()
    {
        base.Init();

        // The atlas map is created here rather than at declaration, so GetAtlas and OnChangeLevel
        // must not run before Init.
        m_mapAtlas = new Dictionary<string, UIAtlas>();

        // One paragraph list per chat tab; TabType.Count sizes the array, so each real tab index
        // gets its own list.
        for (int i = 0; i < (int)ChatWindow.TabType.Count; ++i)
        {
            m_Paragraphs[i] = new BetterList<CustomTextList.Paragraph>();
        }

        // Every inventory type gets an empty dictionary before LoadInventoryTable adds rows, so
        // types with no table rows still answer lookups with null instead of failing.
        for (int i = 0; i < (int)Constants.InventoryType.Count; ++i)
        {
            m_arDicInventoryInfo[i] = new Dictionary<uint, InventoryInfo>();
        }

        // GameManager.OnChangeLevel is a static event, so the subscription outlives this object
        // unless OnDestroy removes it; the handler drops the atlas cache and the balloon pool on
        // each level change.
        GameManager.OnChangeLevel += OnChangeLevel;

        // 프롤로그를 보여주기 위해 필요.
        MonoSingleton<AssetBundleManager>.Instance.OnShowPrologue = RequestShowPrologue;

        BatterySavingInRepeatMode = true;

        // No lobby window is recorded as hidden when the manager starts.
        PreOpenWidnowStateInLobby = Constants.LobbyWindowType.Default;

        // The forward table is read from streaming assets before LoadTable runs. Because
        // LoadStringTable keeps the first row per ID, these strings win over rows with the same ID
        // in StringTable.bytes loaded later.
        LoadStringTable("ForwardStringTable.bytes", true);

        // Chat starts neither locked nor open, so the first ChangeScene does not reopen
        // ChatWindow.
        IsChatWindowLock = false;
        IsChatWindowOpened = false;
    }

    /// <summary>
    /// Assigned to AssetBundleManager.OnShowPrologue in Init, giving the bundle manager a way to
    /// show the prologue through this manager.
    /// </summary>
    public void RequestShowPrologue()
    {
        ShowPrologue();
    }

    public void ShowPrologue()
    {
        // Does nothing until PrologueWindow has been assigned; FindWindows does not look it up.
        if (PrologueWindow == null)
            return;

        PrologueWindow.Open();
    }

    /// <summary>
    /// Handler for GameManager.OnChangeLevel. Clearing both containers makes GetAtlas reload
    /// atlases and FindOffSpeechBalloon create fresh balloons in the new level; sceneName is not
    /// used.
    /// </summary>
    public void OnChangeLevel(string sceneName)
    {
        m_mapAtlas.Clear();

        m_listSpeechBalloon.Clear();
    }

    /// <summary>
    /// Removes the handler from the static level-change event so it no longer calls into this
    /// destroyed manager.
    /// </summary>
    void OnDestroy()
    {
        GameManager.OnChangeLevel -= OnChangeLevel;
    }

    /// <summary>
    /// Creates the four helper managers; called only from LoadTable, after all tables have been
    /// read.
    /// </summary>
    void LoadManager()
    {
        this.LoadingTipManager = new LoadingTipManager();
        this.AccountRewardManager = new AccountRewardManager();
        this.ToolTipManager = new ToolTipManager();
        this.VipManager = new VipManager();
    }

    public void LoadTable()
    {
        // Repeated calls return here. Without this guard the prohibited-word loaders, which only
        // append, would duplicate their rows.
        if (m_IsLoadedTable)
        {
            return;
        }

        // StringTable.bytes is merged into the map that already holds the forward table from Init;
        // IDs present in both keep the forward version.
        LoadStringTable("StringTable.bytes");
        LoadReinforcementCostTable("ReinforceCost.bytes");
        LoadReinforcementRateTable("ReinforceRate.bytes");
        LoadEvolutionTable("EvolutionCost.bytes");
        LoadAttendanceEventTable("AttendanceEventTable.bytes");
        LoadRankRewardInfo("RankRewardTable.bytes");
        LoadBuffIconInfo("BuffIconTable.bytes");
        LoadNicknameProhibitedWord("NicknameProhibitedWordTable.bytes");
        LoadChatProhibitedWord("ChatProhibitedWordTable.bytes");
        LoadCountryTable("Country.bytes");
        LoadInventoryTable("InventoryExtendTable.bytes");

        // The helper managers are created after the tables, so they can read table data in their
        // constructors if they need it.
        LoadManager();

        // Set only after every loader has returned; if one throws, the flag stays false and the
        // next LoadTable call starts again.
        m_IsLoadedTable = true;
    }

    void LoadInventoryTable(string strPath)
    {
        // Each row arrives as an array of column strings; rows are handled in file order.
        List<string[]> p_File = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);

        int nListNum = p_File.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            string[] fileLine = p_File[i];

            // Rows whose column count differs from InventoryInfo's are skipped silently rather
            // than parsed.
            if (fileLine.Length != (int)InventoryInfo.Column.ColumnCount)
                continue;

            InventoryInfo inventoryInfo = new InventoryInfo(fileLine);

            // The row's own InventoryType picks which per-type dictionary receives it.
            int nIndex = (int)inventoryInfo.InventoryType;

            // Dictionary.Add throws on a key that is already present, and the empty catch discards
            // that, so the first row for a given type and InventoryCheck is kept and later
            // duplicates are ignored. An out-of-range type index is absorbed the same way, since
            // the array access is inside the try.
            try
            {
                m_arDicInventoryInfo[nIndex].Add(inventoryInfo.InventoryCheck, inventoryInfo);
            }
            catch (Exception)
            {
            }
        }
    }

    void LoadCountryTable(string strPath)
    {
        // Both maps are cleared first, so a reload replaces the data rather than merging with the
        // previous set.
        m_mapCountryInfoByID.Clear();
        m_mapCountryInfoByCode.Clear();

        List<string[]> p_File = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);

        int nListNum = p_File.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            string[] fileLine = p_File[i];

            // Rows of the wrong width are skipped before any parsing.
            if (fileLine.Length != (int)CountryInfo.Column.Count)
                continue;

            CountryInfo countryInfo = new CountryInfo(fileLine);

            // Add throws ArgumentException on a repeated ID or code, which ends the load with the
            // remaining rows unread.
            m_mapCountryInfoByID.Add(countryInfo.ID, countryInfo);
            m_mapCountryInfoByCode.Add(countryInfo.Code, countryInfo);
        }
    }

    void LoadStringTable(string strPath, bool isStreamingAsset = false)
    {
        // isStreamingAsset is passed through to ReadSQLiteFile; it is true only for the forward
        // table read in Init.
        List<string[]> p_File = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath, isStreamingAsset);

        int nListNum = p_File.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            string[] fileLine = p_File[i];

            // StringInfo.Index.Count is the expected column count; rows of any other width are
            // skipped.
            if (fileLine.Length != (int)StringInfo.Index.Count)
                continue;

            StringInfo popUpWindowInfo = new StringInfo(fileLine);

            // First come wins: an ID already in the map, from an earlier row or an earlier file,
            // is not overwritten.
            if (m_mapStringTable.ContainsKey(popUpWindowInfo.ID) == false)
            {
                m_mapStringTable.Add(popUpWindowInfo.ID, popUpWindowInfo);
            }
        }
    }

    void LoadNicknameProhibitedWord(string filename)
    {
        List<string[]> p_File = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(filename);

        int nListNum = p_File.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            // Takes column 0 of every row regardless of row width; a row with no columns throws
            // IndexOutOfRangeException.
            m_listNicknameProhibitedWord.Add(p_File[i][0]);
        }
    }

    void LoadChatProhibitedWord(string filename)
    {
        List<string[]> p_File = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(filename);

        int nListNum = p_File.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            // Same rule as the nickname list: column 0 of each row, appended to the list.
            m_listChatProhibitedWord.Add(p_File[i][0]);
        }
    }

    public string GetItemOptionString(ItemManager.Option option)
    {
        // Returns the localized option template in the current language. SetData passes the result
        // to string.Format with the option's stat value as argument 0. The attribute options reuse
        // the Spirit strings also used for water rewards, and unknown options give an empty
        // string.
        switch (option)
        {
            case ItemManager.Option.HP:
                return GetUIString(StringTableId.UI_Option_HP, Language);
            case ItemManager.Option.AP:
                return GetUIString(StringTableId.UI_Option_AP, Language);
            case ItemManager.Option.Attack:
                return GetUIString(StringTableId.UI_Option_Attack, Language);
            case ItemManager.Option.Defense:
                return GetUIString(StringTableId.UI_Option_Defense, Language);
            case ItemManager.Option.AttackSpeed:
                return GetUIString(StringTableId.UI_Option_AttackSpeed, Language);
            case ItemManager.Option.CriticalRate:
                return GetUIString(StringTableId.UI_Option_CriticalRate, Language);
            case ItemManager.Option.EvadeRate:
                return GetUIString(StringTableId.UI_Option_EvadeRate, Language);
            case ItemManager.Option.HitRate:
                return GetUIString(StringTableId.UI_Option_HitRate, Language);
            case ItemManager.Option.NaturalAttribute:
                return GetUIString(StringTableId.UI_SpiritNature, Language);
            case ItemManager.Option.ColdAttribute:
                return GetUIString(StringTableId.UI_SpiritIce, Language);
            case ItemManager.Option.DarkAttribute:
                return GetUIString(StringTableId.UI_SpiritDark, Language);
            case ItemManager.Option.LightAttribute:
                return GetUIString(StringTableId.UI_SpiritLight, Language);
            case ItemManager.Option.FireAttribute:
                return GetUIString(StringTableId.UI_SpiritFire, Language);
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Language.Count means "use the current language", falling back to English if none has been
    /// set. An unknown ID returns the literal "Unknown", which NoticeSeltariaPlatformError tests for.
    /// </summary>
    public string GetUIString(int nID, Constants.Language language = Constants.Language.Count)
    {
        // The lookup happens before the language is resolved, so an unknown ID returns without
        // touching the language at all.
        StringInfo stringInfo = null;

        if (m_mapStringTable.TryGetValue(nID, out stringInfo) == false)
        {
            return "Unknown";
        }

        if (language == Constants.Language.Count)
        {
            language = m_Language;

            if (language == Constants.Language.Count)
            {
                language = Constants.Language.English;
            }
        }

        // The row's Strings array is indexed by the resolved language's int value; the chosen text
        // then has its escaped line breaks converted by ParseStringTable.
        return ParseStringTable(stringInfo.Strings[(int)language]);
    }

    public string GetUIString(StringTableId stringTableID, Constants.Language language = Constants.Language.Count)
    {
        // Casts the enum to int and calls the int overload, so the same fallback rules apply.
        return GetUIString((int)stringTableID, language);
    }

    public InventoryInfo GetInventoryInfo(Constants.InventoryType type, UInt32 iInvenCount)
    {
        // Returns null when the type's dictionary has no row for iInvenCount; the type indexes the
        // per-type dictionaries built by LoadInventoryTable.
        InventoryInfo inventoryInfo = null;

        int nIndex = (int)type;

        m_arDicInventoryInfo[nIndex].TryGetValue(iInvenCount, out inventoryInfo);

        return inventoryInfo;
    }

    public string ParseStringTable(string str)
    {
        // Table text stores line breaks as the two characters backslash and n; each pair becomes a
        // real newline, so a stored A\nB is shown as A and B on two lines.
        return str.Replace("\\n", "\n");
    }

    void LoadReinforcementCostTable(string strPath)
    {
        // The list is replaced on every call, so a reload does not duplicate rows; rows keep file
        // order, which matters because lookups return the first match.
        m_listReinforcementCostInfo = new List<ReinforcementCostInfo>();

        List<string[]> p_File = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);

        int nListNum = p_File.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            string[] fileLine = p_File[i];

            if (fileLine.Length != (int)ReinforcementCostInfo.Column.ColumnCount)
                continue;

            ReinforcementCostInfo reinforcementCostInfo = new ReinforcementCostInfo(fileLine);

            m_listReinforcementCostInfo.Add(reinforcementCostInfo);
        }
    }

    void LoadReinforcementRateTable(string strPath)
    {
        // Replaced on every call; order is file order and the first matching row wins in the rate
        // and fail point lookups.
        m_listReinforcementRateInfo = new List<ReinforcementRateInfo>();

        List<string[]> p_File = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);

        int nListNum = p_File.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            string[] fileLine = p_File[i];

            if (fileLine.Length != (int)ReinforcementRateInfo.Column.ColumnCount)
                continue;

            ReinforcementRateInfo reinforcementItemInfo = new ReinforcementRateInfo(fileLine);

            m_listReinforcementRateInfo.Add(reinforcementItemInfo);
        }
    }

    void LoadEvolutionTable(string strPath)
    {
        // Replaced on every call; both evolution cost lookups scan it in file order.
        m_listEvolutionInfo = new List<EvolutionInfo>();

        List<string[]> p_File = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);

        int nListNum = p_File.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            string[] fileLine = p_File[i];

            if (fileLine.Length != (int)EvolutionInfo.Column.ColumnCount)
                continue;

            EvolutionInfo evolutionInfo = new EvolutionInfo(fileLine);

            m_listEvolutionInfo.Add(evolutionInfo);
        }
    }

    void LoadAttendanceEventTable(string strPath)
    {
        // Replaced on every call; GetLastAttendanceInfo relies on file order to pick the final
        // row.
        m_listAttendanceInfo = new List<AttendanceInfo>();

        List<string[]> p_File = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);

        int nListNum = p_File.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            string[] fileLine = p_File[i];

            if (fileLine.Length != (int)AttendanceInfo.Column.Count)
                continue;

            AttendanceInfo evolutionInfo = new AttendanceInfo(fileLine);

            m_listAttendanceInfo.Add(evolutionInfo);
        }
    }

    void LoadRankRewardInfo(string strPath)
    {
        // One slot per ContentsKind; a slot is created only when a row of that kind appears, so
        // kinds with no rows stay null.
        m_listRankRewardInfos = new List<RankRewardInfo>[(int)RankRewardInfo.ContentsKind.Count];

        List<string[]> p_File = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);

        int nListNum = p_File.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            string[] fileLine = p_File[i];

            if (fileLine.Length != (int)RankRewardInfo.Column.Count)
                continue;

            RankRewardInfo rewardInfo = new RankRewardInfo(fileLine);

            // Lazy creation: the first row of a kind creates its list, and later rows of the same
            // kind append to it in file order.
            if (m_listRankRewardInfos[(int)rewardInfo.ContentsType] == null)
            {
                m_listRankRewardInfos[(int)rewardInfo.ContentsType] = new List<RankRewardInfo>();
            }
            m_listRankRewardInfos[(int)rewardInfo.ContentsType].Add(rewardInfo);
        }
    }

    void LoadBuffIconInfo(string strPath)
    {
        m_mapBuffIconInfo = new Dictionary<int, BuffIconInfo>();

        List<string[]> p_File = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);

        int nListNum = p_File.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            string[] fileLine = p_File[i];

            if (fileLine.Length != (int)BuffIconInfo.Column.Count)
                continue;

            BuffIconInfo buffInfo = new BuffIconInfo(fileLine);

            // Add throws ArgumentException on a repeated buff ID, stopping the load at that row.
            m_mapBuffIconInfo.Add(buffInfo.ID, buffInfo);
        }
    }

    public BuffIconInfo GetBuffIconInfo(int buffIconID)
    {
        // ID 0 stands for no buff icon and returns null without a lookup; unknown IDs also end up
        // as null through TryGetValue.
        if (buffIconID == 0)
        {
            return null;
        }

        BuffIconInfo buffIconInfo = null;

        m_mapBuffIconInfo.TryGetValue(buffIconID, out buffIconInfo);

        return buffIconInfo;
    }

    public AttendanceInfo GetAttendanceInfo(int day)
    {
        // Returns the first row whose Day equals day, or the element type's default when no row
        // matches.
        return m_listAttendanceInfo.Find(x => x.Day == day);
    }

    public AttendanceInfo GetLastAttendanceInfo()
    {
        // Picks the last row in file order, not the highest Day value; an empty table throws
        // ArgumentOutOfRangeException.
        return m_listAttendanceInfo[m_listAttendanceInfo.Count - 1];
    }

    void CreateSpeechBalloon(BaseSceneManager.SceneType sceneType)
    {
        // Pre-fills the balloon pool for scenes that show talk boxes: 4 in the lobby, 3 in
        // character select or cutscenes, none elsewhere; ChangeScene calls this for each scene.
        int nCreateCount = 0;
        if (sceneType == BaseSceneManager.SceneType.LOBBY)
        {
            nCreateCount = 4;
        }
        else if (sceneType == BaseSceneManager.SceneType.CHARACTERSELECT || sceneType == BaseSceneManager.SceneType.CUTSCENE)
        {
            nCreateCount = 3;
        }
        CreateSpeechBalloon(nCreateCount);
    }

    public void CreateSpeechBalloon(int count)
    {
        // Adds count new balloons; zero or a negative count adds nothing.
        for (int i = 0; i < count; ++i)
        {
            CreateSpeechBalloon();
        }
    }

    private SpeechBalloon CreateSpeechBalloon()
    {
        // Instantiates the talk box prefab, then parents it under the dynamic panel and registers
        // it in the pool; returns null when the prefab fails to load.
        GameObject go = MonoSingleton<ResourceManager>.Instance.InstantiateResource("UI/TalkBoxUI", true) as GameObject;
        if (go != null)
        {
            SpeechBalloon speech = go.GetComponent<SpeechBalloon>();
            // Assigning Transform.parent keeps the world transform, which changes the local scale
            // under a scaled panel; the prefab's local scale is saved and restored so the balloon
            // keeps its authored size.
            Vector3 scale = speech.transform.localScale;
            speech.transform.parent = this.m_DynamicRoot;
            speech.transform.localScale = scale;

            m_listSpeechBalloon.Add(speech);
            return speech;
        }
        return null;
    }

    public SpeechBalloon FindOffSpeechBalloon()
    {
        int nCurSpeechBalloonCount = m_listSpeechBalloon.Count;
        for (int i = 0; i < nCurSpeechBalloonCount; ++i)
        {
            // Balloons destroyed with their scene compare equal to null under Unity's overloaded
            // == and are skipped instead of reused.
            if (m_listSpeechBalloon[i] == null)
                continue;

            // An inactive balloon counts as free; the first one found is returned, and the caller
            // is expected to activate it.
            if (m_listSpeechBalloon[i].gameObject.activeSelf == false)
            {
                return m_listSpeechBalloon[i];
            }
        }

        // When every pooled balloon is in use, the pool grows by one and the new balloon is
        // returned, or null if the prefab fails to load.
        return CreateSpeechBalloon();
    }

    public void ChangeScene(BaseSceneManager.SceneType sceneType)
    {
        // Floating windows from the previous scene are forgotten before the new ones are looked
        // up, so Escape never tries to close a window of the old scene.
        m_listFloatingUI.Clear();

        // Must run before CreateSpeechBalloon, which parents balloons under the dynamic root that
        // FindWindows sets.
        FindWindows();

        CreateSpeechBalloon(sceneType);

        // The orthographic size is the larger of 1280/width and 720/height, so the 1280x720 layout
        // fits along the tighter axis. At 1920x1080 both ratios are 0.667; at 2400x1080 they are
        // 0.533 and 0.667, giving 0.667; at 1024x768 they are 1.25 and 0.9375, giving 1.25.
        float scaleSizeX = 1280.0f / Screen.width;
        float scaleSizeY = 720.0f / Screen.height;
        float tempComparison = scaleSizeX > scaleSizeY ? scaleSizeX : scaleSizeY;

        if (m_UICamera != null) { m_UICamera.orthographicSize = tempComparison; }

        // Account info and language are pushed into the freshly found windows. setting is false
        // because the language comes from SettingManager and needs no saving back.
        MonoSingleton<AccountManager>.Instance.SetAccountInfoToUI();
        ChangeLanguage(MonoSingleton<SettingManager>.Instance.Language, false);

        // Reopens chat only when it was locked open before the scene change and the new scene has
        // a ChatWindow.
        if (IsChatWindowLock && IsChatWindowOpened == true && ChatWindow != null)
        {
            ChatWindow.Open();
        }
    }

    public void RemoveMask(int layer)
    {
        m_UICamera.cullingMask ^= 1 << layer;
    }

    public void AddMask(int layer)
    {
        // Sets the layer's bit in the UI camera's culling mask, e.g. layer 5 ORs in 32; a bit
        // already set stays set.
        m_UICamera.cullingMask |= 1 << layer;
    }

    public void FindWindows()
    {
        // When the scene has no UIRoot the method returns before touching anything, so every
        // previous root and window reference remains as it was.
        UIRoot uiRoot = GameObject.FindObjectOfType(typeof(UIRoot)) as UIRoot;
        if (uiRoot == null)
        {
            return;
        }

        m_Root = uiRoot.transform;
        m_DynamicRoot = m_Root.Find("Camera/Dynamic Panel");
        m_StaticRoot = m_Root.Find("Camera/Static Panel");
        // FindChild is the older Transform name for the same child lookup Find performs.
        m_UICamera = m_Root.FindChild("Camera").GetComponent<Camera>();

        // The UIRoot must contain Camera/Dynamic Panel; otherwise m_DynamicRoot is null and this
        // Find throws NullReferenceException.
        m_InGameUIRoot = m_DynamicRoot.Find("InGameUI");

        // The HP bar root is created when missing, which includes after it was destroyed together
        // with the previous scene's panel, since a destroyed object compares equal to null.
        if (m_HPBarRoot == null)
        {
            m_HPBarRoot = new GameObject("HPBarRoot");
        }
        // Reparenting keeps world scale, so the local scale is reset to one afterwards under the
        // new panel.
        m_HPBarRoot.transform.parent = m_DynamicRoot;
        m_HPBarRoot.transform.localScale = Vector3.one;

        Transform target;

        // Each lookup below assigns null when its node is absent, so a window from an earlier
        // scene never lingers in its property.
        target = m_Root.Find("Camera/Dynamic Panel/LoginWindow");
        if (target != null) { LoginWindow = target.GetComponent<LoginWindow>(); }
        else { LoginWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/ChatWindow");
        if (target != null) { ChatWindow = target.GetComponent<ChatWindow>(); }
        else { ChatWindow = null; }

        // TopWindow lives under the static panel, not the dynamic one.
        target = m_Root.Find("Camera/Static Panel/TopWindow");
        if (target != null) { TopWindow = target.GetComponent<TopWindow>(); }
        else { TopWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/PopupWindow");
        if (target != null) { PopupWindow = target.GetComponent<PopupWindow>(); }
        else { PopupWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/PopupNetworkWindow");
        if (target != null) { PopupNetworkWindow = target.GetComponent<PopupWindow>(); }
        else { PopupNetworkWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/StageWindow");
        if (target != null) { StageWindow = target.GetComponent<StageWindow>(); }
        else { StageWindow = null; }

        // The scene node carries a leading underscore that the property name lacks; the lookup
        // string must match the scene hierarchy exactly.
        target = m_Root.Find("Camera/Dynamic Panel/_StatusWindow");
        if (target != null) { StatusWindow = target.GetComponent<StatusWindow>(); }
        else { StatusWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/CharacterFullScreenWindow");
        if (target != null) { CharacterFullScreenWindow = target.GetComponent<CharacterFullScreenWindow>(); }
        else { CharacterFullScreenWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/ComboWindow");
        if (target != null) { ComboWindow = target.GetComponent<ComboWindow>(); }
        else { ComboWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/PortraitWindow");
        if (target != null) { PortraitWindow = target.GetComponent<PortraitWindow>(); }
        else { PortraitWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/SkillWindow");
        if (target != null) { SkillWindow = target.GetComponent<SkillWindow>(); }
        else { SkillWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/PauseMenuWindow");
        if (target != null) { PauseMenuWindow = target.GetComponent<PauseMenuWindow>(); }
        else { PauseMenuWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/FriendsWindow");
        if (target != null) { FriendsWindow = target.GetComponent<FriendsWindow>(); }
        else { FriendsWindow = null; }

        // Also underscored in the scene hierarchy.
        target = m_Root.Find("Camera/Dynamic Panel/_CollectionWindow");
        if (target != null) { CollectionWindow = target.GetComponent<CollectionWindow>(); }
        else { CollectionWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/DamageWindow");
        if (target != null) { DamageWindow = target.GetComponent<DamageWindow>(); }
        else { DamageWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/StageResultWindow");
        if (target != null) { StageResultWindow = target.GetComponent<StageResultWindow>(); }
        else { StageResultWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/StageRewardWindow");
        if (target != null) { StageRewardWindow = target.GetComponent<StageRewardWindow>(); }
        else { StageRewardWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/ShopWindow");
        if (target != null) { ShopWindow = target.GetComponent<ShopWindow>(); }
        else { ShopWindow = null; }

        // ShopGiftPopup is nested inside ShopWindow, so it is found only in scenes that contain
        // the shop.
        target = m_Root.Find("Camera/Dynamic Panel/ShopWindow/ShopGiftPopup");
        if (target != null) { ShopGiftWindow = target.GetComponent<ShopGiftWindow>(); }
        else { ShopGiftWindow = null; }

        // HPWarningWindow is under the static panel.
        target = m_Root.Find("Camera/Static Panel/HPWarningWindow");
        if (target != null) { HPWarningWindow = target.GetComponent<HPWarningWindow>(); }
        else { HPWarningWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/MinimonMixWindow");
        if (target != null) { MinimonMixWindow = target.GetComponent<MinimonMixWindow>(); }
        else { MinimonMixWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/CharacterMarkerWindow");
        if (target != null) { CharacterMarkerWindow = target.GetComponent<CharacterMarkerWindow>(); }
        else { CharacterMarkerWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/PostWindow");
        if (target != null) { PostWindow = target.GetComponent<PostWindow>(); }
        else { PostWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/OptionWindow");
        if (target != null) { OptionWindow = target.GetComponent<OptionWindow>(); }
        else { OptionWindow = null; }
        
        target = m_Root.Find("Camera/Dynamic Panel/AchievementWindow");
        if (target != null) { AchievementWindow = target.GetComponent<AchievementWindow>(); }
        else { AchievementWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/CharacterCardWindow");
        if (target != null) { CharacterCardWindow = target.GetComponent<CharacterCardWindow>(); }
        else { CharacterCardWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/InGameModeWindow");
        if (target != null) { InGameModeWindow = target.GetComponent<InGameModeWindow>(); }
        else { InGameModeWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/AutoWindow");
        if (target != null) { AutoWindow = target.GetComponent<AutoWindow>(); }
        else { AutoWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/MeWindow");
        if (target != null) { MeWindow = target.GetComponent<MeWindow>(); }
        else { MeWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/NameTagWindow");
        if (target != null) { NameTagWindow = target.GetComponent<NameTagWindow>(); }
        else { NameTagWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/EventWindow");
        if (target != null) { EventWindow = target.GetComponent<EventWindow>(); }
        else { EventWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/GachaWindow");
        if (target != null) { GachaWindow = target.GetComponent<GachaWindow>(); }
        else { GachaWindow = null; }

        // SystemTextWindow, PauseWindow and MiniChatWindow sit under the static panel.
        target = m_Root.Find("Camera/Static Panel/SystemTextWindow");
        if (target != null) { SystemTextWindow = target.GetComponent<SystemTextWindow>(); }
        else { SystemTextWindow = null; }

        target = m_Root.Find("Camera/Static Panel/PauseWindow");
        if (target != null) { PauseWindow = target.GetComponent<PauseWindow>(); }
        else { PauseWindow = null; }

        target = m_Root.Find("Camera/Static Panel/MiniChatWindow");
        if (target != null) { MiniChatWindow = target.GetComponent<MiniChatWindow>(); }
        else { MiniChatWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/BossAppearWindow");
        if (target != null) { BossAppearWindow = target.GetComponent<BossAppearWindow>(); }
        else { BossAppearWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/BossWindow");
        if (target != null) { BossWindow = target.GetComponent<BossWindow>(); }
        else { BossWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/ItemCardWindow");
        if (target != null) { ItemCardWindow = target.GetComponent<ItemCardWindow>(); }
        else { ItemCardWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/InfinityWarResultWindow");
        if (target != null) { InfinityWarResultWindow = target.GetComponent<InfinityWarResultWindow>(); }
        else { InfinityWarResultWindow = null; }
        
        target = m_Root.Find("Camera/Dynamic Panel/WorldBossResultWindow");
        if (target != null) { WorldBossResultWindow = target.GetComponent<WorldBossResultWindow>(); }
        else { WorldBossResultWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/GuildRaidResultWindow");
        if (target != null) { GuildRaidResultWindow = target.GetComponent<GuildRaidResultWindow>(); }
        else { GuildRaidResultWindow = null; }

        // The housing window node is also underscored.
        target = m_Root.Find("Camera/Dynamic Panel/_HousingWindow");
        if (target != null) { HousingWindow = target.GetComponent<HousingWindow>(); }
        else { HousingWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/TooltipWindow");
        if (target != null) { ToolTipWindow = target.GetComponent<ToolTipWindow>(); }
        else { ToolTipWindow = null; }

        // The node is named IngameTooltipWindow, with a lower-case g, unlike the property.
        target = m_Root.Find("Camera/Dynamic Panel/IngameTooltipWindow");
        if (target != null) { InGameToolTipWindow = target.GetComponent<InGameToolTipWindow>(); }
        else { InGameToolTipWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/BuffWindow");
        if (target != null) { BuffWindow = target.GetComponent<BuffWindow>(); }
        else { BuffWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/AchievementPopupWindow");
        if (target != null) { AchievementPopupWindow = target.GetComponent<AchievementPopupWindow>(); }
        else { AchievementPopupWindow = null; }

        // The property is spelled GuildWIndow while the node is GuildWindow.
        target = m_Root.Find("Camera/Dynamic Panel/GuildWindow");
        if (target != null) { GuildWIndow = target.GetComponent<GuildWindow>(); }
        else { GuildWIndow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/NoticeWindow");
        if (target != null) { NoticeWindow = target.GetComponent<NoticeWindow>(); }
        else { NoticeWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/NoticeScrollWindow");
        if (target != null) { NoticeScrollWindow = target.GetComponent<NoticeScrollWindow>(); }
        else { NoticeScrollWindow = null; }

        // StageNameWindow is under the static panel.
        target = m_Root.Find("Camera/Static Panel/StageNameWindow");
        if (target != null) { StageNameWindow = target.GetComponent<StageNameWindow>(); }
        else { StageNameWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/StageStartInfoWindow");
        if (target != null) { StageStartInfoWindow = target.GetComponent<StageStartInfoWindow>(); }
        else { StageStartInfoWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/JoystickWindow");
        if (target != null) { JoystickWindow = target.GetComponent<JoystickWindow>(); }
        else { JoystickWindow = null; }

        // UserHouseWindow is under the static panel.
        target = m_Root.Find("Camera/Static Panel/UserHouseWindow");
        if (target != null) { UserHouseWindow = target.GetComponent<UserHouseWindow>(); }
        else { UserHouseWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/AttendanceWindow");
        if (target != null) { AttendanceWindow = target.GetComponent<AttendanceWindow>(); }
        else { AttendanceWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/AttendanceEventWindow");
        if (target != null) { AttendanceEventWindow = target.GetComponent<AttendanceEventWindow>(); }
        else { AttendanceEventWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/GuideWindow");
        if (target != null) { GuideWindow = target.GetComponent<GuideWindow>(); }
        else { GuideWindow = null; }

        // The enemy portrait uses the same PortraitWindow component as the player portrait, under
        // its own node.
        target = m_Root.Find("Camera/Dynamic Panel/PortraitEnemyWindow");
        if (target != null) { EnemyPortraitWindow = target.GetComponent<PortraitWindow>(); }
        else { EnemyPortraitWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/ArenaMatchInfoWindow");
        if (target != null) { ArenaMatchInfoWindow = target.GetComponent<ArenaMatchInfoWindow>(); }
        else { ArenaMatchInfoWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/ArenaRewardWindow");
        if (target != null) { ArenaRewardWindow = target.GetComponent<ArenaRewardWindow>(); }
        else { ArenaRewardWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/RewardWindow");
        if (target != null) { RewardWindow = target.GetComponent<RewardWindow>(); }
        else { RewardWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/AccountWindow");
        if (target != null) { AccountWindow = target.GetComponent<AccountWindow>(); }
        else { AccountWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/VipRewardWindow");
        if (target != null) { VipRewardWindow = target.GetComponent<VipRewardWindow>(); }
        else { VipRewardWindow = null; }

        // The property is spelled AccountLevelUpWIndow; the node name is AccountLevelUpWindow.
        target = m_Root.Find("Camera/Dynamic Panel/AccountLevelUpWindow");
        if (target != null) { AccountLevelUpWIndow = target.GetComponent<AccountLevelUpWindow>(); }
        else { AccountLevelUpWIndow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/EventListWindow");
        if (target != null) { EventListWindow = target.GetComponent<EventListWindow>(); }
        else { EventListWindow = null; }

        // The scene node is named CuponWindow while the property is CouponWindow.
        target = m_Root.Find("Camera/Dynamic Panel/CuponWindow");
        if (target != null) { CouponWindow = target.GetComponent<CouponWindow>(); }
        else { CouponWindow = null; }

        // AttributePoupWindow is found under the node InfoAttributePopup.
        target = m_Root.Find("Camera/Dynamic Panel/InfoAttributePopup");
        if (target != null) { AttributePoupWindow = target.GetComponent<AttributePoupWindow>(); }
        else { AttributePoupWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/CharacterSelectWindow");
        if (target != null) { CharacterSelectWindow = target.GetComponent<CharacterSelectWindow>(); }
        else { CharacterSelectWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/PrologWindow");
        if (target != null) { PrologWindow = target.GetComponent<PrologWindow>(); }
        else { PrologWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/SkillTextWindow");
        if (target != null) { SkillTextWindow = target.GetComponent<SkillTextWindow>(); }
        else { SkillTextWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/SkillPortraitWindow");
        if (target != null) { SkillPortraitWindow = target.GetComponent<SkillPortraitWindow>(); }
        else { SkillPortraitWindow = null; }

        // SellItemWindow is found under the node SellPopupWindow.
        target = m_Root.Find("Camera/Dynamic Panel/SellPopupWindow");
        if (target != null) { SellItemWindow = target.GetComponent<SellItemWindow>(); }
        else { SellItemWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/QuickMenuWindow");
        if (target != null) { QuickMenuWindow = target.GetComponent<QuickMenuWindow>(); }
        else { QuickMenuWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/WaitingWindow");
        if (target != null) { WaitingWindow = target.GetComponent<WaitingWindow>(); }
        else { WaitingWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/SingleRewardWindow");
        if (target != null) { SingleRewardWindow = target.GetComponent<SingleRewardWindow>(); }
        else { SingleRewardWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/RepeatWindow");
        if (target != null) { RepeatWindow = target.GetComponent<RepeatWindow>(); }
        else { RepeatWindow = null; }

        // SpeedWindow is found under the node SpeedPlayWindow.
        target = m_Root.Find("Camera/Dynamic Panel/SpeedPlayWindow");
        if (target != null) { SpeedWindow = target.GetComponent<SpeedWindow>(); }
        else { SpeedWindow = null; }

        // CameraModeWindow is found under the node CameraChangeWindow.
        target = m_Root.Find("Camera/Dynamic Panel/CameraChangeWindow");
        if (target != null) { CameraModeWindow = target.GetComponent<CameraModeWindow>(); }
        else { CameraModeWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/LoadingCharacterWindow");
        if (target != null) { LoadingCharacterWindow = target.GetComponent<LoadingCharacterWindow>(); }
        else { LoadingCharacterWindow = null; }

        // The four loading screens share the LoadingTipWindow component and differ only by node;
        // the secret room node has no Window suffix.
        target = m_Root.Find("Camera/Dynamic Panel/LoadingTipWindow");
        if (target != null) { LoadingTipWindow = target.GetComponent<LoadingTipWindow>(); }
        else { LoadingTipWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/LoadingConceptWindow");
        if (target != null)
        {
            LoadingConceptWindow = target.GetComponent<LoadingTipWindow>(); 
        }
        else
        {
            LoadingConceptWindow = null;
        }

        target = m_Root.Find("Camera/Dynamic Panel/LoadingSecretRoom");
        if (target != null)
        {
            LoadingSecretRoomWindow = target.GetComponent<LoadingTipWindow>();
        }
        else
        {
            LoadingSecretRoomWindow = null;
        }

        target = m_Root.Find("Camera/Dynamic Panel/LoadingIllustWindow");
        if (target != null)
        {
            LoadingIllustWindow = target.GetComponent<LoadingTipWindow>();
        }
        else
        {
            LoadingIllustWindow = null;
        }

        target = m_Root.Find("Camera/Dynamic Panel/ScenarioDirectionWindow");
        if (target != null) { ScenarioDirectionWindow = target.GetComponent<ScenarioDirectionWindow>(); }
        else { ScenarioDirectionWindow = null; }
        
        // GoblinFeverWindow is found under the node FeverWindow.
        target = m_Root.Find("Camera/Dynamic Panel/FeverWindow");
        if (target != null) { GoblinFeverWindow = target.GetComponent<GoblinFeverWindow>(); }
        else { GoblinFeverWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/AnnouncementWindow");
        if (target != null) { AnnouncementWindow = target.GetComponent<AnnouncementWindow>(); }
        else { AnnouncementWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/FeverTextWindow");
        if (target != null) { FeverTextWindow = target.GetComponent<FeverTextWindow>(); }
        else { FeverTextWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/GachaSetWindow");
        if (target != null) { GachaSetWindow = target.GetComponent<GachaSetWindow>(); }
        else { GachaSetWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/VisitWindow");
        if (target != null) { VisitWindow = target.GetComponent<VisitWindow>(); }
        else { VisitWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/RepeatRemainTimeWindow");
        if (target != null) { RepeatRemainTimeWindow = target.GetComponent<RepeatRemainTimeWindow>(); }
        else { RepeatRemainTimeWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/GameEventPopupWindow");
        if (target != null) { GameEventPopupWindow = target.GetComponent<GameEventPopupWindow>(); }
        else { GameEventPopupWindow = null; }

        target = m_Root.Find("Camera/Dynamic Panel/RewardSelectWindow");
        if (target != null) { RewardSelectWindow = target.GetComponent<RewardSelectWindow>(); }
        else { RewardSelectWindow = null; }
    }

    void Update()
    {
        // Unity also reports the Android back button as Escape. The key is handled on release in
        // priority order: an open waiting window swallows it, otherwise the newest floating window
        // closes, otherwise outside gameplay a quit confirmation appears, otherwise the pause menu
        // opens.
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            if (WaitingWindow != null && WaitingWindow.IsOpen() == true)
            {
                return;
            }

            if (m_listFloatingUI.Count > 0)
            {
                // Index 0 is the most recently added floating window, since AddFloatingUI inserts
                // at the front.
                BaseWindow topUI = m_listFloatingUI[0];

                // The network popup closes even during a tutorial; any other floating window stays
                // open while a tutorial is in progress, because the tutorial's popup takes
                // precedence.
                if (topUI == PopupNetworkWindow)
                {
                    topUI.Close();
                }
                else if (MonoSingleton<GameManager>.Instance.TutorialManager == null //tutorial은 popup이 우선
                    || MonoSingleton<GameManager>.Instance.TutorialManager.IsTutorialInprogress() == false)
                {
                    topUI.Close();
                }
            }
            else if (MonoSingleton<GameManager>.Instance.InGameSceneManager() == null)
            {
                // GameManager reports no in-game scene manager here, so back asks whether to quit,
                // passing GameManager's object and the name "Quit" to the YesNo popup.
                if (PopupNetworkWindow != null)
                {
                    PopupNetworkWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_DoYouWantExit), PopupWindow.PopupType.YesNo, MonoSingleton<GameManager>.Instance.gameObject, "Quit", null, null, "symbol_system");
                }
            }
            else if (MonoSingleton<GameManager>.Instance.TutorialManager == null //tutorial은 popup이 우선
                    || MonoSingleton<GameManager>.Instance.TutorialManager.IsTutorialInprogress() == false)
            {
                // During gameplay back opens the pause menu unless a tutorial is running, in which
                // case the key is ignored.
                PauseMenuWindow.Open();
            }
        }
    }

    // 컴파일할 때 사용하는 함수.
    public void MakeAtlas(List<string> strTextureURLs, UIAtlas atlas)
    {
        // Downloads each URL into a texture, packs them into one atlas texture of at most 1024
        // pixels with 1 pixel of padding, and appends one sprite per texture named by its 1-based
        // position ("1", "2", ...).
        Texture2D[] arTextures = new Texture2D[strTextureURLs.Count];
        Rect[] out_rects;

        for (int i = 0; i < strTextureURLs.Count; ++i)
        {
            WWW urlTexture = new WWW(strTextureURLs[i]);

            while (!urlTexture.isDone)
            {
            }

            arTextures[i] = urlTexture.texture;
        }

        Texture2D atlasTexture = new Texture2D(1, 1, TextureFormat.ARGB32, false);
        // PackTextures resizes the 1x1 texture to hold all inputs and returns each input's rect in
        // 0..1 texture coordinates, in input order.
        out_rects = atlasTexture.PackTextures(arTextures, 1, 1024);

        atlas.spriteMaterial.mainTexture = atlasTexture;
        for (int i = 0; i < out_rects.GetLength(0); ++i)
        {
            // Converts the normalized rect to pixel coordinates in the packed texture so the
            // sprite data can be stored in pixels.
            Rect out_rect = NGUIMath.ConvertToPixels(out_rects[i], atlasTexture.width, atlasTexture.height, true);

            // PackTextures shrinks the inputs when they do not fit in 1024 pixels; a width that no
            // longer matches the source detects that, and the method stops with the sprites added
            // so far left in the atlas.
            if (Mathf.RoundToInt(out_rect.width) != arTextures[i].width)
            {
                return;
            }

            UISpriteData spriteData = new UISpriteData();
            spriteData.x = Mathf.RoundToInt(out_rect.x);
            spriteData.y = Mathf.RoundToInt(out_rect.y);
            spriteData.width = Mathf.RoundToInt(out_rect.width);
            spriteData.height = Mathf.RoundToInt(out_rect.height);
            spriteData.name = (i + 1).ToString();
            atlas.spriteList.Add(spriteData);
        }
    }

    public int GetReinforcementCost(ItemInfo itemInfo, UInt32 reinforcement)
    {
        int nListNum = m_listReinforcementCostInfo.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            ReinforcementCostInfo reinforcementCostInfo = m_listReinforcementCostInfo[i];

            // Items are matched by comparing the row's Rank with the item grade's int value and
            // the exact reinforcement level; int.MaxValue is returned when no row matches.
            if ((int)reinforcementCostInfo.Rank == (int)itemInfo.Grade && reinforcementCostInfo.Reinforcement == reinforcement)
            {
                return reinforcementCostInfo.ItemCost;
            }
        }

        return int.MaxValue;
    }

    public int GetReinforcementCost(ActorInfo actorInfo, UInt32 reinforcement)
    {
        int nListNum = m_listReinforcementCostInfo.Count;
        // Mutated actors look up cost rows offset by MaxRank above their star rank,
        // so mutated and normal actors of the same star price differently.
        int nMutationRank = 0;
        if (actorInfo.MutationType == Constants.MutationType.Mutation)
        {
            nMutationRank = Constants.MaxRank;
        }

        for (int i = 0; i < nListNum; ++i)
        {
            ReinforcementCostInfo reinforcementCostInfo = m_listReinforcementCostInfo[i];

            // Example: a mutated actor whose rank value is 3 matches only rows whose Rank is 3 +
            // MaxRank. Champs read ChampCost; every other main type reads PetCost.
            if ((int)reinforcementCostInfo.Rank == (int)actorInfo.RankType + nMutationRank && reinforcementCostInfo.Reinforcement == reinforcement)
            {
                switch (actorInfo.ActorMainType)
                {
                    case Constants.ActorMainType.Champ:
                        return reinforcementCostInfo.ChampCost;
                    default:
                        return reinforcementCostInfo.PetCost;
                }
            }
        }

        return int.MaxValue;
    }

    public int GetReinforcementRate(ItemInfo mainInfo, ItemInfo subInfo)
    {
        int nListNum = m_listReinforcementRateInfo.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            ReinforcementRateInfo rateInfo = m_listReinforcementRateInfo[i];

            // Grades of the main and sub items are compared by int value; the first matching
            // pair's ItemRate is returned, or int.MaxValue when none matches.
            if ((int)rateInfo.MainRank == (int)mainInfo.Grade && (int)rateInfo.SubRank == (int)subInfo.Grade)
            {
                return rateInfo.ItemRate;
            }
        }

        return int.MaxValue;
    }

    public int GetReinforcementRate(ActorInfo mainInfo, ActorInfo subInfo)
    {
        int nListNum = m_listReinforcementRateInfo.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            ReinforcementRateInfo rateInfo = m_listReinforcementRateInfo[i];

            // Keys on both actors' ranks. The main actor's type picks ChampRate or MinimonRate,
            // and mutation is not considered here, unlike the cost lookup.
            if (rateInfo.MainRank == mainInfo.RankType && rateInfo.SubRank == subInfo.RankType)
            {
                switch (mainInfo.ActorMainType)
                {
                    case Constants.ActorMainType.Champ:
                        return rateInfo.ChampRate;
                    default:
                        return rateInfo.MinimonRate;
                }
            }
        }

        return int.MaxValue;
    }

    public int GetReinforcementFailPoint(ActorInfo mainInfo, ActorInfo subInfo)
    {
        int nListNum = m_listReinforcementRateInfo.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            ReinforcementRateInfo rateInfo = m_listReinforcementRateInfo[i];

            // Same row lookup as GetReinforcementRate, returning the fail point for the main
            // actor's type instead of the rate.
            if (rateInfo.MainRank == mainInfo.RankType && rateInfo.SubRank == subInfo.RankType)
            {
                switch (mainInfo.ActorMainType)
                {
                    case Constants.ActorMainType.Champ:
                        return rateInfo.ChampFailPoint;
                    default:
                        return rateInfo.MinimonFailPoint;
                }
            }
        }

        return int.MaxValue;
    }

    public int GetReinforceEvolutionStoneCost(EvoStoneInfo stoneInfo)
    {
        int nListNum = m_listEvolutionInfo.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            EvolutionInfo evoInfo = m_listEvolutionInfo[i];

            // The stone's grade is matched against the row's MinimonRank by int value; the first
            // match's EvoStoneCost is returned, or int.MaxValue.
            if ((int)evoInfo.MinimonRank == (int)stoneInfo.Grade)
            {
                return evoInfo.EvoStoneCost;
            }
        }

        return int.MaxValue;
    }

    public int GetEvolutionCost(ActorInfo actorInfo)
    {
        int nListNum = m_listEvolutionInfo.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            EvolutionInfo evoInfo = m_listEvolutionInfo[i];

            // Matched on the actor's rank; Champs pay ChampCost, every other type PetCost, and
            // int.MaxValue means no row.
            if (evoInfo.MinimonRank == actorInfo.RankType)
            {
                switch (actorInfo.ActorMainType)
                {
                    case Constants.ActorMainType.Champ:
                        return evoInfo.ChampCost;
                    default:
                        return evoInfo.PetCost;
                }
            }
        }

        return int.MaxValue;
    }

    public string GetGradeSpriteName(ActorInfo actorInfo)
    {
        string strGradeName = null;

        // Mutated actors use the grade3_ prefix and all others grade2_, since both branches of the
        // inner switch give grade2_. Example: a mutated Star4 actor gives grade3_star4, a normal
        // Star6 gives grade2_star6; Default and unlisted ranks return null.
        if (actorInfo.MutationType == Constants.MutationType.Mutation)
        {
            strGradeName = "grade3_";
        }
        else
        {
            switch (actorInfo.ActorMainType)
            {
                case Constants.ActorMainType.Minimon:
                    strGradeName = "grade2_";
                    break;
                default:
                    strGradeName = "grade2_";
                    break;
            }
        }

        switch (actorInfo.RankType)
        {
            case Constants.RankType.Default:
                return null;
            case Constants.RankType.Star1:
                strGradeName = string.Format("{0}star1", strGradeName);
                break;
            case Constants.RankType.Star2:
                strGradeName = string.Format("{0}star2", strGradeName);
                break;
            case Constants.RankType.Star3:
                strGradeName = string.Format("{0}star3", strGradeName);
                break;
            case Constants.RankType.Star4:
                strGradeName = string.Format("{0}star4", strGradeName);
                break;
            case Constants.RankType.Star5:
                strGradeName = string.Format("{0}star5", strGradeName);
                break;
            case Constants.RankType.Star6:
                strGradeName = string.Format("{0}star6", strGradeName);
                break;
            default:
                return null;
        }

        return strGradeName;
    }

    // 노란 등급 파츠 경로 반환..
    [Author("Jane Doe", When = "2015/02/27")]
    public string LoadYellowGradePath(Constants.RankType type)
    {
        // Uses the rank's numeric enum value, so a rank whose value is 3 gives grade_star3_yellow.
        return string.Format("grade_star{0}_yellow", (int)type);
    }

    // 보라 등급 파츠 경로 반환..
    [Author("Jane Doe", When = "2015/02/27")]
    public string LoadPurpleGradePath(Constants.RankType type)
    {
        // Same scheme as the yellow variant; the sprite names for this purple variant end in
        // _pink.
        return string.Format("grade_star{0}_pink", (int)type);
    }

    public string GetAttributeSpriteName(Constants.AttributeType attributeType)
    {
        // In this enum StartIndex and Count serve as the nature and fire attributes, and the other
        // attribute helpers below use the same mapping; None and unlisted values give null.
        switch (attributeType)
        {
            case Constants.AttributeType.None:
                return null;
            case Constants.AttributeType.Cold:
                return "img_elemental_ice1";
            case Constants.AttributeType.Dark:
                return "img_elemental_dark1";
            case Constants.AttributeType.Count:
                return "img_elemental_fire1";
            case Constants.AttributeType.Light:
                return "img_elemental_light1";
            case Constants.AttributeType.StartIndex:
                return "img_elemental_nature1";
            default:
                return null;
        }
    }

    public string GetAttributeBigSpriteName(Constants.AttributeType attributeType)
    {
        // Large attribute symbols; unlike the small icons, None has its own symbol, symbol_epi0.
        // The digit in each name follows this switch, not the enum order.
        switch (attributeType)
        {
            case Constants.AttributeType.None:
                return "symbol_epi0";
            case Constants.AttributeType.Cold:
                return "symbol_epi2";
            case Constants.AttributeType.Dark:
                return "symbol_epi3";
            case Constants.AttributeType.Count:
                return "symbol_epi5";
            case Constants.AttributeType.Light:
                return "symbol_epi4";
            case Constants.AttributeType.StartIndex:
                return "symbol_epi1";
            default:
                return null;
        }
    }

    public string GetAttributeSpriteName(int continent)
    {
        // Continent overload taking an int; each continent maps to an elemental sprite without the
        // trailing 1 of the attribute overload. An AttributeType argument resolves to the other
        // overload, an int to this one.
        switch (continent)
        {
            case (int)Constants.ContinentType.Default:
                return null;
            case (int)Constants.ContinentType.Temis:
                return "img_elemental_ice";
            case (int)Constants.ContinentType.Talrima:
                return "img_elemental_dark";
            case (int)Constants.ContinentType.Kalston:
                return "img_elemental_fire";
            case (int)Constants.ContinentType.Ignistar:
                return "img_elemental_light";
            case (int)Constants.ContinentType.Ermenia:
                return "img_elemental_nature";
            default:
                return null;
        }
    }

    public string GetAttriibuteName(Constants.AttributeType attributeType)
    {
        string attriname = null;

        // Localized attribute name in the current language, using the same StartIndex-as-nature
        // and Count-as-fire mapping; None and unknown values give null.
        switch (attributeType)
        {
            case Constants.AttributeType.None:
                return null;
            case Constants.AttributeType.Cold:
                attriname = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Attribute_Cold, Constants.Language.Count);
                break;
            case Constants.AttributeType.Dark:
                attriname = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Attribute_Darkness, Constants.Language.Count);
                break;
            case Constants.AttributeType.Count:
                attriname = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Attribute_Fire, Constants.Language.Count);
                break;
            case Constants.AttributeType.Light:
                attriname = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Attribute_Light, Constants.Language.Count);
                break;
            case Constants.AttributeType.StartIndex:
                attriname = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Attribute_Nature, Constants.Language.Count);
                break;
            default:
                return null;
        }
        return attriname;
    }

    public string GetActorSubTypeIconSpriteName(Constants.ActorSubType subType, bool evolution = false)
    {
        // evolution=true picks the mutant icon for Champ and Evolution sub-types; both minimon
        // sub-types ignore the flag, and unlisted sub-types give an empty string.
        switch (subType)
        {
            case Constants.ActorSubType.Champ:
                return evolution == false ? "icon_hero_normal" : "icon_hero_mutant";
            case Constants.ActorSubType.Evolution:
                return evolution == false ? "icon_minimon_evol" : "icon_minimon_evol_mutant";
            case Constants.ActorSubType.ChampMinimon:
            case Constants.ActorSubType.EvolutionMinimon:
                return "icon_minimon";
        }

        return string.Empty;
    }

    public string GetCategorySpriteName(Constants.ActorCategory category, bool smallIcon = false)
    {
        // Suffix 0 is the small icon and 1 the large one, e.g. Attack with smallIcon gives
        // minimon_type_attack0; unknown categories give null.
        switch (category)
        {
            case Constants.ActorCategory.Attack:
                return string.Format("minimon_type_attack{0}", smallIcon ? 0 : 1);
            case Constants.ActorCategory.Defense:
                return string.Format("minimon_type_defense{0}", smallIcon ? 0 : 1);
            case Constants.ActorCategory.Hybrid:
                return string.Format("minimon_type_hybrid{0}", smallIcon ? 0 : 1);
            default:
                return null;
        }
    }

    public string GetCategoryName(Constants.ActorCategory category)
    {
        string strName = null;

        // Localized category name in the current language; Default and unknown categories leave
        // strName null.
        switch (category)
        {
            case Constants.ActorCategory.Attack:
                strName = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_ActorCategory_Attack, Constants.Language.Count);
                break;
            case Constants.ActorCategory.Defense:
                strName = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_ActorCategory_Defense, Constants.Language.Count);
                break;
            case Constants.ActorCategory.Hybrid:
                strName = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_ActorCategory_Hybrid, Constants.Language.Count);
                break;
            default:
                break;
        }

        return strName;
    }

    public UIAtlas GetAtlas(string atlasName, bool save = true, string atlasFolderName = null)
    {
        UIAtlas atlas = null;

        // Cache first, then LoadAtlas. With save false the atlas is loaded but not cached, so
        // every such call loads it again.
        if (m_mapAtlas.TryGetValue(atlasName, out atlas) == true)
        {
            return atlas;
        }

        atlas = LoadAtlas(atlasName, save, atlasFolderName);

        return atlas;
    }

    public UIAtlas LoadAtlas(string atlasName, bool save, string atlasFolderName)
    {
        string strPath = string.Empty;

        // With no folder the atlas is read from Atlas/<name>, otherwise from <folder>/<name>; the
        // cache key is the bare name in both cases.
        if (string.IsNullOrEmpty(atlasFolderName))
        {
            strPath = string.Format("Atlas/{0}", atlasName);
        }
        else
        {
            strPath = string.Format("{0}/{1}", atlasFolderName, atlasName);
        }

        GameObject go = MonoSingleton<ResourceManager>.Instance.Load(strPath, false);
        // A failed load returns null and caches nothing, so the next request tries the load again.
        if (go == null)
        {
            // LoadAtlasError
            return null;
        }

        // The loaded object is renamed to the atlas name.
        go.name = atlasName;

        UIAtlas atlas = null;
        atlas = go.GetComponent<UIAtlas>();

        // Dictionary.Add throws if the name is already cached; GetAtlas avoids this by checking
        // the cache before calling here, while a direct caller with save true must not load a
        // cached name twice.
        if (atlas != null  && save == true)
        {
            m_mapAtlas.Add(atlasName, atlas);
        }

        return atlas;
    }

    public UIAtlas GetUserPortraitAtlas()
    {
        // The portrait atlas goes through the cache with the default folder, so it is loaded at
        // most once per level.
        return GetAtlas(m_UserPortraitAtlasName);
    }

    public Vector3 WorldToUI(Vector3 vPos)
    {
        if (Camera.main == null)
        {
            // MainCamera Find Error
            return Vector3.zero;
        }

        // Projects world to viewport through the main camera, then viewport back to world through
        // the UI camera, so a point at the centre of the main view (viewport 0.5, 0.5) lands at
        // the UI camera's centre; z is flattened to 0 for the UI plane.
        Vector3 temp = Camera.main.WorldToViewportPoint(vPos);
        temp = m_UICamera.ViewportToWorldPoint(temp);
        temp.z = 0;
        return temp;
    }

    public void SetActiveButtons(UIButton[] buttons, bool active)
    {
        // Each button's colour state is set immediately (the true argument) before isEnabled is
        // toggled; an empty array changes nothing, and a null entry throws.
        if (active)
        {
            int nLength = buttons.GetLength(0);
            for (int i = 0; i < nLength; ++i)
            {
                UIButton button = buttons[i];

                button.SetState(UIButtonColor.State.Normal, true);
                button.isEnabled = true;
            }
        }
        else
        {
            int nLength = buttons.GetLength(0);
            for (int i = 0; i < nLength; ++i)
            {
                UIButton button = buttons[i];

                button.SetState(UIButtonColor.State.Disabled, true);
                button.isEnabled = false;
            }
        }
    }

    public void AddFloatingUI(BaseWindow baseWindow)
    {
        // Pushes the window to the front of the floating stack; a window already present keeps its
        // place rather than moving to the top.
        if (m_listFloatingUI.Contains(baseWindow) == false)
        {
            m_listFloatingUI.Insert(0, baseWindow);
        }
    }

    public void RemoveFloatingUI(BaseWindow baseWindow)
    {
        // List.Remove ignores a window that is not in the stack.
        m_listFloatingUI.Remove(baseWindow);
    }

    public string GetMinimonCardFrameSpriteName(Constants.RankType rank)
    {
        // Star1 to Star3 share the first card frame; anything else, Default included, gives the
        // literal unknown.
        switch (rank)
        {
            case Constants.RankType.Star1:
            case Constants.RankType.Star2:
            case Constants.RankType.Star3:
                return "info_frame_grade1";
            case Constants.RankType.Star4:
                return "info_frame_grade2";
            case Constants.RankType.Star5:
                return "info_frame_grade3";
            case Constants.RankType.Star6:
                return "info_frame_grade4";
            default:
                return "unknown";
        }
    }

    public string GetStageTypeSpriteName(Constants.StageType stageType)
    {
        switch (stageType)
        {
            // The default label is stacked on Battle, so unknown stage types fall through to the
            // battle sprite, as does MidBoss explicitly.
            default:
            case Constants.StageType.Battle:
                return "stagemode_battle";
            case Constants.StageType.TimeAttack:
                return "stagemode_timeattack";
            case Constants.StageType.Defense:
                return "stagemode_defence";
            case Constants.StageType.Offense:
                return "stagemode_offence";
            case Constants.StageType.Boss:
                return "stagemode_boss";
            case Constants.StageType.MidBoss:
                return "stagemode_battle";
        }
    }

    public void ShowInGameUI()
    {
        // Opens each gameplay HUD window present in the scene and shows the HP bars.
        // SkillPortraitWindow and InGameToolTipWindow, which HideInGameUI closes, are not opened
        // here, and ChatWindow reopens only when locked open.
        if (SkillWindow != null) { SkillWindow.Open(); }
        if (AutoWindow != null) { AutoWindow.Open(); }
        if (SystemTextWindow != null) { SystemTextWindow.Open(); }
        if (ComboWindow != null) { ComboWindow.Open(); }
        if (PortraitWindow != null) { PortraitWindow.Open(); }
        if (PauseWindow != null) { PauseWindow.Open(); }
        if (MiniChatWindow != null) { MiniChatWindow.Open(); }
        if (StageNameWindow != null) { StageNameWindow.Open(); }
        if (NoticeScrollWindow != null) { NoticeScrollWindow.Open(); }
        if (JoystickWindow != null) { JoystickWindow.Open(); }
        if (CharacterMarkerWindow != null) { CharacterMarkerWindow.Open(); }
        if (DamageWindow != null) { DamageWindow.Open(); }
        if (SkillTextWindow != null) { SkillTextWindow.Open(); }
        if (RepeatWindow != null) { RepeatWindow.Open(); }
        if (SpeedWindow != null) { SpeedWindow.Open(); }
        if (CameraModeWindow != null) { CameraModeWindow.Open(); }
        if (InGameModeWindow != null) { InGameModeWindow.Open(); }
        if (DropItemWindow != null) { DropItemWindow.Open(); }

        if (m_HPBarRoot != null) { m_HPBarRoot.SetActive(true); }
        if( IsChatWindowLock && IsChatWindowOpened == true && ChatWindow != null)
        {
            ChatWindow.Open();
        }
    }

    public void HideInGameUI(bool hideChatWindow = true)
    {
        // Closes the same HUD set plus SkillPortraitWindow and InGameToolTipWindow; ChatWindow
        // closes only when hideChatWindow is true, so chat can stay visible over hidden gameplay
        // UI.
        if (SkillWindow != null) { SkillWindow.Close(); }
        if (AutoWindow != null) { AutoWindow.Close(); }
        if (SystemTextWindow != null) { SystemTextWindow.Close(); }
        if (ComboWindow != null) { ComboWindow.Close(); }
        if (PortraitWindow != null) { PortraitWindow.Close(); }
        if (PauseWindow != null) { PauseWindow.Close(); }
        if (MiniChatWindow != null) { MiniChatWindow.Close(); }
        if (StageNameWindow != null) { StageNameWindow.Close(); }
        if (NoticeScrollWindow != null) { NoticeScrollWindow.Close(); }
        if (JoystickWindow != null) { JoystickWindow.Close(); }
        if (CharacterMarkerWindow != null) { CharacterMarkerWindow.Close(); }
        if (DamageWindow != null) { DamageWindow.Close(); }
        if (ChatWindow != null && hideChatWindow) { ChatWindow.Close(); }
        if (SkillTextWindow != null) { SkillTextWindow.Close(); }
        if (RepeatWindow != null) { RepeatWindow.Close(); }
        if (SpeedWindow != null) { SpeedWindow.Close(); }
        if (CameraModeWindow != null) { CameraModeWindow.Close(); }
        if (SkillPortraitWindow != null) { SkillPortraitWindow.Close(); }
        if (InGameModeWindow != null) { InGameModeWindow.Close(); }
        if (DropItemWindow != null) { DropItemWindow.Close(); }
        if (InGameToolTipWindow != null) { InGameToolTipWindow.Close(); }

        if (m_HPBarRoot != null) { m_HPBarRoot.SetActive(false); }
    }

    public string GetAcquireTypeText(EGainPlace gainPlace)
    {
        // Maps a reward source to its localized label in the current language; any source not
        // listed falls back to UI_ACQUIRE_ETC rather than Unknown.
        switch (gainPlace)
        {
            //출석 보상
            case EGainPlace.EGP_ATTENDANCE_PRESENT:
                return GetUIString(StringTableId.UI_Acquire_AttendancePresent, Constants.Language.Count);
            //업적
            case EGainPlace.EGP_ACHIEVEMENT:
                return GetUIString(StringTableId.UI_Acquire_Achivement, Constants.Language.Count);
            //출석 보상 VIP
            case EGainPlace.EGP_ATTENDANCE_VIP:
                return GetUIString(StringTableId.UI_Acquire_AttendancePresentVip, Constants.Language.Count);
            //캐릭터 수집
            case EGainPlace.EGP_CHARACTER_COLLECTION:
                return GetUIString(StringTableId.UI_Post_Character_Collection, Constants.Language.Count);
            //튜토리얼 보상
            case EGainPlace.EGP_TUTORIAL_REWARD:
                return GetUIString(StringTableId.UI_Post_TutorialReward, Constants.Language.Count);
            //스토리 스테이지 보상
            case EGainPlace.EGP_STORY_STAGE_REWARD:
                return GetUIString(StringTableId.UI_Acquire_StoryStageReward, Constants.Language.Count);
            //페이스북
            case EGainPlace.EGP_FACEBOOK:
                return GetUIString(StringTableId.UI_Acquire_FacebookEvent, Constants.Language.Count);
            //타워
            case EGainPlace.EGP_TOWER:
                return GetUIString(StringTableId.UI_Acquire_TowerEvent, Constants.Language.Count);
            //길드 레이드
            case EGainPlace.EGP_GUILD_RAID:
                return GetUIString(StringTableId.UI_Acquire_GuildRaidEvent, Constants.Language.Count);
            //코드쿠폰
            case EGainPlace.EGP_COUPON:
                return GetUIString(StringTableId.UI_Acquire_CouponEvent, Constants.Language.Count);
            //프로모션
            case EGainPlace.EGP_PROMOTION:
                return GetUIString(StringTableId.UI_Acquire_PromotionEvent, Constants.Language.Count);
            //감사 선물
            case EGainPlace.EGP_THANK_PRESENT:
                return GetUIString(StringTableId.UI_Acquire_ThankPresent, Constants.Language.Count);
            //사과 선물
            case EGainPlace.EGP_APOLOGIZE_PRESENT:
                return GetUIString(StringTableId.UI_Acquire_ApologizePresent, Constants.Language.Count);
            //서버 점검 선물
            case EGainPlace.EGP_SYSTEM_FAULT_PRESENT:
                return GetUIString(StringTableId.UI_Acquire_SystemFaultPresent, Constants.Language.Count);
            //서버 점검 선물
            case EGainPlace.EGP_SYSTEM_SHAKY_PRESENT:
                return GetUIString(StringTableId.UI_Acquire_SystemShakyPresent, Constants.Language.Count);
            //유지보수 선물
            case EGainPlace.EGP_MAINTAIN:
                return GetUIString(StringTableId.UI_Acquire_Maintain, Constants.Language.Count);
            //고객 지원
            case EGainPlace.EGP_CS_CENTER:
                return GetUIString(StringTableId.UI_Acquire_CSCenter, Constants.Language.Count);
            //UpdateEvent
            case EGainPlace.EGP_UPDATE_EVENT:
                return GetUIString(StringTableId.UI_Acquire_UpdateEvent, Constants.Language.Count);
            //Event
            case EGainPlace.EGP_EVENT_PRESENT:
                return GetUIString(StringTableId.UI_Acquire_EventPresent, Constants.Language.Count);
            //Event Community
            case EGainPlace.EGP_EVENT_COMMUNITY_PRESENT:
                return GetUIString(StringTableId.UI_Acquire_EventCommunityPresent, Constants.Language.Count);
            //Event Guerrilla
            case EGainPlace.EGP_EVENT_GUERRILLA_PRESENT:
                return GetUIString(StringTableId.UI_Acquire_EventGuerillaPresent, Constants.Language.Count);
            //Event Target
            case EGainPlace.EGP_EVENT_TARGET_PRESENT:
                return GetUIString(StringTableId.UI_Acquire_EventTargetPresent, Constants.Language.Count);
            //Event Master
            case EGainPlace.EGP_EVENT_MASTER_PRESENT:
                return GetUIString(StringTableId.UI_Acquire_EventMasterPresent, Constants.Language.Count);
            //Event Quest
            case EGainPlace.EGP_EVENT_QUEST_PRESENT:
                return GetUIString(StringTableId.UI_Acquire_EventQuestPresent, Constants.Language.Count);
            //Event Cafe
            case EGainPlace.EGP_EVENT_CAFE_PRESENT:
                return GetUIString(StringTableId.UI_Acquire_EventCafePresent, Constants.Language.Count);
            //Event Character
            case EGainPlace.EGP_EVENT_CHAR_PRESENT:
                return GetUIString(StringTableId.UI_Acquire_EventCharPresent, Constants.Language.Count);
            //Event Anniversary 100
            case EGainPlace.EGP_ANNIVERSARY_100:
                return GetUIString(StringTableId.UI_Acquire_AnniversaryPresent_100, Constants.Language.Count);
            //Event 단말 접속 이벤트
            case EGainPlace.EGP_CONNECT_PRESENT:
                return GetUIString(StringTableId.UI_Acquire_EventConnectPresent, Constants.Language.Count);
            //Event 충전 이벤트
            case EGainPlace.EGP_CM_PUDDING_PRESENT:
                return GetUIString(StringTableId.UI_Acquire_EventCMPuddingPresent, Constants.Language.Count);
            //Event Anniversary 365
            case EGainPlace.EGP_ANNIVERSARY_365:
                return GetUIString(StringTableId.UI_Acquire_AnniversaryPresent_365, Constants.Language.Count);
            //Event GM 선물 이벤트
            case EGainPlace.EGP_GM_GIFT:
                return GetUIString(StringTableId.UI_Acquire_EventGMPresnet, Constants.Language.Count);
            // 인앱상품 젬
            case EGainPlace.EGP_IAB_GEM:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_GEM, Constants.Language.Count);
            // 인앱상품 패키지
            case EGainPlace.EGP_IAB_PACKAGE:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_PACKAGE, Constants.Language.Count);
            case EGainPlace.EGP_IAB_DAILY_GEM:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_DAILY_GEM, Constants.Language.Count);
            // 인앱상품 비기너 패키지
            case EGainPlace.EGP_IAB_BEGINNER_PACKAGE:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_BEGINNER_PACKAGE, Constants.Language.Count);
            // 인앱상품 1+1 C
            case EGainPlace.EGP_IAB_1PLUS1_C_PACKAGE:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_1PLUS1_C, Constants.Language.Count);
            // 인앱상품 1+1 B
            case EGainPlace.EGP_IAB_1PLUS1_B_PACKAGE:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_1PLUS1_B, Constants.Language.Count);
            // 인앱상품 1+1 A
            case EGainPlace.EGP_IAB_1PLUS1_A_PACKAGE:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_1PLUS1_A, Constants.Language.Count);
            // 인앱상품 골드패키지
            case EGainPlace.EGP_IAB_GOLD_PACKAGE:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_GOLD_PACKAGE, Constants.Language.Count);
            // 인앱상품 스테미나패키지
            case EGainPlace.EGP_IAB_STAMINA_PACKAGE:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_STAMINA_PACKAGE, Constants.Language.Count);
            // 인앱상품 골드+스테미나
            case EGainPlace.EGP_IAB_GOLD_STAMINA_PACKAGE:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_GOLD_STAMINA_PACKAGE, Constants.Language.Count);
            // 인앱상품 빛 패키지
            case EGainPlace.EGP_IAB_LIGHT_PACKAGE:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_LIGHT_PACKAGE, Constants.Language.Count);
            // 인앱상품 어둠 패키지
            case EGainPlace.EGP_IAB_DARK_PACKAGE:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_DARK_PACKAGE, Constants.Language.Count);
            // 인앱상품 불 패키지
            case EGainPlace.EGP_IAB_FIRE_PACKAGE:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_FIRE_PACKAGE, Constants.Language.Count);
            // 인앱상품 물 패키지
            case EGainPlace.EGP_IAB_ICE_PACKAGE:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_ICE_PACKAGE, Constants.Language.Count);
            // 인앱상품 자연 패키지
            case EGainPlace.EGP_IAB_NATURE_PACKAGE:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_NATURE_PACKAGE, Constants.Language.Count);
            // 인앱상품 방어구 패키지
            case EGainPlace.EGP_IAB_ARMOR_PACKAGE:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_ARMOR_PACKAGE, Constants.Language.Count);
            // 인앱상품 무기 패키지
            case EGainPlace.EGP_IAB_WEAPON_PACKAGE:
                return GetUIString(StringTableId.UI_ACQUIRE_IAB_WEAPON_PACKAGE, Constants.Language.Count);
            case EGainPlace.EGP_EVOLUSION_RANDOM:
                return GetUIString(StringTableId.UI_ACQUIRE_EVOLUSION_RANDOM, Constants.Language.Count);
            case EGainPlace.EGP_EVOLUSION:
                return GetUIString(StringTableId.UI_ACQUIRE_EVOLUSION, Constants.Language.Count);
            case EGainPlace.EGP_SHOP_CHAR_FP: 
                return GetUIString(StringTableId.UI_ACQUIRE_SHOP_CHAR_FP, Constants.Language.Count);
            case EGainPlace.EGP_SHOP_CHAR_30: 
                return GetUIString(StringTableId.UI_ACQUIRE_SHOP_CHAR_30, Constants.Language.Count);
            case EGainPlace.EGP_SHOP_300: 
                return GetUIString(StringTableId.UI_ACQUIRE_SHOP_300, Constants.Language.Count);
            case EGainPlace.EGP_SHOP_ITEM_FP: 
                return GetUIString(StringTableId.UI_ACQUIRE_SHOP_ITEM_FP, Constants.Language.Count);
            case EGainPlace.EGP_SHOP_ITEM_30: 
                return GetUIString(StringTableId.UI_ACQUIRE_SHOP_ITEM_30, Constants.Language.Count);
            default:
                return GetUIString(StringTableId.UI_ACQUIRE_ETC, Constants.Language.Count);
        }
    }

    public void ChangeLanguage(Constants.Language language, bool setting = true)
    {
        // Stored first, so any GetUIString call made while the translators refresh already
        // resolves to the new language.
        m_Language = language;

        // UI의 텍스트, 폰트를 모두 수정
        Translator[] arTranslator = GameObject.FindObjectsOfType<Translator>();
        // FindObjectsOfType returns only active objects, so inactive Translator components are not
        // refreshed by this loop.
        for (int i = 0; i < arTranslator.GetLength(0); ++i)
        {
            arTranslator[i].ChangeLanguage();
        }

        // Localized sprites receive the language explicitly instead of reading it back.
        LocalizeSprite[] arSprite = GameObject.FindObjectsOfType<LocalizeSprite>();
        for (int i = 0; i < arSprite.GetLength(0); ++i)
        {
            arSprite[i].ChangeLanguage(language);
        }

        // ChangeScene passes false because it is applying the language already stored in
        // SettingManager.
        if (setting == true)
        {
            // 현재 선택된 언어 저장.
            MonoSingleton<SettingManager>.Instance.Language = language;
        }
    }

    public void OnUserInfo()
    {
        // With no subscribers the event field is null and nothing happens.
        if (CallbackUserInfo != null)
        {
            CallbackUserInfo();
        }
    }

    public List<RankRewardInfo> GetRankRewardList(RankRewardInfo.ContentsKind contentsType)
    {
        // Returns the list for that kind, or null when the rank reward table had no row of that
        // kind; before LoadTable the array itself is null.
        return m_listRankRewardInfos[(int)contentsType];
    }

    public void OpenGuildRaidRankRewardPopup(ERewardType rewardType, UInt32 rewardCount, int grade)
    {
        // 아이템 그리드는 갯수를 붙이지 않는다.
        switch (rewardType)
        {
            // For rewards that name an object (character, item, housing item, story page,
            // evolution stone), rewardCount is passed to GetRewardStringWithoutCount as the object
            // ID and the amount shown is fixed at 1. Other rewards get a generic name and show
            // rewardCount as the amount. The format arguments are grade text, reward text and
            // amount, in that order.
            case ERewardType.ERT_CHARACTER:
            case ERewardType.ERT_ITEM:
            case ERewardType.ERT_HOUSING_ITEM:
            case ERewardType.ERT_STORY_PAGE:
            case ERewardType.ERT_EVOLUTIONSTONE:
                PopupWindow.Open(string.Format(GetUIString(StringTableId.UI_GuildRaid_RecvReward), GetRewardGradeString(grade), GetRewardStringWithoutCount(rewardType, rewardCount), 1));
                break;
            default:
                PopupWindow.Open(string.Format(GetUIString(StringTableId.UI_GuildRaid_RecvReward), GetRewardGradeString(grade), GetRewardStringWithoutCount(rewardType), rewardCount));
                break;
        }
    }

    public string GetRewardGradeString(int grade)
    {
        // Grades 1 to 5 map to D, C, B, A and S. The default label shares case 1, so 0, negatives
        // and values above 5 all give D.
        switch (grade)
        {
            default:
            case 1:
                {
                    return GetUIString(StringTableId.UI_Reward_D);
                }
            case 2:
                {
                    return GetUIString(StringTableId.UI_Reward_C);
                }
            case 3:
                {
                    return GetUIString(StringTableId.UI_Reward_B);
                }
            case 4:
                {
                    return GetUIString(StringTableId.UI_Reward_A);
                }
            case 5:
                {
                    return GetUIString(StringTableId.UI_Reward_S);
                }
        }
    }

    // 공용
    public void OpenRankRewardPopup(ERewardType rewardType, UInt32 rewardCount, int rank, UInt32 percent, string titleName)
    {
        // Ranks above 200 use the percentile templates, which show percent instead of the rank. A
        // title name selects the GemAndTitle template and is passed as a fourth argument. Example:
        // rank 350 at 12 percent with no title formats UI_PercentReward with 12, the reward name
        // and rewardCount.
        if (rank > 200)
        {
            if (!string.IsNullOrEmpty(titleName))
            {
                PopupWindow.Open(string.Format(GetUIString(StringTableId.UI_PercentReward_GemAndTitle), percent, GetRewardStringWithoutCount(rewardType, 0), rewardCount, titleName));
            }
            else
            {
                PopupWindow.Open(string.Format(GetUIString(StringTableId.UI_PercentReward), percent, GetRewardStringWithoutCount(rewardType), rewardCount));
            }
        }
        else
        {
            if (!string.IsNullOrEmpty(titleName))
            {
                PopupWindow.Open(string.Format(GetUIString(StringTableId.UI_RecieveReward_GemAndTitle), rank, GetRewardStringWithoutCount(rewardType), rewardCount, titleName));
            }
            else
            {
                PopupWindow.Open(string.Format(GetUIString(StringTableId.UI_RankReward_1), rank, GetRewardStringWithoutCount(rewardType), rewardCount));
            }
        }
    }

    public string GetRewardString(ERewardType type, UInt32 value)
    {
        string str = string.Empty;

        // For currencies value is an amount formatted into the reward template; for characters,
        // items and soulstones it is an object ID and only the object's name is returned. Other
        // types defer to GetRewardStringWithoutCount with no ID, so value is not shown.
        switch (type)
        {
            case ERewardType.ERT_NONE:
                break;
            case ERewardType.ERT_GOLD:
                str = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Reward_Gold), value);
                break;
            case ERewardType.ERT_GEM:
                str = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Reward_Gem), value);
                break;
            case ERewardType.ERT_FRIEND_POINT:
                str = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Reward_FrinedPoint), value);
                break;
            case ERewardType.ERT_STAMINA:
                str = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Reward_Holywater), value);
                break;
            case ERewardType.ERT_TICKET:
                str = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Reward_Scale), value);
                break;
            case ERewardType.ERT_CHARACTER:
                // The character and item branches read Name from the looked-up info, so value must
                // be an ID the managers know.
                ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(value);
                str = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Name);
                break;
            case ERewardType.ERT_ITEM:
            case ERewardType.ERT_HOUSING_ITEM:
            case ERewardType.ERT_STORY_PAGE:
                ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(value);
                str = MonoSingleton<UIManager>.Instance.GetUIString(itemInfo.Name);
                break;
            case ERewardType.ERT_LOW_SOULSTONE:
            case ERewardType.ERT_MID_SOULSTONE:
            case ERewardType.ERT_HIGH_SOULSTONE:
                SoulStoneInfo ssInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(value);
                str = MonoSingleton<UIManager>.Instance.GetUIString(ssInfo.Name);
                break;
            default:
                str = MonoSingleton<UIManager>.Instance.GetRewardStringWithoutCount(type);
                break;
        }

        return str;
    }

    public string GetRewardStringWithoutCount(WelviVik.ERewardType rewardType, UInt32 iAttach = 0)
    {
        StringTableId stringTableID = StringTableId.Default;

        // Types without a case, and ERT_NONE, keep StringTableId.Default and return whatever
        // GetUIString gives for that ID.
        switch (rewardType)
        {
            case WelviVik.ERewardType.ERT_NONE:
                break;
            case WelviVik.ERewardType.ERT_GOLD:
                stringTableID = StringTableId.UI_Gold;
                break;
            case WelviVik.ERewardType.ERT_GEM:
                stringTableID = StringTableId.UI_Crystal;
                break;
            case ERewardType.ERT_FRIEND_POINT:
                stringTableID = StringTableId.UI_FriendshipPoint;
                break;
            case WelviVik.ERewardType.ERT_STAMINA:
                stringTableID = StringTableId.UI_HolyWater;
                break;
            case WelviVik.ERewardType.ERT_TICKET:
                stringTableID = StringTableId.UI_Scale;
                break;
            case WelviVik.ERewardType.ERT_ACCOUNT_EXP:
                stringTableID = StringTableId.UI_Exp;
                break;
            case WelviVik.ERewardType.ERT_NORMAL_CUBE:
                stringTableID = StringTableId.UI_Name_Cube;
                break;
            case WelviVik.ERewardType.ERT_PREMIUM_CUBE:
                stringTableID = StringTableId.UI_Name_PCube;
                break;
            case WelviVik.ERewardType.ERT_UNIQUE_CUBE:
                stringTableID = StringTableId.UI_Name_UCube;
                break;
            case WelviVik.ERewardType.ERT_ITEM_GACHA_1:
                stringTableID = StringTableId.UI_Item_Gacha_1;
                break;
            case WelviVik.ERewardType.ERT_ITEM_GACHA_2:
                stringTableID = StringTableId.UI_Item_Gacha_2;
                break;
            case WelviVik.ERewardType.ERT_ITEM_GACHA_3:
                stringTableID = StringTableId.UI_Item_Gacha_3;
                break;
            case WelviVik.ERewardType.ERT_ITEM_GACHA_4:
                stringTableID = StringTableId.UI_Item_Gacha_4;
                break;
            case WelviVik.ERewardType.ERT_ITEM_GACHA_5:
                stringTableID = StringTableId.UI_Item_Gacha_5;
                break;
            case WelviVik.ERewardType.ERT_ITEM_GACHA_6:
                stringTableID = StringTableId.UI_Item_Gacha_6;
                break;
            case WelviVik.ERewardType.ERT_ITEM_GACHA_1_3:
                stringTableID = StringTableId.UI_Item_Gacha_1_3;
                break;
            case WelviVik.ERewardType.ERT_ITEM_GACHA_1_4:
                stringTableID = StringTableId.UI_Item_Gacha_1_4;
                break;
            case WelviVik.ERewardType.ERT_ITEM_GACHA_1_5:
                stringTableID = StringTableId.UI_Item_Gacha_1_5;
                break;
            case WelviVik.ERewardType.ERT_ITEM_GACHA_2_6:
                stringTableID = StringTableId.UI_Item_Gacha_2_6;
                break;
            case WelviVik.ERewardType.ERT_ITEM_GACHA_3_6:
                stringTableID = StringTableId.UI_Item_Gacha_3_6;
                break;
            case WelviVik.ERewardType.ERT_WEAPON_ITEM_GACHA_3_6:
                stringTableID = StringTableId.UI_Weapon_Gacha_3_5;
                break;
            case WelviVik.ERewardType.ERT_ARMOR_ITEM_GACHA_3_6:
                stringTableID = StringTableId.UI_Armor_Gacha_3_5;
                break;
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_4:
                stringTableID = StringTableId.UI_Champ_Gacha_4;
                break;
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_5:
                stringTableID = StringTableId.UI_Champ_Gacha_5;
                break;
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_6:
                stringTableID = StringTableId.UI_Champ_Gacha_6;
                break;
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_1_5:
                stringTableID = StringTableId.UI_Champ_Gacha_1_5;
                break;
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_2_6:
                stringTableID = StringTableId.UI_Champ_Gacha_2_6;
                break;
            case WelviVik.ERewardType.ERT_CHAMP_GACHA_3_6:
                stringTableID = StringTableId.UI_Champ_Gacha_3_6;
                break;
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_1:
                stringTableID = StringTableId.UI_Minimon_Gacha_1;
                break;
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_2:
                stringTableID = StringTableId.UI_Minimon_Gacha_2;
                break;
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_3:
                stringTableID = StringTableId.UI_Minimon_Gacha_3;
                break;
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_4:
                stringTableID = StringTableId.UI_Minimon_Gacha_4;
                break;
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_5:
                stringTableID = StringTableId.UI_Minimon_Gacha_5;
                break;
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_6:
                stringTableID = StringTableId.UI_Minimon_Gacha_6;
                break;
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_1_4:
                stringTableID = StringTableId.UI_Minimon_Gacha_1_4;
                break;
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_1_5:
                stringTableID = StringTableId.UI_Minimon_Gacha_1_5;
                break;
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_2_6:
                stringTableID = StringTableId.UI_Minimon_Gacha_2_6;
                break;
            case WelviVik.ERewardType.ERT_MINIMON_GACHA_3_6:
                stringTableID = StringTableId.UI_Minimon_Gacha_3_6;
                break;
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1:
                stringTableID = StringTableId.UI_Character_Gacha_1;
                break;
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_2:
                stringTableID = StringTableId.UI_Character_Gacha_2;
                break;
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_3:
                stringTableID = StringTableId.UI_Character_Gacha_3;
                break;
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_4:
                stringTableID = StringTableId.UI_Character_Gacha_4;
                break;
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_5:
                stringTableID = StringTableId.UI_Character_Gacha_5;
                break;
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_6:
                stringTableID = StringTableId.UI_Character_Gacha_6;
                break;
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1_3:
                stringTableID = StringTableId.UI_Character_Gacha_1_3;
                break;
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1_4:
                stringTableID = StringTableId.UI_Character_Gacha_1_4;
                break;
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1_5:
                stringTableID = StringTableId.UI_Character_Gacha_1_5;
                break;
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_2_6:
                stringTableID = StringTableId.UI_Character_Gacha_2_6;
                break;
            case WelviVik.ERewardType.ERT_CHARACTER_GACHA_3_6:
                stringTableID = StringTableId.UI_Character_Gacha_3_6;
                break;
            case WelviVik.ERewardType.ERT_NATURE_CHARACTER_GACHA_3_6:
                stringTableID = StringTableId.UI_Character_Nature_Gacha_3_6;
                break;
            case WelviVik.ERewardType.ERT_ICE_CHARACTER_GACHA_3_6:
                stringTableID = StringTableId.UI_Character_Ice_Gacha_3_6;
                break;
            case WelviVik.ERewardType.ERT_DARK_CHARACTER_GACHA_3_6:
                stringTableID = StringTableId.UI_Character_Dark_Gacha_3_6;
                break;
            case WelviVik.ERewardType.ERT_LIGHT_CHARACTER_GACHA_3_6:
                stringTableID = StringTableId.UI_Character_Light_Gacha_3_6;
                break;
            case WelviVik.ERewardType.ERT_FIRE_CHARACTER_GACHA_3_6:
                stringTableID = StringTableId.UI_Character_Fire_Gacha_3_6;
                break;
            // A nonzero iAttach is looked up as a character and its name is inserted into the
            // GetCharacter template; an unknown ID or 0 uses the nameless template. Items, housing
            // items and story pages follow the same pattern with their own templates.
            case WelviVik.ERewardType.ERT_CHARACTER:
                {
                    if (iAttach != 0)
                    {
                        ActorInfo acInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(iAttach);
                        if (acInfo == null)
                        {
                            stringTableID = StringTableId.UI_PostGrid_NoName_GetCharacter;
                            // This break leaves the switch, not just the block, so execution
                            // reaches the shared GetUIString call with the nameless template ID.
                            break;
                        }
                        return string.Format(GetUIString(StringTableId.UI_PostGrid_GetCharacter), GetUIString(acInfo.Name));
                    }
                    else
                    {
                        stringTableID = StringTableId.UI_PostGrid_NoName_GetCharacter;
                    }
                }
                break;
            case WelviVik.ERewardType.ERT_ITEM:
                {
                    if (iAttach != 0)
                    {
                        ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(iAttach);
                        if (itemInfo == null)
                        {
                            stringTableID = StringTableId.UI_PostGrid_NoName_GetItem;
                            break;
                        }
                        return string.Format(GetUIString(StringTableId.UI_PostGrid_GetItem), GetUIString(itemInfo.Name));
                    }
                    else
                    {
                        stringTableID = StringTableId.UI_PostGrid_NoName_GetItem;
                    }
                }
                break;
            case WelviVik.ERewardType.ERT_HOUSING_ITEM:
                {
                    if (iAttach != 0)
                    {
                        ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(iAttach);
                        if (itemInfo == null)
                        {
                            stringTableID = StringTableId.UI_PostGrid_NoName_GetHousingItem;
                            break;
                        }
                        return string.Format(GetUIString(StringTableId.UI_PostGrid_GetHousingItem), GetUIString(itemInfo.Name));
                    }
                    else
                    {
                        stringTableID = StringTableId.UI_PostGrid_NoName_GetHousingItem;
                    }
                }
                break;
            case WelviVik.ERewardType.ERT_STORY_PAGE:
                {
                    if (iAttach != 0)
                    {
                        ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(iAttach);
                        if (itemInfo == null)
                        {
                            stringTableID = StringTableId.UI_PostGrid_NoName_GetPage;
                            break;
                        }
                        return string.Format(GetUIString(StringTableId.UI_PostGrid_GetPage), GetUIString(itemInfo.Name));
                    }
                    else
                    {
                        stringTableID = StringTableId.UI_PostGrid_NoName_GetPage;
                    }
                }
                break;
            case WelviVik.ERewardType.ERT_LOW_SOULSTONE:
                stringTableID = StringTableId.UI_Empty_SoulStone_C;
                break;
            case WelviVik.ERewardType.ERT_MID_SOULSTONE:
                stringTableID = StringTableId.UI_Empty_SoulStone_B;
                break;
            case WelviVik.ERewardType.ERT_HIGH_SOULSTONE:
                stringTableID = StringTableId.UI_Empty_SoulStone_A;
                break;
            case WelviVik.ERewardType.ERT_MUTANT_GACHA:
                stringTableID = StringTableId.UI_Mutant_Gacha;
                break;
            case WelviVik.ERewardType.ERT_EVOLUTIONSTONE:
                if (iAttach != 0)
                {
                    // The stone's Name field is already a string table ID and is cast directly; a
                    // missing stone, or iAttach 0, gives StringTableId.Default.
                    EvoStoneInfo stoneInfo = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)iAttach);
                    if (stoneInfo == null)
                    {
                        stringTableID = StringTableId.Default;
                    }
                    else
                    {
                        stringTableID = (StringTableId)stoneInfo.Name;
                    }
                }
                else
                {
                    stringTableID = StringTableId.Default;
                }
                break;
            case WelviVik.ERewardType.ERT_SELECT_MUTANT_EVOLUTIONSTONE:
                stringTableID = StringTableId.UI_Post_MutStone_Select;
                break;
            // The attribute water rewards reuse the Spirit attribute names from
            // GetItemOptionString.
            case WelviVik.ERewardType.ERT_DARK_WATER:
                stringTableID = StringTableId.UI_SpiritDark;
                break;
            case WelviVik.ERewardType.ERT_LIGHT_WATER:
                stringTableID = StringTableId.UI_SpiritLight;
                break;
            case WelviVik.ERewardType.ERT_FIRE_WATER:
                stringTableID = StringTableId.UI_SpiritFire;
                break;
            case WelviVik.ERewardType.ERT_ICE_WATER:
                stringTableID = StringTableId.UI_SpiritIce;
                break;
            case WelviVik.ERewardType.ERT_NATURE_WATER:
                stringTableID = StringTableId.UI_SpiritNature;
                break;
            default:
                break;
        }

        return MonoSingleton<UIManager>.Instance.GetUIString(stringTableID);
    }

    public string GetCharacterUIFrameName(Constants.RankType rankType, Constants.MutationType mutantType = Constants.MutationType.Normal)
    {
        string frameName = null;

        // Only Star6 distinguishes mutation, using slot_minimon07 for mutated actors; any rank
        // outside Star1..Star6 falls back to the Star1 frame.
        switch (rankType)
        {
            case Constants.RankType.Star1:
                frameName = "slot_minimon01";
                break;
            case Constants.RankType.Star2:
                frameName = "slot_minimon02";
                break;
            case Constants.RankType.Star3:
                frameName = "slot_minimon03";
                break;
            case Constants.RankType.Star4:
                frameName = "slot_minimon04";
                break;
            case Constants.RankType.Star5:
                frameName = "slot_minimon05";
                break;
            case Constants.RankType.Star6:
                frameName = mutantType == Constants.MutationType.Mutation ? "slot_minimon07" : "slot_minimon06";
                break;
            default:
                frameName = "slot_minimon01";
                break;
        }

        return frameName;
    }

    public string GetFontColorEachGrade(ActorInfo info)
    {
        string colorString = null;
        // Returns an NGUI inline colour tag for the actor's rank. Only Star6 differs between
        // mutated and normal actors; unlisted ranks get the Star1 tag.
        if (info == null)
        {
            return null;
        }

        switch (info.RankType)
        {
            case Constants.RankType.Star1:
                colorString = "[83727f]";
                break;
            case Constants.RankType.Star2:
                colorString = "[e6d2d2]";
                break;
            case Constants.RankType.Star3:
                colorString = "[4fdb0a]";
                break;
            case Constants.RankType.Star4:
                colorString = "[02a4eb]";
                break;
            case Constants.RankType.Star5:
                colorString = "[ff7901]";
                break;
            case Constants.RankType.Star6:
                if (info.MutationType == Constants.MutationType.Mutation)
                {
                    colorString = "[f53545]";
                }
                else
                {
                    colorString = "[e92f0a]";
                }
                break;
            default:
                colorString = "[83727f]";
                break;
        }

        return colorString;
    }

    public string GetFontItemColorEachGrade(ItemManager.Grade Grade)
    {
        string colorString = null;

        // Normal through Legendary use the same tags as non-mutated Star1 through Star6 in
        // GetFontColorEachGrade; unknown grades get the Normal tag.
        switch (Grade)
        {
            case ItemManager.Grade.Normal:
                colorString = "[83727f]";
                break;
            case ItemManager.Grade.Magic:
                colorString = "[e6d2d2]";
                break;
            case ItemManager.Grade.Rare:
                colorString = "[4fdb0a]";
                break;
            case ItemManager.Grade.Unique:
                colorString = "[02a4eb]";
                break;
            case ItemManager.Grade.Epic:
                colorString = "[ff7901]";
                break;
            case ItemManager.Grade.Legendary:
                colorString = "[e92f0a]";
                break;
            default:
                colorString = "[83727f]";
                break;
        }

        return colorString;
    }

    public void NoticeSeltariaPlatformError(int errorCode, string errorMsg, PopupWindow.PopupType popupType = PopupWindow.PopupType.OK, GameObject receiver = null, string yesFunctionName = null, string closeFunctionName = null, string noFunctionName = null, string spriteName = "symbol_system", string strOptionMessage = "")
    {
        // Code -150 shows a fixed message in the general popup and stops.
        if (errorCode == -150)
        {
            PopupWindow.Open(GetUIString(StringTableId.UI_CouponOnlyUseIOS), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system"); // 이곳은 IOS 코드이다. IOS에서만 사용
            return;
        }
        
        // These codes are dropped with no popup at all.
        if (errorCode == -728 // cache read fail
            || errorCode == -723 // banner addLoerr
            || errorCode == -714 // addSocial Error
            || errorCode == -130 // 인앱상품 정보가 없음.
            )
        {
            return;
        }

        // Timeout codes get the timeout popup, which calls GameManager's ChangeIntroScene on
        // close, only in the login or intro scene; elsewhere they fall through to the generic
        // lookup below.
        if (errorCode == -1000 || errorCode == -801) // timout
        {
            if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOGIN
                || MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.INTRO)
            {
                PopupWindow.Open(GetUIString(StringTableId.UI_Network_TimeOut), PopupWindow.PopupType.OK, MonoSingleton<GameManager>.Instance.gameObject, "ChangeIntroScene");
                return;
            }
        }

        // Error text IDs are the base ID minus the error code, so code -500 reads the string at
        // SeltariaPlatformError + 500.
        string errString = GetUIString((int)StringTableId.SeltariaPlatformError - errorCode);

        // An ID missing from the table yields the literal Unknown, which is replaced by the
        // server's errorMsg; the code is appended on a second line in parentheses, as in Text then
        // (-500).
        PopupNetworkWindow.Open(string.Format("{0}\n({1})", errString.Equals("Unknown") ? errorMsg : errString, errorCode), popupType, receiver, yesFunctionName, closeFunctionName, noFunctionName, spriteName, strOptionMessage);
    }

    public Champ AttachChampToUI(Transform parent, string prefab)
    {
        // Instantiates a champ prefab for UI display; returns null when the prefab fails to load
        // or has no Champ component.
        GameObject go = MonoSingleton<ResourceManager>.Instance.InstantiateResource(prefab, true) as GameObject;
        if (go == null)
        {
            return null;
        }

        Champ champ = go.GetComponent<Champ>();
        if (champ == null)
        {
            return null;
        }

        // The champ is put in its lobby idle state before being placed, so it shows the idle pose
        // in the UI.
        champ.FSMManager.ChangeState(FSMStateID.STATE_LOBBY_IDLE);

        go.transform.parent = parent;
        go.transform.localPosition = Vector3.zero;
        go.transform.localRotation = Quaternion.identity;
        // Local position and rotation are zeroed under parent and the actor's UIScale applied;
        // NGUITools.SetLayer then moves the object and its children to the GUI layer.
        go.transform.localScale = champ.ActorInfo.UIScale;

        NGUITools.SetLayer(go.gameObject, Constants.GUILayer);

        return champ;
    }

    /// <summary>
    /// Holds the callback of the latest LoadAsyncCharacter call; one field serves all requests, so
    /// each completed load goes to whichever callback was stored last.
    /// </summary>
    private OnLoadComplete m_CBLoadComplete = null;

    public void OnLoadCharacter(UnityEngine.Object obj)
    {
        // Completion handler for ResourceManager.LoadAsync: instantiates the loaded asset and
        // passes it, or null when it is not a GameObject, to the stored callback.
        GameObject go = MonoSingleton<ResourceManager>.Instance.InstantiateResource(obj) as GameObject;

        m_CBLoadComplete(go);
    }

    public void LoadAsyncCharacter(ActorInfo actorInfo, OnLoadComplete OnComplete)
    {
        // The callback is stored before the load starts because OnLoadCharacter reads it when the
        // load completes.
        m_CBLoadComplete = new OnLoadComplete(OnComplete);

        MonoSingleton<ResourceManager>.Instance.LoadAsync(actorInfo.Prefab, new ResourceManager.OnLoadComplete(OnLoadCharacter), true);
    }

    public Actor LoadCharacter(Transform trans, ActorInfo actorInfo, Vector3 scale)
    {
        // Instantiates the actor's prefab and returns its Champ or Minimon component, placed under
        // trans with the given scale and set to lobby idle.
        GameObject go = MonoSingleton<ResourceManager>.Instance.InstantiateResource(actorInfo.Prefab, false) as GameObject;

        Actor actor = null;

        if (go == null)
        {
            return null;
        }

        if (actorInfo.ActorMainType == Constants.ActorMainType.Champ)
        {
            actor = go.GetComponent<Champ>();
        }
        else
        {
            actor = go.GetComponent<Minimon>();
        }

        // A prefab without the expected component is destroyed and null is returned, so no stray
        // object is left in the scene.
        if (actor == null)
        {
            GameObject.Destroy(go);
            return null;
        }

        // Every sixth successful load unloads unused assets and forces a collection: loadCount
        // climbs from 0 to 5 over five loads, and the sixth sees 5, cleans up and resets it to 0.
        if (loadCount >= 5)
        {
            Resources.UnloadUnusedAssets();
            System.GC.Collect();

            loadCount = 0;
        }
        else
        {
            ++loadCount;
        }

        actor.FSMManager.SetLobbyIdleState();

        AttachActorToTransform(actor, trans, scale);

        return actor;
    }

    /// <summary>
    /// Load counter used by LoadCharacter; failed loads return before reaching it and do not
    /// advance it.
    /// </summary>
    int loadCount = 0;

    public void AttachActorToTransform(Actor actor, Transform target, Vector3 scale)
    {
        // A null actor is ignored; otherwise the actor is parented under target with zero local
        // offset and rotation, the given scale, and the GUI layer set on it and its children.
        if (actor == null)
        {
            return;
        }

        actor.Transform.parent = target;
        actor.Transform.localPosition = Vector3.zero;
        actor.Transform.localRotation = Quaternion.identity;
        actor.Transform.localScale = scale;

        NGUITools.SetLayer(actor.gameObject, Constants.GUILayer);
    }

    public bool PossibleReceiveReward(ERewardType rewardType, bool showPopup = true)
    {
        bool possible = true;

        // Checks inventory space only for reward types that add entries: soulstones check the
        // soulstone inventory, item gachas the item inventory, and character, minimon, champ and
        // mutant gachas the character inventory. Evolution stones and every other type are
        // allowed; showPopup is forwarded to the check.
        switch (rewardType)
        {
            case ERewardType.ERT_EVOLUTIONSTONE: possible = true; break;
            case ERewardType.ERT_LOW_SOULSTONE:
            case ERewardType.ERT_MID_SOULSTONE:
            case ERewardType.ERT_HIGH_SOULSTONE:
                possible = MonoSingleton<AccountManager>.Instance.CheckSoulStoneInventory(showPopup);
                break;
            case ERewardType.ERT_ITEM_GACHA_1:
            case ERewardType.ERT_ITEM_GACHA_2:
            case ERewardType.ERT_ITEM_GACHA_3:
            case ERewardType.ERT_ITEM_GACHA_4:
            case ERewardType.ERT_ITEM_GACHA_5:
            case ERewardType.ERT_ITEM_GACHA_6:
            case ERewardType.ERT_ITEM_GACHA_1_3:
            case ERewardType.ERT_ITEM_GACHA_1_4:
            case ERewardType.ERT_ITEM_GACHA_1_5:
            case ERewardType.ERT_ITEM_GACHA_2_6:
            case ERewardType.ERT_ITEM_GACHA_3_6:
            case ERewardType.ERT_WEAPON_ITEM_GACHA_3_6:
            case ERewardType.ERT_ARMOR_ITEM_GACHA_3_6:
                possible = MonoSingleton<AccountManager>.Instance.CheckItemInventory(showPopup);
                break;
            case ERewardType.ERT_MINIMON_GACHA_1:
            case ERewardType.ERT_MINIMON_GACHA_2:
            case ERewardType.ERT_MINIMON_GACHA_3:
            case ERewardType.ERT_MINIMON_GACHA_4:
            case ERewardType.ERT_MINIMON_GACHA_5:
            case ERewardType.ERT_MINIMON_GACHA_6:
            case ERewardType.ERT_MINIMON_GACHA_1_4:
            case ERewardType.ERT_MINIMON_GACHA_1_5:
            case ERewardType.ERT_MINIMON_GACHA_2_6:
            case ERewardType.ERT_MINIMON_GACHA_3_6:
            case ERewardType.ERT_CHARACTER_GACHA_1:
            case ERewardType.ERT_CHARACTER_GACHA_2:
            case ERewardType.ERT_CHARACTER_GACHA_3:
            case ERewardType.ERT_CHARACTER_GACHA_4:
            case ERewardType.ERT_CHARACTER_GACHA_5:
            case ERewardType.ERT_CHARACTER_GACHA_6:
            case ERewardType.ERT_CHARACTER_GACHA_1_3:
            case ERewardType.ERT_CHARACTER_GACHA_1_4:
            case ERewardType.ERT_CHARACTER_GACHA_1_5:
            case ERewardType.ERT_CHARACTER_GACHA_2_6:
            case ERewardType.ERT_CHARACTER_GACHA_3_6:
            case ERewardType.ERT_CHAMP_GACHA_4:
            case ERewardType.ERT_CHAMP_GACHA_5:
            case ERewardType.ERT_CHAMP_GACHA_6:
            case ERewardType.ERT_CHAMP_GACHA_1_5:
            case ERewardType.ERT_CHAMP_GACHA_2_6:
            case ERewardType.ERT_CHAMP_GACHA_3_6:
            case ERewardType.ERT_NATURE_CHARACTER_GACHA_3_6:
            case ERewardType.ERT_ICE_CHARACTER_GACHA_3_6:
            case ERewardType.ERT_DARK_CHARACTER_GACHA_3_6:
            case ERewardType.ERT_LIGHT_CHARACTER_GACHA_3_6:
            case ERewardType.ERT_FIRE_CHARACTER_GACHA_3_6:
            case ERewardType.ERT_MUTANT_GACHA:
                possible = MonoSingleton<AccountManager>.Instance.CheckCharacterInventory(showPopup);
                break;
            default:
                break;
        }

        return possible;
    }

    public string GetRewardAtlasName(ERewardType rewardType, UInt32 id = UInt32.MaxValue)
    {
        string atlasName = string.Empty;

        // Housing items with a real ID use the item's thumbnail atlas and soulstones their own
        // icon atlas; everything else, or a failed lookup, falls back to the generic reward info's
        // atlas, and to Unknown when that is missing as well. UInt32.MaxValue means no ID.
        if (rewardType == ERewardType.ERT_HOUSING_ITEM)
        {
            if (id != UInt32.MaxValue)
            {
                ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(id);
                if (itemInfo != null)
                {
                    atlasName = itemInfo.AtlasThumbnail;
                }
            }
        }
        else if (rewardType == ERewardType.ERT_LOW_SOULSTONE || rewardType == ERewardType.ERT_MID_SOULSTONE || rewardType == ERewardType.ERT_HIGH_SOULSTONE)
        {
            // The soulstone lookup runs even with the default ID; a null result falls through to
            // the generic reward atlas.
            SoulStoneInfo ssInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(id);
            if (ssInfo != null)
            {
                atlasName = ssInfo.IconAtlas;
            }
        }

        if (string.IsNullOrEmpty(atlasName))
        {
            RewardInfo rewardInfo = MonoSingleton<StageRewardManager>.Instance.GetRewardInfo(rewardType);
            if (rewardInfo == null)
            {
                atlasName = "Unknown";
            }
            else
            {
                atlasName = rewardInfo.IconAtlas;
            }
        }

        return atlasName;
    }

    public string GetRewardSpriteName(ERewardType rewardType, UInt32 id = UInt32.MaxValue)
    {
        string spriteName = string.Empty;

        // Follows the same branch order and fallbacks as GetRewardAtlasName, so the sprite name is
        // read from the same source as the atlas for a given reward.
        if (rewardType == ERewardType.ERT_HOUSING_ITEM)
        {
            if (id != UInt32.MaxValue)
            {
                ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(id);
                if (itemInfo != null)
                {
                    spriteName = itemInfo.ThumbnailIcon;
                }
            }
        }
        else if (rewardType == ERewardType.ERT_LOW_SOULSTONE || rewardType == ERewardType.ERT_MID_SOULSTONE || rewardType == ERewardType.ERT_HIGH_SOULSTONE)
        {
            SoulStoneInfo ssInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(id);
            if (ssInfo != null)
            {
                spriteName = ssInfo.IconImage;
            }
        }

        if (string.IsNullOrEmpty(spriteName))
        {
            RewardInfo rewardInfo = MonoSingleton<StageRewardManager>.Instance.GetRewardInfo(rewardType);
            if (rewardInfo == null)
            {
                spriteName = "Unknown";
            }
            else
            {
                spriteName = rewardInfo.IconThumb;
            }
        }

        return spriteName;
    }

    public string GetAchievementTypeSpriteName(Constants.AchievementType achievementType)
    {
        // Community and JoinAccount share the community icon; Default, DailyAchievementClear and
        // unknown types use icon_default.
        switch (achievementType)
        {
            case Constants.AchievementType.Default:
                return "icon_default";
            case Constants.AchievementType.Scenerio:
                return "icon_scenario";
            case Constants.AchievementType.StageClear:
                return "icon_stageclear";
            case Constants.AchievementType.Battle:
                return "icon_battle";
            case Constants.AchievementType.InfinityWar:
                return "icon_Infinity";
            case Constants.AchievementType.WorldBoss:
                return "icon_worldboss";
            case Constants.AchievementType.Arena:
                return "icon_arena";
            case Constants.AchievementType.Character:
                return "icon_character";
            case Constants.AchievementType.Item:
                return "icon_item";
            case Constants.AchievementType.Economy:
                return "icon_economy";
            case Constants.AchievementType.Community:
            case Constants.AchievementType.JoinAccount:
                return "icon_cummunity";
            case Constants.AchievementType.UsePremiumGacha:
                return "icon_gacha_premium";
            case Constants.AchievementType.UseNormalGacha:
                return "icon_gacha_normal";
            case Constants.AchievementType.DailyAchievementClear:
                return "icon_default";
            default:
                return "icon_default";
        }
    }

    public string GetSpriteNameCharacterType(Constants.ActorCategory category)
    {
        string spriteName = string.Empty;

        // Default and unknown categories give an empty string, unlike GetCategorySpriteName, which
        // gives null.
        switch (category)
        {
            case Constants.ActorCategory.Default:
                break;
            case Constants.ActorCategory.Attack:
                spriteName = "icon_attack";
                break;
            case Constants.ActorCategory.Defense:
                spriteName = "icon_defense";
                break;
            case Constants.ActorCategory.Hybrid:
                spriteName = "icon_hybrid";
                break;
            default:
                break;
        }

        return spriteName;
    }

    public void LoadToolTipSkill(ActorInfo actorInfo, int skillNum, bool bNoCoolTime = false)
    {
        if (actorInfo == null)
        {
            return;
        }

        // actorInfo is only null-checked; the tooltip is built from skillNum in text mode, and
        // ToolTipManager exists only after LoadTable.
        ToolTipManager.LoadSkill(skillNum, bNoCoolTime, ToolTipManager.MODE.TEXT);
    }

    public int GetAttributeStringArticle(Constants.AttributeType type)
    {
        // Returns a fixed integer per attribute, with 0 for None and unknown values, using the
        // same StartIndex and Count mapping as the other attribute helpers.
        switch (type)
        {
            case Constants.AttributeType.StartIndex: return 60369;
            case Constants.AttributeType.Cold: return 60370;
            case Constants.AttributeType.Dark: return 60371;
            case Constants.AttributeType.Light: return 60372;
            case Constants.AttributeType.Count: return 60373;
            default: return 0;
        }
    }

    public string GetStringHousingPositionName(ItemManager.EquipPosition pos)
    {
        // Housing placement positions map to lobby menu labels; Default shows the all-view label
        // and unknown positions give null.
        switch (pos)
        {
            case ItemManager.EquipPosition.Default:
                return GetUIString(StringTableId.UI_Housing_Sort_AllView);
            case ItemManager.EquipPosition.TeamManager:
                return GetUIString(StringTableId.UI_Lobby_Management);
            case ItemManager.EquipPosition.Adventure:
                return GetUIString(StringTableId.UI_Lobby_Adventure);
            case ItemManager.EquipPosition.Mail:
                return GetUIString(StringTableId.UI_Lobby_Mail);
            case ItemManager.EquipPosition.Achievement:
                return GetUIString(StringTableId.UI_Lobby_Achivement);
            case ItemManager.EquipPosition.Friend:
                return GetUIString(StringTableId.UI_Lobby_Friend);
            case ItemManager.EquipPosition.Collection:
                return GetUIString(StringTableId.UI_Lobby_Collections);
            case ItemManager.EquipPosition.Guild:
                return GetUIString(StringTableId.UI_Lobby_Guild);
            case ItemManager.EquipPosition.Shop:
                return GetUIString(StringTableId.UI_Lobby_Market);
            case ItemManager.EquipPosition.Option:
                return GetUIString(StringTableId.UI_Lobby_Option);
            case ItemManager.EquipPosition.Housing:
                return GetUIString(StringTableId.UI_Lobby_Housing);
            default:
                return null;
        }
    }

    public void ShowPopNotOpen(Constants.AccountReward type)
    {
        string str = "ShowPopNotOpen() - Error";

        // Each locked feature fills its template's argument 0 with a fixed number; an unlisted
        // type shows the placeholder text set above instead of a localized message.
        switch (type)
        {
            case Constants.AccountReward.AutoGame:
                str = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AccountReward_OpenAutoGame), 2);
                break;
            case Constants.AccountReward.HeroTower:
                str = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AccountReward_OpenHeroTower), 4);
                break;
            case Constants.AccountReward.Arena:
                str = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AccountReward_OpenArena), 6);
                break;
            case Constants.AccountReward.Week:
                str = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AccountReward_OpenWeekStage), 14);
                break;
            case Constants.AccountReward.WorldBoss:
                str = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AccountReward_OpenWorldBoss), 8);
                break;
            case Constants.AccountReward.AbyssCrack:
                str = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AccountReward_OpenAbyssCrack), 22);
                break;
			case Constants.AccountReward.AddSlot3:
				str = string.Format (MonoSingleton<UIManager>.Instance.GetUIString (StringTableId.UI_AccountReward_BuyTeamSlot), 12);
				break;
            case Constants.AccountReward.Repeat:
                str = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AccountReward_OpenRepeat), 20);
                break;
            default:
                break;
        }

        PopupWindow.Open(str, PopupWindow.PopupType.OK);
    }

    public string GetItemGradeName(ItemManager.Grade grade, bool bEvoStone = false)
    {
        // Item grades reuse the actor star sprites: Normal to Epic give grade2_star1 to
        // grade2_star5. Legendary gives grade2_star6, or grade3_star5 when bEvoStone is set.
        switch (grade)
        {
            case ItemManager.Grade.Normal:
                return "grade2_star1";
            case ItemManager.Grade.Magic:
                return "grade2_star2";
            case ItemManager.Grade.Rare:
                return "grade2_star3";
            case ItemManager.Grade.Unique:
                return "grade2_star4";
            case ItemManager.Grade.Epic:
                return "grade2_star5";
            case ItemManager.Grade.Legendary:
                return bEvoStone ? "grade3_star5" : "grade2_star6";
            default:
                return string.Empty;
        }
    }

    public void SetActiveDailyReward()
    {
        // The daily crystal button is active only when a daily promotion exists and today's reward
        // has not been received; nothing happens when the event list window is absent.
        if (MonoSingleton<UIManager>.Instance.EventListWindow != null)
        {
            MonoSingleton<UIManager>.Instance.EventListWindow.SetActiveDailyCrystalButton(MonoSingleton<PromotionManager>.Instance.DailyPromotion != null && MonoSingleton<PromotionManager>.Instance.IsTodayReceived == false ? true : false);
        }
    }

    public void DownloadWebTextureOnUIManager(string url, UITexture tex)
    {
        // The coroutine runs on this manager, so it continues while this MonoBehaviour is active
        // regardless of what the caller does afterwards.
        StartCoroutine(DownloadWebTexture(url, tex));
    }

    public IEnumerator DownloadWebTexture(string url, UITexture tex)
    {
        // Null or empty URLs are skipped; otherwise the texture is assigned once the request
        // yields back completed.
        if (string.IsNullOrEmpty(url) == false)
        {

            WWW www = new WWW(url);
            yield return www;
            if (www.isDone == true)
            {
                tex.mainTexture = www.texture;
            }
        }
    }

    /// <summary>
    /// Guards CoStatusWindowOpen against running twice at once; it stays set while the coroutine
    /// waits for the abyss mission reply.
    /// </summary>
    bool m_StatusWindowOpening = false;

    public void OpenItemInventory(bool bDisable = false)
    {
        // Opens the status window in item inventory mode; with bDisable and a return to the stage
        // pending, it also switches to the item tab with the current champ preselected.
        StartCoroutine(CoStatusWindowOpen(null, bDisable, true));
    }

    public void StatusWindowOpen(bool bDisable = false, StatusWindow.OnClose onClose = null)
    {
        StartCoroutine(CoStatusWindowOpen(onClose, bDisable));
    }

    private IEnumerator CoStatusWindowOpen(StatusWindow.OnClose onClose, bool bDisable = false, bool bItemInven = false)
    {
        // A call made while another is pending is dropped rather than queued.
        if (m_StatusWindowOpening)
        {
            yield break;
        }

        m_StatusWindowOpening = true;

        // The abyss mission list is requested first, and the window opens only after waiting one
        // frame at a time while IsEndPacketCool reports true for that packet.
        MonoSingleton<StageManager>.Instance.AbyssManager.RequestAbyssMissionList();

        while (MonoSingleton<NetworkManager>.Instance.IsEndPacketCool(AC.EPacketID.PID_ABYSS_MISSION_LIST_REQ))
        {
            yield return null;
        }

        // The close callback is set before Open so it is in place when the window opens.
        StatusWindow.CallbackClose = onClose;
        StatusWindow.Open();

        // With bDisable, the stage window is hidden when StageManager.IsBackToStage is set,
        // otherwise the post window when PostManager.IsBackToMail is set; the shop window is
        // hidden whenever ShopManager.IsBackToShop is set.
        if (bDisable)
        {
            if (MonoSingleton<UIManager>.Instance.StageWindow != null && MonoSingleton<StageManager>.Instance.IsBackToStage)
            {
                MonoSingleton<UIManager>.Instance.StageWindow.gameObject.SetActive(false);

                // Item inventory mode is applied only in the back-to-stage case: the status window
                // switches to the item tab and comparison mode, and the champ's character info is
                // preselected when a champ exists.
                if (bItemInven)
                {
                    if (MonoSingleton<ActorManager>.Instance.Champ != null)
                    {
                        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject = MonoSingleton<ActorManager>.Instance.Champ.CharacterInfo;
                    }

                    MonoSingleton<UIManager>.Instance.StatusWindow.ChangeInven(TMConstants.INVEN_TYPE.Inven_Items, false);
                    MonoSingleton<UIManager>.Instance.StatusWindow.ChangeMode(StatusWindow.Mode.CompareItem);
                    MonoSingleton<UIManager>.Instance.StatusWindow.CompareItemWindow.RemoveSelectedSlot(false, false);
                }
            }
            else if (MonoSingleton<UIManager>.Instance.PostWindow != null && MonoSingleton<PostManager>.Instance.IsBackToMail)
            {
                MonoSingleton<UIManager>.Instance.PostWindow.gameObject.SetActive(false);
            }

            if (MonoSingleton<UIManager>.Instance.ShopWindow != null && MonoSingleton<ShopManager>.Instance.IsBackToShop)
            {
                MonoSingleton<UIManager>.Instance.ShopWindow.gameObject.SetActive(false);
            }
        }

        m_StatusWindowOpening = false;
    }

    public void ShowIndicator()
    {
        // Shows the platform's busy indicator with the small Android style; StopIndicator hides
        // it.
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Small);
        Handheld.StartActivityIndicator();
    }

    public void StopIndicator()
    {
        Handheld.StopActivityIndicator();
    }

    public string GetCurrentLanguage
    {
        get
        {
            // Reads the saved setting rather than m_Language. Both Chinese variants give zh, and
            // every language not listed gives en.
            string language = string.Empty;

            switch (MonoSingleton<SettingManager>.Instance.Language)
            {
                case Constants.Language.Korean:
                    language = "kr";
                    break;
                case Constants.Language.Japanese:
                    language = "jp";
                    break;
                case Constants.Language.Chinese_TC:
                    language = "zh";
                    break;
                case Constants.Language.Chinese_SC:
                    language = "zh";
                    break;
                default:
                    language = "en";
                    break;
            }

            return language;
        }
    }

    public string GetStringContinent(Constants.ContinentType type)
    {
        // Default shows the total label; unknown continents give null.
        switch (type)
        {
            case Constants.ContinentType.Default: return GetUIString(StringTableId.UI_Total);
            case Constants.ContinentType.Ermenia: return GetUIString(StringTableId.UI_Stage_Ermenia);
            case Constants.ContinentType.Ignistar: return GetUIString(StringTableId.UI_Stage_Ignistar);
            case Constants.ContinentType.Temis: return GetUIString(StringTableId.UI_Stage_Temis);
            case Constants.ContinentType.Talrima: return GetUIString(StringTableId.UI_Stage_Talrima);
            case Constants.ContinentType.Kalston: return GetUIString(StringTableId.UI_Stage_Kalston);
            default: return null;
        }
    }

    public string GetStringDifficulty(Constants.StageDifficulty difficulty)
    {
        string str = string.Empty;
        // Default shows the total label; unknown difficulties fall back to the Normal label.
        switch (difficulty)
        {
            case Constants.StageDifficulty.Default:
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Total);
                break;
            case Constants.StageDifficulty.Normal:
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Stage_Normal);
                break;
            case Constants.StageDifficulty.Hard:
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Stage_Hard);
                break;
            case Constants.StageDifficulty.Hell:
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Stage_Hell);
                break;
            default:
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Stage_Normal);
                break;
        }

        return str;
    }

    public string GetStringDifficultyWithBracket(Constants.StageDifficulty difficulty)
    {
        string str = string.Empty;
        // The bracketed variants have no Default case, so Default also gives the Normal label.
        switch (difficulty)
        {
            case Constants.StageDifficulty.Normal:
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Stage_DifficultyNormal);
                break;
            case Constants.StageDifficulty.Hard:
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Stage_DifficultyHard);
                break;
            case Constants.StageDifficulty.Hell:
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Stage_DifficultyHell);
                break;
            default:
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Stage_DifficultyNormal);
                break;
        }

        return str;
    }

    public ECountryCode ChangeCountryCodeAndroidToServer(string country)
    {
        // The country code is looked up exactly, with case-sensitive string keys, and its row ID
        // is returned as ECountryCode; null, empty or unknown codes give ECC_ETC.
        if (string.IsNullOrEmpty(country))
        {
            return ECountryCode.ECC_ETC;
        }

        CountryInfo info = null;

        if (m_mapCountryInfoByCode.TryGetValue(country, out info) == true)
        {
            return (ECountryCode)info.ID;
        }

        return ECountryCode.ECC_ETC;
    }

    public string GetCountrySpriteName(ECountryCode country)
    {
        CountryInfo info = null;

        // Unknown country IDs show country_common.
        if (m_mapCountryInfoByID.TryGetValue((int)country, out info) == true)
        {
            return info.ThumbnailIcon;
        }

        return "country_common";
    }

    #region Tweener 관련
    public static void FindTweener(Transform root, ref UITweener[] arrayTweener, EventDelegate.Callback del, bool ignoreTimeScale = false)
    {
        // Collects every UITweener on root and its children into arrayTweener, registers del as
        // each one's finish callback and sets ignoreTimeScale on each; a null root leaves
        // arrayTweener unchanged.
        if (root == null)
            return;

        arrayTweener = root.GetComponentsInChildren<UITweener>();
        if (arrayTweener == null)
            return;

        int length = arrayTweener.Length;
        for (int i = 0; i < length; ++i)
        {
            UITweener tweener = arrayTweener[i];

            if (tweener != null
                )
            {
                if (del != null)
                {
                    tweener.AddOnFinished(del);
                }

                tweener.ignoreTimeScale = ignoreTimeScale;
            }
        }
    }

    public static float TweenPlay(UITweener[] arrayTweener)
    {
        // Restarts each tweener forward from its beginning and returns the longest duration, so a
        // caller can wait for the slowest one. Example: durations 0.2, 0.5 and 0.3 return 0.5;
        // null or empty input returns 0.
        if (arrayTweener == null)
            return 0.0f;

        int length = arrayTweener.Length;

        if (length == 0)
            return 0.0f;

        float duration = 0.0f;

        for (int i = 0; i < length; ++i)
        {
            UITweener tweener = arrayTweener[i];

            if (tweener == null)
                continue;

            tweener.ResetToBeginning();
            tweener.Play(true);

            if (duration < tweener.duration)
            {
                duration = tweener.duration;
            }
        }

        return duration;
    }
    #endregion

    public bool IsValidateName(string name)
    {
        // A nickname is valid when it is 2 to 10 UTF-16 characters long, made only of Unicode
        // letters, combining marks and digits, has no standalone Korean jamo, and contains no
        // prohibited word. Example: a fails on length, ab cd fails on the space, ㄱabc fails the
        // jamo check.
        if (string.IsNullOrEmpty(name))
        {
            return false;
        }

        if (name.Length < 2 || name.Length > 10)
        {
            return false;
        }

        string p = "^[\\p{L}\\p{M}\\p{N}]+$";
        if (Regex.IsMatch(name, p) == false)
        {
            return false;
        }

        // Standalone Korean consonants and vowels count as letters and pass the first pattern, so
        // this second pattern rejects the range ㄱ to ㅣ separately.
        p = "^[^ㄱ-ㅣ]+$";
        if (Regex.IsMatch(name, p) == false)
        {
            return false;
        }

        int nCount = m_listNicknameProhibitedWord.Count;
        for (int i = 0; i < nCount; ++i)
        {
            // The prohibited-word test is a case-sensitive substring match.
            if (name.Contains(m_listNicknameProhibitedWord[i]) == true)
            {
                return false;
            }
        }

        return true;
    }

    public bool IsValidateChat(string chat)
    {
        // Rejects empty chat and any message containing a prohibited word as a case-sensitive
        // substring; unlike ChangeValidateChat it only reports and does not mask.
        if (string.IsNullOrEmpty(chat))
        {
            return false;
        }
        int nCount = m_listChatProhibitedWord.Count;

        for (int i = 0; i < nCount; ++i)
        {
            if (chat.Contains(m_listChatProhibitedWord[i]) == true)
            {
                return false;
            }
        }

        return true;
    }

    public string ChangeValidateChat(string chat)
    {
        // Masks prohibited words in place. Each match is replaced by a single asterisk whatever
        // its length, so a four-letter match leaves one *; null or empty input returns an empty
        // string.
        if (string.IsNullOrEmpty(chat))
        {
            return string.Empty;
        }

        string str = string.Empty;

        // check List
        int nListNum = m_listChatProhibitedWord.Count;
        for (int i = 0; i < nListNum; ++i)
        {
            // The presence test compares lowercase copies, so it is case-insensitive even where
            // the replacement below is not.
            if (chat.ToLower().Contains(m_listChatProhibitedWord[i].ToLower()) == true)
            {
                // Words without an asterisk are used as regular expression patterns and replaced
                // case-insensitively. An asterisk would act as a regex quantifier, so words
                // containing one go through a literal, case-sensitive string.Replace instead.
                if (m_listChatProhibitedWord[i].Contains("*") == false)
                {
                    chat = Regex.Replace(chat, m_listChatProhibitedWord[i], "*", RegexOptions.IgnoreCase);
                }
                else
                {
                    chat = chat.Replace(m_listChatProhibitedWord[i], "*");
                }
            }
        }

        return chat;
    }

    // 천단위 이상 문자열 Utility
    public string ChangeUnitThousand(int iThousnad)
    {
        // Values of 1000 or less give 0k; larger values are divided by 1000 with integer
        // truncation, so 1500 gives 1k and 25999 gives 25k.
        string strResult = "0k";

        if (iThousnad > 1000)
        {
            iThousnad /= 1000;
            strResult = string.Format("{0}k", iThousnad);
        }

        return strResult;
    }

    public string GetLeaderBuffString(ActorInfo actorInfo)
    {
        StringTableId uiStringTableID = StringTableId.Default;

        // Picks the leader buff template by category and formats it with the rank's numeric value
        // minus one, so a rank whose value is 4 fills in 3. Null info or an unlisted category
        // returns GetUIString(StringTableId.Default) unformatted.
        if (actorInfo != null)
        {
            switch (actorInfo.Category)
            {
                case Constants.ActorCategory.Attack:
                    uiStringTableID = StringTableId.UI_LeaderBuff_Attack;
                    break;
                case Constants.ActorCategory.Defense:
                    uiStringTableID = StringTableId.UI_LeaderBuff_Defense;
                    break;
                case Constants.ActorCategory.Hybrid:
                    uiStringTableID = StringTableId.UI_LeaderBuff_Hybrid;
                    break;
                default:
                    break;
            }
        }

        if (uiStringTableID == StringTableId.Default)
        {
            return GetUIString(uiStringTableID);
        }
        else
        {
            return string.Format(GetUIString(uiStringTableID), (int)actorInfo.RankType - 1);
        }
    }

    public string GetReinforcementString(int eLv, int max, bool allowEmpty = true)
    {
        // Level 0 gives an empty string when allowEmpty is set; levels below max show as +N, so 3
        // of 10 gives +3; max or higher shows the localized cap text.
        if (allowEmpty && eLv == 0)
        {
            return string.Empty;
        }

        if (eLv < max)
        {
            return string.Format("+{0}", eLv.ToString());
        }
        else
        {
            return MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Reinforcement_Count);
        }
    }

    public string GetAttributeAttackIconName(Constants.AttributeType type)
    {
        string str = string.Empty;

        // Attack icon names follow the same StartIndex and Count attribute mapping; None and
        // unknown types give an empty string.
        switch (type)
        {
            case Constants.AttributeType.StartIndex:
                str = "icon_attribute_nature";
                break;
            case Constants.AttributeType.Cold:
                str = "icon_attribute_ice";
                break;
            case Constants.AttributeType.Dark:
                str = "icon_attribute_dark";
                break;
            case Constants.AttributeType.Light:
                str = "icon_attribute_light";
                break;
            case Constants.AttributeType.Count:
                str = "icon_attribute_fire";
                break;
            default:
                break;
        }

        return str;
    }

    public UInt32 GetVipPointEachCountry(int iMoney)
    {
        // Integer division by 1100, so 5500 gives 5 and 1099 gives 0.
        return iMoney == 0 ? 0 : (UInt32)(iMoney / 1100);
    }

    public void SetWindowsOnOffForStatusWindow(BaseWindow window, Constants.LobbyWindowType type, bool IsOn = true)
    {
        // Routes to the show or hide helper; both share PreOpenWidnowStateInLobby to remember
        // which lobby windows were open before the status window covered them.
        if (IsOn == true)
        {
            SetWindowsOnForStatusWindow(window, type);
        }
        else
        {
            SetWindowsOffForStatusWindow(window, type);
        }
    }

    void SetWindowsOnForStatusWindow(BaseWindow window, Constants.LobbyWindowType type)
    {
        Constants.LobbyWindowType temp = Constants.LobbyWindowType.Default;

        // The window is shown only when every flag in type is recorded, i.e. type AND state equals
        // type. Example: with flags A and C recorded, type A shows, while type A|B does not.
        temp = type & PreOpenWidnowStateInLobby;

        if (temp == type)
        {
            window.gameObject.SetActive(true);
        }
    }

    void SetWindowsOffForStatusWindow(BaseWindow window, Constants.LobbyWindowType type)
    {
        // The flag is recorded and the window hidden only if the window exists and is open, so a
        // window that was already closed is not brought back by the show helper.
        if (window != null && window.IsOpen() == true)
        {
            PreOpenWidnowStateInLobby |= type;

            window.gameObject.SetActive(false);
        }
    }

    public void SetData(ItemStatLabel state_label, ItemInfo info = null, uint reinf = 0)
    {
        if (state_label == null)
        {
            return;
        }

        // Fills an item stat label: the name, up to two option rows from Option01 and Option02
        // with stats scaled by reinf through StatManager, and a third row for the item's skill.
        state_label.Name.text = MonoSingleton<UIManager>.Instance.GetUIString(info.Name, Language);

        // All three rows are cleared and hidden first so rows from a previously shown item do not
        // linger.
        for (int i = 0; i < 3; ++i)
        {
            state_label.Opts[i].text = string.Empty;
            state_label.Opts[i].gameObject.SetActive(false);
            state_label.Head[i].gameObject.SetActive(false);
        }

        if (info.Option01 != ItemManager.Option.None)
        {
            state_label.Opts[0].text = string.Format(MonoSingleton<UIManager>.Instance.GetItemOptionString(info.Option01), MonoSingleton<StatManager>.Instance.GetItemStat(info.Value01, reinf));
            state_label.Opts[0].gameObject.SetActive(true);
            state_label.Head[0].gameObject.SetActive(true);
        }

        if (info.Option02 != ItemManager.Option.None)
        {
            state_label.Opts[1].text = string.Format(MonoSingleton<UIManager>.Instance.GetItemOptionString(info.Option02), MonoSingleton<StatManager>.Instance.GetItemStat(info.Value02, reinf));
            state_label.Opts[1].gameObject.SetActive(true);
            state_label.Head[1].gameObject.SetActive(true);
        }

        // Items without a skill stop here with the third row hidden.
        if (info.SkillID == 0)
        {
            return;
        }

        var mgr = MonoSingleton<SkillManager>.Instance;
        var skill = mgr.GetSkillInfo(info.SkillID, true);
        if (skill == null)
        {
            return;
        }

        // Only the skill's first extra factor set is shown, and only its first factor's value:
        // Value2 for ImmuneCC_Passive, otherwise Value1.
        if (skill.SkillFactorExtraSets[0].ID != 0)
        {
            var factor = mgr.GetSkillFactorSetInfo(skill.SkillFactorExtraSets[0].ID);
            if (factor != null)
            {
                if (state_label.Opts[2] != null)
                {
                    state_label.Opts[2].gameObject.SetActive(true);
                }

                if (state_label.Head[2] != null)
                {
                    state_label.Head[2].gameObject.SetActive(true);
                }

                float value = factor.SkillFactorInfos[0].Type == Constants.SkillFactorType.ImmuneCC_Passive
                    ? factor.SkillFactorInfos[0].Value2 : factor.SkillFactorInfos[0].Value1;

                // One of three templates is chosen: with no trigger condition the factor text
                // stands alone; an HPRatio trigger embeds SkillAddValue1 and the factor text in
                // the HP-remaining template; any other condition embeds the condition text and the
                // factor text in the passive template.
                state_label.Opts[2].text = string.Format(
                    string.IsNullOrEmpty(GetSoulStonePassiveCondition(info.SkillAddType))
                    ? string.Format(MonoSingleton<UIManager>.Instance.GetUIString(factor.NameID2), value)

                    : info.SkillAddType == Constants.SkillFactorAddType.HPRatio
                    ? string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStoneHpRemailSkill), info.SkillAddValue1,
                                                                                                            (
                                                                                                            string.Format(MonoSingleton<UIManager>.Instance.GetUIString(factor.NameID2), value)
                                                                                                            ) // HP비율 이하 사용가능한 수치
                                    )

                    : string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStonePassiveSkill), GetSoulStonePassiveCondition(info.SkillAddType),
                                                                                                               (
                                                                                                               // UI상에 표시될 컨디션
                                                                                                               string.Format(MonoSingleton<UIManager>.Instance.GetUIString(factor.NameID2), value) // 아래 수치 
                                                                                                               ))
                    );
            }
        }
    }

    public void SetSoulStoneData(ItemStatLabel state_label, SoulStoneInfo info = null)
    {
        // Fills a label for a soulstone: row 0 shows Skill1 as plain factor text, and row 1 shows
        // Skill2 with its trigger condition, built the same way as in SetData.
        SkillInfo skillInfo = null;

        if (state_label == null)
        {
            return;
        }

        state_label.Name.text = MonoSingleton<UIManager>.Instance.GetUIString(info.Name, Language);

        // Option, head and plus markers for all three rows are hidden first; each is null-checked
        // because a label may lack some of them.
        for (int i = 0; i < 3; ++i)
        {
            if (state_label.Opts[i] != null)
            {
                state_label.Opts[i].gameObject.SetActive(false);
            }
            if (state_label.Head[i] != null)
            {
                state_label.Head[i].gameObject.SetActive(false);
            }
            if (state_label.Plus[i] != null)
            {
                state_label.Plus[i].gameObject.SetActive(false);
            }
        }

        // A soulstone without Skill1 returns here, so Skill2 is never shown without Skill1; a
        // failed Skill1 lookup below returns before Skill2 as well.
        if (info.Skill1ID == 0)
        {
            return;
        }

        if (info.Skill1ID != 0)
        {
            skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(info.Skill1ID, true);

            if (skillInfo == null)
            {
                return;
            }

            if (skillInfo.SkillFactorExtraSets[0].ID != 0)
            {
                SkillFactorSetInfo skillFator = MonoSingleton<SkillManager>.Instance.GetSkillFactorSetInfo(skillInfo.SkillFactorExtraSets[0].ID);

                if (skillFator == null)
                {
                    return;
                }

                float value = skillFator.SkillFactorInfos[0].Type == Constants.SkillFactorType.ImmuneCC_Passive
                    ? skillFator.SkillFactorInfos[0].Value2 : skillFator.SkillFactorInfos[0].Value1;

                state_label.Opts[0].text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(skillFator.NameID2),value);

                if (state_label.Opts[0] != null)
                {
                    state_label.Opts[0].gameObject.SetActive(true);
                }
                if (state_label.Head[0] != null)
                {
                    state_label.Head[0].gameObject.SetActive(true);
                }
            }
        }

        // Items whose second skill is empty keep row 1 hidden.
        if (info.Skill2ID == 0)
        {
            return;
        }

        if (info.Skill2ID != 0)
        {
            skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(info.Skill2ID, true);

            if (skillInfo == null)
            {
                return;
            }

            if (skillInfo.SkillFactorExtraSets[0].ID != 0)
            {

                SkillFactorSetInfo skillFator = MonoSingleton<SkillManager>.Instance.GetSkillFactorSetInfo(skillInfo.SkillFactorExtraSets[0].ID);

                if (skillFator == null)
                {
                    return;
                }

                float value = skillFator.SkillFactorInfos[0].Type == Constants.SkillFactorType.ImmuneCC_Passive
                    ? skillFator.SkillFactorInfos[0].Value2 : skillFator.SkillFactorInfos[0].Value1;

                state_label.Opts[1].text = string.Format(
                string.IsNullOrEmpty(GetSoulStonePassiveCondition(info.Skill2AddType))
                ? string.Format(MonoSingleton<UIManager>.Instance.GetUIString(skillFator.NameID2),value) // Active

                : info.Skill2AddType == Constants.SkillFactorAddType.HPRatio 
                ? string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStoneHpRemailSkill), info.Skill2AddValue1,
                                                                                                            (
                                                                                                            string.Format(MonoSingleton<UIManager>.Instance.GetUIString(skillFator.NameID2),value)
                                                                                                            ) // HP비율 이하 사용가능한 수치
                                    ) 

                : string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStonePassiveSkill), GetSoulStonePassiveCondition(info.Skill2AddType),
                                                                                                           (
                                                                                                           // UI상에 표시될 컨디션
                                                                                                           string.Format(MonoSingleton<UIManager>.Instance.GetUIString(skillFator.NameID2), value) // 아래 수치 
                                                                                                           )) 
                ); 

	            if (state_label.Opts[1] != null)
	            {
	                state_label.Opts[1].gameObject.SetActive(true);
	            }
	            if (state_label.Head[1] != null)
	            {
	                state_label.Head[1].gameObject.SetActive(true);
	            }
	        }
        }
    }

    public string GetSoulStonePassiveCondition(Constants.SkillFactorAddType type)
    {
        // Returns the localized trigger text for passive soulstone skills. None, Random,
        // LinkOption, SynchronousOption and unknown types return an empty string, which SetData
        // and SetSoulStoneData read as no condition.
        string str = string.Empty;

        switch (type)
        {
            case Constants.SkillFactorAddType.None:
                break;
            case Constants.SkillFactorAddType.Random:
                break;
            case Constants.SkillFactorAddType.Critical:
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStoneIfHitCritical);
                break;
            case Constants.SkillFactorAddType.HPRatio:
                // 내 체력 비율 이하 사용가능
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStoneIfRemainHP);
                break;
            case Constants.SkillFactorAddType.LinkOption:
                break;
            case Constants.SkillFactorAddType.Period:
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStoneIfInterval);
                break;
            case Constants.SkillFactorAddType.SynchronousOption:
                break;
            case Constants.SkillFactorAddType.WhenAttack:
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStoneIfNormalAttack);
                break;
            case Constants.SkillFactorAddType.WhenSkill:
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStoneIfSKillUse);
                break;
            case Constants.SkillFactorAddType.WhenDamaged:
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStoneIfBeaten);
                break;
            case Constants.SkillFactorAddType.WhenCriticalDamaged:
                str = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStoneIfBeatenCritical);
                break;
            default:
                break;
        }

        return str;
    }

    public string GetEquippableString(ItemInfo item_info)
    {
        // Lists the actor categories allowed to equip the item, comma-separated in attack,
        // defense, hybrid order and wrapped in parentheses, e.g. attack and hybrid give
        // (Attack,Hybrid) in the current language. All three allowed, none allowed, or null info
        // give an empty string.
        string ret = string.Empty;
        if (item_info == null)
        {
            return ret;
        }
        if (item_info.AttackTypeEquippable && item_info.DefenseTypeEquippable && item_info.HybridTypeEquippable)
        {
            return ret;
        }

        if (item_info.AttackTypeEquippable)
        {
            // The first entry gets no leading comma and each later one is prefixed by one, so the
            // list never starts or ends with a comma.
            ret += string.Format(ret.Equals(string.Empty) ? "{0}" : ",{0}", MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_ActorCategory_Attack));
        }

        if (item_info.DefenseTypeEquippable)
        {
            ret += string.Format(ret.Equals(string.Empty) ? "{0}" : ",{0}", MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_ActorCategory_Defense));
        }

        if (item_info.HybridTypeEquippable)
        {
            ret += string.Format(ret.Equals(string.Empty) ? "{0}" : ",{0}", MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_ActorCategory_Hybrid));
        }

        // Parentheses are added only when at least one category was listed.
        return ret.Equals(string.Empty) ? ret : string.Format("({0})", ret);
    }
}
