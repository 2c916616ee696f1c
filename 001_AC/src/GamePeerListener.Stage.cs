/*
 * Runs the client side of every combat mode: story stages, tower, world boss, arena, the weekly
 * evolution-stone stages, guild raid and abyss missions. Most request methods copy the team into a
 * protobuf builder and send it: leader, champion and three minimons, each with id, level and ELv,
 * plus the team number. Start replies update tickets or stamina and then tell StageManager to
 * start; end replies pass the result to StageManager or AccountManager. The stage, tower, world
 * boss, arena and week-stage end requests are kept on NetworkManager before sending, and their
 * replies clear the kept request unless ShowEndResultWindow offers a DB-error resend. The
 * overloads that take a built request send it again, and the info, list and rank replies set their
 * request's cooldown to float.MaxValue.
 */
using System;
using Milerex.Network;
using AC;
using WelviVik;

/// <summary>
/// 스테이지, 타워, 월드보스, 아레나, 요일 스테이지, 길드 레이드, 어비스
/// </summary>
public partial class GamePeerListener : UnityPeerListener
{
    #region 공용
    // The failure branch of the end replies, as the story stage's: a DB error offers a resend through
    // the named NetworkManager method up to three times; anything else goes back to the lobby.
    // Returns whether the stored end request is kept for that resend.
    bool ShowEndResultWindow(Packet packet, Enum result, string retryFuncName)
    {
        // The code is matched by its enum member name, so end replies with different EResultCode
        // types can share this test through Enum. A result type that has no member spelled
        // RC_DB_ERROR_RETAY_AGAIN never counts as a DB error.
        bool dbError = result.ToString() == "RC_DB_ERROR_RETAY_AGAIN";
        // Trace with a name given: RetryCount 2 shows S_DB_ERROR aimed at NetworkManager's object
        // with that name and returns true, while RetryCount 3 falls through. A null name always
        // falls through, which is how the guild raid ends up on the lobby path even for a DB
        // error.
        if (dbError && retryFuncName != null && MonoSingleton<NetworkManager>.Instance.RetryCount < 3)
        {
            ShowResultWindow(StringTableId.S_DB_ERROR, MonoSingleton<NetworkManager>.Instance.gameObject, retryFuncName);
            return true;
        }

        // Both lobby paths aim the window at GameManager's object with ChangeLobbyScene_Simple. A
        // DB error past the limit gets the count-over string; any other code gets the window
        // chosen from the packet and the result. The false returned below tells the caller to
        // clear its kept end request.
        if (dbError && retryFuncName != null)
            ShowResultWindow(StringTableId.UI_Network_ReTryCountOver, MonoSingleton<GameManager>.Instance.gameObject, "ChangeLobbyScene_Simple");
        else
            ShowResultWindow(packet, result, MonoSingleton<GameManager>.Instance.gameObject, "ChangeLobbyScene_Simple");
        return false;
    }

    // Arena and world boss season rewards: the prize, the unique cubes and the title, then the popup.
    void ReceiveRankReward(ERewardType rewardType, uint rewardCount, uint uCube, uint titleId, int rank, uint percent)
    {
        // Both credits are made before the popup opens. The unique cube credit is made with uCube
        // whatever its value.
        MonoSingleton<AccountManager>.Instance.ReceiveReward(rewardType, rewardCount);
        MonoSingleton<AccountManager>.Instance.ReceiveReward(ERewardType.ERT_UNIQUE_CUBE, uCube);

        string titleName = string.Empty;
        // A zero titleId skips the lookup, and an id TitleManager returns no info for also gives
        // no title. In both cases titleName stays empty and the popup is still opened.
        TitleInfo title = titleId != 0 ? MonoSingleton<TitleManager>.Instance.GetTitleInfo(titleId) : null;
        if (title != null)
        {
            MonoSingleton<TitleManager>.Instance.ReceiveReward(titleId);
            titleName = MonoSingleton<UIManager>.Instance.GetUIString(title.Name);
        }

        MonoSingleton<UIManager>.Instance.OpenRankRewardPopup(rewardType, rewardCount, rank, percent, titleName);
    }

    void SetTicket(uint ticket, uint ticketLastGenTime)
    {
        // The reply gives the last ticket regeneration time as a Unix timestamp, which TimeManager
        // converts to DateTime before it is stored with the count. The tower, world boss and arena
        // starts all go through this.
        MonoSingleton<AccountManager>.Instance.SetStageCurrency(EStaminaType.EST_TICKET, ticket, MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(ticketLastGenTime));
    }
    #endregion

    #region 스테이지
    /// <summary>
    /// The arguments are copied one for one into the start message; nothing is checked or computed
    /// on the client side.
    /// </summary>
    public void RequestBeginStage(uint guid, int stageID, uint friendGuid, string friendNick,
                                  uint itemID1, uint itemID2, uint itemID3, uint itemID4, uint itemID5, uint itemID6,
                                  bool repeat, bool stopRepeatOnCharacterInventoryFull, bool stopRepeatOnItemInventoryFull,
                                  uint leaderID, uint leaderLV, uint leaderELV, uint champID, uint champLV, uint champELV,
                                  uint minimon1ID, uint minimon1LV, uint minimon1ELV, uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                  uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        P_STAGE_START_REQ.Builder builder = P_STAGE_START_REQ.CreateBuilder();
        // A null friend nick is sent as an empty string, so the string setter never gets null. The
        // stageID is cast to uint for the field.
        builder.SetGuid(guid).SetStageId((uint)stageID).SetFriendGuid(friendGuid).SetFriendNick(friendNick ?? string.Empty);
        // The six instant item ids are sent as chosen. What the stage shop uses later is the list
        // the reply sends back.
        builder.SetInstantItemId1(itemID1).SetInstantItemId2(itemID2).SetInstantItemId3(itemID3).SetInstantItemId4(itemID4).SetInstantItemId5(itemID5).SetInstantItemId6(itemID6);
        builder.SetRepeat(repeat).SetStopRepeatOnCharacterInventoryFull(stopRepeatOnCharacterInventoryFull).SetStopRepeatOnItemInventoryFull(stopRepeatOnItemInventoryFull);
        builder.SetLeaderId(leaderID).SetLeaderLv(leaderLV).SetLeaderELv(leaderELV).SetChampId(champID).SetChampLv(champLV).SetChampELv(champELV);
        builder.SetMinimon1Id(minimon1ID).SetMinimon1Lv(minimon1LV).SetMinimon1ELv(minimon1ELV).SetMinimon2Id(minimon2ID).SetMinimon2Lv(minimon2LV).SetMinimon2ELv(minimon2ELV);
        builder.SetMinimon3Id(minimon3ID).SetMinimon3Lv(minimon3LV).SetMinimon3ELv(minimon3ELV).SetTeamNo(teamNo);
        SendPacket(builder.Build(), EPacketID.PID_STAGE_START_REQ);
    }

