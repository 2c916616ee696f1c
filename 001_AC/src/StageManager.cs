/*
 * Loads the stage tables, caches server state for each game mode and drives how stages are
 * requested, started, repeated and cleared. At Init it reads eight table files through
 * SQLiteManager into maps and lists keyed by ID, and works out, for each difficulty and continent,
 * the last stage index so that the previous and next stages can be found. Request methods check
 * resources on AccountManager, collect team equipment from ActorManager and send a start request
 * through NetworkManager. Start methods, called once the server answers, set the current stage,
 * record previous, next and retry targets and change scene. Response and Set methods store
 * acknowledgements for tower, world boss, guild raid, weekly stage and arena, patch them locally
 * after each battle and push the values to the stage window.
 */
using System.Collections.Generic;

using UnityEngine;

public class StageManager : MonoSingleton<StageManager>
{
    /// <summary>
    /// Progress state of a stage, ordered 0 to 2. FindNextStage moves the next stage to try from
    /// NotClear to Try, and stages already marked Try or Clear keep their state.
    /// </summary>
    public enum ClearType
    {
        NotClear = 0,
        Try = 1,
        Clear = 2,
    }

    /// <summary>
    /// Signature for the OnStartStage and OnStageClear hooks; subscribers get no arguments and read
    /// the current stage from this singleton.
    /// </summary>
    public delegate void OnStageManagerEvent();

    // StageShop
    public const byte AutoStop_Default = 0;
    /// <summary>
    /// The AutoStop values are single bits combined in m_AutoType, so they can be set together: 1 |
    /// 4 = 5 stops repeats on a full character inventory or on max level, but not on a full item
    /// inventory.
    /// </summary>
    public const byte AutoStop_CharacterFull = 1;               // 캐릭터 인벤토리가 찼을시 자동으로 멈춤
    public const byte AutoStop_ItemFull = 2;                    // 아이템 인벤토리가 찼을시 자동으로 멈춤
    public const byte AutoStop_LevelFull = 4;                   // 캐릭터 만렙시 자동으로 멈춤

    public const int StoryModeStageID = 20000;

    // StageShop
    private byte                                    m_AutoType;
    // StageInfo
    private Dictionary<int, StageInfo>              m_mapStageInfo;
    /// <summary>
    /// Rows of the weekly stage table, searched in order either by ID or by day of week and
    /// difficulty; the first match wins.
    /// </summary>
    private List<WeekStageInfo> m_listWeekStageInfo;

    /// <summary>
    /// Reward rows keyed by their ID; GetStageRewardInfo looks them up with a stage ID, so the two
    /// ID spaces must line up.
    /// </summary>
    private Dictionary<int, StageRewardInfo>        m_mapStageRewardInfo;
    // InfinityWarInfo
    private Dictionary<int, InfinityWarStageInfo>   m_mapInfinityWarStageInfo;
    /// <summary>
    /// Round rows grouped by tower stage ID, each list in table order; GetTowerAppearMonster walks
    /// every round of one stage.
    /// </summary>
    private Dictionary<int, List<InfinityWarRoundInfo>>   m_mapInfinityWarRoundInfo;
    // WorldBossInfo
    private Dictionary<int, WorldBossStageInfo>     m_mapWorldBossStageInfo;
    // ArenaInfo
    private Dictionary<int, ArenaStageInfo>   m_mapArenaStageInfo;
    /// <summary>
    /// Guild raid rows kept as a list, so duplicate IDs are allowed and lookups by ID or by
    /// StartDate return the first match.
    /// </summary>
    private List<GuildRaidStageInfo> m_listGuildRaidStageInfo;

    // all evaluate for each continent
    private List<StageInfo>[,]                      m_arrlistStageInfoForEachContinent = new List<StageInfo>[6, 4];
    /// <summary>
    /// Flat list of stages used by SetStageLevel to filter by difficulty and continent.
    /// </summary>
    private List<StageInfo>                         m_listStageInfo = new List<StageInfo>();

    /// <summary>
    /// Highest StageIndex for each [difficulty - 1, continent - 1] pair, ignoring Goblin stages;
    /// used to tell when a stage is the last of its continent.
    /// </summary>
    private int[,]                                  m_arrLastStageIndex;
    /// <summary>
    /// Highest difficulty found in the stage table outside Goblin stages; it is also the first
    /// dimension of m_arrLastStageIndex.
    /// </summary>
    private Constants.StageDifficulty               m_LastDifficulty;
    /// <summary>
    /// Highest continent index found in the stage table outside Goblin stages, never below 1; it is
    /// also the second dimension of m_arrLastStageIndex.
    /// </summary>
    private int                                     m_LastContinentIndex;
    /// <summary>
    /// Largest tower stage ID seen while loading the tower table; stays 0 if the table has no valid
    /// rows.
    /// </summary>
    private int                                     m_LastInfinityWarStageID;
    /// <summary>
    /// Furthest cleared non-Goblin stage, ordered by difficulty, then continent, then stage index;
    /// null until the first clear is reported.
    /// </summary>
    private StageInfo                               m_LastCleardStageInfo;

    // Common
    private BaseStageInfo                           m_CurrentBaseStageInfo;

    /// <summary>
    /// Neighbour and retry targets, set when a stage starts and read by RequestStartPrevStage,
    /// RequestStartNextStage, RequestRepeatStage and RequestReplayStage.
    /// </summary>
    private StageInfo                               m_PrevStageInfo;
    private StageInfo                               m_NextStageInfo;
    /// <summary>
    /// Typed as the base class because tower, world boss and arena starts also store their stage
    /// here; RequestRepeatStage casts it back to StageInfo.
    /// </summary>
    private BaseStageInfo                           m_RetryStageInfo;
    /// <summary>
    /// Tower neighbours are kept apart from normal stage neighbours because towers step by ID
    /// rather than by continent and index.
    /// </summary>
    private InfinityWarStageInfo                    m_PrevInfinityWarStageInfo;
    private InfinityWarStageInfo                    m_NextInfinityWarStageInfo;

    // Arena
    private List<AC.S_ENEMY>                        m_listArenaEnemy;

    // InfinityWar
    private System.DateTime                         m_LastTowerInitStartTime;
    /// <summary>
    /// Always the last tower reset time plus seven days; it is written only by the
    /// LastTowerInitStartTime setter.
    /// </summary>
    private System.DateTime                         m_NextTowerInitStartTime;
    private string                                  m_TowerLastWinnerNick = string.Empty;
    /// <summary>
    /// Last tower info from the server; SetTowerEndInfo raises its Stage after a win, and tower end
    /// handling is skipped while it is null.
    /// </summary>
    private AC.P_TOWER_INFO_ACK                     m_TowerInfo;
    private AC.P_TOWER_END_ACK                      m_TowerEndInfo;

    // StoryInfo
    private int                                     m_StoryModeTempStageID;

    // WorldBoss
    private System.DateTime                         m_NextWorldBossInitStartTime;
    private string                                  m_WorldBossLastWinnerNick = string.Empty;
    /// <summary>
    /// World boss ranking cached so RequestWorldBossTopRank can show it again when no new request
    /// is sent.
    /// </summary>
    private List<WelviVik.S_RANKER>                 m_listWorldBossRanker;
    private WelviVik.P_WBOSS_TOP_RANK_ACK           m_WorldBossTopRank;
    private AC.P_WBOSS_INFO_ACK                     m_WorldBossInfo;
    /// <summary>
    /// Derived from the boss's actor stats and level in RefreshWorldBossInfo, not received from the
    /// server.
    /// </summary>
    private int                                     m_WorldBossMaxHP;
    private AC.P_WBOSS_END_ACK                      m_WorldBossEndInfo;

    // GuildRaid
    private List<AC.S_GUILD_RANK> m_listTodayGuildRanker = new List<AC.S_GUILD_RANK>();
    /// <summary>
    /// Yesterday's guild ranking; SetGuildRaidRankList replaces it wholesale and sorts it with
    /// Sorter.SortGuildRank.
    /// </summary>
    private List<AC.S_GUILD_RANK> m_listYesterdayGuildRanker = new List<AC.S_GUILD_RANK>();
    private AC.P_GUILD_TODAY_TOP_RANK_ACK m_GuildRaidTopRank;
    private AC.P_GUILD_RAID_INFO_ACK m_GuildRaidInfo;
    private AC.P_GUILD_RAID_END_ACK m_GuildRaidEndInfo;
    /// <summary>
    /// Guild members of master or member grade only, sorted by raid point; rebuilt every time guild
    /// raid info arrives.
    /// </summary>
    private List<AC.S_GUILD_MEMBER> m_listGuildRaidMemberRank = new List<AC.S_GUILD_MEMBER>();

    // Dimension
    private AC.P_EVOLUTIONSTONE_STAGE_INFO_ACK m_WeekStageInfoAck;

    // Arena
    private AC.P_ARENA_INFO_ACK                     m_ArenaInfo;
    private WelviVik.P_ARENA_TOP_RANK_ACK           m_ArenaTopRank;
    private AC.P_ARENA_END_ACK                      m_ArenaEndInfo;
    private List<WelviVik.S_RANKER>                 m_listArenaRanker;
    private string                                  m_ArenaLastWinnerNick = string.Empty;
    private System.DateTime                         m_LastArenaInitStartTime;
    private System.DateTime                         m_NextArenaInitStartTime;
    /// <summary>
    /// Arena shop products copied out of the arena info acknowledgement each time
    /// RefreshArenaWindow runs.
    /// </summary>
    private List<AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP> m_listMedalProducts = new List<AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP>();
    private AC.P_ARENA_START_ACK                    m_ArenaStartInfo;

    /// <summary>
    /// Created in Init before LoadStageShopSetting, which reads through it.
    /// </summary>
    public StageShopManager StageShopManager;

    /// <summary>
    /// Raised by StartStage and StartStoryStage after the current stage is set and before the scene
    /// change or stage window animation.
    /// </summary>
    public OnStageManagerEvent OnStartStage;
    /// <summary>
    /// Raised last in ClearStage, after the grade, the furthest cleared stage and the next stage to
    /// try have been updated.
    /// </summary>
    public OnStageManagerEvent OnStageClear;

    public StoryModeManager StoryModeManager;
    public AbyssManager AbyssManager;

    public Constants.ContinentType SelectedContinent;
    /// <summary>
    /// Backing field for SelectedFriendID; the setter keeps the old value in PrevSelectedFriendID.
    /// </summary>
    private uint m_SelectedFriendID;
    public uint PrevSelectedFriendID;

    // for ReplayStage after start new stage.
    public Constants.StageDifficulty Difficulty { get; set; }

    /// <summary>
    /// Returns the live dictionary, so changes made by callers are seen by every lookup here.
    /// </summary>
    public Dictionary<int, InfinityWarStageInfo> MapInfinityWarStageInfo { get { return m_mapInfinityWarStageInfo; } }

    public int LastInfinityWarStageID { get { return m_LastInfinityWarStageID; } }

    public StageInfo LastClearStageInfo { get { return m_LastCleardStageInfo; } }

    /// <summary>
    /// Written by every Start method and read by the repeat, replay, previous and next logic to
    /// decide which kind of stage is running.
    /// </summary>
    public BaseStageInfo CurrentBaseStageInfo { get { return m_CurrentBaseStageInfo; } set { m_CurrentBaseStageInfo = value; } }

    /// <summary>
    /// Stage the player should try next, worked out by FindNextStage after clears and after the
    /// stage book is applied.
    /// </summary>
    public StageInfo NextTryStageInfo { get; private set; }

    public StageInfo NextStageInfo { get { return m_NextStageInfo; } }
    
    /// <summary>
    /// The Has checks below only test the neighbour fields set by the Start methods; a null field
    /// means there is no target in that direction.
    /// </summary>
    public bool HasPrevStage()
    {
        return m_PrevStageInfo != null;
    }

    public bool HasNextStage()
    {
        return m_NextStageInfo != null;
    }

    public bool HasRetryStage()
    {
        return m_RetryStageInfo != null;
    }

    public bool HasPrevInfinityWarStage()
    {
        return m_PrevInfinityWarStageInfo != null;
    }

    public bool HasNextInfinityWarStage()
    {
        return m_NextInfinityWarStageInfo != null;
    }

    public List<AC.S_ENEMY> ArenaEnemies { get { return m_listArenaEnemy; } }

    /// <summary>
    /// Set to true by GetNextStageInfo when no stage follows the one passed in; nothing in this
    /// class sets it back to false.
    /// </summary>
    public bool AllClear { get; private set; }

    // 무한의탑
    public System.DateTime LastTowerInitStartTime
    {
        get { return m_LastTowerInitStartTime; }
        // Setting the last reset time also derives the next one, e.g. a reset at noon on a Monday
        // gives noon on the following Monday.
        set { m_LastTowerInitStartTime = value; m_NextTowerInitStartTime = m_LastTowerInitStartTime.AddDays(7); }
    }

    public System.DateTime NextTowerInitStartTime
    {
        get { return m_NextTowerInitStartTime; }
    }

    public string TowerLastWinnerNick
    {
        get { return m_TowerLastWinnerNick; }
        set { m_TowerLastWinnerNick = value; }
    }
    public AC.P_TOWER_INFO_ACK TowerInfo { get { return m_TowerInfo; } }

    //월드보스
    public System.DateTime NextWorldBossInitStartTime
    {
        get { return m_NextWorldBossInitStartTime; }
        set { m_NextWorldBossInitStartTime = value; }
    }

    public string WorldBossLastWinnerNick
    {
        get { return m_WorldBossLastWinnerNick; }
        set { m_WorldBossLastWinnerNick = value; }
    }
    public List<WelviVik.S_RANKER> WorldBossRankerList { get { return m_listWorldBossRanker; } }
    public WelviVik.P_WBOSS_TOP_RANK_ACK WorldBossTopRank
    {
        get { return m_WorldBossTopRank; }
        set { m_WorldBossTopRank = value; }
    }
    public AC.P_WBOSS_INFO_ACK WorldBossInfo
    {
        get { return m_WorldBossInfo; }
        set { m_WorldBossInfo = value; }
    }
    /// <summary>
    /// Recomputed each time RefreshWorldBossInfo finds the boss's stage and actor rows; it keeps
    /// its old value otherwise.
    /// </summary>
    public int WorldBossMaxHP { get { return m_WorldBossMaxHP; } }
    public AC.P_WBOSS_END_ACK WorldBossEndInfo { get { return m_WorldBossEndInfo; } }

    //길드 레이드
    public List<AC.S_GUILD_RANK> TodayGuildRankerList { get { return m_listTodayGuildRanker; } }

    /// <summary>
    /// Finds the first guild in today's ranking with this guid and returns its point, or 0 when the
    /// guild is not ranked.
    /// </summary>
    public uint GetTodayGuildRaidPointByGuildGuid(uint guid)
    {
        uint result = 0;
        AC.S_GUILD_RANK rank = m_listTodayGuildRanker.Find(delegate(AC.S_GUILD_RANK x)
            {
                return x.Guid == guid;
            });

        if (rank != null)
        {
            result = rank.Point;
        }

        return result;
    }

    public List<AC.S_GUILD_RANK> YesterdayGuildRankerList { get { return m_listYesterdayGuildRanker; } }
    public AC.P_GUILD_TODAY_TOP_RANK_ACK GuildRaidTopRank
    {
        get { return m_GuildRaidTopRank; }
        set { m_GuildRaidTopRank = value; }
    }
    public AC.P_GUILD_RAID_INFO_ACK GuildRaidInfo { get { return m_GuildRaidInfo; } }
    public AC.P_GUILD_RAID_END_ACK GuildRaidEndInfo { get { return m_GuildRaidEndInfo; } }
    public List<AC.S_GUILD_MEMBER> ListGuildRaidMemberRank { get { return m_listGuildRaidMemberRank; } }
    /// <summary>
    /// First raid member with this guid from the filtered member list, or null if none; the helpers
    /// below turn null into 0.
    /// </summary>
    public AC.S_GUILD_MEMBER GetGuildRaidUserInfo(uint guid)
    {
        return m_listGuildRaidMemberRank.Find(delegate(AC.S_GUILD_MEMBER x)
        {
            return x.Guid == guid;
        });
    }

