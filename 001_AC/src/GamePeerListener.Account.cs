/*
 * Account-side traffic of the packet listener. Each Request method builds a protocol buffer
 * message with its builder and hands it to SendPacket under its packet id. Each Response method
 * parses the matching reply and pushes the data into the singleton managers and any open window.
 * Replies that carry a result code go through ReceiveSuccess; plain lists and pushes go through
 * ReceivePacket. Either one yielding null ends the handler. Some list replies then set the packet
 * cool of their request id to float.MaxValue.
 */
using System.Collections.Generic;
using Milerex.Network;
using AC;
using WelviVik;

/// <summary>
/// 계정: 로그인, 튜토리얼, 칭호, 추천, 공지, 이벤트, 업적, 선물함, 쿠폰
/// </summary>
public partial class GamePeerListener : UnityPeerListener
{
    #region 로그인
    // firstSend puts the login ahead of the packets already queued, as the reconnect path needs.
    public void RequestAccountLogin(uint guid, uint timeStamp, string authToken, uint recommendUpdateVersion, uint forceUpdateVersion, string nick, bool firstSend)
    {
        // The ?? guards keep a null token or nick away from the builder; either one goes out as an
        // empty string.
        P_ACCOUNT_LOGIN_REQ.Builder builder = P_ACCOUNT_LOGIN_REQ.CreateBuilder();
        builder.SetGuid(guid);
        builder.SetTimeStamp(timeStamp);
        builder.SetAuthToken(authToken ?? string.Empty);
        builder.SetNick(nick ?? string.Empty);
        builder.SetRecommendUpdateVersion(recommendUpdateVersion);
        builder.SetForceUpdateVersion(forceUpdateVersion);
        // The country setting is passed through UIManager.ChangeCountryCodeAndroidToServer before
        // it is sent.
        builder.SetCountryCode(MonoSingleton<UIManager>.Instance.ChangeCountryCodeAndroidToServer(MonoSingleton<SettingManager>.Instance.Country));
        builder.SetProtocolVersion(Constants.ProtocolVersion);

        SendPacket(builder.Build(), EPacketID.PID_ACCOUNT_LOGIN_REQ, firstSend);
    }