    /// <summary>
    /// As the story stage start: stamina, helper, bought items and the fever caps are set before the
    /// stage starts, so the stage sees the final state.
    /// </summary>
    public void ResponseBeginStage(Packet packet)
    {
        // Parsed with ReceivePacket rather than ReceiveSuccess, because two failure codes need
        // their own handling.
        P_STAGE_START_ACK ack = ReceivePacket(P_STAGE_START_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        FriendManager friendManager = MonoSingleton<FriendManager>.Instance;
        // Only RC_SUCCESS leaves the switch. Every other code returns before stamina, gold or the
        // stage are touched.
        switch (ack.Result)
        {
            case P_STAGE_START_ACK.Types.EResultCode.RC_SUCCESS:
                break;
            case P_STAGE_START_ACK.Types.EResultCode.RC_DELETED_FRIEND:
                ShowResultWindow(StringTableId.S_SEND_POINT_DELETED_FRIEND);
                friendManager.ResponseFriendDelete(ack.FriendGuid);
                // The chosen helper is no longer a friend. It is removed from FriendManager, and
                // the stage info window redraws its friend slot so that another can be picked.
                MonoSingleton<UIManager>.Instance.StageWindow.StageInfoWindow.SetFriendInfo();
                return;
            case P_STAGE_START_ACK.Types.EResultCode.RC_DELETED_FRIEND_CANNOT_USE:
                ShowResultWindow(StringTableId.S_DELETED_FRIEND_CANNOT_USE);
                // The helper is marked used at the current server time, converted to a Unix
                // timestamp, with false as the last argument. The friend slot is then redrawn; the
                // friend itself stays in the list.
                friendManager.UseHelper(ack.FriendGuid, TimeManager.Instance.DateTimeToUnixTimeStamp(TimeManager.Instance.GetCurrentServerTime()), false);
                MonoSingleton<UIManager>.Instance.StageWindow.StageInfoWindow.SetFriendInfo();
                return;
            default:
                ShowResultWindow(packet, ack.Result);
                return;
        }

        // Stamina is set to the server's value and its regeneration time, not reduced locally.
        MonoSingleton<AccountManager>.Instance.SetStageCurrency(EStaminaType.EST_STAMINA, ack.Stamina, MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(ack.StaminaLastGenTime));
        if (!ack.HasFriendGuid)
        {
            // With no helper, the helper use is reset with guid 0 and time 0, and the champion's
            // helper info is cleared.
            friendManager.UseHelper(0, 0);
            ActorManager.Instance.Champ.SetHelperInfo(null);
        }
        else
        {
            friendManager.UseHelper(ack.FriendGuid, ack.FriendPlayTime);
            // TutorialHelper is used when it is set; otherwise the friend is looked up by the guid
            // from the reply.
            ActorManager.Instance.Champ.SetHelperInfo(friendManager.TutorialHelper ?? friendManager.GetFriend(ack.FriendGuid));
        }

        StageManager.Instance.StageShopManager.ResponseItemlist(ack.InstantItemId1, ack.InstantItemId2, ack.InstantItemId3, ack.InstantItemId4, ack.InstantItemId5, ack.InstantItemId6);
        // The stage shop takes the six item ids the server confirmed, and their total gold price,
        // BuffItemPrice, is taken off in one step.
        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(EPriceType.EPT_GOLD, ack.BuffItemPrice);

        ItemManager itemManager = MonoSingleton<ItemManager>.Instance;
        // The caps are copied from the reply to ItemManager. The end request later reports the
        // fever gold, cube and PCube the run collected.
        itemManager.FeverMaxGold = ack.FeverMaxGold;
        itemManager.FeverMaxCube = ack.FeverMaxCube;
        itemManager.FeverMaxPCube = ack.FeverMaxPCube;

        // Both ids passed to StartStage come from the reply, not from the request.
        StageManager.Instance.StartStage((int)ack.StageId, (int)ack.OrignalStageId);
    }

    /// <summary>
    /// Builds the end message from what the run produced: the clear flag and grade, drop gold,
    /// clear time, the four unit serials, kill counts, fever gains, cube drops and the team.
    /// </summary>
    public void RequestCompleteStage(uint guid, bool clear, uint grade, int stageID, uint dropGold, uint clearTime,
                                     ulong champSerial, ulong minimon1Serial, ulong minimon2Serial, ulong minimon3Serial,
                                     uint killedMonsterCount, uint killedBossCount, uint feverGold, uint feverCube, uint feverPCube,
                                     uint leaderID, uint leaderLV, uint leaderELV, uint champID, uint champLV, uint champELV,
                                     uint minimon1ID, uint minimon1LV, uint minimon1ELV, uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                     uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo, uint dropCube, uint dropPCube)
    {
        P_STAGE_END_REQ.Builder builder = P_STAGE_END_REQ.CreateBuilder();
        builder.SetGuid(guid).SetStageId((uint)stageID).SetIsClear(clear).SetClearGrade(grade).SetDropGold(dropGold).SetClearTime(clearTime);
        builder.SetChampSerial(champSerial).SetMinimon1Serial(minimon1Serial).SetMinimon2Serial(minimon2Serial).SetMinimon3Serial(minimon3Serial);
        builder.SetKillNormalMonsterCount(killedMonsterCount).SetKillBossMonsterCount(killedBossCount);
        builder.SetFeverGold(feverGold).SetFeverCube(feverCube).SetFeverPCube(feverPCube).SetDropCube(dropCube).SetDropPCube(dropPCube);
        builder.SetLeaderId(leaderID).SetLeaderLv(leaderLV).SetLeaderELv(leaderELV).SetChampId(champID).SetChampLv(champLV).SetChampELv(champELV);
        builder.SetMinimon1Id(minimon1ID).SetMinimon1Lv(minimon1LV).SetMinimon1ELv(minimon1ELV).SetMinimon2Id(minimon2ID).SetMinimon2Lv(minimon2LV).SetMinimon2ELv(minimon2ELV);
        builder.SetMinimon3Id(minimon3ID).SetMinimon3Lv(minimon3LV).SetMinimon3ELv(minimon3ELV).SetTeamNo(teamNo);

        // Stored so a DB-error reply can resend the same result.
        P_STAGE_END_REQ req = builder.Build();
        // The kept object is the same message that is sent, so a later resend through the overload
        // below carries the same values.
        MonoSingleton<NetworkManager>.Instance.StageEndReq = req;
        SendPacket(req, EPacketID.PID_STAGE_END_REQ);
    }

    public void RequestCompleteStage(P_STAGE_END_REQ req)
    {
        // Sends a kept request again without storing it. StageEndReq stays set until a reply
        // clears it.
        SendPacket(req, EPacketID.PID_STAGE_END_REQ);
    }

    /// <summary>
    /// The account, the team and the stage record take the result; the first card's reward is the
    /// player's. The reward window gets all three cards to show.
    /// </summary>
    public void ResponseCompleteStage(Packet packet)
    {
        // Parsed with ReceivePacket so that a failure can still decide whether the kept end
        // request survives.
        P_STAGE_END_ACK ack = ReceivePacket(P_STAGE_END_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        NetworkManager networkManager = MonoSingleton<NetworkManager>.Instance;
        if (ack.Result != P_STAGE_END_ACK.Types.EResultCode.RC_SUCCESS)
        {
            // The kept request survives only when ShowEndResultWindow offered a resend; every
            // other failure clears it on its way to the lobby.
            if (!ShowEndResultWindow(packet, ack.Result, "RequestCompleteStage_ReTry"))
                networkManager.StageEndReq = null;
            return;
        }

        // Success clears the kept request first. The in-game scene, when one exists, is then
        // flagged that the end reply has arrived.
        networkManager.StageEndReq = null;
        InGameSceneManager inGameSceneManager = MonoSingleton<GameManager>.Instance.InGameSceneManager();
        if (inGameSceneManager != null)
            inGameSceneManager.IsStageEndReqComplete = true;

        AccountManager accountManager = MonoSingleton<AccountManager>.Instance;
        // ClearStage gets the gold and cubes gained, plus the account level and exp as the server
        // now has them. The ticket and spirit rewards follow, with SpiritId cast straight to
        // ERewardType.
        accountManager.ClearStage(ack.GainGold, ack.AccountLv, ack.AccountExp, ack.GainCube, ack.GainPCube);
        accountManager.ReceiveReward(ERewardType.ERT_TICKET, ack.GainTicket);
        accountManager.ReceiveReward((ERewardType)ack.SpiritId, ack.SpiritCount);
        // Unit exp and levels are applied to all four serials from the reply, whether or not the
        // run was cleared. Only the stage record below depends on IsClear.
        MonoSingleton<ActorManager>.Instance.OnClearStage(ack.ChampSerial, ack.Minimon1Serial, ack.Minimon2Serial, ack.Minimon3Serial,
            ack.ChampLv, ack.Minimon1Lv, ack.Minimon2Lv, ack.Minimon3Lv, ack.GainExp);
        if (ack.IsClear)
            StageManager.Instance.ClearStage((int)ack.StageId, ack.ClearGrade);
        // A zero RewardTitle means no title is granted.
        if (ack.RewardTitle != 0)
            MonoSingleton<TitleManager>.Instance.ReceiveReward(ack.RewardTitle);

        // Reward 1 is credited only when the reply has one. Rewards 2 and 3 go to the window for
        // display only.
        if (ack.HasStageReward1)
            accountManager.ReceiveReward(ack.StageReward1);

        // A repeat run shows the single reward window, any other run the three cards.
        UIManager uiManager = MonoSingleton<UIManager>.Instance;
        // Each window is fed if it exists, independently of the other; when both are null, nothing
        // is shown.
        if (uiManager.SingleRewardWindow != null)
            uiManager.SingleRewardWindow.ResponseReward(ack.StageReward1);
        // Gold and exp are passed together with their period-item, guild and event bonuses as
        // separate values, so the window can show each part.
        if (uiManager.StageRewardWindow != null)
            uiManager.StageRewardWindow.SetInfo(ack.ChampSerial, ack.Minimon1Serial, ack.Minimon2Serial, ack.Minimon3Serial, (int)ack.StageId,
                ack.GainGold, ack.PeriodItemBonusGold, ack.GuildBonusGold, ack.EventBonusGold, ack.GainTicket, ack.GainCube, ack.GainPCube,
                ack.GainExp, ack.PeriodItemBonusExp, ack.GuildBonusExp, ack.EventBonusExp, ack.ClearTime, ack.GainAccountExp,
                ack.StageReward1, ack.StageReward2, ack.StageReward3, ack.AnniversaryDropItemCount, ack.RewardTitle, ack.SpiritId, ack.SpiritCount);
    }

    // 두번째 보상 선택: the second card (reward 2 of the end reply) is bought.
    public void RequestReselectStageReward(int stageID)
    {
        // Only the stage id is sent; the reply reports the price and the reward.
        SendPacket(P_STAGE_REWARD_REQ.CreateBuilder().SetGuid(AccountGuid).SetStageId((uint)stageID).Build(), EPacketID.PID_STAGE_REWARD_REQ);
    }

    public void ResponseReselectStageReward(Packet packet)
    {
        P_STAGE_REWARD_ACK ack = ReceiveSuccess(P_STAGE_REWARD_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The price the reply reports is deducted, and the second card's reward is credited.
        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(ack.PriceType, ack.Price);
        MonoSingleton<AccountManager>.Instance.ReceiveReward(ack.StageReward);
    }

    public void RequestStageBook(uint guid)
    {
        // This request uses the guid passed in, not AccountGuid.
        SendPacket(P_STAGE_BOOK_REQ.CreateBuilder().SetGuid(guid).Build(), EPacketID.PID_STAGE_BOOK_REQ);
    }

    // Once answered the book is not asked for again (StageManager reads the cooldown as "answered").
    public void ResponseStageBook(Packet packet)
    {
        P_STAGE_BOOK_ACK ack = ReceiveSuccess(P_STAGE_BOOK_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_STAGE_BOOK_REQ, float.MaxValue);
        StageManager.Instance.ResponseStageBookInfo(ack.StageListList);
    }
    #endregion

    #region 타워
    public void RequestTowerInfo()
    {
        SendPacket(P_TOWER_INFO_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_TOWER_INFO_REQ);
    }

    public void ResponseTowerInfo(Packet packet)
    {
        P_TOWER_INFO_ACK ack = ReceiveSuccess(P_TOWER_INFO_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_TOWER_INFO_REQ, float.MaxValue);
        // The whole tower reply goes to StageManager, after the cooldown has been set.
        StageManager.Instance.ResponseTowerInfo(ack);
    }

    public void RequestBeginTower(uint stageID, bool repeat, uint leaderID, uint leaderLV, uint leaderELV, uint champID, uint champLV, uint champELV,
                                  uint minimon1ID, uint minimon1LV, uint minimon1ELV, uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                  uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        P_TOWER_START_REQ.Builder builder = P_TOWER_START_REQ.CreateBuilder();
        // The tower start sends the stage id as a uint directly, together with the repeat flag and
        // the team.
        builder.SetGuid(AccountGuid).SetStageId(stageID).SetRepeat(repeat);
        builder.SetLeaderId(leaderID).SetLeaderLv(leaderLV).SetLeaderELv(leaderELV).SetChampId(champID).SetChampLv(champLV).SetChampELv(champELV);
        builder.SetMinimon1Id(minimon1ID).SetMinimon1Lv(minimon1LV).SetMinimon1ELv(minimon1ELV).SetMinimon2Id(minimon2ID).SetMinimon2Lv(minimon2LV).SetMinimon2ELv(minimon2ELV);
        builder.SetMinimon3Id(minimon3ID).SetMinimon3Lv(minimon3LV).SetMinimon3ELv(minimon3ELV).SetTeamNo(teamNo);
        SendPacket(builder.Build(), EPacketID.PID_TOWER_START_REQ);
    }

    public void ResponseBeginTower(Packet packet)
    {
        P_TOWER_START_ACK ack = ReceiveSuccess(P_TOWER_START_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // Tickets are set from the reply before the tower starts.
        SetTicket(ack.Ticket, ack.TicketLastGenTime);
        StageManager.Instance.StartTower(ack.StageId);
    }

    // The round count has no field in the request.
    public void RequestEndTower(int stageID, bool win, uint clearRoundCount, uint clearTime, uint leaderID, uint leaderLV, uint leaderELV, uint champID, uint champLV, uint champELV,
                                uint minimon1ID, uint minimon1LV, uint minimon1ELV, uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        P_TOWER_END_REQ.Builder builder = P_TOWER_END_REQ.CreateBuilder();
        // The build and keep follow the story stage end: the message is kept in TowerEndReq before
        // it is sent.
        builder.SetGuid(AccountGuid).SetStageId((uint)stageID).SetWin(win).SetClearTime(clearTime);
        builder.SetLeaderId(leaderID).SetLeaderLv(leaderLV).SetLeaderELv(leaderELV).SetChampId(champID).SetChampLv(champLV).SetChampELv(champELV);
        builder.SetMinimon1Id(minimon1ID).SetMinimon1Lv(minimon1LV).SetMinimon1ELv(minimon1ELV).SetMinimon2Id(minimon2ID).SetMinimon2Lv(minimon2LV).SetMinimon2ELv(minimon2ELV);
        builder.SetMinimon3Id(minimon3ID).SetMinimon3Lv(minimon3LV).SetMinimon3ELv(minimon3ELV).SetTeamNo(teamNo);

        P_TOWER_END_REQ req = builder.Build();
        MonoSingleton<NetworkManager>.Instance.TowerEndReq = req;
        SendPacket(req, EPacketID.PID_TOWER_END_REQ);
    }

    public void RequestEndTower(P_TOWER_END_REQ req)
    {
        // Resend overload; TowerEndReq is left as it is.
        SendPacket(req, EPacketID.PID_TOWER_END_REQ);
    }

    public void ResponseEndTower(Packet packet)
    {
        P_TOWER_END_ACK ack = ReceivePacket(P_TOWER_END_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        // On success, the && skips ShowEndResultWindow, so keep is false, TowerEndReq is cleared
        // and SetTowerEndInfo runs. A DB error under the retry limit gives keep true, and nothing
        // else happens. Any other failure clears the request after the lobby window is set up.
        bool keep = ack.Result != P_TOWER_END_ACK.Types.EResultCode.RC_SUCCESS && ShowEndResultWindow(packet, ack.Result, "RequestCompleteTower_ReTry");
        if (!keep)
            MonoSingleton<NetworkManager>.Instance.TowerEndReq = null;
        if (ack.Result == P_TOWER_END_ACK.Types.EResultCode.RC_SUCCESS)
            StageManager.Instance.SetTowerEndInfo(ack);
    }
    #endregion

    #region 월드보스
    public void RequestWorldBossInfo()
    {
        SendPacket(P_WBOSS_INFO_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_WBOSS_INFO_REQ);
    }

    public void ResponseWorldBossInfo(Packet packet)
    {
        P_WBOSS_INFO_ACK ack = ReceiveSuccess(P_WBOSS_INFO_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_WBOSS_INFO_REQ, float.MaxValue);
        // StageManager receives the whole world boss reply.
        StageManager.Instance.SetWorldBossInfo(ack);
    }

    public void RequestWorldBossTopRank()
    {
        SendPacket(P_WBOSS_TOP_RANK_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_WBOSS_TOP_RANK_REQ);
    }

    public void ResponseWorldBossTopRank(Packet packet)
    {
        P_WBOSS_TOP_RANK_ACK ack = ReceivePacket(P_WBOSS_TOP_RANK_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        // Parsed with ReceivePacket and used without a result check. The reply is stored whole,
        // and its winner nick, next start time and ranker list are also set separately.
        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_WBOSS_TOP_RANK_REQ, float.MaxValue);
        StageManager stageManager = StageManager.Instance;
        stageManager.WorldBossTopRank = ack;
        stageManager.WorldBossLastWinnerNick = ack.LastWinnerNick;
        // NextPlayStartTime arrives as a Unix timestamp and is converted to DateTime.
        stageManager.NextWorldBossInitStartTime = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(ack.NextPlayStartTime);
        stageManager.SetWorldBossRankerList(ack.RankListList);
    }

    public void RequestWorldBossStart(bool repeat, uint leaderID, uint leaderLV, uint leaderELV, uint champID, uint champLV, uint champELV,
                                      uint minimon1ID, uint minimon1LV, uint minimon1ELV, uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                      uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        P_WBOSS_START_REQ.Builder builder = P_WBOSS_START_REQ.CreateBuilder();
        // No stage id is sent, only the repeat flag and the team.
        builder.SetGuid(AccountGuid).SetRepeat(repeat);
        builder.SetLeaderId(leaderID).SetLeaderLv(leaderLV).SetLeaderELv(leaderELV).SetChampId(champID).SetChampLv(champLV).SetChampELv(champELV);
        builder.SetMinimon1Id(minimon1ID).SetMinimon1Lv(minimon1LV).SetMinimon1ELv(minimon1ELV).SetMinimon2Id(minimon2ID).SetMinimon2Lv(minimon2LV).SetMinimon2ELv(minimon2ELV);
        builder.SetMinimon3Id(minimon3ID).SetMinimon3Lv(minimon3LV).SetMinimon3ELv(minimon3ELV).SetTeamNo(teamNo);
        SendPacket(builder.Build(), EPacketID.PID_WBOSS_START_REQ);
    }

    public void ResponseWorldBossStart(Packet packet)
    {
        P_WBOSS_START_ACK ack = ReceiveSuccess(P_WBOSS_START_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // Tickets are updated from the reply, and then the fight starts.
        SetTicket(ack.Ticket, ack.TicketLastGenTime);
        StageManager.Instance.StartWorldBoss();
    }

    public void RequestWorldBossEnd(int damage, uint clearTime, uint leaderID, uint leaderLV, uint leaderELV, uint champID, uint champLV, uint champELV,
                                    uint minimon1ID, uint minimon1LV, uint minimon1ELV, uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                    uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        P_WBOSS_END_REQ.Builder builder = P_WBOSS_END_REQ.CreateBuilder();
        // The damage is cast from int to uint before it is sent.
        builder.SetGuid(AccountGuid).SetDamage((uint)damage).SetClearTime(clearTime);
        builder.SetLeaderId(leaderID).SetLeaderLv(leaderLV).SetLeaderELv(leaderELV).SetChampId(champID).SetChampLv(champLV).SetChampELv(champELV);
        builder.SetMinimon1Id(minimon1ID).SetMinimon1Lv(minimon1LV).SetMinimon1ELv(minimon1ELV).SetMinimon2Id(minimon2ID).SetMinimon2Lv(minimon2LV).SetMinimon2ELv(minimon2ELV);
        builder.SetMinimon3Id(minimon3ID).SetMinimon3Lv(minimon3LV).SetMinimon3ELv(minimon3ELV).SetTeamNo(teamNo);

        P_WBOSS_END_REQ req = builder.Build();
        // Kept in WorldBossEndReq so that a DB-error reply can resend it.
        MonoSingleton<NetworkManager>.Instance.WorldBossEndReq = req;
        SendPacket(req, EPacketID.PID_WBOSS_END_REQ);
    }

    public void RequestWorldBossEnd(P_WBOSS_END_REQ req)
    {
        SendPacket(req, EPacketID.PID_WBOSS_END_REQ);
    }

    public void ResponseWorldBossEnd(Packet packet)
    {
        P_WBOSS_END_ACK ack = ReceivePacket(P_WBOSS_END_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        // Same keep rule as the tower end. On success, StageManager takes the whole reply.
        bool keep = ack.Result != P_WBOSS_END_ACK.Types.EResultCode.RC_SUCCESS && ShowEndResultWindow(packet, ack.Result, "RequestWorldBossEnd_ReTry");
        if (!keep)
            MonoSingleton<NetworkManager>.Instance.WorldBossEndReq = null;
        if (ack.Result == P_WBOSS_END_ACK.Types.EResultCode.RC_SUCCESS)
            StageManager.Instance.ResponseWorldBossEnd(ack);
    }

    public void RequestWorldBossReward()
    {
        SendPacket(P_WBOSS_REWARD_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_WBOSS_REWARD_REQ);
    }

    public void ResponseWorldBossReward(Packet packet)
    {
        P_WBOSS_REWARD_ACK ack = ReceiveSuccess(P_WBOSS_REWARD_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The season reward fields go straight to ReceiveRankReward; the arena season reward uses
        // the same call.
        ReceiveRankReward(ack.RewardId, ack.RewardCount, ack.RewardUCube, ack.TitleId, ack.Rank, ack.Percent);
    }
    #endregion

    #region 아레나
    public void RequestArenaInfo()
    {
        SendPacket(P_ARENA_INFO_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_ARENA_INFO_REQ);
    }

    public void ResponseArenaInfo(Packet packet)
    {
        P_ARENA_INFO_ACK ack = ReceiveSuccess(P_ARENA_INFO_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_ARENA_INFO_REQ, float.MaxValue);
        // Arena cash is set on the account before StageManager takes the rest of the reply.
        MonoSingleton<AccountManager>.Instance.SetArenaCash(ack.ArenaCash);
        StageManager.Instance.SetArenaInfo(ack);
    }

    public void RequestArenaTopRank()
    {
        SendPacket(P_ARENA_TOP_RANK_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_ARENA_TOP_RANK_REQ);
    }

    public void ResponseArenaTopRank(Packet packet)
    {
        P_ARENA_TOP_RANK_ACK ack = ReceivePacket(P_ARENA_TOP_RANK_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        // Same pattern as the world boss top rank, except that the time stored is the last
        // season's init start.
        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_ARENA_TOP_RANK_REQ, float.MaxValue);
        StageManager stageManager = StageManager.Instance;
        stageManager.ArenaTopRank = ack;
        stageManager.ArenaLastWinnerNick = ack.LastWinnerNick;
        stageManager.LastArenaInitStartTime = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(ack.LastInitStartTime);
        stageManager.SetArenaRankerList(ack.RankListList);
    }

    public void RequestArenaStart(int stageID, bool repeat, uint leaderID, uint leaderLV, uint leaderELV, uint champID, uint champLV, uint champELV,
                                  uint minimon1ID, uint minimon1LV, uint minimon1ELV, uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                  uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        P_ARENA_START_REQ.Builder builder = P_ARENA_START_REQ.CreateBuilder();
        // The stageID arrives as an int and is cast to uint.
        builder.SetGuid(AccountGuid).SetStageId((uint)stageID).SetRepeat(repeat);
        builder.SetLeaderId(leaderID).SetLeaderLv(leaderLV).SetLeaderELv(leaderELV).SetChampId(champID).SetChampLv(champLV).SetChampELv(champELV);
        builder.SetMinimon1Id(minimon1ID).SetMinimon1Lv(minimon1LV).SetMinimon1ELv(minimon1ELV).SetMinimon2Id(minimon2ID).SetMinimon2Lv(minimon2LV).SetMinimon2ELv(minimon2ELV);
        builder.SetMinimon3Id(minimon3ID).SetMinimon3Lv(minimon3LV).SetMinimon3ELv(minimon3ELV).SetTeamNo(teamNo);
        SendPacket(builder.Build(), EPacketID.PID_ARENA_START_REQ);
    }

    public void ResponseArenaStart(Packet packet)
    {
        P_ARENA_START_ACK ack = ReceiveSuccess(P_ARENA_START_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // Tickets are set first, then StartArena receives the whole reply.
        SetTicket(ack.Ticket, ack.TicketLastGenTime);
        StageManager.Instance.StartArena(ack);
    }

    public void RequestArenaEnd(bool win, float clearTime, uint leaderID, uint leaderLV, uint leaderELV, uint champID, uint champLV, uint champELV,
                                uint minimon1ID, uint minimon1LV, uint minimon1ELV, uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        P_ARENA_END_REQ.Builder builder = P_ARENA_END_REQ.CreateBuilder();
        // The float clearTime is truncated by the uint cast, so 12.9 seconds is sent as 12.
        builder.SetGuid(AccountGuid).SetWin(win).SetClearTime((uint)clearTime);
        builder.SetLeaderId(leaderID).SetLeaderLv(leaderLV).SetLeaderELv(leaderELV).SetChampId(champID).SetChampLv(champLV).SetChampELv(champELV);
        builder.SetMinimon1Id(minimon1ID).SetMinimon1Lv(minimon1LV).SetMinimon1ELv(minimon1ELV).SetMinimon2Id(minimon2ID).SetMinimon2Lv(minimon2LV).SetMinimon2ELv(minimon2ELV);
        builder.SetMinimon3Id(minimon3ID).SetMinimon3Lv(minimon3LV).SetMinimon3ELv(minimon3ELV).SetTeamNo(teamNo);

        P_ARENA_END_REQ req = builder.Build();
        // Kept in ArenaEndReq so that a DB-error reply can resend it.
        MonoSingleton<NetworkManager>.Instance.ArenaEndReq = req;
        SendPacket(req, EPacketID.PID_ARENA_END_REQ);
    }

    public void RequestArenaEnd(P_ARENA_END_REQ req)
    {
        SendPacket(req, EPacketID.PID_ARENA_END_REQ);
    }

    public void ResponseArenaEnd(Packet packet)
    {
        P_ARENA_END_ACK ack = ReceivePacket(P_ARENA_END_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        // Same keep rule as the tower and world boss ends.
        bool keep = ack.Result != P_ARENA_END_ACK.Types.EResultCode.RC_SUCCESS && ShowEndResultWindow(packet, ack.Result, "RequestCompleteArena_ReTry");
        if (!keep)
            MonoSingleton<NetworkManager>.Instance.ArenaEndReq = null;
        if (ack.Result == P_ARENA_END_ACK.Types.EResultCode.RC_SUCCESS)
            StageManager.Instance.ResponseArenaEnd(ack);
    }

    public void RequestArenaReward()
    {
        SendPacket(P_ARENA_REWARD_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_ARENA_REWARD_REQ);
    }

    public void ResponseArenaReward(Packet packet)
    {
        P_ARENA_REWARD_ACK ack = ReceiveSuccess(P_ARENA_REWARD_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        ReceiveRankReward(ack.RewardId, ack.RewardCount, ack.RewardUCube, ack.TitleId, ack.Rank, ack.Percent);
    }

    public void RequestArenaShopBuy(uint productID, uint productType, uint productValue)
    {
        // The product id, type and value are sent as given; StageManager receives the whole reply.
        SendPacket(P_ARENA_SHOP_BUY_REQ.CreateBuilder().SetGuid(AccountGuid).SetProductId(productID).SetProductType(productType).SetProductValue(productValue).Build(), EPacketID.PID_ARENA_SHOP_BUY_REQ);
    }

    public void ResponseArenaShopBuy(Packet packet)
    {
        P_ARENA_SHOP_BUY_ACK ack = ReceiveSuccess(P_ARENA_SHOP_BUY_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        StageManager.Instance.ResponseArenaShopBuy(ack);
    }
    #endregion

    #region 요일 스테이지
    public void RequestWeekStageInfo()
    {
        // The weekly stages use the EVOLUTIONSTONE packets.
        SendPacket(P_EVOLUTIONSTONE_STAGE_INFO_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_EVOLUTIONSTONE_STAGE_INFO_REQ);
    }

    public void ResponseWeekStageInfo(Packet packet)
    {
        P_EVOLUTIONSTONE_STAGE_INFO_ACK ack = ReceiveSuccess(P_EVOLUTIONSTONE_STAGE_INFO_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_EVOLUTIONSTONE_STAGE_INFO_REQ, float.MaxValue);
        StageManager.Instance.SetWeekStageInfo(ack);
    }

    public void RequestWeekStageStart(uint stageID, uint dayOfWeek, uint leaderID, uint leaderLV, uint leaderELV, uint champID, uint champLV, uint champELV,
                                      uint minimon1ID, uint minimon1LV, uint minimon1ELV, uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                      uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo, uint tryCount)
    {
        P_EVOLUTIONSTONE_STAGE_START_REQ.Builder builder = P_EVOLUTIONSTONE_STAGE_START_REQ.CreateBuilder();
        // dayOfWeek and tryCount are sent as given.
        builder.SetGuid(AccountGuid).SetStageId(stageID).SetDayOfWeek(dayOfWeek).SetTryCount(tryCount);
        builder.SetLeaderId(leaderID).SetLeaderLv(leaderLV).SetLeaderELv(leaderELV).SetChampId(champID).SetChampLv(champLV).SetChampELv(champELV);
        builder.SetMinimon1Id(minimon1ID).SetMinimon1Lv(minimon1LV).SetMinimon1ELv(minimon1ELV).SetMinimon2Id(minimon2ID).SetMinimon2Lv(minimon2LV).SetMinimon2ELv(minimon2ELV);
        builder.SetMinimon3Id(minimon3ID).SetMinimon3Lv(minimon3LV).SetMinimon3ELv(minimon3ELV).SetTeamNo(teamNo);
        SendPacket(builder.Build(), EPacketID.PID_EVOLUTIONSTONE_STAGE_START_REQ);
    }

    // A retry on the same day is paid in gems.
    public void ResponseWeekStageStart(Packet packet)
    {
        P_EVOLUTIONSTONE_STAGE_START_ACK ack = ReceiveSuccess(P_EVOLUTIONSTONE_STAGE_START_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // UsedGem is deducted before the stage starts.
        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(EPriceType.EPT_GEM, ack.UsedGem);
        StageManager.Instance.StartWeekStage(ack.StageId);
    }

    public void RequestWeekStageEnd(uint stageID, uint leaderID, uint leaderLV, uint leaderELV, uint champID, uint champLV, uint champELV,
                                    uint minimon1ID, uint minimon1LV, uint minimon1ELV, uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                    uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        P_EVOLUTIONSTONE_STAGE_END_REQ.Builder builder = P_EVOLUTIONSTONE_STAGE_END_REQ.CreateBuilder();
        builder.SetGuid(AccountGuid).SetStageId(stageID);
        builder.SetLeaderId(leaderID).SetLeaderLv(leaderLV).SetLeaderELv(leaderELV).SetChampId(champID).SetChampLv(champLV).SetChampELv(champELV);
        builder.SetMinimon1Id(minimon1ID).SetMinimon1Lv(minimon1LV).SetMinimon1ELv(minimon1ELV).SetMinimon2Id(minimon2ID).SetMinimon2Lv(minimon2LV).SetMinimon2ELv(minimon2ELV);
        builder.SetMinimon3Id(minimon3ID).SetMinimon3Lv(minimon3LV).SetMinimon3ELv(minimon3ELV).SetTeamNo(teamNo);

        P_EVOLUTIONSTONE_STAGE_END_REQ req = builder.Build();
        // Kept in WeekStageEndReq so that a DB-error reply can resend it.
        MonoSingleton<NetworkManager>.Instance.WeekStageEndReq = req;
        SendPacket(req, EPacketID.PID_EVOLUTIONSTONE_STAGE_END_REQ);
    }

    public void RequestWeekStageEnd(P_EVOLUTIONSTONE_STAGE_END_REQ req)
    {
        SendPacket(req, EPacketID.PID_EVOLUTIONSTONE_STAGE_END_REQ);
    }

    public void ResponseWeekStageEnd(Packet packet)
    {
        P_EVOLUTIONSTONE_STAGE_END_ACK ack = ReceivePacket(P_EVOLUTIONSTONE_STAGE_END_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        // Same keep rule as the other kept end requests.
        bool keep = ack.Result != P_EVOLUTIONSTONE_STAGE_END_ACK.Types.EResultCode.RC_SUCCESS && ShowEndResultWindow(packet, ack.Result, "RequestCompleteWeekStage_ReTry");
        if (!keep)
            MonoSingleton<NetworkManager>.Instance.WeekStageEndReq = null;
        if (ack.Result == P_EVOLUTIONSTONE_STAGE_END_ACK.Types.EResultCode.RC_SUCCESS)
            StageManager.Instance.ResponseWeekStageEnd(ack);
    }
    #endregion

    #region 길드 레이드
    public void RequestGuildRaidInfo()
    {
        // The guild packets add a GuildGuid, read from GuildManager when the request is built.
        SendPacket(P_GUILD_RAID_INFO_REQ.CreateBuilder().SetGuid(AccountGuid).SetGuildGuid(MonoSingleton<GuildManager>.Instance.GuildGuid).Build(), EPacketID.PID_GUILD_RAID_INFO_REQ);
    }

    public void ResponseGuildRaidInfo(Packet packet)
    {
        P_GUILD_RAID_INFO_ACK ack = ReceiveSuccess(P_GUILD_RAID_INFO_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_GUILD_RAID_INFO_REQ, float.MaxValue);
        StageManager.Instance.SetGuildRaidInfo(ack);
    }

    public void RequestGuildRaidTopRank()
    {
        SendPacket(P_GUILD_TODAY_TOP_RANK_REQ.CreateBuilder().SetGuid(AccountGuid).SetGuildGuid(MonoSingleton<GuildManager>.Instance.GuildGuid).Build(), EPacketID.PID_GUILD_TODAY_TOP_RANK_REQ);
    }

    public void ResponseGuildRaidTopRank(Packet packet)
    {
        P_GUILD_TODAY_TOP_RANK_ACK ack = ReceiveSuccess(P_GUILD_TODAY_TOP_RANK_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_GUILD_TODAY_TOP_RANK_REQ, float.MaxValue);
        StageManager.Instance.GuildRaidTopRank = ack;
        // The reply is stored whole, and its today and yesterday lists go to StageManager
        // separately.
        StageManager.Instance.SetGuildRaidRankList(ack.TodayRankListList, ack.YesterdayRankListList);
    }

    public void RequestGuildRaidStart(uint stageID, uint dayOfWeek, uint leaderID, uint leaderLV, uint leaderELV,
                                      uint champID_1, uint champLV_1, uint champELV_1,
                                      uint minimonID_1_1, uint minimonLV_1_1, uint minimonELV_1_1, uint minimonID_1_2, uint minimonLV_1_2, uint minimonELV_1_2,
                                      uint minimonID_1_3, uint minimonLV_1_3, uint minimonELV_1_3,
                                      uint champID_2, uint champLV_2, uint champELV_2,
                                      uint minimonID_2_1, uint minimonLV_2_1, uint minimonELV_2_1, uint minimonID_2_2, uint minimonLV_2_2, uint minimonELV_2_2,
                                      uint minimonID_2_3, uint minimonLV_2_3, uint minimonELV_2_3,
                                      uint champID_3, uint champLV_3, uint champELV_3,
                                      uint minimonID_3_1, uint minimonLV_3_1, uint minimonELV_3_1, uint minimonID_3_2, uint minimonLV_3_2, uint minimonELV_3_2,
                                      uint minimonID_3_3, uint minimonLV_3_3, uint minimonELV_3_3)
    {
        P_GUILD_RAID_START_REQ.Builder builder = P_GUILD_RAID_START_REQ.CreateBuilder();
        // One leader and three parties are sent. Each party is a champion and three minimons with
        // id, level and ELv, and party n takes the arguments suffixed _n.
        builder.SetGuid(AccountGuid).SetGuildGuid(MonoSingleton<GuildManager>.Instance.GuildGuid).SetStageId(stageID).SetDayOfWeek(dayOfWeek);
        builder.SetLeaderId(leaderID).SetLeaderLv(leaderLV).SetLeaderELv(leaderELV);
        builder.SetParty1ChampId(champID_1).SetParty1ChampLv(champLV_1).SetParty1ChampELv(champELV_1);
        builder.SetParty1Minimon1Id(minimonID_1_1).SetParty1Minimon1Lv(minimonLV_1_1).SetParty1Minimon1ELv(minimonELV_1_1);
        builder.SetParty1Minimon2Id(minimonID_1_2).SetParty1Minimon2Lv(minimonLV_1_2).SetParty1Minimon2ELv(minimonELV_1_2);
        builder.SetParty1Minimon3Id(minimonID_1_3).SetParty1Minimon3Lv(minimonLV_1_3).SetParty1Minimon3ELv(minimonELV_1_3);
        builder.SetParty2ChampId(champID_2).SetParty2ChampLv(champLV_2).SetParty2ChampELv(champELV_2);
        builder.SetParty2Minimon1Id(minimonID_2_1).SetParty2Minimon1Lv(minimonLV_2_1).SetParty2Minimon1ELv(minimonELV_2_1);
        builder.SetParty2Minimon2Id(minimonID_2_2).SetParty2Minimon2Lv(minimonLV_2_2).SetParty2Minimon2ELv(minimonELV_2_2);
        builder.SetParty2Minimon3Id(minimonID_2_3).SetParty2Minimon3Lv(minimonLV_2_3).SetParty2Minimon3ELv(minimonELV_2_3);
        builder.SetParty3ChampId(champID_3).SetParty3ChampLv(champLV_3).SetParty3ChampELv(champELV_3);
        builder.SetParty3Minimon1Id(minimonID_3_1).SetParty3Minimon1Lv(minimonLV_3_1).SetParty3Minimon1ELv(minimonELV_3_1);
        builder.SetParty3Minimon2Id(minimonID_3_2).SetParty3Minimon2Lv(minimonLV_3_2).SetParty3Minimon2ELv(minimonELV_3_2);
        builder.SetParty3Minimon3Id(minimonID_3_3).SetParty3Minimon3Lv(minimonLV_3_3).SetParty3Minimon3ELv(minimonELV_3_3);
        SendPacket(builder.Build(), EPacketID.PID_GUILD_RAID_START_REQ);
    }

    public void ResponseGuildRaidStart(Packet packet)
    {
        P_GUILD_RAID_START_ACK ack = ReceiveSuccess(P_GUILD_RAID_START_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // Unlike the tower, arena and world boss starts, this start makes no ticket update.
        StageManager.Instance.StartGuildRaid(ack.StageId);
    }

    public void RequestGuildRaidEnd(uint stageID, uint dayOfWeek, uint point_1, uint point_2, uint point_3, uint playTime_1, uint playTime_2, uint playTime_3,
                                    uint leaderID, uint leaderLV, uint leaderELV,
                                    uint champID_1, uint champLV_1, uint champELV_1,
                                    uint minimonID_1_1, uint minimonLV_1_1, uint minimonELV_1_1, uint minimonID_1_2, uint minimonLV_1_2, uint minimonELV_1_2,
                                    uint minimonID_1_3, uint minimonLV_1_3, uint minimonELV_1_3,
                                    uint champID_2, uint champLV_2, uint champELV_2,
                                    uint minimonID_2_1, uint minimonLV_2_1, uint minimonELV_2_1, uint minimonID_2_2, uint minimonLV_2_2, uint minimonELV_2_2,
                                    uint minimonID_2_3, uint minimonLV_2_3, uint minimonELV_2_3,
                                    uint champID_3, uint champLV_3, uint champELV_3,
                                    uint minimonID_3_1, uint minimonLV_3_1, uint minimonELV_3_1, uint minimonID_3_2, uint minimonLV_3_2, uint minimonELV_3_2,
                                    uint minimonID_3_3, uint minimonLV_3_3, uint minimonELV_3_3)
    {
        P_GUILD_RAID_END_REQ.Builder builder = P_GUILD_RAID_END_REQ.CreateBuilder();
        builder.SetGuid(AccountGuid).SetGuildGuid(MonoSingleton<GuildManager>.Instance.GuildGuid).SetStageId(stageID).SetDayOfWeek(dayOfWeek);
        // Each party's point total and play time are sent; this end request is not kept on
        // NetworkManager.
        builder.SetPoint1(point_1).SetPoint2(point_2).SetPoint3(point_3).SetPlayTime1(playTime_1).SetPlayTime2(playTime_2).SetPlayTime3(playTime_3);
        builder.SetLeaderId(leaderID).SetLeaderLv(leaderLV).SetLeaderELv(leaderELV);
        builder.SetParty1ChampId(champID_1).SetParty1ChampLv(champLV_1).SetParty1ChampELv(champELV_1);
        builder.SetParty1Minimon1Id(minimonID_1_1).SetParty1Minimon1Lv(minimonLV_1_1).SetParty1Minimon1ELv(minimonELV_1_1);
        builder.SetParty1Minimon2Id(minimonID_1_2).SetParty1Minimon2Lv(minimonLV_1_2).SetParty1Minimon2ELv(minimonELV_1_2);
        builder.SetParty1Minimon3Id(minimonID_1_3).SetParty1Minimon3Lv(minimonLV_1_3).SetParty1Minimon3ELv(minimonELV_1_3);
        builder.SetParty2ChampId(champID_2).SetParty2ChampLv(champLV_2).SetParty2ChampELv(champELV_2);
        builder.SetParty2Minimon1Id(minimonID_2_1).SetParty2Minimon1Lv(minimonLV_2_1).SetParty2Minimon1ELv(minimonELV_2_1);
        builder.SetParty2Minimon2Id(minimonID_2_2).SetParty2Minimon2Lv(minimonLV_2_2).SetParty2Minimon2ELv(minimonELV_2_2);
        builder.SetParty2Minimon3Id(minimonID_2_3).SetParty2Minimon3Lv(minimonLV_2_3).SetParty2Minimon3ELv(minimonELV_2_3);
        builder.SetParty3ChampId(champID_3).SetParty3ChampLv(champLV_3).SetParty3ChampELv(champELV_3);
        builder.SetParty3Minimon1Id(minimonID_3_1).SetParty3Minimon1Lv(minimonLV_3_1).SetParty3Minimon1ELv(minimonELV_3_1);
        builder.SetParty3Minimon2Id(minimonID_3_2).SetParty3Minimon2Lv(minimonLV_3_2).SetParty3Minimon2ELv(minimonELV_3_2);
        builder.SetParty3Minimon3Id(minimonID_3_3).SetParty3Minimon3Lv(minimonLV_3_3).SetParty3Minimon3ELv(minimonELV_3_3);
        SendPacket(builder.Build(), EPacketID.PID_GUILD_RAID_END_REQ);
    }

    // No resend exists for the raid: any failure goes back to the lobby.
    public void ResponseGuildRaidEnd(Packet packet)
    {
        P_GUILD_RAID_END_ACK ack = ReceivePacket(P_GUILD_RAID_END_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        if (ack.Result != P_GUILD_RAID_END_ACK.Types.EResultCode.RC_SUCCESS)
        {
            // The return value is ignored: with a null name, ShowEndResultWindow always returns
            // false.
            ShowEndResultWindow(packet, ack.Result, null);
            return;
        }

        StageManager.Instance.ResponseGuildRaidEnd(ack);
    }

    public void RequestGuildRaidReward()
    {
        SendPacket(P_GUILD_RAID_REWARD_REQ.CreateBuilder().SetGuid(AccountGuid).SetGuildGuid(MonoSingleton<GuildManager>.Instance.GuildGuid).Build(), EPacketID.PID_GUILD_RAID_REWARD_REQ);
    }

    public void ResponseGuildRaidReward(Packet packet)
    {
        P_GUILD_RAID_REWARD_ACK ack = ReceiveSuccess(P_GUILD_RAID_REWARD_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<AccountManager>.Instance.ReceiveReward(ack.RewardId, ack.RewardCount);
        // The reward is credited before the popup opens with its box grade.
        MonoSingleton<UIManager>.Instance.OpenGuildRaidRankRewardPopup(ack.RewardId, ack.RewardCount, ack.RewardBoxGrade);
    }
    #endregion

    #region 어비스
    public void RequestAbyssMissionList()
    {
        SendPacket(P_ABYSS_MISSION_LIST_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_ABYSS_MISSION_LIST_REQ);
    }

    public void ResponseAbyssMissionList(Packet packet)
    {
        P_ABYSS_MISSION_LIST_ACK ack = ReceivePacket(P_ABYSS_MISSION_LIST_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_ABYSS_MISSION_LIST_REQ, float.MaxValue);
        // Parsed with ReceivePacket and used without a result check. The cooldown is set, and the
        // whole reply goes to AbyssManager.
        StageManager.Instance.AbyssManager.ResponseAbyssMissionList(ack);
    }

    public void RequestAbyssMissionStart(uint entryNo, uint missionID, ulong champSerial_1, ulong champSerial_2, ulong champSerial_3, ulong champSerial_4,
                                         uint champID_1, uint champLv_1, uint champELv_1, uint champID_2, uint champLv_2, uint champELv_2,
                                         uint champID_3, uint champLv_3, uint champELv_3, uint champID_4, uint champLv_4, uint champELv_4)
    {
        P_ABYSS_MISSION_START_REQ.Builder builder = P_ABYSS_MISSION_START_REQ.CreateBuilder();
        // Every abyss request after the list sends the same entryNo and missionID pair.
        builder.SetGuid(AccountGuid).SetEntryNo(entryNo).SetMissionId(missionID);
        // The start sends the four characters' serials as well as their id, level and ELv; the end
        // request sends id, level and ELv only.
        builder.SetCharSerial1(champSerial_1).SetCharSerial2(champSerial_2).SetCharSerial3(champSerial_3).SetCharSerial4(champSerial_4);
        builder.SetCharId1(champID_1).SetCharLv1(champLv_1).SetCharELv1(champELv_1).SetCharId2(champID_2).SetCharLv2(champLv_2).SetCharELv2(champELv_2);
        builder.SetCharId3(champID_3).SetCharLv3(champLv_3).SetCharELv3(champELv_3).SetCharId4(champID_4).SetCharLv4(champLv_4).SetCharELv4(champELv_4);
        SendPacket(builder.Build(), EPacketID.PID_ABYSS_MISSION_START_REQ);
    }

    public void ResponseAbyssMissionStart(Packet packet)
    {
        P_ABYSS_MISSION_START_ACK ack = ReceiveSuccess(P_ABYSS_MISSION_START_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The start, skip, end, cancel and reward replies each go whole to AbyssManager once
        // ReceiveSuccess gives an ack.
        StageManager.Instance.AbyssManager.ResponseAbyssMissionStart(ack);
    }

    public void RequestAbyssMissionSkip(uint entryNo, uint missionID)
    {
        SendPacket(P_ABYSS_MISSION_SKIP_REQ.CreateBuilder().SetGuid(AccountGuid).SetEntryNo(entryNo).SetMissionId(missionID).Build(), EPacketID.PID_ABYSS_MISSION_SKIP_REQ);
    }

    public void ResponseAbyssMissionSkip(Packet packet)
    {
        P_ABYSS_MISSION_SKIP_ACK ack = ReceiveSuccess(P_ABYSS_MISSION_SKIP_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        StageManager.Instance.AbyssManager.ResponseAbyssMissionSkip(ack);
    }

    public void RequestAbyssMissionEnd(uint entryNo, uint missionID, uint champID_1, uint champLv_1, uint champELv_1, uint champID_2, uint champLv_2, uint champELv_2,
                                       uint champID_3, uint champLv_3, uint champELv_3, uint champID_4, uint champLv_4, uint champELv_4)
    {
        P_ABYSS_MISSION_END_REQ.Builder builder = P_ABYSS_MISSION_END_REQ.CreateBuilder();
        builder.SetGuid(AccountGuid).SetEntryNo(entryNo).SetMissionId(missionID);
        builder.SetCharId1(champID_1).SetCharLv1(champLv_1).SetCharELv1(champELv_1).SetCharId2(champID_2).SetCharLv2(champLv_2).SetCharELv2(champELv_2);
        builder.SetCharId3(champID_3).SetCharLv3(champLv_3).SetCharELv3(champELv_3).SetCharId4(champID_4).SetCharLv4(champLv_4).SetCharELv4(champELv_4);
        SendPacket(builder.Build(), EPacketID.PID_ABYSS_MISSION_END_REQ);
    }

    public void ResponseAbyssMissionEnd(Packet packet)
    {
        P_ABYSS_MISSION_END_ACK ack = ReceiveSuccess(P_ABYSS_MISSION_END_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        StageManager.Instance.AbyssManager.ResponseAbyssMissionEnd(ack);
    }

    public void RequestAbyssMissionCancel(uint entryNo, uint missionID)
    {
        SendPacket(P_ABYSS_MISSION_CANCEL_REQ.CreateBuilder().SetGuid(AccountGuid).SetEntryNo(entryNo).SetMissionId(missionID).Build(), EPacketID.PID_ABYSS_MISSION_CANCEL_REQ);
    }

    public void ResponseAbyssMissionCancel(Packet packet)
    {
        P_ABYSS_MISSION_CANCEL_ACK ack = ReceiveSuccess(P_ABYSS_MISSION_CANCEL_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        StageManager.Instance.AbyssManager.ResponseAbyssMissionCancel(ack);
    }

    public void RequestAbyssMissionRecvReward(uint entryNo, uint missionID)
    {
        SendPacket(P_ABYSS_MISSION_RECV_REWARD_REQ.CreateBuilder().SetGuid(AccountGuid).SetEntryNo(entryNo).SetMissionId(missionID).Build(), EPacketID.PID_ABYSS_MISSION_RECV_REWARD_REQ);
    }

    public void ResponseAbyssMissionRecvReward(Packet packet)
    {
        P_ABYSS_MISSION_RECV_REWARD_ACK ack = ReceiveSuccess(P_ABYSS_MISSION_RECV_REWARD_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        StageManager.Instance.AbyssManager.ResponseAbyssMissionRecvReward(ack);
    }
    #endregion
}
