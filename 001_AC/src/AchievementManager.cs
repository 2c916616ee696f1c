/*
 * Keeps the player's achievement progress in memory, combining the static achievement table with
 * the per-account progress records sent by the server. Init builds the in-memory table and seeds a
 * count-0 record for the first step of each non-event chain; AddAchievements then merges the login
 * records over those seeds. ChangeAchievementCount applies count updates, TakeReward advances a
 * chain after a reward is collected, and the event methods add or drop event records according to
 * their enabled flag and date window. Live records sit in one list per category plus separate
 * lists for recommend, Facebook, stage-star and first-clear types. Completion and reward state is
 * held in start-ID lists and per-category "new" flags, which the UI windows read back.
 */
using System;
using System.Collections.Generic;
using WelviVik;

/// <summary>
/// A singleton that owns every achievement table row and every live progress record; other managers
/// and windows reach it through MonoSingleton&lt;AchievementManager&gt;.Instance.
/// </summary>
public class AchievementManager : MonoSingleton<AchievementManager>
{
    /// <summary>
    /// Set to true by AddAchievements when a login record carries
    /// Constants.SeltariaJoinAchievementID; Init resets it to false.
    /// </summary>
    public bool IsAccountChange { get; set; }
    /// <summary>
    /// Every row of the achievement table, in file order. GetAchievementInfo and
    /// GetEventAchievement search it linearly and return the first match.
    /// </summary>
    private List<AchievementInfo> m_listAchievementInfo = new List<AchievementInfo>();
    /// <summary>
    /// Rows of the anniversary table, looked up by drop ID when an anniversary event arrives.
    /// </summary>
    private List<AnniversaryAchievementInfo> m_listAnniversaryAchievementInfo = new List<AnniversaryAchievementInfo>();

    /// <summary>
    /// Table rows of type StageStars in load order. These are rows, not live records.
    /// </summary>
    public List<AchievementInfo> StageStarAchievementList
    {
        get { return m_listStageStarInfo; }
    }

    /// <summary>
    /// The row whose ID is the StartAchievementID of the first stage-star row; its chain gets
    /// AccumulatedCompleteValue filled in during loading.
    /// </summary>
    public AchievementInfo InitialStageStarAchievementInfo;
    /// <summary>
    /// Set by AddEventAchievement when an Anniversary_Event row arrives. It is null when no
    /// anniversary row matches the drop ID.
    /// </summary>
    public AnniversaryAchievementInfo AnniversaryAchievementInfo;

    private List<AchievementInfo> m_listStageStarInfo = new List<AchievementInfo>();
    /// <summary>
    /// One live-record list per category, indexed by (int)category. The array is created here, but
    /// its slots stay null until Init fills them.
    /// </summary>
    private List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT>[] m_listAchievement = new List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT>[(int) Constants.AchievementCategory.Count];

    /// <summary>
    /// Live records for the Facebook type. GetAchievementList returns this list for that type
    /// whatever the category, and Sort never reorders it.
    /// </summary>
    private List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> m_listFacebookAchievement =
        new List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT>();

    private List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> m_listRecommenderAchievement =
        new List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT>();

    private List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> m_listStageStarAchievement =
        new List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT>();

    private List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> m_listStageFirstClearAchievement =
        new List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT>();

    /// <summary>
    /// Start IDs of chains whose current step has reached its complete value.
    /// AddCompletedStartAchievementID keeps each ID at most once, which stops the completion UI
    /// from firing twice.
    /// </summary>
    private List<uint> m_listCompletedStartAchievementID = new List<uint>();
    /// <summary>
    /// Start IDs of chains that need no further records because their last step was rewarded.
    /// AddAchievement refuses any record whose chain start is listed here.
    /// </summary>
    private List<uint> m_listRewardReceivedInitialAchievementID = new List<uint>();
    /// <summary>
    /// Start IDs that were completed with the popup option, waiting for ShowCompletedAchievement to
    /// open the popup.
    /// </summary>
    private List<uint> m_listPopupAchievementID = new List<uint>();

    /// <summary>
    /// Per-category "new" badges, one per category value below Count.
    /// </summary>
    private bool[] m_New = new bool[(int) Constants.AchievementCategory.Count];

    /// <summary>
    /// The category lists must exist before the table loads, because LoadAchievementTable seeds
    /// records into them through AddInitialAchievement.
    /// </summary>
    public override void Init()
    {
        base.Init();

        for (int i = 0; i < m_listAchievement.Length; i++)
        {
            m_listAchievement[i] = new List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT>();
        }

        // The achievement table is loaded before the anniversary table, and both load before any
        // server data is merged.
        LoadAchievementTable("AchievementTable.bytes");
        LoadAnniversaryAchievementTable("RewardEventUI.bytes");
        // Starts with no category flagged as new.
        SetAllNew(false);
        IsAccountChange = false;

        // The daily reset from TimeManager rebuilds the Daily list; OnDestroy removes this handler
        // again.
        MonoSingleton<TimeManager>.Instance.OnDailyContentsReset += OnDailyAchievementReset;
    }

    /// <summary>
    /// Detaches the daily-reset handler so TimeManager no longer calls into a destroyed manager.
    /// The null check covers a TimeManager that is already gone.
    /// </summary>
    void OnDestroy()
    {
        if (MonoSingleton<TimeManager>.Instance != null)
        {
            MonoSingleton<TimeManager>.Instance.OnDailyContentsReset -= OnDailyAchievementReset;
        }
    }

    /// <summary>
    /// Reads the table rows through SQLiteManager and builds one AchievementInfo per row. Rows
    /// whose column count differs from AchievementInfo.Column.ColumnCount are skipped silently.
    /// </summary>
    private void LoadAchievementTable(string strPath)
    {
        List<string[]> results = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath, false);
        int nRows = results.Count;