    /// <summary>
    /// The account arrives whole: the owned lists are cleared before they are filled, so a login after
    /// a reconnect leaves no doubles. Decks go in after SetInfo has set the current team, so adding
    /// that deck creates its team (the champion the lobby shows).
    /// </summary>
    public void ResponseAccountLogin(Packet packet)
    {
        // A null ack means the parse or the Result check failed. Nothing below runs, and IsLogin
        // keeps its old value.
        P_ACCOUNT_LOGIN_ACK ack = ReceiveSuccess(P_ACCOUNT_LOGIN_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        IsLogin = true;
        // The first heartbeat is due 300 seconds of real time after the login is accepted.
        m_HeartbeatSendTime = MonoSingleton<TimeManager>.Instance.GetRealTime() + 300f;

        // timeManager is set up first and reused below to turn the stamina and ticket generation
        // stamps into DateTime values.
        TimeManager timeManager = MonoSingleton<TimeManager>.Instance;
        timeManager.SetServerTime(ack.ServerTime);
        timeManager.SetDailyContentsResetTime(ack.DailyInitTime);

        ActorManager actorManager = MonoSingleton<ActorManager>.Instance;
        actorManager.ClearMyCharacter();
        for (int i = 0; i < ack.CharacterListCount; ++i)
            actorManager.AddCharacter(ack.CharacterListList[i]);

        // Items get no clear call here, unlike the lists around them. The whole list goes to
        // ItemManager.ResponseItemList.
        MonoSingleton<ItemManager>.Instance.ResponseItemList(ack.ItemListList);

        HousingManager housingManager = MonoSingleton<HousingManager>.Instance;
        housingManager.ClearMyItems();
        for (int i = 0; i < ack.HousingItemListCount; ++i)
            housingManager.AddItems(ack.HousingItemListList[i]);
        // MakeEquipList runs only after every housing item has been added, so it sees the complete
        // set.
        housingManager.MakeEquipList();

        CollectionManager collectionManager = MonoSingleton<CollectionManager>.Instance;
        collectionManager.ClearMyCollection();
        for (int i = 0; i < ack.CharacterBookCount; ++i)
            collectionManager.AddMyCollection(ack.CharacterBookList[i]);

        MonoSingleton<AchievementManager>.Instance.ClearMyAchievement();
        MonoSingleton<AchievementManager>.Instance.AddAchievements(ack.AchievementListList);

        MonoSingleton<BuffManager>.Instance.ClearMyBuff();
        for (int i = 0; i < ack.BuffListCount; ++i)
            MonoSingleton<BuffManager>.Instance.AddBuff(ack.BuffListList[i]);

        // InitCube runs before AddCube takes the three cube counts from the ack.
        MonoSingleton<CubeManager>.Instance.InitCube();
        MonoSingleton<CubeManager>.Instance.AddCube(ack.Cube, ack.PCube, ack.UCube);

        AccountManager accountManager = MonoSingleton<AccountManager>.Instance;
        accountManager.SetMaxStaminaTicket(ack.MaxStamina, ack.MaxTicket);
        accountManager.SetInventoryCount(ack.CharSlot, ack.ItemSlot);
        accountManager.SetVip(ack.VipGem);
        accountManager.SetTitle(ack.TitleId);
        accountManager.SetFreeGacha(ack.NormalFreeGachaLastDate, ack.NormalFreeGachaDate, ack.NormalFreeGachaCount, ack.PremiumFreeGachaDate);
        accountManager.GainFriendPoint = (AvoEx.EncryptType.EncUInt)ack.GainFriendPoint;
        accountManager.LogInReward = ack.LoginReward;
        // SetInfo gets only the leader serial. The leader's champion id is looked up right after
        // in the character list loaded above, so characters must be added before this point.
        accountManager.SetInfo(ack.Nick, ack.Gold, ack.FriendPoint, ack.Stamina, ack.Ticket, ack.DeckNum,
            timeManager.UnixTimeStampToDateTime(ack.StaminaLastGenTime), timeManager.UnixTimeStampToDateTime(ack.TicketLastGenTime),
            ack.CurrentDeckId, ack.LeaderSerial, ack.AccountLv, ack.AccountExp, ack.Cube, ack.PCube, ack.UCube);
        CharacterInfoWrapper leader = actorManager.GetCharacterInfo(ack.LeaderSerial);
        // A leader serial that is not in the character list leaves DelegateChampID unchanged.
        if (leader != null)
            accountManager.DelegateChampID = leader.Id;

        MonoSingleton<SettingManager>.Instance.AttendanceCount = ack.LoginRewardDay;
        MonoSingleton<PostManager>.Instance.MailCount = (int)ack.MailNum;

        GuildManager guildManager = MonoSingleton<GuildManager>.Instance;
        guildManager.SetGuildGuid(ack.GuildGuid);
        guildManager.SetGuildSkillLevel(ack.GoldGuildSkLv, ack.ExpGuildSkLv, ack.BpGuildSkLv, ack.AtkGuildSkLv, ack.HpGuildSkLv, ack.DefGuildSkLv);

        TeamManager teamManager = actorManager.TeamManager;
        // Decks are cleared on every login, like the other owned lists, before the deck list is
        // added.
        teamManager.ClearMyDeck();
        for (int i = 0; i < ack.DeckListCount; ++i)
            teamManager.AddDeck(ack.DeckListList[i]);

        // Without a TutorialManager the completed tutorial steps from the ack are not recorded.
        if (MonoSingleton<GameManager>.Instance.TutorialManager != null)
            MonoSingleton<GameManager>.Instance.TutorialManager.SetCompleteSteps(ack.Tutorial);

        LoginWindow loginWindow = MonoSingleton<UIManager>.Instance.LoginWindow;
        if (loginWindow != null)
        {
            // The login window hears of the login last, once every manager holds the account; only
            // then is its start button enabled.
            loginWindow.ChangeMode(LoginWindow.Mode.LoginComplete);
            loginWindow.StartButtonOn();
        }
    }

    // The server ends the session: the player is told why and taken back to the intro.
    void ResponseKick(StringTableId reason)
    {
        // Both callback names given to the result window are ChangeIntroScene on the GameManager
        // object. The disconnect is called right after the window is shown.
        ShowResultWindow(reason, MonoSingleton<GameManager>.Instance.gameObject, "ChangeIntroScene", "ChangeIntroScene");
        MonoSingleton<NetworkManager>.Instance.Disconnect();
    }
    #endregion

    #region 튜토리얼
    public void RequestTutorialSet(uint tutorialNo)
    {
        // Uses the listener's AccountGuid rather than a guid argument, unlike the title and
        // achievement requests.
        SendPacket(P_ACCOUNT_TUTORIAL_SET_REQ.CreateBuilder().SetGuid(AccountGuid).SetTutorialNo(tutorialNo).Build(), EPacketID.PID_ACCOUNT_TUTORIAL_SET_REQ);
    }

    // TutorialManager marks the step done before asking; the reply only reports a failure.
    public void ResponseTutorialSet(Packet packet)
    {
        ReceiveSuccess(P_ACCOUNT_TUTORIAL_SET_ACK.CreateBuilder(), packet, a => a.Result);
    }

    // 주인공 선택 (튜토리얼 1)
    public void RequestAccountSelectChamp(uint guid, uint champID)
    {
        SendPacket(P_ACCOUNT_TUTORIAL_1_SET_REQ.CreateBuilder().SetGuid(guid).SetChampId(champID).Build(), EPacketID.PID_ACCOUNT_TUTORIAL_1_SET_REQ);
    }

    public void ResponseAccountSelectChamp(Packet packet)
    {
        P_ACCOUNT_TUTORIAL_1_SET_ACK ack = ReceiveSuccess(P_ACCOUNT_TUTORIAL_1_SET_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The new champion is added to the owned characters first, then made the delegate by both
        // serial and id.
        MonoSingleton<ActorManager>.Instance.AddRewardCharacter(ack.ChampSerial, ack.ChampId);
        MonoSingleton<AccountManager>.Instance.DelegateChampSerial = ack.ChampSerial;
        MonoSingleton<AccountManager>.Instance.DelegateChampID = ack.ChampId;
        if (ack.HasDeck)
        {
            TeamManager teamManager = MonoSingleton<ActorManager>.Instance.TeamManager;
            // A deck in the reply replaces a held deck with the same number, or is added if there
            // is none, so a repeated reply does not create a second deck with that number.
            if (teamManager.IsHaveDeck(ack.Deck.DeckNo))
                teamManager.ChangeDeck(ack.Deck);
            else
                teamManager.AddDeck(ack.Deck);
        }

        // Only the character select scene is told. In any other scene the cast gives null, and the
        // reply ends with the data already updated.
        CharacterSelectSceneManager sceneManager = MonoSingleton<GameManager>.Instance.CurrentScene as CharacterSelectSceneManager;
        if (sceneManager != null)
            sceneManager.OnSelectChampComplete();
    }
    #endregion

    #region 칭호
    public void RequestAccountTitleList(uint guid)
    {
        SendPacket(P_ACCOUNT_TITLE_LIST_REQ.CreateBuilder().SetGuid(guid).Build(), EPacketID.PID_ACCOUNT_TITLE_LIST_REQ);
    }

    // Once answered, NetworkManager shows the held titles instead of asking again.
    public void ResponseAccountTitleList(Packet packet)
    {
        // ReceivePacket checks no result code, so any parsed reply replaces the held titles.
        P_ACCOUNT_TITLE_LIST_ACK ack = ReceivePacket(P_ACCOUNT_TITLE_LIST_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        // Clear then add, so the held titles match the reply exactly, with no leftovers and no
        // doubles.
        MonoSingleton<TitleManager>.Instance.ClearTitle();
        for (int i = 0; i < ack.TitleListCount; ++i)
            MonoSingleton<TitleManager>.Instance.AddTitle(ack.TitleListList[i]);

        // The cool for the title list request is set to float.MaxValue only after the list has
        // arrived.
        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_ACCOUNT_TITLE_LIST_REQ, float.MaxValue);
        if (MonoSingleton<UIManager>.Instance.AccountWindow != null)
            MonoSingleton<UIManager>.Instance.AccountWindow.ResponseTitleList();
    }

    public void RequestAccountTitleEquip(uint guid, uint titleId)
    {
        SendPacket(P_ACCOUNT_TITLE_SET_REQ.CreateBuilder().SetGuid(guid).SetTitleId(titleId).Build(), EPacketID.PID_ACCOUNT_TITLE_SET_REQ);
    }

    public void ResponseAccountTitleEquip(Packet packet)
    {
        P_ACCOUNT_TITLE_SET_ACK ack = ReceiveSuccess(P_ACCOUNT_TITLE_SET_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // SetTitle stores the id the server confirmed, not the requested one. SetAccountInfoToUI
        // then redraws the account info before the window refreshes its list.
        MonoSingleton<AccountManager>.Instance.SetTitle(ack.TitleId);
        MonoSingleton<AccountManager>.Instance.SetAccountInfoToUI();
        if (MonoSingleton<UIManager>.Instance.AccountWindow != null)
            MonoSingleton<UIManager>.Instance.AccountWindow.ResponseTitleList();
    }
    #endregion

    #region 추천
    public void RequestWorship(string nick)
    {
        // The target is named by nick, not by guid.
        SendPacket(P_ACCOUNT_WORSHIP_REQ.CreateBuilder().SetGuid(AccountGuid).SetTargetNick(nick).Build(), EPacketID.PID_ACCOUNT_WORSHIP_REQ);
    }

    public void ResponseWorship(Packet packet)
    {
        P_ACCOUNT_WORSHIP_ACK ack = ReceiveSuccess(P_ACCOUNT_WORSHIP_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // Nothing in the ack is read beyond its success; the friends window is only told that the
        // recommendation went through.
        if (MonoSingleton<UIManager>.Instance.FriendsWindow != null)
            MonoSingleton<UIManager>.Instance.FriendsWindow.ResponseReccomendUser();
    }
    #endregion

    #region 공지, 이벤트
    public void RequestNotice()
    {
        SendPacket(P_SERVER_NOTICE_LIST_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_SERVER_NOTICE_LIST_REQ);
    }

    public void ResponseNotice(Packet packet)
    {
        P_SERVER_NOTICE_LIST_ACK ack = ReceivePacket(P_SERVER_NOTICE_LIST_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        // Notices are keyed by id, so the old set goes before the new one is added.
        MonoSingleton<NoticeManager>.Instance.RemoveAll();
        for (int i = 0; i < ack.NoticeListCount; ++i)
            MonoSingleton<NoticeManager>.Instance.AddNotice(ack.NoticeListList[i]);
    }

    public void RequestSeverEventList()
    {
        SendPacket(P_SERVER_EVENT_LIST_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_SERVER_EVENT_LIST_REQ);
    }

    public void ResponseServerEventList(Packet packet)
    {
        P_SERVER_EVENT_LIST_ACK ack = ReceivePacket(P_SERVER_EVENT_LIST_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        // As with titles, the event list request gets a float.MaxValue cool once a reply arrives.
        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_SERVER_EVENT_LIST_REQ, float.MaxValue);
        ServerEventManager serverEventManager = MonoSingleton<EventManager>.Instance.ServerEventManager;
        // ClearEvent runs first so that events from an earlier reply do not stay alongside the new
        // ones.
        serverEventManager.ClearEvent();
        for (int i = 0; i < ack.EventListCount; ++i)
        {
            P_SERVER_EVENT_LIST_ACK.Types.S_EVENT e = ack.EventListList[i];
            // Each event copies its date range and three daily hour:minute windows field by field.
            // How they combine is left to ServerEventManager.
            ServerEventManager.ServerEvent serverEvent = new ServerEventManager.ServerEvent
            {
                Type = e.Type, Value = e.Value, DiffiCulty = e.DiffiCulty, Chapter = e.Chapter, StartTime = e.StartTime, EndTime = e.EndTime,
                StartHour1 = e.StartHour1, StartMin1 = e.StartMin1, EndHour1 = e.EndHour1, EndMin1 = e.EndMin1,
                StartHour2 = e.StartHour2, StartMin2 = e.StartMin2, EndHour2 = e.EndHour2, EndMin2 = e.EndMin2,
                StartHour3 = e.StartHour3, StartMin3 = e.StartMin3, EndHour3 = e.EndHour3, EndMin3 = e.EndMin3,
            };
            // Day flags are copied only as far as both lists reach. If IsDayOfWeek had 7 entries
            // and the reply 5 flags, days 5 and 6 would keep what the new ServerEvent started
            // with, and extra flags in the reply are dropped.
            for (int day = 0; day < serverEvent.IsDayOfWeek.Length && day < e.DayOfWeekRepeatStateCount; ++day)
                serverEvent.IsDayOfWeek[day] = e.DayOfWeekRepeatStateList[day];
            serverEventManager.AddEvent(serverEvent);
        }
    }

    public void RequestSeverAchievementEventList()
    {
        SendPacket(P_SERVER_ACHIEVEMENT_EVENT_LIST_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_SERVER_ACHIEVEMENT_EVENT_LIST_REQ);
    }

    public void ResponseServerAchievementEventList(Packet packet)
    {
        P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK ack = ReceivePacket(P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        // The cool goes on before the lists are read. Event achievements are added before their
        // rewards.
        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_SERVER_ACHIEVEMENT_EVENT_LIST_REQ, float.MaxValue);
        for (int i = 0; i < ack.AchievemenEventListCount; ++i)
            MonoSingleton<AchievementManager>.Instance.AddEventAchievement(ack.AchievemenEventListList[i]);
        for (int i = 0; i < ack.AchievemenEventRewardListCount; ++i)
            MonoSingleton<AchievementManager>.Instance.AddEventReward(ack.AchievemenEventRewardListList[i]);
    }
    #endregion

    #region 업적
    public void RequestAchievementReward(uint guid, uint achievementID)
    {
        SendPacket(P_ACHIEVEMENT_REWARD_REQ.CreateBuilder().SetGuid(guid).SetAchievementId(achievementID).Build(), EPacketID.PID_ACHIEVEMENT_REWARD_REQ);
    }

    public void ResponseAchievementReward(Packet packet)
    {
        P_ACHIEVEMENT_REWARD_ACK ack = ReceiveSuccess(P_ACHIEVEMENT_REWARD_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // Two reward slots come back as type and count pairs; each type id is cast to ERewardType
        // for TakeReward.
        MonoSingleton<AchievementManager>.Instance.TakeReward(ack.AchievementId, (ERewardType)ack.RewardId1, ack.RewardCount1, (ERewardType)ack.RewardId2, ack.RewardCount2);
    }

    // The server's push, no reply: the counts that changed ("i101c3i205c10").
    public void ResponseAchievementChangeList(Packet packet)
    {
        // The change string goes to ChangeAchievementCount unparsed; AchievementManager reads the
        // id and count pairs from it.
        P_ACHIEVEMENT_CHANGE_LIST push = ReceivePacket(P_ACHIEVEMENT_CHANGE_LIST.CreateBuilder(), packet);
        if (push != null)
            MonoSingleton<AchievementManager>.Instance.ChangeAchievementCount(push.Data);
    }
    #endregion

    #region 선물함, 일일 보석, 쿠폰
    public void RequestPromotionGiftbox(uint guid)
    {
        SendPacket(P_PROMOTION_RECV_GIFTBOX_REQ.CreateBuilder().SetGuid(guid).Build(), EPacketID.PID_PROMOTION_RECV_GIFTBOX_REQ);
    }

    // Type and count lists pair up by index.
    public void ResponsePromotionGiftbox(Packet packet)
    {
        P_PROMOTION_RECV_GIFTBOX_ACK ack = ReceiveSuccess(P_PROMOTION_RECV_GIFTBOX_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The loop stops at the shorter list. With 3 types and 2 counts, only the first two
        // rewards are taken.
        for (int i = 0; i < ack.RewardTypeListCount && i < ack.RewardCountListCount; ++i)
            MonoSingleton<AccountManager>.Instance.ReceiveReward((ERewardType)ack.RewardTypeListList[i], ack.RewardCountListList[i]);
    }

    public void RequestPromotionDailyGem(uint guid, uint sn, uint gainGem)
    {
        SendPacket(P_PROMOTION_RECV_DAILY_GEM_REQ.CreateBuilder().SetGuid(guid).SetPromotionSN(sn).SetGainGem(gainGem).Build(), EPacketID.PID_PROMOTION_RECV_DAILY_GEM_REQ);
    }

    public void ResponsePromotionDailyGem(Packet packet)
    {
        P_PROMOTION_RECV_DAILY_GEM_ACK ack = ReceiveSuccess(P_PROMOTION_RECV_DAILY_GEM_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The gem count grows by the GainGem the server confirms, not by the gainGem that was sent
        // in the request.
        MonoSingleton<AccountManager>.Instance.IncreaseCurrency(EPriceType.EPT_GEM, ack.GainGem);
        // The flag is set, and the window's daily crystal button is hidden only if that window
        // exists.
        MonoSingleton<PromotionManager>.Instance.IsTodayReceived = true;
        if (MonoSingleton<UIManager>.Instance.EventListWindow != null)
            MonoSingleton<UIManager>.Instance.EventListWindow.SetActiveDailyCrystalButton(false);
    }

    public void RequestShopDailyGem(uint guid)
    {
        SendPacket(P_SHOP_RECV_DAILY_GEM_REQ.CreateBuilder().SetGuid(guid).Build(), EPacketID.PID_SHOP_RECV_DAILY_GEM_REQ);
    }

    public void ResponseShopDailyGem(Packet packet)
    {
        P_SHOP_RECV_DAILY_GEM_ACK ack = ReceiveSuccess(P_SHOP_RECV_DAILY_GEM_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // Unlike the promotion gem, this reply sets no received flag and touches no window.
        MonoSingleton<AccountManager>.Instance.IncreaseCurrency(EPriceType.EPT_GEM, ack.GainGem);
    }

    public void RequestCouponUse(uint guid, string code)
    {
        // The code string is sent as given, with no null guard like the one in the login request.
        SendPacket(P_COUPON_USE_REQ.CreateBuilder().SetGuid(guid).SetCode(code).Build(), EPacketID.PID_COUPON_USE_REQ);
    }

    public void ResponseCouponUse(Packet packet)
    {
        P_COUPON_USE_ACK ack = ReceiveSuccess(P_COUPON_USE_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        AccountManager accountManager = MonoSingleton<AccountManager>.Instance;
        // Each of the three reward slots is handed to ReceiveReward in turn, whatever type and
        // count it holds.
        accountManager.ReceiveReward((ERewardType)ack.Reward1Type, ack.Reward1Count);
        accountManager.ReceiveReward((ERewardType)ack.Reward2Type, ack.Reward2Count);
        accountManager.ReceiveReward((ERewardType)ack.Reward3Type, ack.Reward3Count);
    }
    #endregion
}
