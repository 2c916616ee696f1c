/*
 * Keeps the client-side state for abyss missions: the mission table read at construction, the
 * server's list of mission slots, a cache of reward lists keyed by slot entry number, gem costs
 * per difficulty, and the serials of champions committed to running missions. Request methods
 * forward to NetworkManager, some only after local checks. The matching Response methods apply the
 * server's acknowledgement: they update slots, cache or drop rewards, adjust currency, schedule or
 * cancel local push notifications, and open or refresh the abyss UI. The reward cache and
 * used-champion list are derived from AbyssMissionList and rebuilt or patched after each change,
 * and a slot whose MissionId is 0 counts as empty. Static helpers compute champion power,
 * attribute advantage and success chance.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using AC;
using WelviVik;

public class AbyssManager
{
    /// <summary>
    /// Parameterless callback type used by OnResponseAbyssMissionStart.
    /// </summary>
    public delegate void AbyssManagerEvent();

    /// <summary>
    /// Last start acknowledgement received, kept so MissionStartInfo can expose it after
    /// ResponseAbyssMissionStart returns.
    /// </summary>
    private P_ABYSS_MISSION_START_ACK m_MissionStartInfo = null;
    /// <summary>
    /// Rows of the abyss mission table; lookups by ID or difficulty search this list linearly.
    /// </summary>
    public List<AbyssInfo> ListAbyssInfo = null;
    /// <summary>
    /// Serials of champions placed in slots with a nonzero MissionId, rebuilt by
    /// UpdateUsedChampList from AbyssMissionList.
    /// </summary>
    public List<ulong> ListUsedChamp = new List<ulong>();
    /// <summary>
    /// Slots as last reported by the server, patched locally by the start, cancel and
    /// receive-reward responses.
    /// </summary>
    public List<P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION> AbyssMissionList = new List<P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION>();
    /// <summary>
    /// Reward lists keyed by slot entry number; a present entry means the slot's rewards are known,
    /// which AbyssMissionSlotCompleteTime treats as complete.
    /// </summary>
    private Dictionary<uint, AbyssRewardListInfo> m_mapAbyssMissionReward = new Dictionary<uint, AbyssRewardListInfo>();
    public AbyssManagerEvent OnResponseAbyssMissionStart = null;

    /// <summary>
    /// Gem cost for each of three difficulties, indexed by difficulty value minus one and filled by
    /// ResponseAbyssMissionList.
    /// </summary>
    private uint[] m_listConsumeCash = null;

    public AbyssManager()
    {
        // The table is read synchronously here, so the lookup methods work as soon as the object
        // exists; the cost array stays all zero until the first mission list arrives.
        LoadAbyssTable();
        ConsumeGem = false;
        m_listConsumeCash = new uint[3];
    }

    public bool ConsumeGem { get; set; }

    /// <summary>
    /// Returns the cached rewards for a slot, or null when none are cached.
    /// </summary>
    public AbyssRewardListInfo GetRewardInfo(uint entryNo)
    {
        if (m_mapAbyssMissionReward == null)
            return null;

        AbyssRewardListInfo rewardListInfo = null;
        if (m_mapAbyssMissionReward.TryGetValue(entryNo, out rewardListInfo))
            return rewardListInfo;

        return null;
    }

    /// <summary>
    /// Replaces any cached list for the entry; the existing key is removed first because
    /// Dictionary.Add throws on a duplicate key. The list is stored as given, not copied by this
    /// method.
    /// </summary>
    public void AddRewardList(uint entryNo, IList<S_REWARD> newList)
    {
        if (m_mapAbyssMissionReward == null)
            return;

        AbyssRewardListInfo rewardListInfo = null;
        if (m_mapAbyssMissionReward.TryGetValue(entryNo, out rewardListInfo))
        {
            rewardListInfo = null;
            m_mapAbyssMissionReward.Remove(entryNo);
        }

        rewardListInfo = new AbyssRewardListInfo();
        rewardListInfo.RewardList = newList;
        m_mapAbyssMissionReward.Add(entryNo, rewardListInfo);
    }

    /// <summary>
    /// Returns false when the list is null, which is its state after Clear.
    /// </summary>
    public bool IsUsedChamp(ulong serial)
    {
        if (ListUsedChamp == null)
            return false;

        return ListUsedChamp.Contains(serial);
    }

    public P_ABYSS_MISSION_START_ACK MissionStartInfo
    {
        get { return m_MissionStartInfo; }
    }

    /// <summary>
    /// ListAbyssInfo and ListUsedChamp are set to null here, while the mission list and reward map
    /// are only emptied; the start callback is also dropped.
    /// </summary>
    public void Clear()
    {
        if (AbyssMissionList != null)
            AbyssMissionList.Clear();

        if (m_mapAbyssMissionReward != null)
            m_mapAbyssMissionReward.Clear();

        if (ListAbyssInfo != null)
        {
            ListAbyssInfo.Clear();
            ListAbyssInfo = null;
        }

        if (ListUsedChamp != null)
        {
            ListUsedChamp.Clear();
            ListUsedChamp = null;
        }

        OnResponseAbyssMissionStart = null;
    }

    /// <summary>
    /// Rows whose field count differs from AbyssInfo.Column.ColumnCount are skipped. The AbyssInfo
    /// constructor runs outside the try, so only the Add is guarded.
    /// </summary>
    private void LoadAbyssTable()
    {
        if (ListAbyssInfo != null)
        {
            ListAbyssInfo.Clear();
            ListAbyssInfo = null;
        }

        ListAbyssInfo = new List<AbyssInfo>();
        string strFilePath = "BrokenAbyssTable.bytes";
        List<string[]> listData = SQLiteManager.Instance.ReadSQLiteFile(strFilePath, false);
        int nCount = listData.Count;
        for (int i = 0; i < nCount; ++i)
        {
            string[] arrString = listData[i];
            if (arrString.Length != (int)AbyssInfo.Column.ColumnCount)
                continue;

            AbyssInfo tInfo = new AbyssInfo(arrString);

            try
            {
                ListAbyssInfo.Add(tInfo);
            }
            catch (System.Exception)
            {
            }
        }
    }

    /// <summary>
    /// Returns the first row with the given ID, or null through List.Find when none matches.
    /// </summary>
    public AbyssInfo GetAbyssInfo(int abyssID)
    {
        return ListAbyssInfo.Find((AbyssInfo x) => { return abyssID == x.ID; });
    }

    /// <summary>
    /// Returns only the first row whose difficulty matches; use GetAbyssInfoListByDifficulty for
    /// all of them.
    /// </summary>
    public AbyssInfo GetAbyssInfoByDifficulty(int difficulty)
    {
        return ListAbyssInfo.Find((AbyssInfo x) => { return difficulty == (int)x.Difficulty; });
    }

    public List<AbyssInfo> GetAbyssInfoListByDifficulty(Constants.StageDifficulty difficulty)
    {
        // The local list shadows the field of the same name, so the field is reached through this.
        // below; a new list is returned on each call.
        List<AbyssInfo> ListAbyssInfo = new List<AbyssInfo>();
        int nCount = this.ListAbyssInfo.Count;
        for (int i = 0; i < nCount; ++i)
        {
            AbyssInfo tAbyssInfo = this.ListAbyssInfo[i];
            if (tAbyssInfo.Difficulty == difficulty)
                ListAbyssInfo.Add(tAbyssInfo);
        }

        return ListAbyssInfo;
    }

    /// <summary>
    /// A slot counts as done when its rewards are cached, or when it holds a nonzero MissionId
    /// whose EndTime is no longer in the future (remaining time 0 or less). Unknown entries, empty
    /// slots and an empty mission list give false.
    /// </summary>
    public bool AbyssMissionSlotCompleteTime(uint entryNo)
    {
        if (AbyssMissionList == null || AbyssMissionList.Count == 0)
            return false;

        AbyssRewardListInfo rewardInfo = GetRewardInfo(entryNo);
        if (rewardInfo != null)
            return true;

        P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION missionInfo = AbyssMissionList.Find((P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION x) => { return x.EntryNo == entryNo; });
        if (missionInfo == null)
            return false;

        if (missionInfo.MissionId == 0)
            return false;

        long remainTime = TimeManager.Instance.GetRemainTimeFromServerTime(missionInfo.EndTime);
        if (remainTime > 0)
            return false;

        return true;
    }

    public void RequestAbyssMissionList()
    {
        NetworkManager.Instance.RequestAbyssMissionList();
    }

    /// <summary>
    /// Rebuilds all derived state from the full server list: reward cache, gem costs and used
    /// champions.
    /// </summary>
    public void ResponseAbyssMissionList(P_ABYSS_MISSION_LIST_ACK ack)
    {
        m_mapAbyssMissionReward.Clear();

        AbyssMissionList.Clear();
        AbyssMissionList.AddRange(ack.AbyssMissionListList);

        for (int i = 0; i < AbyssMissionList.Count; ++i)
        {
            // Entry number 0 and slots without rewards are not cached, so
            // AbyssMissionSlotCompleteTime for them falls back to the end-time check.
            if (AbyssMissionList[i] == null || AbyssMissionList[i].EntryNo == 0)
                continue;

            if (AbyssMissionList[i].AbyssRewardListList == null || AbyssMissionList[i].AbyssRewardListList.Count == 0)
                continue;

            AddRewardList(AbyssMissionList[i].EntryNo, AbyssMissionList[i].AbyssRewardListList);
        }

        // Slot 0 holds the cost for difficulty value 1, slot 1 for value 2 and slot 2 for value 3,
        // matching the minus-one index in GetConsumeCash.
        m_listConsumeCash[0] = ack.Diff1Gem;
        m_listConsumeCash[1] = ack.Diff2Gem;
        m_listConsumeCash[2] = ack.Diff3Gem;

        UpdateUsedChampList();
    }

    public uint GetConsumeCash(Constants.StageDifficulty difficulty)
    {
        if (m_listConsumeCash == null)
            return 0;

        // Default and Count have no cost slot and give 0; for example, a difficulty with value 2
        // reads m_listConsumeCash[1], filled from Diff2Gem.
        if (difficulty == Constants.StageDifficulty.Count || difficulty == Constants.StageDifficulty.Default)
            return 0;

        return m_listConsumeCash[(int)difficulty - 1];
    }

    public void RequestAbyssMissionStart(uint entryNo, uint missionID, ulong champSerial_1, ulong champSerial_2, ulong champSerial_3, ulong champSerial_4, uint champID_1, uint champLv_1, uint champELv_1, uint champID_2, uint champLv_2, uint champELv_2, uint champID_3, uint champLv_3, uint champELv_3, uint champID_4, uint champLv_4, uint champELv_4)
    {
        NetworkManager.Instance.RequestAbyssMissionStart(entryNo, missionID, champSerial_1, champSerial_2, champSerial_3, champSerial_4, champID_1, champLv_1, champELv_1, champID_2, champLv_2, champELv_2, champID_3, champLv_3, champELv_3, champID_4, champLv_4, champELv_4);
	}

    /// <summary>
    /// CalculateSkipCost returns int.MaxValue when the slot or its table row is missing and
    /// int.MinValue when the mission has already ended; both sentinels abort the request silently.
    /// </summary>
    public void RequestAbyssMissionSkip(uint entryNo, uint missionID)
    {
        int cost = CalculateSkipCost(entryNo);
        if (cost == int.MinValue || cost == int.MaxValue)
        {
            return;
        }

        // The balance check is local; when Crystal is below the cost, a shortage popup opens and
        // nothing is sent.
        if (MonoSingleton<AccountManager>.Instance.Crystal < cost)
        {
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_SHORTAGE_MONEY),
                PopupWindow.PopupType.OK
                );
            return;
        }

        NetworkManager.Instance.RequestAbyssMissionSkip(entryNo, missionID);
    }

    private void ShowRewardPopup()
    {
    }

    /// <summary>
    /// The end request is only sent while the slot's own reward list is empty and the mission ID
    /// matches; once rewards are on the slot, ShowRewardPopup is called instead.
    /// </summary>
    public void RequestAbyssMissionEnd(uint entryNo, uint missionID, uint champID_1, uint champLv_1, uint champELv_1, uint champID_2, uint champLv_2, uint champELv_2, uint champID_3, uint champLv_3, uint champELv_3, uint champID_4, uint champLv_4, uint champELv_4)
    {
        P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION missionInfo = AbyssMissionList.Find((P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION x) => { return x.EntryNo == entryNo; });
        if (missionInfo == null || missionInfo.MissionId != missionID)
            return;
        if (missionInfo.AbyssRewardListList == null || missionInfo.AbyssRewardListList.Count == 0)
        {
            NetworkManager.Instance.RequestAbyssMissionEnd(entryNo, missionID, champID_1, champLv_1, champELv_1, champID_2, champLv_2, champELv_2, champID_3, champLv_3, champELv_3, champID_4, champLv_4, champELv_4);
        }
        else
        {
            ShowRewardPopup();
        }
    }

    public void RequestAbyssMissionCancel(uint entryNo, uint missionID)
    {
        NetworkManager.Instance.RequestAbyssMissionCancel(entryNo, missionID);
    }

    public void RequestAbyssMissionRecvReward(uint entryNo, uint missionID)
    {
        NetworkManager.Instance.RequestAbyssMissionRecvReward(entryNo, missionID);
    }

    /// <summary>
    /// Cost grows with the retry count: 0 gives 5, 1 gives 10, 2 gives 15, 3 gives 20, and 4 or
    /// more all give 30.
    /// </summary>
    public int GetNeedGemForRetry(uint retryCount)
    {
        int result = 0;

        switch (retryCount)
        {
            case 0:
                result = 5;
                break;
            case 1:
                result = 10;
                break;
            case 2:
                result = 15;
                break;
            case 3:
                result = 20;
                break;
            case 4:
                result = 30;
                break;
            default:
                result = 30;
                break;
        }

        return result;
    }

    public void ResponseAbyssMissionSkip(P_ABYSS_MISSION_SKIP_ACK ack)
    {
        // Gems are deducted before the slot is looked up, so the deduction applies even when the
        // checks below return early.
        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(WelviVik.EPriceType.EPT_GEM, ack.Gem);

        P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION missionInfo = AbyssMissionList.Find((P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION x) => { return x.EntryNo == ack.EntryNo; });
        if (missionInfo == null)
            return;

        if (missionInfo.MissionId != ack.MissionId)
            return;

        // Caching the rewards makes AbyssMissionSlotCompleteTime report the slot as done until the
        // rewards are received or cancelled.
        AddRewardList(ack.EntryNo, ack.AbyssRewardListList);

        // Push Cancel
        NativeManager.CancelLocalPushNotification(Constants.LocalPush_AbyssComplete + (int)ack.EntryNo);

        UIManager.Instance.StageWindow.AbyssWindow.AbyssMissionResultPopup.Open(ack.EntryNo, ack.MissionId, ack.AbyssRewardListList);
    }

    /// <summary>
    /// Closes the result popup, empties the slot, grants the rewards and reports gold and gem
    /// totals to analytics.
    /// </summary>
    public void ResponseAbyssMissionRecvReward(P_ABYSS_MISSION_RECV_REWARD_ACK ack)
    {
        UIManager.Instance.StageWindow.AbyssWindow.AbyssMissionResultPopup.Close();

        P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION missionInfo = AbyssMissionList.Find((P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION x) => { return x.EntryNo == ack.EntryNo; });
        // MissionId 0 marks the slot empty, so UpdateUsedChampList below releases its champions.
        missionInfo.MissionId = 0;

        m_mapAbyssMissionReward.Remove(ack.EntryNo);

        UpdateUsedChampList();

        uint reward_gold = 0;
        uint reward_gem = 0;
        // Entries with Id 0 are skipped. For gem and gold rewards, the Id field is what gets
        // summed as the amount; for example, two gold entries with Id 100 and 50 report 150.
        for (int i = 0; i < ack.AbyssRewardListList.Count; ++i)
        {
            if (ack.AbyssRewardListList[i] == null || ack.AbyssRewardListList[i].Id == 0)
                continue;

            MonoSingleton<AccountManager>.Instance.ReceiveReward(ack.AbyssRewardListList[i]);

            if (ack.AbyssRewardListList[i].Type == WelviVik.ERewardType.ERT_GEM)
                reward_gem += ack.AbyssRewardListList[i].Id;
            if (ack.AbyssRewardListList[i].Type == WelviVik.ERewardType.ERT_GOLD)
                reward_gold += ack.AbyssRewardListList[i].Id;
        }

        if (reward_gold > 0)
            MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldGain.Abyss, reward_gold);
        if (reward_gem > 0)
            MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashGain.AbyssReward, reward_gem);

        UIManager.Instance.StageWindow.AbyssWindow.RefreshMissionSlot();
    }

    /// <summary>
    /// Empties the slot, drops its cached rewards and pending notification, then frees its
    /// champions and redraws the slots.
    /// </summary>
    public void ResponseAbyssMissionCancel(P_ABYSS_MISSION_CANCEL_ACK ack)
    {
        P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION missionInfo = AbyssMissionList.Find((P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION x) => { return x.EntryNo == ack.EntryNo; });
        missionInfo.MissionId = 0;

        m_mapAbyssMissionReward.Remove(ack.EntryNo);

        NativeManager.CancelLocalPushNotification(Constants.LocalPush_AbyssComplete + (int)ack.EntryNo);

        UpdateUsedChampList();
        UIManager.Instance.StageWindow.AbyssWindow.RefreshMissionSlot();
    }

    /// <summary>
    /// Stale acknowledgements for a slot that no longer holds the same mission are ignored before
    /// any rewards are cached.
    /// </summary>
    public void ResponseAbyssMissionEnd(P_ABYSS_MISSION_END_ACK ack)
    {
        P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION missionInfo = AbyssMissionList.Find((P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION x) => { return x.EntryNo == ack.EntryNo; });
        if (missionInfo == null || missionInfo.MissionId != ack.MissionId)
            return;

        AddRewardList(ack.EntryNo, ack.AbyssRewardListList);

        // Push Cancel
        NativeManager.CancelLocalPushNotification(Constants.LocalPush_AbyssComplete + (int)ack.EntryNo);

        UIManager.Instance.StageWindow.AbyssWindow.AbyssMissionResultPopup.Open(ack.EntryNo, ack.MissionId, ack.AbyssRewardListList);
    }

    /// <summary>
    /// Applies the start: charges gems, sets the ticket count, replaces the slot with a new entry
    /// built from the acknowledgement, schedules the completion notification and finally fires
    /// OnResponseAbyssMissionStart.
    /// </summary>
    public void ResponseAbyssMissionStart(P_ABYSS_MISSION_START_ACK ack)
    {
        m_MissionStartInfo = ack;

        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(WelviVik.EPriceType.EPT_GEM, ack.UsedGem);
        MonoSingleton<AccountManager>.Instance.SetStageCurrency(EStaminaType.EST_TICKET, ack.Ticket, TimeManager.Instance.UnixTimeStampToDateTime(ack.TicketLastGenTime));

        if (AbyssMissionList != null)
        {
            P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION TempInfo = null;
            for (int i = 0; i < AbyssMissionList.Count; ++i)
            {
                if (AbyssMissionList[i] == null)
                    continue;

                // Only the first slot with the started entry number is removed, along with any
                // cached rewards for it; the rebuilt entry is then appended, so the slot moves to
                // the end of the list.
                if (AbyssMissionList[i].EntryNo != m_MissionStartInfo.EntryNo)
                    continue;

                TempInfo = AbyssMissionList[i];
                AbyssMissionList.Remove(TempInfo);

                m_mapAbyssMissionReward.Remove(m_MissionStartInfo.EntryNo);

                break;
            }

            P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION.Builder builder = P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION.CreateBuilder();
            builder.SetEntryNo(m_MissionStartInfo.EntryNo);
            builder.SetMissionId(m_MissionStartInfo.MissionId);
            builder.SetEndTime(m_MissionStartInfo.EndTime);
            builder.AddCharSerialList(m_MissionStartInfo.CharSerial1);
            builder.AddCharSerialList(m_MissionStartInfo.CharSerial2);
            builder.AddCharSerialList(m_MissionStartInfo.CharSerial3);
            builder.AddCharSerialList(m_MissionStartInfo.CharSerial4);
            // The new entry starts with no rewards, so RequestAbyssMissionEnd will send an end
            // request for it.
            builder.ClearAbyssRewardList();
            TempInfo = builder.Build();

            AbyssMissionList.Add(TempInfo);

            // Push Notification
            NativeManager.LocalPushNotification(Constants.LocalPush_AbyssComplete + (int)m_MissionStartInfo.EntryNo, m_MissionStartInfo.EndTime, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.Push_Abyss_Complete));

            UpdateUsedChampList();
        }

        // Runs even when AbyssMissionList is null, so listeners are notified after the currency
        // updates regardless.
        if (OnResponseAbyssMissionStart != null)
            OnResponseAbyssMissionStart();
    }

    /// <summary>
    /// Collects nonzero champion serials from every slot with nonzero entry number and MissionId; a
    /// champion placed in two slots is added twice.
    /// </summary>
    private void UpdateUsedChampList()
    {
        ListUsedChamp.Clear();

        for (int i = 0; i < AbyssMissionList.Count; ++i)
        {
            if (AbyssMissionList[i] == null || AbyssMissionList[i].EntryNo == 0 || AbyssMissionList[i].MissionId == 0)
                continue;

            for (int j = 0; j < AbyssMissionList[i].CharSerialListList.Count; ++j)
            {
                if (AbyssMissionList[i].CharSerialListList == null || AbyssMissionList[i].CharSerialListList[j] == 0)
                    continue;

                ListUsedChamp.Add(AbyssMissionList[i].CharSerialListList[j]);
            }
        }
    }

    /// <summary>
    /// Returns null for entry 0; the comparison widens both sides to long, so a negative argument
    /// never matches.
    /// </summary>
    public P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION GetAbyssMissionByEntryNo(int entryNo)
    {
        if (entryNo == 0)
            return null;

        for (int i = 0; i < AbyssMissionList.Count; ++i)
        {
            P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION missionInfo = AbyssMissionList[i];
            if (missionInfo == null)
                continue;

            if ((long)missionInfo.EntryNo == entryNo)
                return missionInfo;
        }

        return null;
    }

    /// <summary>
    /// True only when both infos are non-null and share the same EvolutionSet value.
    /// </summary>
    static public bool CompareEvolutionSet(ActorInfo info_1, ActorInfo info_2)
    {
        if (info_1 == null || info_2 == null)
            return false;

        if (info_1.EvolutionSet == info_2.EvolutionSet)
            return true;

        return false;
    }

    /// <summary>
    /// Power is rank times evolution level, plus (rank minus 3) times level, plus (rank minus 4)
    /// times 100, plus grade times enhancement level for each equipped item found in ItemManager.
    /// For example, rank 5, ELv 2 and Lv 10 give 10 + 20 + 100 = 130 before equipment. An unknown
    /// actor gives 0.
    /// </summary>
    static public int CalculatePower(CharacterInfoWrapper characterObject)
    {
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(characterObject.Id);
        if (actorInfo == null)
            return 0;

        int rank = (int)actorInfo.RankType;
        int evolutionLv = (int)characterObject.ELv;
        int Lv = (int)characterObject.Lv;

        int sum_1 = (rank * evolutionLv) + ((rank - 3) * Lv) + ((rank - 4) * 100);

        int sum_2 = 0;
        if (characterObject.WeaponId != 0)
        {
            ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(characterObject.WeaponId);
            if (itemInfo != null)
            {
                sum_2 += ((int)itemInfo.Grade * (int)characterObject.WeaponELv);
            }
        }
        if (characterObject.ArmorId != 0)
        {
            ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(characterObject.ArmorId);
            if (itemInfo != null)
            {
                sum_2 += ((int)itemInfo.Grade * (int)characterObject.ArmorELv);
            }
        }
        if (characterObject.AccessoryId != 0)
        {
            ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(characterObject.AccessoryId);
            if (itemInfo != null)
            {
                sum_2 += ((int)itemInfo.Grade * (int)characterObject.AccessoryELv);
            }
        }

        return sum_1 + sum_2;
    }

    /// <summary>
    /// False when both attributes are equal or the mission attribute is None; otherwise true only
    /// when the mission attribute's StrongAttribute entry equals the champion's attribute.
    /// </summary>
    static public bool IsStrongAttribute(Constants.AttributeType missionAttribute, Constants.AttributeType champAttribute)
    {
        if (missionAttribute == champAttribute)
            return false;

        if (missionAttribute == Constants.AttributeType.None)
            return false;

        AttributeInfo attributeInfo = MonoSingleton<StatManager>.Instance.GetAttributeInfo(missionAttribute, AttributeInfo.Mode_Type.Type_Other);
        if (attributeInfo.StrongAttribute == champAttribute)
            return true;

        return false;
    }

    /// <summary>
    /// The cost scales SkipCost by the fraction of CompleteTime still remaining, with a minimum of
    /// 1. The remaining time is passed to TimeSpan as ticks. For example, SkipCost 40, CompleteTime
    /// 3600 and 1800 seconds left give a rate of 0.5 and a cost of 20.
    /// </summary>
    public int CalculateSkipCost(uint entryNo)
    {
        P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION missionInfo = AbyssMissionList.Find((P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION x) => { return x.EntryNo == entryNo; });
        if (missionInfo == null)
            return int.MaxValue;

        AbyssInfo abyssInfo = GetAbyssInfo((int)missionInfo.MissionId);
        if (abyssInfo == null)
            return int.MaxValue;

        long remainTime = TimeManager.Instance.GetRemainTimeFromServerTime(missionInfo.EndTime);
        if (remainTime > 0)
        {
            TimeSpan ts = new TimeSpan(remainTime);

            float FRate = (float)(ts.TotalSeconds / abyssInfo.CompleteTime);
            int nCost = Mathf.RoundToInt(abyssInfo.SkipCost * FRate);
            if (nCost < 1)
                nCost = 1;

            return nCost;
        }

        return int.MinValue;
    }

    /// <summary>
    /// Ratio of party power to the required power, clamped to 0..1; for example, 800 over 1000
    /// gives 0.8, and 1500 over 1000 gives 1.
    /// </summary>
    static public float CalculateSuccess(float partyPower, float basicPower)
    {
        float forPlayerSuccess = partyPower / basicPower;
        forPlayerSuccess = Mathf.Clamp01(forPlayerSuccess);
        return forPlayerSuccess;
    }
}