    /// <summary>
    /// Adds up RaidPoint over the filtered member list, so members of other grades are not counted;
    /// an empty list gives 0.
    /// </summary>
    public uint GetMyGuildRaidTotalPoint()
    {
        if (m_listGuildRaidMemberRank == null)
        {
            return 0;
        }

        uint totalPoint = 0;

        int listCount = m_listGuildRaidMemberRank.Count;
        for (int i = 0; i < listCount; i++)
        {
            totalPoint += m_listGuildRaidMemberRank[i].RaidPoint;
        }

        return totalPoint;
    }
    /// <summary>
    /// Raid point of one member, 0 when the member is not in the filtered list.
    /// </summary>
    public uint GetGuildRaidPointByUserGuid(uint guid)
    {
        uint point = 0;

        AC.S_GUILD_MEMBER member = GetGuildRaidUserInfo(guid);
        if (member != null)
        {
            point = member.RaidPoint;
        }

        return point;
    }

    /// <summary>
    /// Number of raid attempts of one member; RequestGuildRaidStart compares it to the stage's
    /// TryCount limit.
    /// </summary>
    public uint GetGuildRaidTryCountByUserGuid(uint guid)
    {
        uint retry = 0;

        AC.S_GUILD_MEMBER member = GetGuildRaidUserInfo(guid);
        if (member != null)
        {
            retry = member.RaidCount;
        }

        return retry;
    }

    /// <summary>
    /// Counts members with at least one raid attempt, skipping null entries; e.g. attempt counts 0,
    /// 2 and 1 give 2.
    /// </summary>
    public int GetGuildRaidJoinCount()
    {
        int count = 0;
        
        int listCount = m_listGuildRaidMemberRank.Count;
        for (int i = 0; i < listCount; i++)
        {
            AC.S_GUILD_MEMBER member = m_listGuildRaidMemberRank[i];
            if (member == null)
            {
                continue;
            }

            if (member.RaidCount > 0)
            {
                count++;
            }
        }

        return count;
    }

    // 이벤트 스테이지
    public AC.P_EVOLUTIONSTONE_STAGE_INFO_ACK WeekStageInfoAck
    {
        get { return m_WeekStageInfoAck; }
        set { m_WeekStageInfoAck = value; }
    }

    // 아레나
    public AC.P_ARENA_INFO_ACK ArenaInfo { get { return m_ArenaInfo; } }
    public WelviVik.P_ARENA_TOP_RANK_ACK ArenaTopRank
    {
        get { return m_ArenaTopRank; }
        set { m_ArenaTopRank = value; }
    }
    public AC.P_ARENA_END_ACK ArenaEndInfo { get { return m_ArenaEndInfo; } }
    public List<WelviVik.S_RANKER> ArenaRankerList { get { return m_listArenaRanker; } }
    public string ArenaLastWinnerNick
    {
        get { return m_ArenaLastWinnerNick; }
        set { m_ArenaLastWinnerNick = value; }
    }
    public System.DateTime LastArenaInitStartTime
    {
        get { return m_LastArenaInitStartTime; }
        // Like the tower setter, the next arena reset is derived as the last reset plus seven
        // days.
        set { m_LastArenaInitStartTime = value; m_NextArenaInitStartTime = m_LastArenaInitStartTime.AddDays(7); }
    }

    public System.DateTime NextArenaInitStartTime
    {
        get { return m_NextArenaInitStartTime; }
    }

    public AC.P_ARENA_START_ACK ArenaStartInfo { get { return m_ArenaStartInfo; } }

    /// <summary>
    /// Lowest and highest StageLevel among stages sharing one difficulty and continent, filled by
    /// SetStageLevel.
    /// </summary>
    public int MinimumLevel { get; set; }
    public int MaximumLevel { get; set; }

    /// <summary>
    /// Loaded from saved settings in LoadStageShopSetting; RequestRepeatStage turns it off when the
    /// gold check fails.
    /// </summary>
    public bool IsAutoBuy { get; set; }
    public bool IsBackToStage { get; set; }
    /// <summary>
    /// Reset to false by StartStage; when the level auto-stop bit is on and this is true,
    /// RequestRepeatStage returns to the lobby instead of repeating.
    /// </summary>
    public bool MaxLevelReached { get; set; }
    /// <summary>
    /// Snapshot of BattleManager.Repeat taken when a normal stage starts.
    /// </summary>
    public bool IsStartStageWithRepeatMode { get; private set; }

    public List<AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP> ListMedalProducts { get { return m_listMedalProducts; } }

    /// <summary>
    /// Every assignment, even of the same value, moves the old value into PrevSelectedFriendID
    /// first.
    /// </summary>
    public uint SelectedFriendID
    {
        get { return m_SelectedFriendID; }
        set
        {
            PrevSelectedFriendID = m_SelectedFriendID;
            m_SelectedFriendID = value;
        }
    }

    /// <summary>
    /// Order matters: the continent lists must exist before the stage table fills them, and
    /// StageShopManager must exist before the saved shop settings are loaded through it.
    /// </summary>
    public override void Init()
    {
        base.Init();

        // Starting values for the maxima that LoadStageTable raises while reading rows.
        m_LastDifficulty = Constants.StageDifficulty.Default;
        m_LastContinentIndex = 1;

        // Six continent slots times four difficulty slots, matching the array size;
        // SetStageInfoForEachContinent skips stages whose continent does not fit.
        for (int i = 0; i < 6; i++)
        {
            for (int j = 0; j < 4; j++)
                m_arrlistStageInfoForEachContinent[i, j] = new List<StageInfo>();
        }

        // Each loader replaces its collection and keeps only rows with the expected column count,
        // so a malformed row is dropped without error.
        LoadStageTable("StageTable.bytes");
        LoadStageRewardTable("RewardTable.bytes");
        LoadInfinityWarStageTable("TowerStageTable.bytes");
        LoadInfinityWarRoundTable("TowerRoundTable.bytes");
        LoadWorldBossStageTable("WorldBossTable.bytes");
        LoadArenaStageTable("ArenaTable.bytes");
        LoadWeekStageTable("DTWStageTable.bytes");
        LoadGuildRaidStageTable("GuildRaidTable.bytes");

        // Ranking and enemy lists are created once and later cleared and refilled in place, so
        // references handed to the UI stay the same list.
        m_listArenaEnemy = new List<AC.S_ENEMY>();
        m_listWorldBossRanker = new List<WelviVik.S_RANKER>();
        m_listArenaRanker = new List<WelviVik.S_RANKER>();

        StageShopManager = new StageShopManager();
        StoryModeManager = new StoryModeManager();
        AbyssManager = new AbyssManager();

        // Auto-stop flags start cleared; only the auto-buy flag and shop items are restored from
        // settings.
        m_AutoType = AutoStop_Default;

        LoadStageShopSetting();

        // The daily reset advances the cached weekly stage day; OnDestroy removes this handler.
        MonoSingleton<TimeManager>.Instance.OnDailyContentsReset += OnChangeDay;
    }

	/// <summary>
	/// Unity teardown: drops cached server data, then unsubscribes from the daily reset only if the
	/// TimeManager singleton still exists.
	/// </summary>
	private void OnDestroy()
	{
		Clear();

		if( MonoSingleton<TimeManager>.Instance != null )
		{
			MonoSingleton<TimeManager>.Instance.OnDailyContentsReset -= OnChangeDay;
		}
	}

    /// <summary>
    /// Daily reset handler; it only moves the weekly stage info on to the next day.
    /// </summary>
    public void OnChangeDay()
    {
        UpdateWeekStageInfo();   
    }

    /// <summary>
    /// Forgets every cached server acknowledgement for arena, world boss, tower and guild raid,
    /// then clears and releases AbyssManager; the loaded tables and ranking lists stay.
    /// </summary>
    public void Clear()
    {
        m_ArenaStartInfo = null;
        m_ArenaEndInfo = null;
        m_ArenaInfo = null;
        m_ArenaTopRank = null;

        m_WorldBossInfo = null;
        m_WorldBossTopRank = null;
        m_WorldBossEndInfo = null;

        m_TowerInfo = null;
        m_TowerEndInfo = null;

        m_GuildRaidInfo = null;
        m_GuildRaidTopRank = null;
        m_GuildRaidEndInfo = null;

        AbyssManager.Clear();
        AbyssManager = null;
    }