        for (int i = 0; i < nRows; ++i)
        {
            string[] row = results[i];
            if (row.Length != (int)AchievementInfo.Column.ColumnCount)
            {
                continue;
            }

            AchievementInfo achievementInfo = new AchievementInfo(row);
            m_listAchievementInfo.Add(achievementInfo);
            // Seeds a count-0 record for sequence step 1 before any server data arrives.
            AddInitialAchievement(achievementInfo);

            // Recommend rows are also handed to FriendManager's reward list, and StageStars rows
            // are kept for the stage window. Other types only go to the main table.
            switch (achievementInfo.Type)
            {
                case Constants.AchievementType.Recommend:
                    MonoSingleton<FriendManager>.Instance.RecommendReward.Add(achievementInfo);
                    break;
                case Constants.AchievementType.StageStars:
                    m_listStageStarInfo.Add(achievementInfo);
                    break;
            }
        }

        // Orders the category lists that the seeding filled. The type-specific lists are not
        // sorted here.
        Sort();

        if (m_listStageStarInfo.Count > 0)
        {
            // The chain start of the first stage-star row in load order anchors the accumulation.
            // Example: if the first star row has start ID 500, row 500 becomes the initial info.
            InitialStageStarAchievementInfo = GetAchievementInfo(m_listStageStarInfo[0].StartAchievementID);
            ComputeAccumulatedCompletValue(InitialStageStarAchievementInfo);
        }
    }

    /// <summary>
    /// Same row-length filter as the achievement table, checked against
    /// AnniversaryAchievementInfo.Column.Count.
    /// </summary>
    private void LoadAnniversaryAchievementTable(string path)
    {
        List<string[]> results = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(path, false);
        int itemCount = results.Count;

        for (int i = 0; i < itemCount; ++i)
        {
            string[] row = results[i];
            if (row.Length != (int)AnniversaryAchievementInfo.Column.Count)
            {
                continue;
            }

            AnniversaryAchievementInfo cis = new AnniversaryAchievementInfo(row);
            m_listAnniversaryAchievementInfo.Add(cis);
        }
    }

    /// <summary>
    /// Matches the row ID against the numeric value of the drop ID and returns the first match, or
    /// null.
    /// </summary>
    private AnniversaryAchievementInfo GetAnniversaryAchievementInfo(EEventDropId dropID)
    {
        AnniversaryAchievementInfo cis =
            m_listAnniversaryAchievementInfo.Find(x => x.ID == (int) dropID);
        if (cis == null)
        {
            return null;
        }

        return cis;
    }

    /// <summary>
    /// Walks the NextAchievementID chain and gives each step the sum of every earlier step's
    /// CompleteValue. Example: steps with CompleteValue 5, 10 and 20 get accumulated values 0, 5
    /// and 15. The chain has to end at a zero or unknown next ID; a cycle would make this recurse
    /// without end.
    /// </summary>
    private void ComputeAccumulatedCompletValue(AchievementInfo achievementInfo)
    {
        if (achievementInfo == null)
        {
            return;
        }

        if (achievementInfo.NextAchievementID == 0)
        {
            return;
        }

        AchievementInfo nextAchievementInfo = GetAchievementInfo(achievementInfo.NextAchievementID);
        if (nextAchievementInfo == null)
        {
            return;
        }

        // Uses the current step's own accumulated value, so each step builds on the total of all
        // steps before it.
        nextAchievementInfo.AccumulatedCompleteValue = achievementInfo.AccumulatedCompleteValue +
                                                       achievementInfo.CompleteValue;
        ComputeAccumulatedCompletValue(nextAchievementInfo);
    }

    /// <summary>
    /// Only step 1 of a chain is seeded. Event rows are skipped here because CheckEventAchievement
    /// adds them once their dates and enabled flag are known.
    /// </summary>
    private void AddInitialAchievement(AchievementInfo info)
    {
        if (info.SequenceIndex == 1)
        {
            if (info.Category == Constants.AchievementCategory.Event)
            {
                return;
            }

            // The seed has count 0 and reward ID 0, so IsRewardReceived is false (0 is not the row
            // ID) and AddAchievement accepts it.
            AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT achievement = CreateAchievement(info.ID, 0, 0);
            if (achievement == null)
            {
                return;
            }

            // Sorting is deferred because LoadAchievementTable calls Sort after the loop.
            AddAchievement(achievement, info, false);
        }
    }

    /// <summary>
    /// Picks the live list for a row from its type and category.
    /// </summary>
    public List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> GetAchievementList(AchievementInfo info)
    {
        return GetAchievementList(info.Type, info.Category);
    }

    /// <summary>
    /// Common types share the per-category lists, while Recommend, Facebook, StageStars and
    /// FirstStageClear each have their own list and ignore the category. A common type with the
    /// default category Count, or any type not listed, yields null, and every caller treats null as
    /// "nothing to do".
    /// </summary>
    public List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> GetAchievementList(Constants.AchievementType type,
        Constants.AchievementCategory category = Constants.AchievementCategory.Count)
    {
        switch (type)
        {
            case Constants.AchievementType.Default:
            case Constants.AchievementType.Scenerio:
            case Constants.AchievementType.StageClear:
            case Constants.AchievementType.Battle:
            case Constants.AchievementType.InfinityWar:
            case Constants.AchievementType.WorldBoss:
            case Constants.AchievementType.Arena:
            case Constants.AchievementType.Character:
            case Constants.AchievementType.Item:
            case Constants.AchievementType.Economy:
            case Constants.AchievementType.Community:
            case Constants.AchievementType.JoinAccount:
            case Constants.AchievementType.UsePremiumGacha:
            case Constants.AchievementType.UseNormalGacha:
            case Constants.AchievementType.DailyAchievementClear:
                return GetAchievementList(category);
            case Constants.AchievementType.Recommend:
                return m_listRecommenderAchievement;
            case Constants.AchievementType.Facebook:
                return m_listFacebookAchievement;
            case Constants.AchievementType.StageStars:
                return m_listStageStarAchievement;
            case Constants.AchievementType.FirstStageClear:
                return m_listStageFirstClearAchievement;
        }

        return null;
    }

    /// <summary>
    /// Returns the first record in the recommend list, or null when the list is empty.
    /// </summary>
    public AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT GetRecommendAchievement()
    {
        List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> list =
            GetAchievementList(Constants.AchievementType.Recommend, Constants.AchievementCategory.Count);
        if (list == null || list.Count == 0)
        {
            return null;
        }

        return list[0];
    }

    /// <summary>
    /// Count is a sentinel and has no list, so it returns null rather than indexing past the array.
    /// </summary>
    public List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> GetAchievementList(Constants.AchievementCategory category)
    {
        if (category == Constants.AchievementCategory.Count)
        {
            return null;
        }

        return m_listAchievement[(int) category];
    }

    /// <summary>
    /// Linear search by row ID; returns null when no row matches.
    /// </summary>
    public AchievementInfo GetAchievementInfo(uint ID)
    {
        AchievementInfo achievementInfo = m_listAchievementInfo.Find(x => x.ID == ID);
        if (achievementInfo == null)
        {
            return null;
        }

        return achievementInfo;
    }

    /// <summary>
    /// Returns the first live record in the chosen list whose table row has the given complete
    /// type. Records with no table row are skipped. Because only one step of a chain is live at a
    /// time, this finds the chain's current step.
    /// </summary>
    public AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT GetAchievement(Constants.AchievementCompleteType completeType,
        Constants.AchievementType type, Constants.AchievementCategory category = Constants.AchievementCategory.Count)
    {
        List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> list = GetAchievementList(type, category);
        if (list == null)
        {
            return null;
        }

        for (int i = 0; i < list.Count; i++)
        {
            AchievementInfo achievementInfo = GetAchievementInfo(list[i].Id);
            if (achievementInfo == null)
            {
                continue;
            }

            if (achievementInfo.CompleteType == completeType)
            {
                return list[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Looks up a live record by exact ID in the list chosen by type and category.
    /// </summary>
    public AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT GetAchievement(uint id, Constants.AchievementType type,
        Constants.AchievementCategory category)
    {
        List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> list = GetAchievementList(type, category);
        if (list == null)
        {
            return null;
        }

        return list.Find(x => x.Id == id);
    }

    /// <summary>
    /// Merges the server's login records into the seeded lists, handling three cases: event rows,
    /// first steps of a chain, and later steps. Records with an unknown ID are ignored. Every
    /// addition is made unsorted, and the category lists are sorted once at the end.
    /// </summary>
    public void AddAchievements(IList<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> listAchievement)
    {
        for (int i = 0; i < listAchievement.Count; ++i)
        {
            AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT achievement = listAchievement[i];
            AchievementInfo info = GetAchievementInfo(achievement.Id);
            if (info == null)
            {
                continue;
            }

            // A record with the join-achievement ID marks the login as an account change.
            if (listAchievement[i].Id == Constants.SeltariaJoinAchievementID)
            {
                IsAccountChange = true;
            }

            // A record whose reward ID equals its own ID has been collected, so its chain start is
            // blocked for later AddAchievement calls.
            if (IsRewardReceived(achievement)) // 보상 받았으면 안 보기
            {
                m_listRewardReceivedInitialAchievementID.Add(info.StartAchievementID);
            }

            // 이벤트는 날짜가 지나거나 보상받은 경우 이전어ㅔ 누적된 것 Remove 해 준다. // 보상받은것들은 다음껄로 세팅해 주는데 이벤트는 레벨이 없이 누적이기때문에
            if (info.Category == Constants.AchievementCategory.Event)
            {
                // Once event info has arrived, a disabled, not-yet-started, expired or collected
                // event record is dropped. Before event info arrives, every event record is kept.
                if (info.EventInfoReceived && (info.EventEnabled == false ||
                    info.StartDate > DateTime.Now || DateTime.Now > info.FinishDate || achievement.RewardId == info.ID))
                {
                    continue;
                }

                AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT newAchievement = null;
                // A fresh record is built from the server values rather than storing the server
                // object itself.
                newAchievement = CreateAchievement(info.ID, achievement.Count, achievement.RewardId);

                AddAchievement(newAchievement, info);

                // Completion fires only for records that are not collected and have reached the
                // target. Example: with CompleteValue 10 and Count 12, the event is completed.
                if (newAchievement.RewardId != newAchievement.Id && newAchievement.Count >= info.CompleteValue)
                {
                    CompleteAchievement(info);
                }
            }
            else if (info.SequenceIndex == 1)
            {
                AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT oldAchievement = null;
                // Step 1 was seeded at load time, so the server values are written into that seed.
                // If there is no seed (an event row, or a row missing from the table), the record
                // is skipped.
                oldAchievement = GetAchievement(info.ID, info.Type, info.Category);
                if (oldAchievement == null)
                {
                    continue;
                }

                // A collected first step is removed outright; otherwise the seed takes the
                // server's count and reward ID in place.
                if (achievement.Id == achievement.RewardId)
                {
                    RemoveAchievement(oldAchievement, info);
                }
                else
                {
                    oldAchievement.Count = achievement.Count;
                    oldAchievement.RewardId = achievement.RewardId;
                }
            }
            else
            {
                // A later step replaces the seeded first step of its chain: the new step is added,
                // and the start row's record is removed from its list.
                AchievementInfo oldInfo = GetAchievementInfo(info.StartAchievementID);
                if (oldInfo == null)
                {
                    continue;
                }

                AddAchievement(achievement, info, false);

                AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT oldAchievement =
                    GetAchievement(oldInfo.StartAchievementID, oldInfo.Type, oldInfo.Category);
                if (oldAchievement != null)
                {
                    RemoveAchievement(oldAchievement, oldInfo);
                }
            }

            // The chain start is recorded as complete without queueing a popup, since this is
            // login data and not a fresh completion.
            if (IsComplete(info, achievement.Count))
            {
                AddCompletedStartAchievementID(info.StartAchievementID, false);
            }
        }

        Sort();
    }

    /// <summary>
    /// Forgets completed chains and pending popups. Live records and reward-blocked chains are
    /// kept.
    /// </summary>
    public void ClearMyAchievement()
    {
        m_listCompletedStartAchievementID.Clear();
        ClearPopupAchievementIDs();
    }

    public void ClearPopupAchievementIDs()
    {
        m_listPopupAchievementID.Clear();
    }

    /// <summary>
    /// Sorts only the per-category lists with Sorter.SortAchievement; the four type-specific lists
    /// keep their insertion order.
    /// </summary>
    private void Sort()
    {
        for (int i = 0; i < (int) Constants.AchievementCategory.Count; ++i)
        {
            m_listAchievement[i].Sort(Sorter.SortAchievement);
        }
    }

    /// <summary>
    /// Adds a record to the list for its row or, if a record with the same ID already exists,
    /// copies the reward ID and count onto it. Records already collected, or belonging to a
    /// reward-blocked chain, are ignored.
    /// </summary>
    public void AddAchievement(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT achievement,
        AchievementInfo info, bool needSort = true)
    {
        if (IsRewardReceived(achievement) || IsRewardReceivedInitialAchievementID(info.StartAchievementID))
        {
            return;
        }

        // A null list (a type and category combination with no list) means the record is dropped.
        List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> list = GetAchievementList(info);
        if (list == null)
        {
            return;
        }

        AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT tempAchievement =
            list.Find(x => x.Id == achievement.Id);
        if (tempAchievement == null)
        {
            list.Add(achievement);
        }
        else
        {
            tempAchievement.RewardId = achievement.RewardId; // 이다음 일일 도전과제가 시작되는 ID 다를수있으니까 RewardID 저장해준다.
            tempAchievement.Count = achievement.Count;
        }

        // Callers that add many records pass false and sort once afterwards.
        if (needSort)
        {
            list.Sort(Sorter.SortAchievement);
        }
    }

    /// <summary>
    /// Applies an event's server settings to its table row and then adds or removes the live
    /// record. The row is found through the live Economy/Event record with the matching complete
    /// type, or failing that through the first table row with that complete type.
    /// </summary>
    public void AddEventAchievement(S_ACHIEVEMENT_EVENT achievementEvent)
    {
        AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT achievement = GetAchievement(
            (Constants.AchievementCompleteType) achievementEvent.AchievementCompleteType,
            Constants.AchievementType.Economy,
            Constants.AchievementCategory.Event);
        AchievementInfo info = null;
        if (achievement != null)
        {
            info = GetAchievementInfo(achievement.Id);
        }
        else
        {
            info = GetEventAchievement((Constants.AchievementCompleteType) achievementEvent.AchievementCompleteType);
        }

        if (info == null)
        {
            return;
        }

        info.EventEnabled = achievementEvent.State;
        // Unix timestamps are converted to local time because the event checks compare against
        // DateTime.Now, which is also local.
        info.StartDate = MonoSingleton<TimeManager>.Instance
            .UnixTimeStampToDateTime(achievementEvent.StartTime).ToLocalTime();
        info.FinishDate = MonoSingleton<TimeManager>.Instance
            .UnixTimeStampToDateTime(achievementEvent.EndTime).ToLocalTime();
        info.DropEventItemID = achievementEvent.DropId;
        info.EventInfoReceived = true;

        // Anniversary events also pick up their reward table row through the drop ID.
        if (info.CompleteType == Constants.AchievementCompleteType.Anniversary_Event)
        {
            AnniversaryAchievementInfo = GetAnniversaryAchievementInfo(info.DropEventItemID);
        }

        // Gets passed the live record found above, or null, so the record is created or removed as
        // the new dates and flags require.
        CheckEventAchievement(info, achievement);
    }

    /// <summary>
    /// Overwrites the table row's two reward types and values with the server's values. Unknown IDs
    /// are ignored.
    /// </summary>
    public void AddEventReward(S_ACHIEVEMENT_EVENT_REWARD achievementReward)
    {
        AchievementInfo info = GetAchievementInfo(achievementReward.Id);
        if (info == null)
        {
            return;
        }

        info.Reward1Type = achievementReward.RewardType1;
        info.Reward2Type = achievementReward.RewardType2;
        info.Reward1Value = achievementReward.RewardValue1;
        info.Reward2Value = achievementReward.RewardValue2;
    }

    /// <summary>
    /// Re-checks every Event-category row against its live record, adding or removing records as
    /// their windows open or close.
    /// </summary>
    public void CheckEventAchievements()
    {
        for (int i = 0; i < m_listAchievementInfo.Count; ++i)
        {
            AchievementInfo info = m_listAchievementInfo[i];
            if (info == null)
            {
                continue;
            }

            if (info.Category == Constants.AchievementCategory.Event)
            {
                CheckEventAchievement(info, GetAchievement(info.ID, info.Type, info.Category));
            }
        }
    }

    /// <summary>
    /// An existing record is removed when the event is disabled, outside its start/finish window,
    /// or already collected. A missing record is created at count 0 only while the event is enabled
    /// and inside its window.
    /// </summary>
    public void CheckEventAchievement(AchievementInfo achievementInfo, AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT achievement)
    {
        if (achievement != null)
        {
            if (achievementInfo.EventEnabled == false || achievementInfo.StartDate > DateTime.Now ||
                DateTime.Now > achievementInfo.FinishDate || achievement.RewardId == achievementInfo.ID)
            {
                RemoveAchievement(achievement, achievementInfo);
            }
        }
        else
        {
            if (achievementInfo.EventEnabled == false || achievementInfo.StartDate > DateTime.Now ||
                DateTime.Now > achievementInfo.FinishDate)
            {
                return;
            }

            achievement = CreateAchievement(achievementInfo.ID, 0, 0);
            AddAchievement(achievement, achievementInfo);
        }
    }

    /// <summary>
    /// Returns the first table row with the complete type in any category, or null.
    /// </summary>
    private AchievementInfo GetEventAchievement(Constants.AchievementCompleteType achievementCompletType)
    {
        AchievementInfo achievementInfo =
            m_listAchievementInfo.Find(x => x.CompleteType == achievementCompletType);
        if (achievementInfo == null)
        {
            return null;
        }

        return achievementInfo;
    }

    /// <summary>
    /// Removes the given record object from the list for its row; nothing happens when there is no
    /// list or the record is not in it.
    /// </summary>
    public void RemoveAchievement(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT achievement, AchievementInfo info)
    {
        List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> list = GetAchievementList(info);
        if (list == null)
        {
            return;
        }

        list.Remove(achievement);
    }

    /// <summary>
    /// Builds an immutable-builder record with the given ID, count and reward ID.
    /// </summary>
    private AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT CreateAchievement(uint id, uint count, uint rewardID)
    {
        AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT.Builder newAchievementBulder =
            AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT.CreateBuilder();
        newAchievementBulder.SetId(id);
        newAchievementBulder.SetCount(count);
        newAchievementBulder.SetRewardId(rewardID);

        return newAchievementBulder.Build();
    }

    /// <summary>
    /// Marks a chain complete and raises the matching "new" indicators. It does nothing more if the
    /// chain's start ID is already recorded, so a repeated count update does not trigger the UI
    /// again.
    /// </summary>
    private void CompleteAchievement(AchievementInfo info)
    {
        // Only rows shown as achievements queue a popup entry.
        if (AddCompletedStartAchievementID(info.StartAchievementID, info.AchievementUIType == Constants.AchievementUIType.Achievement) == false)
        {
            return;
        }

        // An open achievement window gets the category badge directly; when it is closed or
        // absent, the name-tag window gets the housing badge instead.
        if (info.AchievementUIType == Constants.AchievementUIType.Achievement)
        {
            if (MonoSingleton<UIManager>.Instance.AchievementWindow != null)
            {
                if (MonoSingleton<UIManager>.Instance.AchievementWindow.IsOpen())
                {
                    MonoSingleton<UIManager>.Instance.AchievementWindow.SetNew(info.Category, true);
                }
            }

            if (MonoSingleton<UIManager>.Instance.NameTagWindow != null)
            {
                if (MonoSingleton<UIManager>.Instance.AchievementWindow == null
                    || MonoSingleton<UIManager>.Instance.AchievementWindow != null &&
                    !MonoSingleton<UIManager>.Instance.AchievementWindow.IsOpen())
                {
                    MonoSingleton<UIManager>.Instance.NameTagWindow.SetNew(HousingManager.TYPE.achievement, true);
                }
            }

            // In the lobby the popup opens immediately; elsewhere the queued ID waits for
            // ShowCompletedAchievement.
            if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOBBY)
            {
                MonoSingleton<UIManager>.Instance.AchievementPopupWindow.Open();
            }
        }
        else if (info.AchievementUIType == Constants.AchievementUIType.Event)
        {
            // Event-type rows only mark the event list as having something new.
            if (MonoSingleton<UIManager>.Instance.EventListWindow != null)
            {
                MonoSingleton<UIManager>.Instance.EventListWindow.SetNewEvent(true);
            }
        }

        // The stored category flag is set only while the achievement window is not showing, so an
        // open window's own badge is not duplicated.
        if (MonoSingleton<UIManager>.Instance.AchievementWindow == null
            || MonoSingleton<UIManager>.Instance.AchievementWindow != null &&
            !MonoSingleton<UIManager>.Instance.AchievementWindow.IsOpen())
        {
            SetNew(info.Category, true);
        }

        Sort();
    }

    /// <summary>
    /// Opens the popup when completions are queued and clears the queue. Only when nothing is
    /// queued does it show a pending account level-up window, so at most one of the two opens per
    /// call.
    /// </summary>
    public void ShowCompletedAchievement()
    {
        if (m_listPopupAchievementID.Count > 0)
        {
            MonoSingleton<UIManager>.Instance.AchievementPopupWindow.Open();
            m_listPopupAchievementID.Clear();
        }
        else if (MonoSingleton<UIManager>.Instance.AccountRewardManager.IsShowLevelUp &&
                 MonoSingleton<UIManager>.Instance.AccountLevelUpWIndow != null)
        {
            MonoSingleton<UIManager>.Instance.AccountLevelUpWIndow.Open();
            MonoSingleton<UIManager>.Instance.AccountRewardManager.IsShowLevelUp = false;
        }
    }

    /// <summary>
    /// Asks an open stage window to refresh the star grid or the first-clear grid for this ID.
    /// Other types, or a closed window, change nothing.
    /// </summary>
    public void ChangeStageAchievement(uint iID)
    {
        AchievementInfo info = GetAchievementInfo(iID);
        if (info == null)
        {
            return;
        }

        if (info.Type == Constants.AchievementType.StageStars &&
            null != MonoSingleton<UIManager>.Instance.StageWindow &&
            MonoSingleton<UIManager>.Instance.StageWindow.IsOpen())
        {
            MonoSingleton<UIManager>.Instance.StageWindow.RefreshStarInfoSelectedGrid(iID);
        }

        if (info.Type == Constants.AchievementType.FirstStageClear &&
            null != MonoSingleton<UIManager>.Instance.StageWindow &&
            MonoSingleton<UIManager>.Instance.StageWindow.IsOpen())
        {
            MonoSingleton<UIManager>.Instance.StageWindow.RefreshStageSelectedGrid(iID);
        }
    }

    /// <summary>
    /// Parses a count update of the form "i&lt;id&gt;c&lt;count&gt;" repeated, optionally prefixed
    /// with "init". Example: "initi101c3i205c10" loses "init" and splits on 'i' into "", "101c3"
    /// and "205c10"; the loop starts at 1, so records 101 and 205 get counts 3 and 10.
    /// </summary>
    public void ChangeAchievementCount(string data)
    {
        int str = 0;
        str = data.IndexOf("init");
        if (str != -1)
        {
            // Removes the four "init" characters at the position where they were found.
            data = data.Remove(str, 4);
            // The daily reset runs only when the "init" marker arrives while the local day no
            // longer matches server time.
            if (!MonoSingleton<TimeManager>.Instance.IsTodayInServerTime())
            {
                // It needs to sync our daily achievements with Server, 
                // so its simple way is Re-login(Going to title -> Loading -> In the lobby)
                MonoSingleton<TimeManager>.Instance.ResetDailyContents();
            }
        }

        string[] type = data.Split('i');
        for (int i = 1; i < type.Length; ++i)
        {
            string[] str2 = type[i].Split('c');

            // Pieces that are not exactly an ID and a count, separated by one 'c', are skipped. A
            // piece with non-digit text still splits into two parts, and then Convert.ToUInt32
            // throws a FormatException.
            if (str2.Length != 2)
            {
                continue;
            }

            uint id = Convert.ToUInt32(str2[0]);
            uint count = Convert.ToUInt32(str2[1]);

            AchievementInfo info = GetAchievementInfo(id);
            if (info == null)
            {
                continue;
            }

            // Chains blocked after their final reward ignore further counts.
            if (IsRewardReceivedInitialAchievementID(info.StartAchievementID))
            {
                continue; // 보상받았으면 무시
            }

            int increaseValue = 0;
            AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT achievement = GetAchievement(id, info.Type, info.Category);
            // With no live record, the whole count counts as growth and a new record is added.
            // With a live record, the growth is the difference from the stored count, and the
            // count is overwritten.
            if (achievement == null)
            {
                //이전에 완료할 수 없었던(보상 받을수없었던) 도전과제 처리
                increaseValue = (int) count;

                achievement = CreateAchievement(id, count, 0);
                AddAchievement(achievement, info);
            }
            else
            {
                increaseValue = (int) (count - achievement.Count);

                achievement.Count = count;
            }

            // Only a nonzero change is forwarded to the Google Play Games achievement mirrored for
            // the complete type; complete types not listed are not forwarded.
            if (increaseValue != 0)
            {
                switch (info.CompleteType)
                {
                    case Constants.AchievementCompleteType.StageClearCount:
                        MonoSingleton<GPGSManager>.Instance.IncrementAchievement("YOUR_GPGS_ACHIEVEMENT_ID_STAGE_CLEAR_COUNT", increaseValue);
                        break;
                    case Constants.AchievementCompleteType.MonsterKillCount:
                        MonoSingleton<GPGSManager>.Instance.IncrementAchievement("YOUR_GPGS_ACHIEVEMENT_ID_MONSTER_KILL_COUNT", increaseValue);
                        break;
                    case Constants.AchievementCompleteType.LandBossKill:
                        MonoSingleton<GPGSManager>.Instance.IncrementAchievement("YOUR_GPGS_ACHIEVEMENT_ID_LAND_BOSS_KILL", increaseValue);
                        break;
                    case Constants.AchievementCompleteType.ArenaWinCount:
                        MonoSingleton<GPGSManager>.Instance.IncrementAchievement("YOUR_GPGS_ACHIEVEMENT_ID_ARENA_WIN_COUNT", increaseValue);
                        break;
                    case Constants.AchievementCompleteType.ArenaLoseCount:
                        MonoSingleton<GPGSManager>.Instance.IncrementAchievement("YOUR_GPGS_ACHIEVEMENT_ID_ARENA_LOSE_COUNT", increaseValue);
                        break;
                    case Constants.AchievementCompleteType.CharacterEvolveCount:
                        MonoSingleton<GPGSManager>.Instance.UnlockAchievement("YOUR_GPGS_ACHIEVEMENT_ID_CHARACTER_EVOLVE");
                        break;
                    case Constants.AchievementCompleteType.CharacterGainCount:
                        MonoSingleton<GPGSManager>.Instance.IncrementAchievement("YOUR_GPGS_ACHIEVEMENT_ID_CHARACTER_GAIN_COUNT", increaseValue);
                        break;
                    case Constants.AchievementCompleteType.ItemAcquireCount:
                        MonoSingleton<GPGSManager>.Instance.IncrementAchievement("YOUR_GPGS_ACHIEVEMENT_ID_ITEM_ACQUIRE_COUNT", increaseValue);
                        break;
                    case Constants.AchievementCompleteType.GoldObtained:
                        MonoSingleton<GPGSManager>.Instance.IncrementAchievement("YOUR_GPGS_ACHIEVEMENT_ID_GOLD_OBTAINED", increaseValue);
                        break;
                    case Constants.AchievementCompleteType.GiveCooperationPointCount:
                        MonoSingleton<GPGSManager>.Instance.IncrementAchievement("YOUR_GPGS_ACHIEVEMENT_ID_GIVE_COOPERATION_POINT_COUNT", increaseValue);
                        break;
                    case Constants.AchievementCompleteType.ClearStarCount:
                        MonoSingleton<GPGSManager>.Instance.IncrementAchievement("YOUR_GPGS_ACHIEVEMENT_ID_CLEAR_STAR_COUNT", increaseValue);
                        break;
                }
            }

            // Recommend records refresh the friends window and never go through completion here;
            // every other type completes once the new count reaches its complete value.
            if (info.Type == Constants.AchievementType.Recommend)
            {
                MonoSingleton<UIManager>.Instance.FriendsWindow.OnChangeRegistRecommandList(achievement);
            }
            else
            {
                if (IsComplete(info, count))
                {
                    CompleteAchievement(info);
                }
            }
        }

        // An open achievement window is refreshed once, after every piece has been applied.
        if (MonoSingleton<UIManager>.Instance.AchievementWindow != null &&
            MonoSingleton<UIManager>.Instance.AchievementWindow.IsOpen())
        {
            MonoSingleton<UIManager>.Instance.AchievementWindow.RefreshWindow();
        }
    }

    /// <summary>
    /// Collects a reward: marks the live record collected, removes it, and starts the next step of
    /// the chain with the surplus count, or blocks the chain if there is no next step. It then
    /// updates the UI, grants both rewards, shows them and reports analytics.
    /// </summary>
    public void TakeReward(uint achievementID, WelviVik.ERewardType type1, uint count1, WelviVik.ERewardType type2,
        uint count2)
    {
        AchievementInfo info = GetAchievementInfo(achievementID);
        if (info == null)
        {
            return;
        }

        AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT achievement = GetAchievement(achievementID, info.Type, info.Category);
        if (achievement == null)
        {
            return;
        }

        // Setting the reward ID to the record's own ID makes IsRewardReceived true for this record
        // object.
        achievement.RewardId = achievement.Id;

        RemoveAchievement(achievement, info);
        // The chain is no longer complete until its next step reaches its own target.
        RemoveCompletedStartAchievement(info.StartAchievementID);

        if (info.NextAchievementID != 0)
        {
            AchievementInfo nextInfo = GetAchievementInfo(info.NextAchievementID);
            if (nextInfo != null)
            {
                nextInfo.StartDate = info.StartDate;
                nextInfo.FinishDate = info.FinishDate;

                // The surplus carries over. Example: Count 12 with CompleteValue 10 starts the
                // next step at 2.
                uint nextCount = achievement.Count - info.CompleteValue;
                AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT newAchievement =
                    CreateAchievement(info.NextAchievementID, nextCount, 0);
                // The next step inherits the finished step's date window, which matters for event
                // chains checked against those dates.
                AddAchievement(newAchievement, nextInfo);

                if (nextInfo.Type == Constants.AchievementType.Recommend)
                {
                    MonoSingleton<UIManager>.Instance.FriendsWindow.OnChangeRegistRecommandList(newAchievement);
                }
                else
                {
                    // If the carried-over count already meets the next target, the chain start is
                    // recorded as complete again, without a popup.
                    if (IsComplete(nextInfo, nextCount))
                    {
                        AddCompletedStartAchievementID(info.StartAchievementID, false);
                    }
                }
            }
        }
        else
        {
            // The last step has been rewarded, so AddAchievement will reject every later record
            // for this chain start.
            m_listRewardReceivedInitialAchievementID.Add(info.StartAchievementID);
        }

        // UI processing
        if (info.Category == Constants.AchievementCategory.Event)
        {
            if (MonoSingleton<UIManager>.Instance.GameEventPopupWindow != null)
            {
                MonoSingleton<UIManager>.Instance.GameEventPopupWindow.Refresh();
            }
        }
        else if (info.Type == Constants.AchievementType.Recommend)
        {
            MonoSingleton<UIManager>.Instance.FriendsWindow.RefreshWindow(FriendsWindow.Mode.RegistRecommend, false);
        }
        else
        {
            if (MonoSingleton<UIManager>.Instance.AchievementWindow != null &&
                MonoSingleton<UIManager>.Instance.AchievementWindow.IsOpen())
            {
                MonoSingleton<UIManager>.Instance.AchievementWindow.RefreshWindow();
            }
        }

        // Account experience is granted before the other reward whichever slot it arrives in,
        // because type1 goes first in the else branch.
        if (type2 == WelviVik.ERewardType.ERT_ACCOUNT_EXP)
        {
            MonoSingleton<AccountManager>.Instance.ReceiveReward(type2, count2);
            MonoSingleton<AccountManager>.Instance.ReceiveReward(type1, count1);
        }
        else
        {
            MonoSingleton<AccountManager>.Instance.ReceiveReward(type1, count1);
            MonoSingleton<AccountManager>.Instance.ReceiveReward(type2, count2);
        }

        // The reward window is cleared first so it shows only these two rewards.
        MonoSingleton<UIManager>.Instance.RewardWindow.ClearRewards();
        MonoSingleton<UIManager>.Instance.RewardWindow.AddReward(type1, count1);
        MonoSingleton<UIManager>.Instance.RewardWindow.AddReward(type2, count2);
        MonoSingleton<UIManager>.Instance.RewardWindow.Open();

        MonoSingleton<AnalyticsManager>.Instance.AchievementEvent(info);

        // Gold and gem amounts from both slots are summed for analytics. Example: 100 gold in slot
        // 1 and 50 gold in slot 2 report one gold event of 150.
        uint totalGold = 0;
        uint totalGem = 0;
        if (type1 == ERewardType.ERT_GOLD)
        {
            totalGold += count1;
        }

        if (type1 == ERewardType.ERT_GEM)
        {
            totalGem += count1;
        }

        if (type2 == ERewardType.ERT_GOLD)
        {
            totalGold += count2;
        }

        if (type2 == ERewardType.ERT_GEM)
        {
            totalGem += count2;
        }

        if (totalGold > 0)
        {
            MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldGain.Achievement, totalGold);
        }

        if (totalGem > 0)
        {
            // Gem analytics is reported only for the Daily and Normal categories. Other
            // categories send no cash event.
            if (info.Category == Constants.AchievementCategory.Daily)
            {
                MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashGain.DailyAchievement,
                    totalGem);
            }
            else if (info.Category == Constants.AchievementCategory.Normal)
            {
                if (info.Type == Constants.AchievementType.StageStars)
                {
                    MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashGain.StarStackReward,
                        totalGem);
                }
                else
                {
                    MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashGain.NormalAchievement,
                        totalGem);
                }
            }
        }
    }

    /// <summary>
    /// Reads the category's badge flag; Count or any other out-of-range value would throw an
    /// IndexOutOfRangeException.
    /// </summary>
    public bool IsNew(Constants.AchievementCategory category)
    {
        return m_New[(int) (category)];
    }

    public void SetNew(Constants.AchievementCategory category, bool isNew)
    {
        m_New[(int) category] = isNew;
    }

    public void SetAllNew(bool isNew)
    {
        for (int i = 0; i < m_New.Length; i++)
        {
            m_New[i] = isNew;
        }
    }

    /// <summary>
    /// Returns false without change when the start ID is already listed; otherwise adds it, and
    /// queues it for the popup when asked.
    /// </summary>
    private bool AddCompletedStartAchievementID(uint id, bool addPopupList)
    {
        if (m_listCompletedStartAchievementID.Contains(id))
        {
            return false;
        }

        m_listCompletedStartAchievementID.Add(id);
        if (addPopupList)
        {
            m_listPopupAchievementID.Add(id);
        }

        return true;
    }

    /// <summary>
    /// Reports whether the step given has already been collected. That is true when its chain is
    /// blocked, or when the chain's current live step has a higher sequence index. Example: asking
    /// about step 2 while step 3 is live returns true.
    /// </summary>
    public bool IsReceivedAchievement(AchievementInfo achievementInfo)
    {
        if (achievementInfo == null)
        {
            return false;
        }

        if (IsRewardReceivedInitialAchievementID(achievementInfo.StartAchievementID))
        {
            return true;
        }

        // The live record is found by complete type, which stands for the chain's current step.
        AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT ach =
            GetAchievement(achievementInfo.CompleteType, achievementInfo.Type, achievementInfo.Category);
        if (ach == null)
        {
            return false;
        }

        AchievementInfo info = GetAchievementInfo(ach.Id);
        if (info == null)
        {
            return false;
        }

        return info.SequenceIndex > achievementInfo.SequenceIndex;
    }

    /// <summary>
    /// A step can be collected only when it is the chain's live step and its count has reached the
    /// complete value. Example: live step 2 with count 8 and CompleteValue 10 returns false.
    /// </summary>
    public bool IsReceivableAchievement(AchievementInfo achievementInfo)
    {
        if (achievementInfo == null)
        {
            return false;
        }

        AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT ach =
            GetAchievement(achievementInfo.CompleteType, achievementInfo.Type, achievementInfo.Category);
        if (ach == null)
        {
            return false;
        }

        AchievementInfo info = GetAchievementInfo(ach.Id);
        if (info == null)
        {
            return false;
        }

        if (info.SequenceIndex != achievementInfo.SequenceIndex)
        {
            return false;
        }

        if (ach.Count < info.CompleteValue)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Removing an ID that is not present does nothing.
    /// </summary>
    private void RemoveCompletedStartAchievement(uint id)
    {
        m_listCompletedStartAchievementID.Remove(id);
    }

    /// <summary>
    /// A count equal to the target counts as complete. Example: CompleteValue 10 with count 10
    /// returns true, with count 9 false.
    /// </summary>
    public bool IsComplete(AchievementInfo info, uint count)
    {
        if (info.CompleteValue <= count)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// A record is collected when its reward ID equals its own ID. Example: ID 1005 with reward ID
    /// 1005 is collected; with reward ID 0 it is not.
    /// </summary>
    public bool IsRewardReceived(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT achievement)
    {
        return achievement.Id == achievement.RewardId;
    }

    public bool IsRewardReceivedInitialAchievementID(uint achievementID)
    {
        return m_listRewardReceivedInitialAchievementID.Exists(x => x == achievementID);
    }

    /// <summary>
    /// Makes sure every Daily row has a live record and then sets every Daily count to zero. Rows
    /// with no live record get their ID removed from the blocked list and a fresh record at count
    /// 0.
    /// </summary>
    public void ResetDailyAchievement()
    {
        List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> list = GetAchievementList(Constants.AchievementCategory.Daily);

        for (int i = 0; i < m_listAchievementInfo.Count; i++)
        {
            AchievementInfo achievementInfo = m_listAchievementInfo[i];
            if (achievementInfo != null && achievementInfo.Category == Constants.AchievementCategory.Daily)
            {
                // Existing records are passed back through AddAchievement, which just copies their
                // own values back when the record is still in the list.
                AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT achievement = list.Find(x => x.Id == achievementInfo.ID);
                if (achievement == null)
                {
                    // Lifts the block before adding, since AddAchievement would otherwise refuse
                    // the fresh record.
                    m_listRewardReceivedInitialAchievementID.Remove(achievementInfo.ID);
                    achievement = CreateAchievement(achievementInfo.ID, 0, 0);
                }

                AddAchievement(achievement, achievementInfo);
            }
        }

        // Every record in the Daily list is zeroed, including records already present and ones
        // just added.
        for (int i = 0; i < list.Count; i++)
        {
            AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT achievement = list[i];
            achievement.Count = 0;
        }

        if (MonoSingleton<UIManager>.Instance.AchievementWindow != null &&
            MonoSingleton<UIManager>.Instance.AchievementWindow.IsOpen())
        {
            MonoSingleton<UIManager>.Instance.AchievementWindow.RefreshWindow();
        }
    }

    /// <summary>
    /// Handler for TimeManager.OnDailyContentsReset that Init subscribes and OnDestroy
    /// unsubscribes.
    /// </summary>
    public void OnDailyAchievementReset()
    {
        ResetDailyAchievement();
    }
}