    /// <summary>
    /// Reads the weekly stage table, keeping rows of exactly 27 columns in file order.
    /// </summary>
    private void LoadWeekStageTable(string strPath)
    {
        m_listWeekStageInfo = new List<WeekStageInfo>();

        List<string[]> lst = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);
        for (int i = 0; i < lst.Count; ++i)
        {
            string[] s = lst[i];
            if (s.Length != 27)
            {
                continue;
            }

            WeekStageInfo stageInfo = new WeekStageInfo(s);
            m_listWeekStageInfo.Add(stageInfo);
        }
    }

    /// <summary>
    /// Looks up a weekly stage by ID, returning null when the table has not been loaded, is empty
    /// or has no match.
    /// </summary>
    public WeekStageInfo GetWeekStageInfo(uint id)
    {
        if (m_listWeekStageInfo == null)
        {
            return null;
        }

        int listCount = m_listWeekStageInfo.Count;
        if (listCount == 0)
        {
            return null;
        }

        WeekStageInfo stageInfo = m_listWeekStageInfo.Find(delegate (WeekStageInfo x)
        {
            return x.ID == id;
        });

        return stageInfo;
    }

    /// <summary>
    /// Unity's integer Random.Range excludes its maximum, so the day picked is 1 to 5 and days 0
    /// and 6 are never chosen here.
    /// </summary>
    public WeekStageInfo GetRandomWeekStageInfo(Constants.StageDifficulty stageDifficulty)
    {
        int randomValue = Random.Range(1, 6);
        return GetWeekStageInfo(randomValue, stageDifficulty);
    }

    /// <summary>
    /// Returns the first weekly stage whose OpenType equals the given day and whose difficulty
    /// matches, or null.
    /// </summary>
    public WeekStageInfo GetWeekStageInfo(int dayOfWeek, Constants.StageDifficulty stageDifficulty)
    {
        if (m_listWeekStageInfo == null)
        {
            return null;
        }

        int listCount = m_listWeekStageInfo.Count;
        if (listCount == 0)
        {
            return null;
        }

        for (int i = 0; i < listCount; i++)
        {
            WeekStageInfo weekStageInfo = m_listWeekStageInfo[i];

            if (weekStageInfo.OpenType != dayOfWeek)
            {
                continue;
            }

            if (weekStageInfo.StageDifficulty != stageDifficulty)
            {
                continue;
            }

            return weekStageInfo;
        }

        return null;
    }

    /// <summary>
    /// Builds the stage map, finds the highest difficulty and continent outside Goblin stages, then
    /// records the last stage index for every difficulty and continent pair.
    /// </summary>
    private void LoadStageTable(string strPath)
    {
        m_mapStageInfo = new Dictionary<int,StageInfo>();

        List<string[]> lst = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);
        for( int i = 0; i < lst.Count; ++i )
        {
            string[] s = lst[i];
            // Rows need exactly 29 columns.
            if(s.Length != 29)
            {
                continue;
            }

            StageInfo stageInfo = new StageInfo(s);
            // Dictionary.Add throws on a repeated ID, so the table must not contain the same stage
            // ID twice.
            m_mapStageInfo.Add(stageInfo.ID, stageInfo);

            // Goblin stages stay in the map for lookups but take no part in the progression maxima
            // or ordering.
            if (stageInfo.StageType == Constants.StageType.Goblin) { continue; }

            if (m_LastDifficulty < stageInfo.StageDifficulty)
            {
                m_LastDifficulty = stageInfo.StageDifficulty;
            }

            if (m_LastContinentIndex < stageInfo.ContinentIndex)
            {
                m_LastContinentIndex = stageInfo.ContinentIndex;
            }
        }

        // Sized from the maxima just found: a table reaching difficulty 3 and continent 5 gives a
        // 3 by 5 array.
        m_arrLastStageIndex = new int[(int)m_LastDifficulty, m_LastContinentIndex];

        for (int difficultyIndex = 0; difficultyIndex < (int)m_LastDifficulty; difficultyIndex++)
        {
            for (int continentIndex = 0; continentIndex < m_LastContinentIndex; continentIndex++)
            {
                m_arrLastStageIndex[difficultyIndex, continentIndex] = 0;
            }
        }

        foreach (var stageInfo in m_mapStageInfo)
        {
            // Difficulty and continent are 1-based in the table and stored minus one, so values of
            // 0 or below have no slot and are skipped.
            if (((int)stageInfo.Value.StageDifficulty <= 0) || (stageInfo.Value.ContinentIndex <= 0))
            {
                continue;
            }

            if (stageInfo.Value.StageType == Constants.StageType.Goblin) { continue; }

            // Keeps the largest index: stages 1 to 8 of continent 2 at difficulty 1 leave 8 in
            // slot [0, 1].
            if (m_arrLastStageIndex[(int)stageInfo.Value.StageDifficulty - 1, stageInfo.Value.ContinentIndex - 1] < stageInfo.Value.StageIndex)
            {
                m_arrLastStageIndex[(int)stageInfo.Value.StageDifficulty - 1, stageInfo.Value.ContinentIndex - 1] = stageInfo.Value.StageIndex;
            }
        }

        // Runs after the map is complete so every loaded stage lands in its continent list.
        SetStageInfoForEachContinent();
    }

    /// <summary>
    /// Files every loaded stage, Goblin ones included, into the list for its continent and
    /// difficulty.
    /// </summary>
    private void SetStageInfoForEachContinent()
    {
        foreach (var stageInfo in m_mapStageInfo)
        {
            // Only continents 0 to 5 fit the first dimension; stages on higher continents are left
            // out of these lists.
            if (stageInfo.Value.ContinentIndex >= m_arrlistStageInfoForEachContinent.GetLength(0))
            {
                continue;
            }

            // Indexed by the raw continent and difficulty values, unlike m_arrLastStageIndex which
            // subtracts one.
            m_arrlistStageInfoForEachContinent[stageInfo.Value.ContinentIndex, (int)stageInfo.Value.StageDifficulty].Add(stageInfo.Value);
        }
    }

    /// <summary>
    /// Returns the stored list itself, holding stages in the order the map enumerated them; callers
    /// that change it change it for everyone.
    /// </summary>
    public List<StageInfo> GetSortedStageInfo(Constants.ContinentType type, Constants.StageDifficulty diff)
    {
        return m_arrlistStageInfoForEachContinent[(int)type, (int)diff];
    }

    /// <summary>
    /// Reads the reward table, keeping rows of exactly 37 columns; a repeated ID throws from
    /// Dictionary.Add.
    /// </summary>
    private void LoadStageRewardTable(string strPath)
    {
        m_mapStageRewardInfo = new Dictionary<int, StageRewardInfo>();

        List<string[]> lst = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);
        for (int i = 0; i < lst.Count; ++i)
        {
            string[] s = lst[i];
            if (s.Length != 37)
            {
                continue;
            }

            StageRewardInfo stageRewardInfo = new StageRewardInfo(s);
            m_mapStageRewardInfo.Add(stageRewardInfo.ID, stageRewardInfo);
        }
    }

    /// <summary>
    /// Reads the tower table, keeping rows of exactly 13 columns, and tracks the largest ID seen,
    /// e.g. IDs 1 to 50 leave 50.
    /// </summary>
    private void LoadInfinityWarStageTable(string strPath)
    {
        m_mapInfinityWarStageInfo = new Dictionary<int, InfinityWarStageInfo>();

        List<string[]> lst = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);
        for (int i = 0; i < lst.Count; ++i)
        {
            string[] s = lst[i];
            if (s.Length != 13)
            {
                continue;
            }

            InfinityWarStageInfo info = new InfinityWarStageInfo(s);
            m_mapInfinityWarStageInfo.Add(info.ID, info);

            if (info.ID > m_LastInfinityWarStageID)
            {
                m_LastInfinityWarStageID = info.ID;
            }
        }
    }

    /// <summary>
    /// Reads the tower round table, keeping rows of exactly 31 columns; rows sharing a stage ID are
    /// collected into one list in file order.
    /// </summary>
    private void LoadInfinityWarRoundTable(string strPath)
    {
        m_mapInfinityWarRoundInfo = new Dictionary<int, List<InfinityWarRoundInfo>>();

        List<string[]> lst = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);
        for( int i = 0; i < lst.Count; ++i )
        {
            string[] s = lst[i];
            if( s.Length != 31 )
            {
                continue;
            }

            InfinityWarRoundInfo info = new InfinityWarRoundInfo(s);
            List<InfinityWarRoundInfo> list = null;
            // The first round of a stage creates its list; later rounds are appended to the same
            // list.
            if (!m_mapInfinityWarRoundInfo.TryGetValue(info.ID, out list))
            {
                list = new List<InfinityWarRoundInfo>();
                list.Add(info);
                m_mapInfinityWarRoundInfo.Add(info.ID, list);
            }
            else
            {
                list.Add(info);
            }
        }
    }

    /// <summary>
    /// Reads the world boss table, keeping rows of exactly 13 columns; a repeated ID throws from
    /// Dictionary.Add.
    /// </summary>
    private void LoadWorldBossStageTable(string strPath)
    {
        m_mapWorldBossStageInfo = new Dictionary<int, WorldBossStageInfo>();

        List<string[]> lst = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);
        for (int i = 0; i < lst.Count; ++i)
        {
            string[] s = lst[i];
            if (s.Length != 13)
            {
                continue;
            }

            WorldBossStageInfo info = new WorldBossStageInfo(s);
            m_mapWorldBossStageInfo.Add(info.ID, info);
        }
    }

    /// <summary>
    /// Reads the guild raid table, keeping rows of exactly 14 columns into a list.
    /// </summary>
    private void LoadGuildRaidStageTable(string strPath)
    {
        m_listGuildRaidStageInfo = new List<GuildRaidStageInfo>();

        List<string[]> lst = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);
        for (int i = 0; i < lst.Count; ++i)
        {
            string[] s = lst[i];
            if (s.Length != 14)
            {
                continue;
            }

            GuildRaidStageInfo info = new GuildRaidStageInfo(s);
            m_listGuildRaidStageInfo.Add(info);
        }
    }

    /// <summary>
    /// Reads the arena table, keeping rows of exactly 7 columns; a repeated ID throws from
    /// Dictionary.Add.
    /// </summary>
    private void LoadArenaStageTable(string strPath)
    {
        m_mapArenaStageInfo = new Dictionary<int, ArenaStageInfo>();

        List<string[]> lst = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);
        for (int i = 0; i < lst.Count; ++i)
        {
            string[] s = lst[i];
            if (s.Length != 7)
            {
                continue;
            }

            ArenaStageInfo info = new ArenaStageInfo(s);
            m_mapArenaStageInfo.Add(info.ID, info);
        }
    }

    /// <summary>
    /// Returns null for an unknown stage ID instead of throwing.
    /// </summary>
    public StageInfo GetStageInfo(int stageID)
    {
        StageInfo stageInfo = null;
        m_mapStageInfo.TryGetValue(stageID, out stageInfo);

        return stageInfo;
    }

    /// <summary>
    /// Finds the lowest and highest StageLevel among all stages sharing the given stage's
    /// difficulty and continent, e.g. levels 10, 12 and 15 give 10 and 15. The stage ID must exist
    /// in the table.
    /// </summary>
    public void SetStageLevel(int stageID)
    {
        m_listStageInfo.AddRange(m_mapStageInfo.Values);

        StageInfo stage_info = GetStageInfo(stageID);
        MinimumLevel = (int)stage_info.StageLevel;
        MaximumLevel = (int)stage_info.StageLevel;
        
        // The given stage itself is in this list, so both bounds start from, and can end on, its
        // own level.
        List<StageInfo> stage_info_list = m_listStageInfo.FindAll(elem => elem.StageDifficulty == stage_info.StageDifficulty && elem.ContinentIndex == stage_info.ContinentIndex);

        for (int i = 0; i < stage_info_list.Count; i++)
        {
            // StageLevel is unsigned, so the comparisons run in uint and each result is cast back
            // to int.
            MinimumLevel = (int)((MinimumLevel > stage_info_list[i].StageLevel) ? stage_info_list[i].StageLevel : (uint)MinimumLevel);
            MaximumLevel = (int)((MaximumLevel < stage_info_list[i].StageLevel) ? stage_info_list[i].StageLevel : (uint)MaximumLevel);
        }
    }

    /// <summary>
    /// Linear search for the stage at a difficulty, continent and index; returns the first match in
    /// map order, or null.
    /// </summary>
    public StageInfo GetStageInfo(Constants.StageDifficulty difficulty, int iContinentIndex, int iStageIndex)
    {
        foreach (var stageInfo in m_mapStageInfo)
        {
            if (stageInfo.Value.StageDifficulty == difficulty &&
                stageInfo.Value.ContinentIndex == iContinentIndex &&
                stageInfo.Value.StageIndex == iStageIndex)
            {
                return stageInfo.Value;
            }
        }

        return null;
    }

    /// <summary>
    /// Returns null when no reward row has this ID.
    /// </summary>
    public StageRewardInfo GetStageRewardInfo(int stageID)
    {
        StageRewardInfo stageInfo = null;
        m_mapStageRewardInfo.TryGetValue(stageID, out stageInfo);

        return stageInfo;
    }

    /// <summary>
    /// Tower stages are numbered one after another, so the previous one is simply ID - 1; null at
    /// the first ID or for a null input.
    /// </summary>
    private InfinityWarStageInfo GetPrevInfinityWarStageInfo(InfinityWarStageInfo currentStageInfo)
    {
        if (currentStageInfo == null)
        {
            return null;
        }

        return GetInfinityWarStageInfo(currentStageInfo.ID - 1, false);
    }

    /// <summary>
    /// Next tower stage is ID + 1; null past the last ID.
    /// </summary>
    private InfinityWarStageInfo GetNextInfinityWarStageInfo(InfinityWarStageInfo currentStageInfo)
    {
        if (currentStageInfo == null)
        {
            return null;
        }

        return GetInfinityWarStageInfo(currentStageInfo.ID + 1, false);
    }

    /// <summary>
    /// Steps back one stage: within a continent to index - 1, from index 1 to the last stage of the
    /// previous continent, and from continent 1 index 1 to the last stage of the last continent one
    /// difficulty lower.
    /// </summary>
    private StageInfo GetPrevStageInfo(StageInfo currentStageInfo)
    {
        if (currentStageInfo == null)
        {
            return null;
        }

        StageInfo prevStageInfo = null;
        // At index 1 the previous stage lies on another continent or difficulty.
        if (currentStageInfo.StageIndex == 1)
        {
            if (currentStageInfo.ContinentIndex == 1)
            {
                // Normal is the first difficulty, so its very first stage has no previous stage.
                if (currentStageInfo.StageDifficulty != Constants.StageDifficulty.Normal)
                {
                    // For difficulty 2, continent 1, index 1 this reads slot [0, last continent -
                    // 1], i.e. the final stage of difficulty 1.
                    prevStageInfo = GetStageInfo(currentStageInfo.StageDifficulty - 1, m_LastContinentIndex, m_arrLastStageIndex[(int)currentStageInfo.StageDifficulty - 2, m_LastContinentIndex - 1]);
                }
            }
            else
            {
                // For continent 3, index 1 this asks for continent 2 at the index stored in slot
                // [difficulty - 1, 1].
                prevStageInfo = GetStageInfo(currentStageInfo.StageDifficulty, currentStageInfo.ContinentIndex - 1, m_arrLastStageIndex[(int)currentStageInfo.StageDifficulty - 1, currentStageInfo.ContinentIndex - 2]);
            }
        }
        else
        {
            prevStageInfo = GetStageInfo(currentStageInfo.StageDifficulty, currentStageInfo.ContinentIndex, currentStageInfo.StageIndex - 1);
        }

        return prevStageInfo;
    }

    /// <summary>
    /// Steps forward one stage, mirroring GetPrevStageInfo: to index + 1, then to index 1 of the
    /// next continent, then to continent 1 index 1 of the next difficulty.
    /// </summary>
    private StageInfo GetNextStageInfo(StageInfo currentStageInfo)
    {
        if (currentStageInfo == null)
        {
            return null;
        }

        StageInfo nextStageInfo = null;
        // The stage is the last of its continent when its index equals the stored last index for
        // its difficulty and continent.
        if (currentStageInfo.StageIndex == m_arrLastStageIndex[(int)currentStageInfo.StageDifficulty - 1, currentStageInfo.ContinentIndex - 1])
        {
            if (currentStageInfo.ContinentIndex == m_LastContinentIndex)
            {
                // After the final stage of the highest difficulty nothing follows, so the result
                // stays null.
                if (currentStageInfo.StageDifficulty != m_LastDifficulty)
                {
                    nextStageInfo = GetStageInfo(currentStageInfo.StageDifficulty + 1, 1, 1);
                }
            }
            else
            {
                nextStageInfo = GetStageInfo(currentStageInfo.StageDifficulty, currentStageInfo.ContinentIndex + 1, 1);
            }
        }
        else
        {
            nextStageInfo = GetStageInfo(currentStageInfo.StageDifficulty, currentStageInfo.ContinentIndex, currentStageInfo.StageIndex + 1);
        }

        // Any null result marks everything as cleared, including a gap in the table where the
        // expected next index is missing.
        if (nextStageInfo == null)
        {
            AllClear = true;
        }

        return nextStageInfo;
    }

    /// <summary>
    /// Picks the stage after the furthest cleared one, falls back to the last played stage when
    /// nothing follows, and starts at Normal continent 1 stage 1 when nothing is cleared yet.
    /// </summary>
    public void FindNextStage()
    {
        if (m_LastCleardStageInfo != null)
        {
            NextTryStageInfo = GetNextStageInfo(m_LastCleardStageInfo);

            if (NextTryStageInfo == null)
            {
                NextTryStageInfo = GetStageInfo(MonoSingleton<SettingManager>.Instance.LastPlayedStageID);
            }
        }
        else
        {
            NextTryStageInfo = GetStageInfo(Constants.StageDifficulty.Normal, 1, 1);
        }

        // Marks the chosen stage as being tried; stages already cleared keep their Clear state.
        if (NextTryStageInfo.ClearType == ClearType.NotClear)
        {
            NextTryStageInfo.ClearType = ClearType.Try;
        }
    }

    /// <summary>
    /// Keeps whichever stage is furthest, comparing difficulty first, then continent, then index:
    /// difficulty 2, continent 1, index 3 replaces difficulty 1, continent 5, index 9. Goblin
    /// stages are ignored.
    /// </summary>
    public void SetLastClearedStage(StageInfo stageInfo)
    {
        if (stageInfo.StageType== Constants.StageType.Goblin) { return; }

        if (m_LastCleardStageInfo == null)
        {
            m_LastCleardStageInfo = stageInfo;
        }
        else if (m_LastCleardStageInfo.StageDifficulty < stageInfo.StageDifficulty)
        {
            m_LastCleardStageInfo = stageInfo;
        }
        else if (m_LastCleardStageInfo.StageDifficulty == stageInfo.StageDifficulty)
        {
            if (m_LastCleardStageInfo.ContinentIndex < stageInfo.ContinentIndex)
            {
                m_LastCleardStageInfo = stageInfo;
            }
            else if (m_LastCleardStageInfo.ContinentIndex == stageInfo.ContinentIndex && m_LastCleardStageInfo.StageIndex < stageInfo.StageIndex)
            {
                m_LastCleardStageInfo = stageInfo;
            }
        }

        // Difficulty always follows the furthest cleared stage, even when the stage passed in did
        // not replace it.
        Difficulty = m_LastCleardStageInfo.StageDifficulty;
    }

    /// <summary>
    /// Checks the story stage exists, stamina, inventory room and, outside the tutorial, gold; then
    /// starts directly or asks for confirmation when no free entries are left.
    /// </summary>
    public void RequestBeginStoryStage(int stageID, uint teamNumber, uint friendGuid)
    {
        StoryStageInfo storyStageInfo = StoryModeManager.GetStoryStageInfo(stageID);
        if (storyStageInfo == null)
        {
            return;
        }

        // The story stage's stamina cost is checked through CheckScale.
        if (!MonoSingleton<AccountManager>.Instance.CheckScale(storyStageInfo.ConsumeStamina))
        {
            return;
        }

        if (!MonoSingleton<AccountManager>.Instance.CheckInventoryIntoStage())
        {
            return;
        }

        // During a tutorial the gold check is skipped.
        if (MonoSingleton<GameManager>.Instance.TutorialManager == null ||
            !MonoSingleton<GameManager>.Instance.TutorialManager.IsTutorialInprogress())
        {
            if (!MonoSingleton<AccountManager>.Instance.CheckGold())
            {
                return;
            }
        }

        // Stored because the confirmation popup calls BeginStoryStage by name with no arguments;
        // the stage ID reaches it only through this field.
        m_StoryModeTempStageID = stageID;

        // The popup shows the cost of the next entry, entry count + 1; choosing yes leads to
        // BeginStoryStage on this object.
        if (!MonoSingleton<StageManager>.Instance.StoryModeManager.IsHaveEntryCount(stageID))
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_STORYMODE_EXCEED_ENTER), StoryModeManager.GetStoryEnterCost(StoryModeManager.GetEntryCount(stageID) + 1)), PopupWindow.PopupType.YesNo, gameObject, "BeginStoryStage", null, null, "symbol_system");
        }
        else
        {
            BeginStoryStage();
        }
    }

    /// <summary>
    /// Sends the story stage start for m_StoryModeTempStageID, first refusing with a popup when the
    /// next entry's crystal cost exceeds the account's crystals.
    /// </summary>
    public void BeginStoryStage()
    {
        if (StoryModeManager.GetStoryEnterCost(StoryModeManager.GetEntryCount(m_StoryModeTempStageID) + 1) > MonoSingleton<AccountManager>.Instance.Crystal)
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_Shortage_Cost), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system");
            return;
        }

        uint item1 = 0;
        uint item2 = 0;
        uint item3 = 0;
        uint item4 = 0;
        uint item5 = 0;
        uint item6 = 0;

        uint pos1EquipmentID_T1 = 0;
        uint pos1EquipmentID_T2 = 0;
        uint pos1EquipmentID_T3 = 0;
        uint pos1EquipmentID_M_T1 = 0;
        uint pos1EquipmentID_M_T2 = 0;
        uint pos1EquipmentID_M_T3 = 0;
        uint pos1EquipmentID_Sub_T1 = 0;
        uint pos1EquipmentID_Sub_T2 = 0;
        uint pos1EquipmentID_Sub_T3 = 0;
        uint pos1ExtraID_1 = 0;
        uint pos1ExtraID_2 = 0;
        uint pos1ExtraID_3 = 0;
        uint pos1ExtraID_4 = 0;
        uint pos1ExtraID_5 = 0;
        uint pos1ExtraID_6 = 0;

        // GetTeamInfos fills all fifteen equipment and extra IDs; any it leaves untouched are sent
        // as 0.
        MonoSingleton<ActorManager>.Instance.GetTeamInfos(ref pos1EquipmentID_T1, ref pos1EquipmentID_T2, ref pos1EquipmentID_T3,
                                                          ref pos1EquipmentID_M_T1, ref pos1EquipmentID_M_T2, ref pos1EquipmentID_M_T3,
                                                          ref pos1EquipmentID_Sub_T1, ref pos1EquipmentID_Sub_T2, ref pos1EquipmentID_Sub_T3,
                                                          ref pos1ExtraID_1, ref pos1ExtraID_2, ref pos1ExtraID_3,
                                                          ref pos1ExtraID_4, ref pos1ExtraID_5, ref pos1ExtraID_6);

        // Shop item IDs are sent only outside a tutorial; otherwise all six stay 0.
        if (MonoSingleton<GameManager>.Instance.TutorialManager == null ||
            !MonoSingleton<GameManager>.Instance.TutorialManager.IsTutorialInprogress())
        {
            GetItemIDs(ref item1, ref item2, ref item3, ref item4, ref item5, ref item6);
        }

        // With no friend selected the request carries friend guid 0 and an empty nick.
        MonoSingleton<NetworkManager>.Instance.RequestStoryModeStageStart(m_StoryModeTempStageID, MonoSingleton<FriendManager>.Instance.SelectedFriendObject == null ? 0 : MonoSingleton<FriendManager>.Instance.SelectedFriendObject.Guid,
                                                                    item1, item2, item3, item4, item5, item6,
                                                                    pos1EquipmentID_T1, pos1EquipmentID_T2, pos1EquipmentID_T3,
                                                                    pos1EquipmentID_M_T1, pos1EquipmentID_M_T2, pos1EquipmentID_M_T3,
                                                                    pos1EquipmentID_Sub_T1, pos1EquipmentID_Sub_T2, pos1EquipmentID_Sub_T3,
                                                                    pos1ExtraID_1, pos1ExtraID_2, pos1ExtraID_3,
                                                                    pos1ExtraID_4, pos1ExtraID_5, pos1ExtraID_6,
                                                                    MonoSingleton<FriendManager>.Instance.SelectedFriendObject == null ? string.Empty : MonoSingleton<FriendManager>.Instance.SelectedFriendObject.Nick);
    }

    /// <summary>
    /// Validates the guild raid party and attempts left, then sends the three champions with their
    /// minimons plus the account's representative champion.
    /// </summary>
    public void RequestGuildRaidStart()
    {
        // Party slot 0 holds the first champion and must be set.
        if (MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(0) == 0)
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_GuildRaid_NoSettingParty_1), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system");
            return;
        }

        // A third champion in slot 8 is refused when slot 4, the second champion, is empty.
        if (MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(4) == 0 && MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(8) != 0)
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_GuildRaid_NoSettingParty_2), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system");
            return;
        }

        GuildRaidStageInfo stageInfo = null;
        // The raid stage is picked by the day of week in the cached raid info; nothing is sent
        // when that info or a matching stage is missing.
        if (MonoSingleton<StageManager>.Instance.GuildRaidInfo != null)
        {
            stageInfo = MonoSingleton<StageManager>.Instance.GetGuildRaidStageInfoByDayOfWeek(MonoSingleton<StageManager>.Instance.GuildRaidInfo.DayOfWeek);
        }

        if (stageInfo == null)
        {
            return;
        }

        // The player's own attempts, found by account guid in the member list, must stay below the
        // stage's TryCount.
        if (MonoSingleton<StageManager>.Instance.GetGuildRaidTryCountByUserGuid((uint)MonoSingleton<AccountManager>.Instance.Guid) >= stageInfo.TryCount)
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_GuildRaid_ExceedTryCount), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system");
            return;
        }

        // Representative champion sent as position 0; ID, level and ELv stay 0 when it cannot be
        // found.
        CharacterInfoWrapper delegateChamp = MonoSingleton<ActorManager>.Instance.GetMyChamp(MonoSingleton<AccountManager>.Instance.DelegateChampSerial);
        uint pos0CharaNo = 0;
        uint pos0CharaLv = 0;
        uint pos0CharaELv = 0;
        if (delegateChamp != null)
        {
            pos0CharaNo = (uint)delegateChamp.Id;
            pos0CharaLv = (uint)delegateChamp.Lv;
            pos0CharaELv = (uint)delegateChamp.ELv;
        }

        uint pos1ChampId = 0;
        uint pos1ChampLv = 0;
        uint pos1ChampELv = 0;
        // Party slots 0, 4 and 8 are read as champions; slots 1 to 3, 5 to 7 and 9 to 11 as
        // minimons of the first, second and third champion.
        MonoSingleton<ActorManager>.Instance.GetMyChampInfo(MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(0), ref pos1ChampId, ref pos1ChampLv, ref pos1ChampELv);

        uint pos2ChampId = 0;
        uint pos2ChampLv = 0;
        uint pos2ChampELv = 0;
        MonoSingleton<ActorManager>.Instance.GetMyChampInfo(MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(4), ref pos2ChampId, ref pos2ChampLv, ref pos2ChampELv);

        uint pos3ChampId = 0;
        uint pos3ChampLv = 0;
        uint pos3ChampELv = 0;
        MonoSingleton<ActorManager>.Instance.GetMyChampInfo(MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(8), ref pos3ChampId, ref pos3ChampLv, ref pos3ChampELv);

        uint raidMinimon11 = 0;
        uint raidMinimon11Lv = 0;
        uint raidMinimon11ELv = 0;
        MonoSingleton<ActorManager>.Instance.GetMyMinimonInfo(MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(1), ref raidMinimon11, ref raidMinimon11Lv, ref raidMinimon11ELv);

        uint raidMinimon12 = 0;
        uint raidMinimon12Lv = 0;
        uint raidMinimon12ELv = 0;
        MonoSingleton<ActorManager>.Instance.GetMyMinimonInfo(MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(2), ref raidMinimon12, ref raidMinimon12Lv, ref raidMinimon12ELv);

        uint raidMinimon13 = 0;
        uint raidMinimon13Lv = 0;
        uint raidMinimon13ELv = 0;
        MonoSingleton<ActorManager>.Instance.GetMyMinimonInfo(MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(3), ref raidMinimon13, ref raidMinimon13Lv, ref raidMinimon13ELv);

        uint raidMinimon11_2 = 0;
        uint raidMinimon11Lv_2 = 0;
        uint raidMinimon11ELv_2 = 0;
        MonoSingleton<ActorManager>.Instance.GetMyMinimonInfo(MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(5), ref raidMinimon11_2, ref raidMinimon11Lv_2, ref raidMinimon11ELv_2);

        uint raidMinimon12_2 = 0;
        uint raidMinimon12Lv_2 = 0;
        uint raidMinimon12ELv_2 = 0;
        MonoSingleton<ActorManager>.Instance.GetMyMinimonInfo(MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(6), ref raidMinimon12_2, ref raidMinimon12Lv_2, ref raidMinimon12ELv_2);

        uint raidMinimon13_2 = 0;
        uint raidMinimon13Lv_2 = 0;
        uint raidMinimon13ELv_2 = 0;
        MonoSingleton<ActorManager>.Instance.GetMyMinimonInfo(MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(7), ref raidMinimon13_2, ref raidMinimon13Lv_2, ref raidMinimon13ELv_2);

        uint raidMinimon11_3 = 0;
        uint raidMinimon11Lv_3 = 0;
        uint raidMinimon11ELv_3 = 0;
        MonoSingleton<ActorManager>.Instance.GetMyMinimonInfo(MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(9), ref raidMinimon11_3, ref raidMinimon11Lv_3, ref raidMinimon11ELv_3);

        uint raidMinimon12_3 = 0;
        uint raidMinimon12Lv_3 = 0;
        uint raidMinimon12ELv_3 = 0;
        MonoSingleton<ActorManager>.Instance.GetMyMinimonInfo(MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(10), ref raidMinimon12_3, ref raidMinimon12Lv_3, ref raidMinimon12ELv_3);

        uint raidMinimon13_3 = 0;
        uint raidMinimon13Lv_3 = 0;
        uint raidMinimon13ELv_3 = 0;
        MonoSingleton<ActorManager>.Instance.GetMyMinimonInfo(MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(11), ref raidMinimon13_3, ref raidMinimon13Lv_3, ref raidMinimon13ELv_3);

        // The day of week is read again from GuildRaidInfo, which was checked for null above.
        MonoSingleton<NetworkManager>.Instance.RequestGuildRaidStart((uint)stageInfo.ID, MonoSingleton<StageManager>.Instance.GuildRaidInfo.DayOfWeek,

            pos0CharaNo, pos0CharaLv, pos0CharaELv,
            pos1ChampId, pos1ChampLv, pos1ChampELv,
            raidMinimon11, raidMinimon11Lv, raidMinimon11ELv,
            raidMinimon12, raidMinimon12Lv, raidMinimon12ELv,
            raidMinimon13, raidMinimon13Lv, raidMinimon13ELv,

            pos2ChampId, pos2ChampLv, pos2ChampELv,
            raidMinimon11_2, raidMinimon11Lv_2, raidMinimon11ELv_2,
            raidMinimon12_2, raidMinimon12Lv_2, raidMinimon12ELv_2,
            raidMinimon13_2, raidMinimon13Lv_2, raidMinimon13ELv_2,

            pos3ChampId, pos3ChampLv, pos3ChampELv,
            raidMinimon11_3, raidMinimon11Lv_3, raidMinimon11ELv_3,
            raidMinimon12_3, raidMinimon12Lv_3, raidMinimon12ELv_3,
            raidMinimon13_3, raidMinimon13Lv_3, raidMinimon13ELv_3
            );
    }

    /// <summary>
    /// Checks holy water, inventory room and, outside a tutorial, gold, then sends a normal stage
    /// start with shop items, repeat and auto-stop flags and team equipment.
    /// </summary>
    public void RequestBeginStage(int stageID, uint teamNumber, uint friendGuid, string friendNick, bool checkItem)
    {
        StageInfo stageInfo = GetStageInfo(stageID);
        if (stageInfo == null)
        {
            return;
        }

        // Normal stages charge ConsumeStamina as holy water, while story, tower, boss and arena
        // starts use CheckScale.
        if (!MonoSingleton<AccountManager>.Instance.CheckHolyWater(stageInfo.ConsumeStamina))
        {
            return;
        }

        if (!MonoSingleton<AccountManager>.Instance.CheckInventoryIntoStage())
        {
            return;
        }

        uint item1 = 0;
        uint item2 = 0;
        uint item3 = 0;
        uint item4 = 0;
        uint item5 = 0;
        uint item6 = 0;

        if (MonoSingleton<GameManager>.Instance.TutorialManager == null ||
            !MonoSingleton<GameManager>.Instance.TutorialManager.IsTutorialInprogress())
        {
            //Check gold for delegate feature
            if (!MonoSingleton<AccountManager>.Instance.CheckGold())
            {
                return;
            }

            // Equivalent to !checkItem || IsAutoBuy: items are always sent on a first start, but
            // on replays and neighbour starts only when auto-buy is on.
            if(checkItem == false || checkItem == true && MonoSingleton<StageManager>.Instance.IsAutoBuy)
                GetItemIDs(ref item1, ref item2, ref item3, ref item4, ref item5, ref item6);
        }

        uint pos1EquipmentID_T1 = 0;
        uint pos1EquipmentID_T2 = 0;
        uint pos1EquipmentID_T3 = 0;
        uint pos1EquipmentID_M_T1 = 0;
        uint pos1EquipmentID_M_T2 = 0;
        uint pos1EquipmentID_M_T3 = 0;
        uint pos1EquipmentID_Sub_T1 = 0;
        uint pos1EquipmentID_Sub_T2 = 0;
        uint pos1EquipmentID_Sub_T3 = 0;
        uint pos1ExtraID_1 = 0;
        uint pos1ExtraID_2 = 0;
        uint pos1ExtraID_3 = 0;
        uint pos1ExtraID_4 = 0;
        uint pos1ExtraID_5 = 0;
        uint pos1ExtraID_6 = 0;

        MonoSingleton<ActorManager>.Instance.GetTeamInfos(ref pos1EquipmentID_T1, ref pos1EquipmentID_T2, ref pos1EquipmentID_T3,
                                                            ref pos1EquipmentID_M_T1, ref pos1EquipmentID_M_T2, ref pos1EquipmentID_M_T3,
                                                            ref pos1EquipmentID_Sub_T1, ref pos1EquipmentID_Sub_T2, ref pos1EquipmentID_Sub_T3,
                                                            ref pos1ExtraID_1, ref pos1ExtraID_2, ref pos1ExtraID_3,
                                                            ref pos1ExtraID_4, ref pos1ExtraID_5, ref pos1ExtraID_6);

        // The repeat flag and the character and item auto-stop bits travel with the request.
        MonoSingleton<NetworkManager>.Instance.RequestBeginStage((uint)MonoSingleton<AccountManager>.Instance.Guid, stageInfo.ID, friendGuid, friendNick,
                                                                    item1, item2, item3, item4, item5, item6, MonoSingleton<BattleManager>.Instance.Repeat, MonoSingleton<StageManager>.Instance.IsAutoStopCharacterFull(), MonoSingleton<StageManager>.Instance.IsAutoStopItemFull(),
                                                                    pos1EquipmentID_T1, pos1EquipmentID_T2, pos1EquipmentID_T3,
                                                                    pos1EquipmentID_M_T1, pos1EquipmentID_M_T2, pos1EquipmentID_M_T3,
                                                                    pos1EquipmentID_Sub_T1, pos1EquipmentID_Sub_T2, pos1EquipmentID_Sub_T3,
                                                                    pos1ExtraID_1, pos1ExtraID_2, pos1ExtraID_3,
                                                                    pos1ExtraID_4, pos1ExtraID_5, pos1ExtraID_6, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);
    }

    /// <summary>
    /// Fills up to six buff skill IDs from the selected shop items; slots beyond the selection keep
    /// the caller's values and a seventh item is ignored.
    /// </summary>
    public void GetItemIDs(ref uint item1, ref uint item2, ref uint item3, ref uint item4, ref uint item5, ref uint item6)
    {
        // Without a selected friend the helper time bonus item is passed to SetShopItem with false
        // before the selection is read.
        if (MonoSingleton<FriendManager>.Instance.SelectedFriendObject == null)
        {
            StageShopInfo stageShopInfo = StageShopManager.GetStageShopInfo(Constants.StageShopItemID.HelperTimeBonus);
            if (stageShopInfo != null)
            {
                StageShopManager.SetShopItem(stageShopInfo, false);
            }
        }

        List<StageShopInfo> listSelectedShopInfo = StageShopManager.SelectedShopInfo;
        if (listSelectedShopInfo != null && listSelectedShopInfo.Count > 0)
        {
            item1 = (uint)listSelectedShopInfo[0].BuffSkillID;
            if (listSelectedShopInfo.Count > 1) { item2 = (uint)listSelectedShopInfo[1].BuffSkillID; }
            if (listSelectedShopInfo.Count > 2) { item3 = (uint)listSelectedShopInfo[2].BuffSkillID; }
            if (listSelectedShopInfo.Count > 3) { item4 = (uint)listSelectedShopInfo[3].BuffSkillID; }
            if (listSelectedShopInfo.Count > 4) { item5 = (uint)listSelectedShopInfo[4].BuffSkillID; }
            if (listSelectedShopInfo.Count > 5) { item6 = (uint)listSelectedShopInfo[5].BuffSkillID; }
        }
    }

    /// <summary>
    /// Clears the previous story result, sets the story stage as current, raises OnStartStage and
    /// then plays the stage window animation or changes scene.
    /// </summary>
    public void StartStoryStage(int stageID)
    {
        StoryModeManager.StoryStageEndInfo = null;
        StoryModeManager.IsUpdatedLastStory = false;

        StoryStageInfo storyStageInfo = StoryModeManager.GetStoryStageInfo(stageID);
        if (storyStageInfo == null)
        {
            return;
        }

        MonoSingleton<AnalyticsManager>.Instance.StoryEvent(storyStageInfo, false);

        m_CurrentBaseStageInfo = storyStageInfo;

        if (OnStartStage != null)
        {
            OnStartStage();
        }

        // When the stage window exists the scene change is left to it after the animation, and the
        // story mode is marked as played; otherwise the scene changes at once.
        if (null != MonoSingleton<UIManager>.Instance.StageWindow)
        {
            MonoSingleton<UIManager>.Instance.StageWindow.StageInfoWindow.OnPlayAniHolyWater(storyStageInfo);
            MonoSingleton<StageManager>.Instance.StoryModeManager.IsPlayedStoryMode = true;
        }
        else
        {
            MonoSingleton<GameManager>.Instance.ChangeInGameScene(storyStageInfo.SceneID);
        }


    }

    /// <summary>
    /// Flags the end request as answered on the in-game scene and hands the result to
    /// StoryModeManager.
    /// </summary>
    public void ClearStoryStage(AC.P_STORY_STAGE_END_ACK ack)
    {
        MonoSingleton<GameManager>.Instance.InGameSceneManager().IsStageEndReqComplete = true;

        MonoSingleton<StageManager>.Instance.StoryModeManager.ResponseStoryModeStageEnd(ack);
    }

    /// <summary>
    /// Starts a stage the server approved. Normal stage types record the last played ID and their
    /// previous, next and retry targets; other types, such as Goblin, point next back at
    /// originalStageID.
    /// </summary>
    public void StartStage(int stageID, int originalStageID)
    {
        StageInfo stageInfo = GetStageInfo(stageID);
        if (stageInfo != null)
        {
            MaxLevelReached = false;

            MonoSingleton<AnalyticsManager>.Instance.StageEvent(stageInfo, false);

            // IsStage covers Battle, Boss, Defense, MidBoss, Offense and TimeAttack;
            // GetNextStageInfo here can also set AllClear.
            if (IsStage(stageInfo.StageType))
            {
                MonoSingleton<SettingManager>.Instance.LastPlayedStageID = stageID;

                m_PrevStageInfo = GetPrevStageInfo(stageInfo);
                m_NextStageInfo = GetNextStageInfo(stageInfo);
                m_RetryStageInfo = stageInfo;
            }
            else
            {
                // If originalStageID is unknown, the neighbour and retry fields keep the values of
                // the previous stage.
                StageInfo originalInfo = GetStageInfo(originalStageID);
                if (originalInfo != null)
                {
                    m_PrevStageInfo = null;
                    m_NextStageInfo = originalInfo;
                    m_RetryStageInfo = null;
                }

                // Vibration on this path is controlled by the VibrateAtStageFinish setting.
                if (MonoSingleton<SettingManager>.Instance.VibrateAtStageFinish)
                {
                    Handheld.Vibrate();
                }
            }

            m_CurrentBaseStageInfo = stageInfo;

            IsStartStageWithRepeatMode = MonoSingleton<BattleManager>.Instance.Repeat;

            if (OnStartStage != null)
            {
                OnStartStage();
            }

            if (null != MonoSingleton<UIManager>.Instance.StageWindow)
            {
                MonoSingleton<UIManager>.Instance.StageWindow.StageInfoWindow.OnPlayAniHolyWater(stageInfo);
            }
            else
            {
                MonoSingleton<GameManager>.Instance.ChangeInGameScene(stageInfo.SceneID);
            }
        }
    }

    /// <summary>
    /// For a tower stage, loads the prefab of each distinct monster in its rounds ahead of play;
    /// other stage types do nothing here.
    /// </summary>
    public void LoadInGame()
    {
        if(m_CurrentBaseStageInfo == null)
        {
            return;
        }

        if(m_CurrentBaseStageInfo.StageType == Constants.StageType.InfinityWar)
        {
            List<int> monsterList = new List<int>();
            GetTowerAppearMonster(ref monsterList, (m_CurrentBaseStageInfo as InfinityWarStageInfo).ID);

            int count = monsterList.Count;
            for(int i = 0; i < count; i++)
            {
                ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(monsterList[i]);
                if(actorInfo != null)
                {
                    MonoSingleton<ResourceManager>.Instance.Load(actorInfo.Prefab);
                }
            }
        }
    }

    /// <summary>
    /// Clears the list and fills it with each distinct monster actor ID found in every round of the
    /// tower stage; an unknown stage leaves it empty.
    /// </summary>
    public void GetTowerAppearMonster(ref List<int> monsterList, int stageID)
    {
        monsterList.Clear();

        int totalRound = 0;
        List<InfinityWarRoundInfo> towerRoundInfoList = MonoSingleton<StageManager>.Instance.GetInfinityRoundInfo(stageID);
        if (towerRoundInfoList != null)
        {
            totalRound = towerRoundInfoList.Count;
            for (int i = 0; i < towerRoundInfoList.Count; ++i)
            {
                CollectRoundMonster(towerRoundInfoList[i], ref monsterList);
            }
        }
    }

    /// <summary>
    /// Checks the first three monster slots of a round, skipping 0 and IDs already listed, and adds
    /// only monsters that have actor info.
    /// </summary>
    void CollectRoundMonster(InfinityWarRoundInfo roundInfo, ref List<int> listMonster)
    {
        if (roundInfo == null)
        {
            return;
        }

        for (int i = 0; i < 3; ++i)
        {
            if (roundInfo.MonsterIDs[i] != 0 && !listMonster.Contains(roundInfo.MonsterIDs[i]))
            {
                ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(roundInfo.MonsterIDs[i]);
                if (actorInfo != null)
                {
                    listMonster.Add(actorInfo.ID);
                }
            }
        }
    }

    /// <summary>
    /// Stores the tower result, then, when tower info is cached, grants and shows the reward,
    /// raises the best stage on a win and reports the result to analytics.
    /// </summary>
    public void SetTowerEndInfo(AC.P_TOWER_END_ACK ack)
    {
        m_TowerEndInfo = ack;
        // The acknowledgement is stored even when the method returns early, so TowerEndInfo
        // readers still see it.
        if (m_TowerEndInfo == null || m_TowerInfo == null)
        {
            return;
        }

        InGameSceneManager inGameSceneManager = MonoSingleton<GameManager>.Instance.InGameSceneManager();
        if(inGameSceneManager != null)
        {
            inGameSceneManager.IsStageEndReqComplete = true;

            InfinityWarMode gameMode = inGameSceneManager.CurrentGameMode as InfinityWarMode;

            // A gold reward uses GainGold; any other reward type uses RewardValue.
            if (m_TowerEndInfo.RewardType == WelviVik.ERewardType.ERT_GOLD)
            {
                MonoSingleton<AccountManager>.Instance.ReceiveReward(WelviVik.ERewardType.ERT_GOLD, m_TowerEndInfo.GainGold);
                MonoSingleton<UIManager>.Instance.SingleRewardWindow.ResponseReward(WelviVik.ERewardType.ERT_GOLD, m_TowerEndInfo.GainGold);
            }
            else
            {
                MonoSingleton<AccountManager>.Instance.ReceiveReward(m_TowerEndInfo.RewardType, m_TowerEndInfo.RewardValue);
                MonoSingleton<UIManager>.Instance.SingleRewardWindow.ResponseReward(m_TowerEndInfo.RewardType, m_TowerEndInfo.RewardValue);
            }
        }

        // The best record only rises: clearing stage 12 with a best of 15 leaves 15.
        if (m_TowerEndInfo.Win)
        {
            if(m_TowerInfo.Stage < m_TowerEndInfo.StageId)
            {
                m_TowerInfo.Stage = m_TowerEndInfo.StageId;
            }
        }

        MonoSingleton<AnalyticsManager>.Instance.TowerEvent(
                MonoSingleton<StageManager>.Instance.GetInfinityWarStageInfo((int)m_TowerEndInfo.StageId), true);
    }

	/// <summary>
	/// Caches the tower info and pushes the best record to the stage window.
	/// </summary>
	public void ResponseTowerInfo(AC.P_TOWER_INFO_ACK towerInfo)
    {
        m_TowerInfo = towerInfo;
        RefreshTowerWindow();
    }

    /// <summary>
    /// Sends the best stage to the stage window, or 0 when the info carries no Stage.
    /// </summary>
    public void RefreshTowerWindow()
    {
        if(m_TowerInfo == null)
        {
            return;
        }

        uint bestRecord = 0;
        if (m_TowerInfo.HasStage)
        {
            bestRecord = m_TowerInfo.Stage;
        }

        MonoSingleton<UIManager>.Instance.StageWindow.ResponseTowerInfo(bestRecord);
    }

    /// <summary>
    /// Repeat path for towers: when the fixed cost of 2 cannot be paid, the scene returns to the
    /// lobby instead of showing a popup, and the current stage is started again.
    /// </summary>
    public void RepeatTower()
    {
        if (!MonoSingleton<AccountManager>.Instance.CheckScale(2, false))
        {
            MonoSingleton<GameManager>.Instance.ChangeLobbyScene(Constants.SceneChangeReason.NeedScale);
            return;
        }

        RequestBeginTower(CurrentBaseStageInfo.ID);
    }

    /// <summary>
    /// Checks the cost of 2, collects team equipment and sends the tower start with the repeat
    /// flag.
    /// </summary>
    public void RequestBeginTower(int stageID)
    {
        if (!MonoSingleton<AccountManager>.Instance.CheckScale(2))
        {
            return;
        }
        
        uint pos1EquipmentID_T1 = 0;
        uint pos1EquipmentID_T2 = 0;
        uint pos1EquipmentID_T3 = 0;
        uint pos1EquipmentID_M_T1 = 0;
        uint pos1EquipmentID_M_T2 = 0;
        uint pos1EquipmentID_M_T3 = 0;
        uint pos1EquipmentID_Sub_T1 = 0;
        uint pos1EquipmentID_Sub_T2 = 0;
        uint pos1EquipmentID_Sub_T3 = 0;
        uint pos1ExtraID_1 = 0;
        uint pos1ExtraID_2 = 0;
        uint pos1ExtraID_3 = 0;
        uint pos1ExtraID_4 = 0;
        uint pos1ExtraID_5 = 0;
        uint pos1ExtraID_6 = 0;

        MonoSingleton<ActorManager>.Instance.GetTeamInfos(ref pos1EquipmentID_T1, ref pos1EquipmentID_T2, ref pos1EquipmentID_T3,
                                                          ref pos1EquipmentID_M_T1, ref pos1EquipmentID_M_T2, ref pos1EquipmentID_M_T3,
                                                          ref pos1EquipmentID_Sub_T1, ref pos1EquipmentID_Sub_T2, ref pos1EquipmentID_Sub_T3,
                                                          ref pos1ExtraID_1, ref pos1ExtraID_2, ref pos1ExtraID_3,
                                                          ref pos1ExtraID_4, ref pos1ExtraID_5, ref pos1ExtraID_6);

        MonoSingleton<NetworkManager>.Instance.RequestBeginTower((uint)stageID, MonoSingleton<BattleManager>.Instance.Repeat,
            pos1EquipmentID_T1, pos1EquipmentID_T2, pos1EquipmentID_T3,
            pos1EquipmentID_M_T1, pos1EquipmentID_M_T2, pos1EquipmentID_M_T3,
            pos1EquipmentID_Sub_T1, pos1EquipmentID_Sub_T2, pos1EquipmentID_Sub_T3,
            pos1ExtraID_1, pos1ExtraID_2, pos1ExtraID_3,
            pos1ExtraID_4, pos1ExtraID_5, pos1ExtraID_6, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);
    }

    /// <summary>
    /// Clears the old result, sets the tower stage as current, changes scene, records the
    /// neighbours by ID and reports the start and the cost of 2 to analytics.
    /// </summary>
    public void StartTower(uint stageID)
    {
        m_TowerEndInfo = null;

        InfinityWarStageInfo stageInfo = GetInfinityWarStageInfo((int)stageID);
        if (stageInfo != null)
        {
            m_CurrentBaseStageInfo = stageInfo;
            MonoSingleton<GameManager>.Instance.ChangeInGameScene(stageInfo.SceneName);

            m_PrevInfinityWarStageInfo = GetPrevInfinityWarStageInfo(stageInfo);
            m_NextInfinityWarStageInfo = GetNextInfinityWarStageInfo(stageInfo);
            m_RetryStageInfo = stageInfo;

            MonoSingleton<AnalyticsManager>.Instance.TowerEvent(stageInfo, false);
            MonoSingleton<AnalyticsManager>.Instance.ScaleEvent(stageInfo, 2L);
        }
    }

    /// <summary>
    /// Clears the old raid result and, for a known raid stage, sets it current, changes scene and
    /// clears the normal stage neighbours.
    /// </summary>
    public void StartGuildRaid(uint stageID)
    {
        m_GuildRaidEndInfo = null;

        GuildRaidStageInfo stageInfo = GetGuildRaidStageInfo((int)stageID);
        if (stageInfo != null)
        {
            m_CurrentBaseStageInfo = stageInfo;
            MonoSingleton<GameManager>.Instance.ChangeInGameScene(stageInfo.SceneName);

            m_PrevStageInfo = null;
            m_NextStageInfo = null;
        }
    }

    /// <summary>
    /// Caches raid info and rebuilds the member ranking from master and member grades only, sorted
    /// by raid point; a null acknowledgement leaves the old ranking in place.
    /// </summary>
    public void SetGuildRaidInfo(AC.P_GUILD_RAID_INFO_ACK guildRaidInfo)
    {
        m_GuildRaidInfo = guildRaidInfo;
        if (m_GuildRaidInfo != null)
        {
            m_listGuildRaidMemberRank.Clear();

            int i;
            int rankLength = m_GuildRaidInfo.MemberRaidListList.Count;

            for (i = 0; i < rankLength; i++)
            {
                if (m_GuildRaidInfo.MemberRaidListList[i].Grade == WelviVik.EMemberGrade.EMG_MASTER || m_GuildRaidInfo.MemberRaidListList[i].Grade == WelviVik.EMemberGrade.EMG_MEMBER)
                {
                    m_listGuildRaidMemberRank.Add(m_GuildRaidInfo.MemberRaidListList[i]);
                }
            }

            m_listGuildRaidMemberRank.Sort(Sorter.SortGuildMemberByRaidPoint);
        }

        RefreshGuildRaidInfo();
    }

    /// <summary>
    /// Refreshing currently means asking for the guild top ranking; passing false does nothing.
    /// </summary>
    public void RefreshGuildRaidInfo(bool requestGuildRaidTopRank = true)
    {
        if (requestGuildRaidTopRank)
        {
            RequestGuildRaidTopRank();
        }
    }

    /// <summary>
    /// When the request call returns false, the cached today and yesterday rankings are shown
    /// instead.
    /// </summary>
    public void RequestGuildRaidTopRank()
    {
        if(!MonoSingleton<NetworkManager>.Instance.RequestGuildRaidTopRank())
        {
            MonoSingleton<UIManager>.Instance.StageWindow.ResponseGuildRaidRankList(m_listTodayGuildRanker, m_listYesterdayGuildRanker);
        }
    }

    /// <summary>
    /// Marks the end request as answered and keeps the raid result for the result screen.
    /// </summary>
    public void ResponseGuildRaidEnd(AC.P_GUILD_RAID_END_ACK guildRaidEndInfo)
    {
        MonoSingleton<GameManager>.Instance.InGameSceneManager().IsStageEndReqComplete = true;
        m_GuildRaidEndInfo = guildRaidEndInfo;
    }

    /// <summary>
    /// Replaces both rankings with the received ones, sorts each with Sorter.SortGuildRank and
    /// shows them if the stage window exists.
    /// </summary>
    public void SetGuildRaidRankList(System.Collections.Generic.IList<AC.S_GUILD_RANK> listTodayRanker, System.Collections.Generic.IList<AC.S_GUILD_RANK> listYeasterdayRanker)
    {
        m_listTodayGuildRanker.Clear();
        m_listTodayGuildRanker.InsertRange(0, listTodayRanker);
        m_listTodayGuildRanker.Sort(Sorter.SortGuildRank);

        m_listYesterdayGuildRanker.Clear();
        m_listYesterdayGuildRanker.InsertRange(0, listYeasterdayRanker);
        m_listYesterdayGuildRanker.Sort(Sorter.SortGuildRank);

        if (MonoSingleton<UIManager>.Instance.StageWindow != null)
        {
            MonoSingleton<UIManager>.Instance.StageWindow.ResponseGuildRaidRankList(m_listTodayGuildRanker, m_listYesterdayGuildRanker);
        }
    }

    /// <summary>
    /// Caches world boss info, refreshes the window and requests the top ranking.
    /// </summary>
    public void SetWorldBossInfo(AC.P_WBOSS_INFO_ACK worldBossInfo)
    {
        m_WorldBossInfo = worldBossInfo;

        RefreshWorldBossInfo();
    }

    /// <summary>
    /// Reads each optional field of the cached boss info, falling back to 0 when it is absent,
    /// derives the boss's max HP and sends everything to the stage window.
    /// </summary>
    public void RefreshWorldBossInfo(bool requestWorldBossTopRank = true)
    {
        ulong point = 0;
        uint totalUser = 0;
        int myRank = 0;
        uint retry = 0;
        uint bossHp = 0;
        uint bossLevel = 0;
        uint bossNum = 0;
        int monsterDesciption = 0;

        if(m_WorldBossInfo != null)
        {
            if(m_WorldBossInfo.HasPoint)
            {
                point = m_WorldBossInfo.Point;
            }

            if(m_WorldBossInfo.HasTotalUser)
            {
                totalUser = m_WorldBossInfo.TotalUser;
            }

            if (m_WorldBossInfo.HasMyRank)
            {
                myRank = m_WorldBossInfo.MyRank;
            }

            if (m_WorldBossInfo.HasTryCount)
            {
                retry = m_WorldBossInfo.TryCount;
            }

            if (m_WorldBossInfo.HasBossHP)
            {
                bossHp = m_WorldBossInfo.BossHP;
            }

            if (m_WorldBossInfo.HasBossLv)
            {
                bossLevel = m_WorldBossInfo.BossLv;
            }

            if (m_WorldBossInfo.HasBossNo)
            {
                bossNum = m_WorldBossInfo.BossNo;
            }

            // The boss number doubles as the world boss stage ID.
            WorldBossStageInfo stageInfo = MonoSingleton<StageManager>.Instance.GetWorldBossStageInfo((int)bossNum);
            ActorInfo actorInfo = null;
            if (stageInfo != null)
            {
                actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(stageInfo.BossID);
                if (actorInfo != null)
                {
                    monsterDesciption = actorInfo.Description;

                    // Scale of 3 per level above 1, raised to at least 1: level 1 gives 0 and
                    // becomes 1, level 4 gives 9.
                    float rate = 3f * (float)(bossLevel - 1);
                    if(rate < 1.0f)
                    {
                        rate = 1.0f;
                    }

                    // The actor's first stat value times the scale, rounded: 1000 at level 4 gives
                    // 9000.
                    m_WorldBossMaxHP = Mathf.RoundToInt(actorInfo.Stat[0] * rate);
                }
            }            
        }

        if(MonoSingleton<UIManager>.Instance.StageWindow != null)
        {
            // The flag tells the window whether any boss info is cached.
            MonoSingleton<UIManager>.Instance.StageWindow.ResponseWorldBossInfo(point, totalUser, myRank, retry, bossHp, (uint)m_WorldBossMaxHP, bossNum, bossLevel, m_WorldBossInfo != null ? true : false, monsterDesciption);
        }

        if(requestWorldBossTopRank)
        {
            RequestWorldBossTopRank();
        }
    }

    /// <summary>
    /// Applies the battle result to the cached boss info, counting one more attempt, then refreshes
    /// the window without requesting the ranking again. Boss info must already be cached.
    /// </summary>
    public void ResponseWorldBossEnd(AC.P_WBOSS_END_ACK worldBossEndInfo)
    {
        MonoSingleton<GameManager>.Instance.InGameSceneManager().IsStageEndReqComplete = true;
        m_WorldBossEndInfo = worldBossEndInfo;

        m_WorldBossInfo.Point = m_WorldBossEndInfo.TotalPoint;
        m_WorldBossInfo.TryCount += 1;
        m_WorldBossInfo.BossHP = m_WorldBossEndInfo.BossHP;
        m_WorldBossInfo.BossLv = m_WorldBossEndInfo.BossLv;
        m_WorldBossInfo.MyRank = m_WorldBossEndInfo.MyRank;
        m_WorldBossInfo.TotalUser = m_WorldBossEndInfo.TotalUser;

        RefreshWorldBossInfo(false);
    }

    /// <summary>
    /// When the request call returns false, the cached ranking is shown again, but only if it has
    /// entries.
    /// </summary>
    public void RequestWorldBossTopRank()
    {
        if(!MonoSingleton<NetworkManager>.Instance.RequestWorldBossTopRank())
        {
            if (m_listWorldBossRanker.Count > 0)
            {
                MonoSingleton<UIManager>.Instance.StageWindow.ResponseWorldBossRankerList(m_listWorldBossRanker);
            }
        }
    }

    /// <summary>
    /// Repeat path for the boss: when the cost of 2 cannot be paid, the scene returns to the lobby;
    /// otherwise a new start is sent.
    /// </summary>
    public void RepeatWorldBoss()
    {
        if (!MonoSingleton<AccountManager>.Instance.CheckScale(2, false))
        {
            MonoSingleton<GameManager>.Instance.ChangeLobbyScene(Constants.SceneChangeReason.NeedScale);
            return;
        }

        RequestWorldBossStart();
    }

    /// <summary>
    /// Checks the cost of 2 and the attempt limit of 10 against cached boss info, then sends the
    /// start with team equipment.
    /// </summary>
    public void RequestWorldBossStart()
    {
        if(!MonoSingleton<AccountManager>.Instance.CheckScale(2))
        {
            return;
        }

        if(MonoSingleton<StageManager>.Instance.WorldBossInfo.TryCount >= 10)
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WorldBoss_ExceedTryCount), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system");
            return;
        }

        uint pos1EquipmentID_T1 = 0;
        uint pos1EquipmentID_T2 = 0;
        uint pos1EquipmentID_T3 = 0;
        uint pos1EquipmentID_M_T1 = 0;
        uint pos1EquipmentID_M_T2 = 0;
        uint pos1EquipmentID_M_T3 = 0;
        uint pos1EquipmentID_Sub_T1 = 0;
        uint pos1EquipmentID_Sub_T2 = 0;
        uint pos1EquipmentID_Sub_T3 = 0;
        uint pos1ExtraID_1 = 0;
        uint pos1ExtraID_2 = 0;
        uint pos1ExtraID_3 = 0;
        uint pos1ExtraID_4 = 0;
        uint pos1ExtraID_5 = 0;
        uint pos1ExtraID_6 = 0;

        MonoSingleton<ActorManager>.Instance.GetTeamInfos(ref pos1EquipmentID_T1, ref pos1EquipmentID_T2, ref pos1EquipmentID_T3,
                                                            ref pos1EquipmentID_M_T1, ref pos1EquipmentID_M_T2, ref pos1EquipmentID_M_T3,
                                                            ref pos1EquipmentID_Sub_T1, ref pos1EquipmentID_Sub_T2, ref pos1EquipmentID_Sub_T3,
                                                            ref pos1ExtraID_1, ref pos1ExtraID_2, ref pos1ExtraID_3,
                                                            ref pos1ExtraID_4, ref pos1ExtraID_5, ref pos1ExtraID_6);

        MonoSingleton<NetworkManager>.Instance.RequestWorldBossStart(MonoSingleton<BattleManager>.Instance.Repeat,
            pos1EquipmentID_T1, pos1EquipmentID_T2, pos1EquipmentID_T3,
            pos1EquipmentID_M_T1, pos1EquipmentID_M_T2, pos1EquipmentID_M_T3,
            pos1EquipmentID_Sub_T1, pos1EquipmentID_Sub_T2, pos1EquipmentID_Sub_T3,
            pos1ExtraID_1, pos1ExtraID_2, pos1ExtraID_3,
            pos1ExtraID_4, pos1ExtraID_5, pos1ExtraID_6, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);
    }

    /// <summary>
    /// Starts the boss stage named by the cached boss number, clearing the old result and the
    /// normal neighbours and setting it as the retry target.
    /// </summary>
    public void StartWorldBoss()
    {
        if (m_WorldBossInfo == null)
        {
            return;
        }

        m_WorldBossEndInfo = null;

        WorldBossStageInfo stageInfo = GetWorldBossStageInfo((int)m_WorldBossInfo.BossNo);
        if (stageInfo != null)
        {
            m_CurrentBaseStageInfo = stageInfo;
            MonoSingleton<GameManager>.Instance.ChangeInGameScene(stageInfo.SceneName);

            m_PrevStageInfo = null;
            m_NextStageInfo = null;
            m_RetryStageInfo = stageInfo;

            MonoSingleton<AnalyticsManager>.Instance.RaidEvent(stageInfo);
            MonoSingleton<AnalyticsManager>.Instance.ScaleEvent(stageInfo, 2L);
        }
    }

    /// <summary>
    /// Empties the cached boss ranking in place.
    /// </summary>
    public void ClearWorldBossRankerList()
    {
        m_listWorldBossRanker.Clear();
    }

    /// <summary>
    /// Replaces the cached boss ranking and shows it when the stage window exists.
    /// </summary>
    public void SetWorldBossRankerList(System.Collections.Generic.IList<WelviVik.S_RANKER> listRanker)
    {
        m_listWorldBossRanker.Clear();
        m_listWorldBossRanker.InsertRange(0, listRanker);

        if (MonoSingleton<UIManager>.Instance.StageWindow != null)
        {
            MonoSingleton<UIManager>.Instance.StageWindow.ResponseWorldBossRankerList(m_listWorldBossRanker);
        }
    }

    /// <summary>
    /// Sets the weekly stage as current and changes scene, then clears the normal neighbours; an
    /// unknown ID changes nothing.
    /// </summary>
    public void StartWeekStage(uint stageID)
    {
        WeekStageInfo weekStageInfo = GetWeekStageInfo(stageID);
        if (weekStageInfo != null)
        {
            m_CurrentBaseStageInfo = weekStageInfo;

            // A scene ID of "0" loads the scene of a random weekday row of the same difficulty;
            // the current stage stays the requested one.
            if (weekStageInfo.SceneID == "0")
            {
                WeekStageInfo randomStageInfo = GetRandomWeekStageInfo(weekStageInfo.StageDifficulty);
                if (randomStageInfo != null)
                {
                    MonoSingleton<GameManager>.Instance.ChangeInGameScene(randomStageInfo.SceneID);
                }
            }
            else
            {
                MonoSingleton<GameManager>.Instance.ChangeInGameScene(weekStageInfo.SceneID);
            }

            m_PrevStageInfo = null;
            m_NextStageInfo = null;
        }
    }

    /// <summary>
    /// Sends the weekly stage start for the cached day and the saved difficulty, with the current
    /// try count; nothing is sent without cached info or a matching row.
    /// </summary>
    public void RequestWeekStageStart() // 스테이지 바로 진입
    {
        if (m_WeekStageInfoAck == null)
        {
            return;
        }

        WeekStageInfo weekStageInfo = GetWeekStageInfo((int)m_WeekStageInfoAck.DayOfWeek, (Constants.StageDifficulty)MonoSingleton<SettingManager>.Instance.WeekStageDifficulty);
        if (weekStageInfo == null)
        {
            return;
        }

        uint pos1EquipmentID_T1 = 0;
        uint pos1EquipmentID_T2 = 0;
        uint pos1EquipmentID_T3 = 0;
        uint pos1EquipmentID_M_T1 = 0;
        uint pos1EquipmentID_M_T2 = 0;
        uint pos1EquipmentID_M_T3 = 0;
        uint pos1EquipmentID_Sub_T1 = 0;
        uint pos1EquipmentID_Sub_T2 = 0;
        uint pos1EquipmentID_Sub_T3 = 0;
        uint pos1ExtraID_1 = 0;
        uint pos1ExtraID_2 = 0;
        uint pos1ExtraID_3 = 0;
        uint pos1ExtraID_4 = 0;
        uint pos1ExtraID_5 = 0;
        uint pos1ExtraID_6 = 0;

        MonoSingleton<ActorManager>.Instance.GetTeamInfos(ref pos1EquipmentID_T1, ref pos1EquipmentID_T2, ref pos1EquipmentID_T3,
                                                            ref pos1EquipmentID_M_T1, ref pos1EquipmentID_M_T2, ref pos1EquipmentID_M_T3,
                                                            ref pos1EquipmentID_Sub_T1, ref pos1EquipmentID_Sub_T2, ref pos1EquipmentID_Sub_T3,
                                                            ref pos1ExtraID_1, ref pos1ExtraID_2, ref pos1ExtraID_3,
                                                            ref pos1ExtraID_4, ref pos1ExtraID_5, ref pos1ExtraID_6);

        MonoSingleton<NetworkManager>.Instance.RequestWeekStageStart((uint)weekStageInfo.ID, m_WeekStageInfoAck.DayOfWeek,
                                                             pos1EquipmentID_T1, pos1EquipmentID_T2, pos1EquipmentID_T3,
                                                            pos1EquipmentID_M_T1, pos1EquipmentID_M_T2, pos1EquipmentID_M_T3,
                                                            pos1EquipmentID_Sub_T1, pos1EquipmentID_Sub_T2, pos1EquipmentID_Sub_T3,
                                                            pos1ExtraID_1, pos1ExtraID_2, pos1ExtraID_3,
                                                            pos1ExtraID_4, pos1ExtraID_5, pos1ExtraID_6, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber, m_WeekStageInfoAck.TryCount);
    }

    /// <summary>
    /// Crystal cost of a weekly retry, lowered by the daily stage sale percentage; the first try,
    /// count 0, is free of crystals.
    /// </summary>
    public int WeekStageConsumeCash(WeekStageInfo stageInfo, uint tryCount)
    {
        if (tryCount == 0)
        {
            return 0;
        }

        int value = stageInfo.GetConsumeCash(tryCount);

        float ratio = (float)MonoSingleton<EventManager>.Instance.ServerEventManager.GetBuffValue(WelviVik.EEventType.EET_DAILY_STAGE_SALE);
        if (ratio > 0)
        {
            // The sale is a percentage: a cost of 100 with a ratio of 20 gives 100 × 0.8 = 80,
            // truncated toward zero.
            value = (int)((float)value * (1 - 0.01f * (float)ratio));
        }

        return value;
    }

    /// <summary>
    /// First weekly try: checks stamina and starts at once. Later tries: checks crystals, offering
    /// the crystal shop when short, and otherwise asks to confirm the cost before
    /// RequestWeekStageStart runs.
    /// </summary>
    public void RequestWeekStageStart_Confirm()
    {
        if (m_WeekStageInfoAck == null)
        {
            return;
        }

        WeekStageInfo weekStageInfo = GetWeekStageInfo((int)m_WeekStageInfoAck.DayOfWeek, (Constants.StageDifficulty)MonoSingleton<SettingManager>.Instance.WeekStageDifficulty);
        if (weekStageInfo == null)
        {
            return;
        }

        if (m_WeekStageInfoAck.TryCount == 0)
        {
            if (!MonoSingleton<AccountManager>.Instance.CheckScale(weekStageInfo.ConsumeStamina))
            {
                return;
            }

            RequestWeekStageStart();
        }
        else
        {
            int consumeValue = WeekStageConsumeCash(weekStageInfo, m_WeekStageInfoAck.TryCount);
            if (!MonoSingleton<AccountManager>.Instance.CheckCrystal(consumeValue, false))
            {
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_ShortageCrystal), PopupWindow.PopupType.YesNo, MonoSingleton<ShopManager>.Instance.gameObject, "OpenCrystalShop", null, null, "symbol_system");
                return;
            }

            MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Retry_ConsumeGemConfirm), consumeValue), PopupWindow.PopupType.YesNo, gameObject, "RequestWeekStageStart", null, null, "symbol_system");
        }
    }

    /// <summary>
    /// Marks the end request as answered, counts the try locally and grants and shows the reward.
    /// </summary>
    public void ResponseWeekStageEnd(AC.P_EVOLUTIONSTONE_STAGE_END_ACK ack)
    {
        MonoSingleton<GameManager>.Instance.InGameSceneManager().IsStageEndReqComplete = true;
        m_WeekStageInfoAck.TryCount += 1;

        MonoSingleton<AccountManager>.Instance.ReceiveReward((WelviVik.ERewardType)ack.RewardType, ack.RewardValue);
        AC.S_REWARD reward = MonoSingleton<NetworkManager>.Instance.CreateRewardInfo((WelviVik.ERewardType)ack.RewardType, ack.RewardValue, 0);
        MonoSingleton<UIManager>.Instance.SingleRewardWindow.ResponseReward(reward);
    }

    /// <summary>
    /// Caches weekly stage info and refreshes the stage window if it exists.
    /// </summary>
    public void SetWeekStageInfo(AC.P_EVOLUTIONSTONE_STAGE_INFO_ACK weekStageInfo)
    {
        m_WeekStageInfoAck = weekStageInfo;

        RefreshWeekStageWindow();
    }

    /// <summary>
    /// Daily reset: moves the cached day on by one, wrapping 6 to 0, and resets the try count, e.g.
    /// day 6 becomes 0 with 0 tries.
    /// </summary>
    public void UpdateWeekStageInfo()
    {
        if (m_WeekStageInfoAck != null)
        {
            m_WeekStageInfoAck.DayOfWeek += 1;
            if (m_WeekStageInfoAck.DayOfWeek > 6)
            {
                m_WeekStageInfoAck.DayOfWeek = 0;
            }

            m_WeekStageInfoAck.TryCount = 0;

            RefreshWeekStageWindow();
        }
    }

    public void RefreshWeekStageWindow()
    {
        if (MonoSingleton<UIManager>.Instance.StageWindow != null)
        {
            MonoSingleton<UIManager>.Instance.StageWindow.ResponseWeekStageInfo();
        }
    }

    /// <summary>
    /// Caches arena info and refreshes the arena window.
    /// </summary>
    public void SetArenaInfo(AC.P_ARENA_INFO_ACK arenaInfo)
    {
        m_ArenaInfo = arenaInfo;

        RefreshArenaWindow();
    }

    /// <summary>
    /// Grants the bought product by type, marks it sold out in the shop log, subtracts its price
    /// from the cached arena cash and confirms the purchase; an evolution stone shows an empty name
    /// and unlisted types grant nothing.
    /// </summary>
    public void ResponseArenaShopBuy(AC.P_ARENA_SHOP_BUY_ACK ack)
    {
        string itemInfoValue = string.Empty;
        switch ((WelviVik.ERewardType)ack.ProductType)
        {
            case WelviVik.ERewardType.ERT_STAMINA:
                itemInfoValue = MonoSingleton<UIManager>.Instance.GetRewardStringWithoutCount(WelviVik.ERewardType.ERT_STAMINA, 0);
                MonoSingleton<AccountManager>.Instance.ReceiveReward(WelviVik.ERewardType.ERT_STAMINA, ack.ProductValue);
                break;
            case WelviVik.ERewardType.ERT_TICKET:
            case WelviVik.ERewardType.ERT_NORMAL_CUBE:
            case WelviVik.ERewardType.ERT_PREMIUM_CUBE:
            case WelviVik.ERewardType.ERT_UNIQUE_CUBE:
                itemInfoValue = MonoSingleton<UIManager>.Instance.GetRewardStringWithoutCount((WelviVik.ERewardType)ack.ProductType, 0);
                MonoSingleton<AccountManager>.Instance.ReceiveReward((WelviVik.ERewardType)ack.ProductType, ack.ProductValue);
                break;
            // Character and item names come from their info rows, which must exist for the product
            // value.
            case WelviVik.ERewardType.ERT_CHARACTER:
                itemInfoValue = MonoSingleton<UIManager>.Instance.GetUIString(MonoSingleton<ActorManager>.Instance.GetActorInfo((int)ack.ProductValue).Name);
                MonoSingleton<ActorManager>.Instance.AddRewardCharacter(ack.Serial, ack.ProductValue);
                break;
            case WelviVik.ERewardType.ERT_ITEM:
                itemInfoValue = MonoSingleton<UIManager>.Instance.GetUIString(MonoSingleton<ItemManager>.Instance.GetItemInfo((int)ack.ProductValue).Name);
                MonoSingleton<ItemManager>.Instance.AddRewardItem(ack.Serial, ack.ProductValue);
                break;
            case WelviVik.ERewardType.ERT_EVOLUTIONSTONE:
                MonoSingleton<EvoStoneManager>.Instance.AddEvoStone(ack.ProductValue, 1);
                break;
            default:
                break;
        }

        ArenaShopProductSoldOut(ack.ProductId);
        m_ArenaInfo.ArenaCash -= ack.Price;

        MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_AcceptItem), itemInfoValue), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system");
        MonoSingleton<UIManager>.Instance.StageWindow.ResponseArenaShopBuy();
    }

    /// <summary>
    /// Clears the old arena result, reads each optional field with a fallback of 0, reloads the
    /// medal shop and sends the values to the stage window before requesting the ranking.
    /// </summary>
    public void RefreshArenaWindow()
    {
        if(m_ArenaInfo == null)
        {
            return;
        }

        m_ArenaEndInfo = null;

        int point = 0;
        uint totalUser = 0;
        int myRank = 0;
        uint win = 0;
        uint lose = 0;
        uint straightWin = 0;
        AC.P_ARENA_SHOP_LIST_ACK arenaShop = null;

        if (m_ArenaInfo.HasPoint)
        {
            // The shown point is offset by 1000, e.g. a stored 250 is shown as 1250; a missing
            // point stays 0.
            point = m_ArenaInfo.Point + 1000;
        }

        if (m_ArenaInfo.HasTotalUser)
        {
            totalUser = m_ArenaInfo.TotalUser;
        }

        if (m_ArenaInfo.HasMyRank)
        {
            myRank = m_ArenaInfo.MyRank;
        }

        if (m_ArenaInfo.HasWin)
        {
            win = m_ArenaInfo.Win;
        }

        if(m_ArenaInfo.HasLose)
        {
            lose = m_ArenaInfo.Lose;
        }

        if(m_ArenaInfo.HasStraightWin)
        {
            straightWin = m_ArenaInfo.StraightWin;
        }

        // The product list is cleared first, so arena info without a shop leaves it empty.
        m_listMedalProducts.Clear();
        if (m_ArenaInfo.HasArenaShop)
        {
            arenaShop = m_ArenaInfo.ArenaShop;
            m_listMedalProducts.InsertRange(0, arenaShop.ArenaShopListList);
        }

        MonoSingleton<UIManager>.Instance.StageWindow.ResponseArenaInfo(point, totalUser, myRank, win, lose, straightWin);

        RequestArenaTopRank();
    }

    /// <summary>
    /// Product IDs count from 1 and map to bits of the shop log: product 3 tests bit 1 &lt;&lt; 2 =
    /// 4, and true means that bit is set.
    /// </summary>
    public bool CheckArenaShopSoldOut(uint productID)
    {
        uint targetBit = 1U << (int)(productID - 1);
        uint soldOutLog = m_ArenaInfo.ArenaShopLog & targetBit;
        if ((int)soldOutLog == (int)targetBit)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Sets the product's bit in the cached shop log, e.g. product 1 sets bit 0; the mask keeps the
    /// shift within 0 to 31.
    /// </summary>
    private void ArenaShopProductSoldOut(uint productID)
    {
        int log = (int)m_ArenaInfo.ArenaShopLog;
        log |= 1 << (((int)productID - 1) & 0x1f);
        m_ArenaInfo.ArenaShopLog = (uint)log;
    }

    /// <summary>
    /// First medal product with this ID, or null.
    /// </summary>
    public AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP GetProductInfo(uint id)
    {
        return m_listMedalProducts.Find(delegate (AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP x)
        {
            return x.ProductId == id;
        });
    }

    /// <summary>
    /// When the request call returns false, the cached arena ranking is shown again, but only if it
    /// has entries.
    /// </summary>
    public void RequestArenaTopRank()
    {
        if(!MonoSingleton<NetworkManager>.Instance.RequestArenaTopRank())
        {
            if (m_listArenaRanker.Count > 0)
            {
                MonoSingleton<UIManager>.Instance.StageWindow.ResponseArenaRankerList(m_listArenaRanker);
            }
        }
    }

    public void ClearArenaRankerList()
    {
        m_listArenaRanker.Clear();
    }

    /// <summary>
    /// Replaces the cached arena ranking and sends it to the stage window.
    /// </summary>
    public void SetArenaRankerList(System.Collections.Generic.IList<WelviVik.S_RANKER> listRanker)
    {
        m_listArenaRanker.Clear();
        m_listArenaRanker.InsertRange(0, listRanker);

        MonoSingleton<UIManager>.Instance.StageWindow.ResponseArenaRankerList(m_listArenaRanker);
    }

    /// <summary>
    /// Repeat path for the arena: checks the stamina of the current arena stage and returns to the
    /// lobby when short, otherwise sends a new start.
    /// </summary>
    public void RepeatArena()
    {
        ArenaStageInfo arenaStageInfo = GetArenaStageInfo(CurrentBaseStageInfo.ID);
        if (arenaStageInfo == null)
        {
            return;
        }
        
        if (!MonoSingleton<AccountManager>.Instance.CheckScale(arenaStageInfo.Stamina, false))
        {
            MonoSingleton<GameManager>.Instance.ChangeLobbyScene(Constants.SceneChangeReason.NeedScale);
            return;
        }

        RequestArenaStart(arenaStageInfo.ID);
    }

    /// <summary>
    /// Checks the arena stage's stamina, collects team equipment and sends the arena start.
    /// </summary>
    public void RequestArenaStart(int stageID)
    {
        ArenaStageInfo arenaStageInfo = GetArenaStageInfo(stageID);
        if (arenaStageInfo == null)
        {
            return;
        }
        if (!MonoSingleton<AccountManager>.Instance.CheckScale(arenaStageInfo.Stamina))
        {
            return;
        }
        uint pos1EquipmentID_T1 = 0;
        uint pos1EquipmentID_T2 = 0;
        uint pos1EquipmentID_T3 = 0;
        uint pos1EquipmentID_M_T1 = 0;
        uint pos1EquipmentID_M_T2 = 0;
        uint pos1EquipmentID_M_T3 = 0;
        uint pos1EquipmentID_Sub_T1 = 0;
        uint pos1EquipmentID_Sub_T2 = 0;
        uint pos1EquipmentID_Sub_T3 = 0;
        uint pos1ExtraID_1 = 0;
        uint pos1ExtraID_2 = 0;
        uint pos1ExtraID_3 = 0;
        uint pos1ExtraID_4 = 0;
        uint pos1ExtraID_5 = 0;
        uint pos1ExtraID_6 = 0;

        MonoSingleton<ActorManager>.Instance.GetTeamInfos(ref pos1EquipmentID_T1, ref pos1EquipmentID_T2, ref pos1EquipmentID_T3,
                                                            ref pos1EquipmentID_M_T1, ref pos1EquipmentID_M_T2, ref pos1EquipmentID_M_T3,
                                                            ref pos1EquipmentID_Sub_T1, ref pos1EquipmentID_Sub_T2, ref pos1EquipmentID_Sub_T3,
                                                            ref pos1ExtraID_1, ref pos1ExtraID_2, ref pos1ExtraID_3,
                                                            ref pos1ExtraID_4, ref pos1ExtraID_5, ref pos1ExtraID_6);

        MonoSingleton<NetworkManager>.Instance.RequestArenaStart(stageID, MonoSingleton<BattleManager>.Instance.Repeat,
                                                                    pos1EquipmentID_T1, pos1EquipmentID_T2, pos1EquipmentID_T3,
                                                                    pos1EquipmentID_M_T1, pos1EquipmentID_M_T2, pos1EquipmentID_M_T3,
                                                                    pos1EquipmentID_Sub_T1, pos1EquipmentID_Sub_T2, pos1EquipmentID_Sub_T3,
                                                                    pos1ExtraID_1, pos1ExtraID_2, pos1ExtraID_3,
                                                                    pos1ExtraID_4, pos1ExtraID_5, pos1ExtraID_6, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);
    }

    /// <summary>
    /// Applies the battle result to the cached arena info: point change, win or loss count, streak,
    /// arena cash, rank and user total. Arena info must already be cached.
    /// </summary>
    public void ResponseArenaEnd(AC.P_ARENA_END_ACK arenaEndInfo)
    {
        MonoSingleton<GameManager>.Instance.InGameSceneManager().IsStageEndReqComplete = true;
        m_ArenaEndInfo = arenaEndInfo;
        MonoSingleton<AccountManager>.Instance.GainArenaCash(m_ArenaEndInfo.GainArenaCash);

        int point = m_ArenaInfo.Point;
        point += m_ArenaEndInfo.GainPoint;
        m_ArenaInfo.Point = point;
        if (m_ArenaEndInfo.Win)
        {
            m_ArenaInfo.Win += 1;
        }
        else
        {
            m_ArenaInfo.Lose += 1;
        }
        m_ArenaInfo.StraightWin = m_ArenaEndInfo.StraightWin;
        m_ArenaInfo.ArenaCash += m_ArenaEndInfo.GainArenaCash;
        m_ArenaInfo.MyRank = m_ArenaEndInfo.MyRank;
        m_ArenaInfo.TotalUser = m_ArenaEndInfo.TotalUser;
    }

    /// <summary>
    /// Stores the start data, clears the old result and, for the arena stage row 3000, copies the
    /// enemy list, sets the stage current and retry target and changes scene.
    /// </summary>
    public void StartArena(AC.P_ARENA_START_ACK arenaStartAck)
    {
        m_ArenaStartInfo = arenaStartAck;
        if (m_ArenaStartInfo == null)
        {
            return;
        }

        m_ArenaEndInfo = null;

        ArenaStageInfo arenaStageInfo = GetArenaStageInfo(3000);
        if (arenaStageInfo != null)
        {
            MonoSingleton<AnalyticsManager>.Instance.ArenaEvent();
            MonoSingleton<AnalyticsManager>.Instance.ScaleEvent(arenaStageInfo, arenaStageInfo.Stamina);

            m_listArenaEnemy.Clear();
            m_listArenaEnemy.InsertRange(0, arenaStartAck.EnemyList);

            m_CurrentBaseStageInfo = arenaStageInfo;
            MonoSingleton<GameManager>.Instance.ChangeInGameScene(arenaStageInfo.SceneName);

            m_PrevStageInfo = null;
            m_NextStageInfo = null;
            m_RetryStageInfo = arenaStageInfo;
        }
    }

    /// <summary>
    /// Repeats the last normal stage without a helper friend. Each auto-stop check that fails sends
    /// the player to the lobby with its reason; otherwise a begin request is sent with the saved
    /// shop items when auto-buy can be paid.
    /// </summary>
    public void RequestRepeatStage()
    {
        if (m_CurrentBaseStageInfo == null)
        {
            return;
        }

        StageInfo checkStageInfo = null;
        // After a Goblin stage the repeat goes to the stage recorded as next, which StartStage set
        // to the original stage.
        if (m_CurrentBaseStageInfo.StageType == Constants.StageType.Goblin)
        {
            checkStageInfo = m_NextStageInfo;
        }
        else
        {
            checkStageInfo = (StageInfo)m_RetryStageInfo;
        }

        if (checkStageInfo == null)
        {
            return;
        }

        // The false argument makes the check quiet, so a shortage leads to the lobby rather than a
        // popup.
        if (!MonoSingleton<AccountManager>.Instance.CheckHolyWater(checkStageInfo.ConsumeStamina, false))
        {
            MonoSingleton<GameManager>.Instance.ChangeLobbyScene(Constants.SceneChangeReason.NeedHolyWater);
            return;
        }

        if (IsAutoStopCharacterFull() && !MonoSingleton<AccountManager>.Instance.CheckCharacterInventory(false))
        {
            MonoSingleton<GameManager>.Instance.ChangeLobbyScene(Constants.SceneChangeReason.CharacterInventoryFull);
            return;
        }

        if (MonoSingleton<StageManager>.Instance.IsAutoStopItemFull() && !MonoSingleton<AccountManager>.Instance.CheckItemInventory(false))
        {
            MonoSingleton<GameManager>.Instance.ChangeLobbyScene(Constants.SceneChangeReason.ItemInventoryFull);
            return;
        }

        if (MonoSingleton<StageManager>.Instance.IsAutoStopLevelFull() && MonoSingleton<StageManager>.Instance.MaxLevelReached)
        {
            MonoSingleton<GameManager>.Instance.ChangeLobbyScene(Constants.SceneChangeReason.MaxLevelReached);
            return;
        }

        uint item1 = 0;
        uint item2 = 0;
        uint item3 = 0;
        uint item4 = 0;
        uint item5 = 0;
        uint item6 = 0;

        // When auto-buy cannot be paid it is switched off for later repeats and this start goes
        // without items.
        if (IsAutoBuy)
        {
            if (!MonoSingleton<AccountManager>.Instance.CheckGold(false))
            {
                IsAutoBuy = false;
            }
            else
            {
                GetItemIDs(ref item1, ref item2, ref item3, ref item4, ref item5, ref item6);
            }
        }

        uint pos1EquipmentID_T1 = 0;
        uint pos1EquipmentID_T2 = 0;
        uint pos1EquipmentID_T3 = 0;
        uint pos1EquipmentID_M_T1 = 0;
        uint pos1EquipmentID_M_T2 = 0;
        uint pos1EquipmentID_M_T3 = 0;
        uint pos1EquipmentID_Sub_T1 = 0;
        uint pos1EquipmentID_Sub_T2 = 0;
        uint pos1EquipmentID_Sub_T3 = 0;
        uint pos1ExtraID_1 = 0;
        uint pos1ExtraID_2 = 0;
        uint pos1ExtraID_3 = 0;
        uint pos1ExtraID_4 = 0;
        uint pos1ExtraID_5 = 0;
        uint pos1ExtraID_6 = 0;

        MonoSingleton<ActorManager>.Instance.GetTeamInfos(ref pos1EquipmentID_T1, ref pos1EquipmentID_T2, ref pos1EquipmentID_T3,
                                                              ref pos1EquipmentID_M_T1, ref pos1EquipmentID_M_T2, ref pos1EquipmentID_M_T3,
                                                              ref pos1EquipmentID_Sub_T1, ref pos1EquipmentID_Sub_T2, ref pos1EquipmentID_Sub_T3,
                                                              ref pos1ExtraID_1, ref pos1ExtraID_2, ref pos1ExtraID_3,
                                                              ref pos1ExtraID_4, ref pos1ExtraID_5, ref pos1ExtraID_6);

        // Repeats always go without a helper: friend guid 0 and an empty nick.
        MonoSingleton<NetworkManager>.Instance.RequestBeginStage((uint)MonoSingleton<AccountManager>.Instance.Guid, checkStageInfo.ID, 0, string.Empty, 
                                                                    item1, item2, item3, item4, item5, item6, MonoSingleton<BattleManager>.Instance.Repeat, MonoSingleton<StageManager>.Instance.IsAutoStopCharacterFull(), MonoSingleton<StageManager>.Instance.IsAutoStopItemFull(),
                                                                    pos1EquipmentID_T1, pos1EquipmentID_T2, pos1EquipmentID_T3,
                                                                    pos1EquipmentID_M_T1, pos1EquipmentID_M_T2, pos1EquipmentID_M_T3,
                                                                    pos1EquipmentID_Sub_T1, pos1EquipmentID_Sub_T2, pos1EquipmentID_Sub_T3,
                                                                    pos1ExtraID_1, pos1ExtraID_2, pos1ExtraID_3,
                                                                    pos1ExtraID_4, pos1ExtraID_5, pos1ExtraID_6, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);
    }

    /// <summary>
    /// Starts the retry target again by its stage type; after a Goblin stage with no retry target
    /// it uses the stage recorded as next. Types other than normal stage, tower, world boss and
    /// arena send nothing.
    /// </summary>
    public void RequestReplayStage()
    {
        BaseStageInfo replayStageInfo = null;
        replayStageInfo = m_RetryStageInfo;

        if (replayStageInfo == null)
        {
            if (m_CurrentBaseStageInfo.StageType == Constants.StageType.Goblin)
            {
                replayStageInfo = m_NextStageInfo;
            }
            else
            {
                return;
            }
        }

        if (replayStageInfo == null)
        {
            return;
        }

        // Normal stages go through RequestBeginStage with checkItem true, so items are sent only
        // when auto-buy is on.
        if (IsStage(replayStageInfo.StageType))
        {
            RequestBeginStage(replayStageInfo.ID, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber, 0, string.Empty, true);
        }
        else if (IsInfinityWar(replayStageInfo.StageType))
        {
            RequestBeginTower(replayStageInfo.ID);
        }
        else if (IsWorldBoss(replayStageInfo.StageType))
        {
            RequestWorldBossStart();
        }
        else if (IsArena(replayStageInfo.StageType))
        {
            RequestArenaStart(replayStageInfo.ID);
        }
    }

    /// <summary>
    /// Tower stages step to the previous tower ID; every other type uses the previous normal stage.
    /// Nothing is sent when that neighbour is null.
    /// </summary>
    public void RequestStartPrevStage()
    {
        if (CurrentBaseStageInfo.StageType == Constants.StageType.InfinityWar)
        {
            if (m_PrevInfinityWarStageInfo == null) return;
            RequestBeginTower(m_PrevInfinityWarStageInfo.ID);
        }
        else
        {
            if (m_PrevStageInfo == null) return;
            RequestBeginStage(m_PrevStageInfo.ID, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber, 0, string.Empty, true);
        }
    }

    /// <summary>
    /// Same as the previous-stage request, but toward the next neighbour.
    /// </summary>
    public void RequestStartNextStage()
    {
        if (CurrentBaseStageInfo.StageType == Constants.StageType.InfinityWar)
        {
            if (m_NextInfinityWarStageInfo == null) return;
            RequestBeginTower(m_NextInfinityWarStageInfo.ID);
        }
        else
        {
            if (m_NextStageInfo == null) return;
            RequestBeginStage(m_NextStageInfo.ID, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber, 0, string.Empty, true);
        }
    }

    public int GetInfinityWarStageCount()
    {
        return m_mapInfinityWarStageInfo.Count;
    }

    /// <summary>
    /// Returns null when no tower stage has this ID.
    /// </summary>
    public InfinityWarStageInfo GetInfinityWarStageInfo(int id, bool outputLog = true)
    {
        InfinityWarStageInfo infinityWarStageInfo = null;
        m_mapInfinityWarStageInfo.TryGetValue(id, out infinityWarStageInfo);

        return infinityWarStageInfo;
    }

    /// <summary>
    /// Rounds of one tower stage in table order, or null when it has none.
    /// </summary>
    public List<InfinityWarRoundInfo> GetInfinityRoundInfo(int id)
    {
        List<InfinityWarRoundInfo> infinityRoundInfo = null;
        m_mapInfinityWarRoundInfo.TryGetValue(id, out infinityRoundInfo);
        return infinityRoundInfo;
    }

    public GuildRaidStageInfo GetGuildRaidStageInfo(int id)
    {
        GuildRaidStageInfo guildRaidStageInfo = null;
        guildRaidStageInfo = m_listGuildRaidStageInfo.Find(delegate (GuildRaidStageInfo x)
        {
            return x.ID == id;
        });

        return guildRaidStageInfo;
    }

    /// <summary>
    /// The raid stage is chosen by matching its StartDate against the day of week; the first match
    /// wins.
    /// </summary>
    public GuildRaidStageInfo GetGuildRaidStageInfoByDayOfWeek(uint dayOfWeek)
    {
        GuildRaidStageInfo guildRaidStageInfo = null;
        guildRaidStageInfo = m_listGuildRaidStageInfo.Find(delegate (GuildRaidStageInfo x)
        {
            return x.StartDate == dayOfWeek;
        });

        return guildRaidStageInfo;
    }

    public WorldBossStageInfo GetWorldBossStageInfo(int id)
    {
        WorldBossStageInfo worldBossStageInfo = null;
        m_mapWorldBossStageInfo.TryGetValue(id, out worldBossStageInfo);

        return worldBossStageInfo;
    }

    /// <summary>
    /// Linear search of the world boss rows by scene ID, returning the first match or null.
    /// </summary>
    public WorldBossStageInfo GetWorldBossStageInfoBySceneID(int sceneId)
    {
        foreach (WorldBossStageInfo worlderBossStageInfo in m_mapWorldBossStageInfo.Values)
        {
            if (worlderBossStageInfo.SceneID == sceneId)
            {
                return worlderBossStageInfo;
            }
        }

        return null;
    }

    public ArenaStageInfo GetArenaStageInfo(int id)
    {
        ArenaStageInfo arenaStageInfo = null;
        m_mapArenaStageInfo.TryGetValue(id, out arenaStageInfo);

        return arenaStageInfo;
    }

    /// <summary>
    /// True only for a stage of that difficulty on the last continent whose index is at or beyond
    /// the stored last index, i.e. the final stage of that difficulty.
    /// </summary>
    public bool IsLastStageInDifficulty(StageInfo stageInfo, Constants.StageDifficulty difficulty)
    {
        if (stageInfo != null && stageInfo.StageDifficulty == difficulty &&
            stageInfo.StageIndex >= m_arrLastStageIndex[(int)difficulty - 1, stageInfo.ContinentIndex - 1] && stageInfo.ContinentIndex >= m_LastContinentIndex)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Records a clear grade on a non-Goblin stage and updates the furthest cleared stage; unknown
    /// IDs and Goblin stages are ignored.
    /// </summary>
    public void SetStageInfo(int id, uint clearGrade)
    {
        StageInfo stageInfo = GetStageInfo(id);
        if (stageInfo == null)
        {
            return;
        }

        if (stageInfo.StageType == Constants.StageType.Goblin) { return; }

        stageInfo.SetGrade(clearGrade);

        SetLastClearedStage(stageInfo);
    }

    /// <summary>
    /// Grades by elapsed time against two limits: with limits 60 and 90, 50 seconds gives 3, 75
    /// gives 2 and 100 gives 1. Each limit is inclusive.
    /// </summary>
    public uint ComputeClearGrade(StageInfo stageInfo, float elapsedTime)
    {
        if (elapsedTime <= (float)stageInfo.Star3GradeLimitTime)
        {
            return 3;
        }
        else if (elapsedTime <= (float)stageInfo.Star2GradeLimitTime)
        {
            return 2;
        }

        return 1;
    }

    /// <summary>
    /// Order matters: the grade and furthest stage are stored before FindNextStage reads them, and
    /// subscribers to OnStageClear see the updated state.
    /// </summary>
    public void ClearStage(int stageID, uint grade)
    {
        SetStageInfo(stageID, grade);
        MonoSingleton<AnalyticsManager>.Instance.StageEvent(GetStageInfo(stageID), true);
        FindNextStage();

        if (OnStageClear != null)
        {
            OnStageClear();
        }
    }

    public void RequestStageBookInfo()
    {
        MonoSingleton<NetworkManager>.Instance.RequestStageBook((uint)MonoSingleton<AccountManager>.Instance.Guid);
    }

    /// <summary>
    /// Applies every recorded clear from the server, then finds the next stage once at the end.
    /// </summary>
    public void ResponseStageBookInfo(IList<AC.P_STAGE_BOOK_ACK.Types.S_STAGE> listStage)
    {
        for (int i = 0; i < listStage.Count; ++i)
        {
            SetStageInfo((int)listStage[i].Id, listStage[i].ClearGrade);
        }

        FindNextStage();
    }

    /// <summary>
    /// Returns the inverse of IsEndPacketCool for the stage book request ID.
    /// </summary>
    public bool IsResponseStageBookInfo()
    {
        if (!MonoSingleton<NetworkManager>.Instance.IsEndPacketCool(AC.EPacketID.PID_STAGE_BOOK_REQ))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Tells every stage that has a UI object attached to refresh it.
    /// </summary>
    public void UpdateStageUI()
    {
        foreach (var stageInfo in m_mapStageInfo)
        {
            if (stageInfo.Value.StageUI == null)
            {
                continue;
            }

            stageInfo.Value.StageUI.UpdateStageInfo();
        }
    }

    /// <summary>
    /// The stage types counted as normal progression stages; Goblin, tower, world boss, arena and
    /// guild raid are not among them.
    /// </summary>
    public bool IsStage(Constants.StageType stageType)
    {
        return ((stageType == Constants.StageType.Battle) || (stageType == Constants.StageType.Boss) ||
                (stageType == Constants.StageType.Defense) || (stageType == Constants.StageType.MidBoss) ||
                (stageType == Constants.StageType.Offense) || (stageType == Constants.StageType.TimeAttack));
    }

    /// <summary>
    /// False when no stage is current.
    /// </summary>
    public bool IsStage()
    {
        if (CurrentBaseStageInfo == null)
        {
            return false;
        }

        return IsStage(CurrentBaseStageInfo.StageType);
    }

    public bool IsArena(Constants.StageType stageType)
    {
        return stageType == Constants.StageType.Arena;
    }

    public bool IsWorldBoss(Constants.StageType stageType)
    {
        return stageType == Constants.StageType.WorldBoss;
    }

    public bool IsInfinityWar(Constants.StageType stageType)
    {
        return stageType == Constants.StageType.InfinityWar;
    }

    public bool IsGoblinMode()
    {
        if (CurrentBaseStageInfo == null)
        {
            return false;
        }

        return IsGoblinMode(CurrentBaseStageInfo.StageType);
    }

    public bool IsGoblinMode(Constants.StageType stageType)
    {
        return stageType == Constants.StageType.Goblin;
    }

    public bool IsGuildRaid(Constants.StageType stageType)
    {
        return stageType == Constants.StageType.GuildRaid;
    }

    /// <summary>
    /// A stage is treated as a story stage when it has a nonzero user level condition.
    /// </summary>
    public bool IsStoryStage(StageInfo stageInfo)
    {
        return stageInfo.ConditionUserLevel != 0;
    }

    /// <summary>
    /// Resolves to the BaseStageInfo overload, so stage types other than normal ones give false.
    /// </summary>
    public bool IsStoryStage()
    {
        if (CurrentBaseStageInfo == null)
        {
            return false;
        }

        return IsStoryStage(CurrentBaseStageInfo);
    }

    /// <summary>
    /// Only normal stage types are cast to StageInfo and tested; any other type gives false without
    /// a cast.
    /// </summary>
    public bool IsStoryStage(BaseStageInfo baseStageInfo)
    {
        // Stage가 아니라면 항상 false
        if (IsStage(baseStageInfo.StageType) == false)
        {
            return false;
        }

        // Stage라면 가능하다면 true, 아니면 false
        return IsStoryStage((StageInfo)baseStageInfo);
    }

    /// <summary>
    /// Each check masks one bit: with m_AutoType 5, the character and level checks are true and the
    /// item check is false.
    /// </summary>
    public bool IsAutoStopCharacterFull()
    {
        return ((m_AutoType & StageManager.AutoStop_CharacterFull) == StageManager.AutoStop_CharacterFull) ? true : false;
    }

    public bool IsAutoStopItemFull()
    {
        return ((m_AutoType & StageManager.AutoStop_ItemFull) == StageManager.AutoStop_ItemFull) ? true : false;
    }

    public bool IsAutoStopLevelFull()
    {
        return ((m_AutoType & StageManager.AutoStop_LevelFull) == StageManager.AutoStop_LevelFull) ? true : false;
    }

    /// <summary>
    /// XOR flips one bit and leaves the others: 5 ^ 1 = 4.
    /// </summary>
    public void ToggleAutoStopCharacterFull()
    {
        m_AutoType ^= StageManager.AutoStop_CharacterFull;
    }

    public void ToggleAutoStopItemFull()
    {
        m_AutoType ^= StageManager.AutoStop_ItemFull;
    }

    public void ToggleAutoStopLevelFull()
    {
        m_AutoType ^= StageManager.AutoStop_LevelFull;
    }

    #region StageShop
    /// <summary>
    /// Saves the auto-buy flag and the current shop item IDs, read through GetItemIDs, so the
    /// helper bonus item is dropped when no friend is selected.
    /// </summary>
    public void SaveStageShopSetting()
    {
        uint item1 = 0;
        uint item2 = 0;
        uint item3 = 0;
        uint item4 = 0;
        uint item5 = 0;
        uint item6 = 0;

        MonoSingleton<StageManager>.Instance.GetItemIDs(ref item1, ref item2, ref item3, ref item4, ref item5, ref item6);
        MonoSingleton<SettingManager>.Instance.SetStageShopInfo(MonoSingleton<StageManager>.Instance.IsAutoBuy, item1, item2, item3, item4, item5, item6);
    }

    /// <summary>
    /// Restores the saved auto-buy flag and shop items; Init calls it after StageShopManager is
    /// created.
    /// </summary>
    public void LoadStageShopSetting()
    {
        bool isAutoBuy = false;
        uint item1 = 0;
        uint item2 = 0;
        uint item3 = 0;
        uint item4 = 0;
        uint item5 = 0;
        uint item6 = 0;

        MonoSingleton<SettingManager>.Instance.GetStageShopInfo(ref isAutoBuy, ref item1, ref item2, ref item3, ref item4, ref item5, ref item6);
        IsAutoBuy = isAutoBuy;

        StageShopManager.SelectItems(item1, item2, item3, item4, item5, item6);
    }
    #endregion

    /// <summary>
    /// A saved last played ID of 0 means none, so null is returned; an ID missing from the table
    /// also gives null.
    /// </summary>
    public StageInfo GetLastPlayedStageInfo()
    {
        if (MonoSingleton<SettingManager>.Instance.LastPlayedStageID == 0)
        {
            return null;
        }

        return MonoSingleton<StageManager>.Instance.GetStageInfo(MonoSingleton<SettingManager>.Instance.LastPlayedStageID);
    }
}
