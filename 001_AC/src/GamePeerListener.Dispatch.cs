/*
 * Server replies reach ProcessPacket, which casts the packet id to EPacketID and calls the one
 * Response handler for that id. The handler parses the packet and applies the result. After the
 * switch, the packet is destroyed whether or not a handler took it. ReceiveSuccess is the shared
 * parse-and-check step many handlers use: it returns the typed reply on success and shows the
 * failure popup otherwise. AccountGuid gives requests the current account's id from
 * AccountManager. The soul stone list request also lives here.
 */
using System;
using Google.ProtocolBuffers;
using Milerex.Network;
using AC;

/// <summary>
/// 게임 서버 패킷 분배: each game reply goes by its id to its Response handler.
/// </summary>
public partial class GamePeerListener : UnityPeerListener
{
    // The account every request speaks for.
    uint AccountGuid
    {
        // The account's Guid is cast to uint, the width every request's guid field here uses.
        get { return (uint)MonoSingleton<AccountManager>.Instance.Guid; }
    }

    /// <summary>
    /// Parses a reply and returns it when its result is RC_SUCCESS, 0 in every reply; any other result
    /// gets the failure popup the handlers share, and null.
    /// </summary>
    T ReceiveSuccess<T, TBuilder>(GeneratedBuilderLite<T, TBuilder> builder, Packet packet, Func<T, Enum> result)
        where T : GeneratedMessageLite<T, TBuilder> where TBuilder : GeneratedBuilderLite<T, TBuilder>
    {
        // The generic constraints tie T to its protobuf-lite builder, so callers pass
        // X.CreateBuilder() and get back a parsed X.
        T ack = ReceivePacket(builder, packet);
        // A null from ReceivePacket is returned as is, with no popup. Otherwise the enum result is
        // turned into its integer. For example, RC_SUCCESS gives 0 and the reply is returned,
        // while a code of 3 falls through to the popup.
        if (ack == null || Convert.ToInt32(result(ack)) == 0)
            return ack;

        // The selector is called a second time so the popup gets the enum value itself rather than
        // its integer.
        ShowResultWindow(packet, result(ack));
        return null;
    }

    public void RequestSoulStoneList(uint guid)
    {
        // Only the account guid is sent. The reply comes back through the PID_SOULSTONE_LIST_ACK
        // case below.
        SendPacket(P_SOULSTONE_LIST_REQ.CreateBuilder().SetGuid(guid).Build(), EPacketID.PID_SOULSTONE_LIST_REQ);
    }

    /// <summary>
    /// The packet is released after its handler, which must not keep it. Ids no handler takes are
    /// released unread.
    /// </summary>
    protected override void ProcessPacket(Packet packet)
    {
        // Each case calls its handler and breaks, so at most one handler runs per packet. An id
        // with no case falls straight through to the release.
        switch ((EPacketID)packet.PacketID)
        {
            // 계정
            case EPacketID.PID_ACCOUNT_LOGIN_ACK:                       ResponseAccountLogin(packet); break;
            // Both kick cases call ResponseKick with only a string table id, without the packet.
            // The two differ only in which message is chosen, and their bodies are never read.
            case EPacketID.PID_SERVER_KICK:                             ResponseKick(StringTableId.UI_Server_Kick); break;
            case EPacketID.PID_MULTI_LOGIN_USER_KICK:                   ResponseKick(StringTableId.UI_MultiLogin); break;
            case EPacketID.PID_SERVER_NOTICE_LIST_ACK:                  ResponseNotice(packet); break;
            case EPacketID.PID_SERVER_EVENT_LIST_ACK:                   ResponseServerEventList(packet); break;
            case EPacketID.PID_SERVER_ACHIEVEMENT_EVENT_LIST_ACK:       ResponseServerAchievementEventList(packet); break;
            case EPacketID.PID_ACCOUNT_WORSHIP_ACK:                     ResponseWorship(packet); break;
            case EPacketID.PID_ACCOUNT_TITLE_LIST_ACK:                  ResponseAccountTitleList(packet); break;
            case EPacketID.PID_ACCOUNT_TITLE_SET_ACK:                   ResponseAccountTitleEquip(packet); break;
            case EPacketID.PID_ACCOUNT_ATTENDANCE_REWARD_ACK:           ResponseAttendanceReward(packet); break;
            case EPacketID.PID_ACCOUNT_TUTORIAL_SET_ACK:                ResponseTutorialSet(packet); break;
            // PID_ACCOUNT_TUTORIAL_1_SET_ACK goes to ResponseAccountSelectChamp, and
            // PID_ACCOUNT_TUTORIAL_SET_ACK goes to ResponseTutorialSet above.
            case EPacketID.PID_ACCOUNT_TUTORIAL_1_SET_ACK:              ResponseAccountSelectChamp(packet); break;
            // PID_ACCOUNT_GUEST_CHANGE_ACK is handled by ResponseJoinSeltariaAccountReward.
            case EPacketID.PID_ACCOUNT_GUEST_CHANGE_ACK:                ResponseJoinSeltariaAccountReward(packet); break;
            case EPacketID.PID_ACHIEVEMENT_REWARD_ACK:                  ResponseAchievementReward(packet); break;
            // PID_ACHIEVEMENT_CHANGE_LIST has no _ACK suffix, unlike most ids in this switch, and
            // is dispatched the same way.
            case EPacketID.PID_ACHIEVEMENT_CHANGE_LIST:                 ResponseAchievementChangeList(packet); break;
            // The daily-init reply goes to ResponseDailyContentsIsReseted.
            case EPacketID.PID_ACHIEVEMENT_IS_DAILY_INIT_ACK:           ResponseDailyContentsIsReseted(packet); break;
            // The GXS and CXC replies go to a seed handler and a cookie handler.
            case EPacketID.PID_GXS_ACK:                                 ResponseXigncodeSeed(packet); break;
            case EPacketID.PID_CXC_ACK:                                 ResponseXigncodeCookie(packet); break;
            // 메일, 프로모션, 쿠폰
            case EPacketID.PID_MAIL_LIST_ACK:                           ResponseMailList(packet); break;
            case EPacketID.PID_MAIL_RECV_ACK:                           ResponseMailRecv(packet); break;
            case EPacketID.PID_COUPON_USE_ACK:                          ResponseCouponUse(packet); break;
            case EPacketID.PID_PROMOTION_RECV_GIFTBOX_ACK:              ResponsePromotionGiftbox(packet); break;
            case EPacketID.PID_PROMOTION_RECV_DAILY_GEM_ACK:            ResponsePromotionDailyGem(packet); break;
            // 상점
            case EPacketID.PID_SHOP_BUY_GACHA_CHARACTER_ACK:            ResponseBuyGachaCharacter(packet); break;
            case EPacketID.PID_SHOP_BUY_GACHA_ITEM_ACK:                 ResponseBuyGachaItem(packet); break;
            case EPacketID.PID_SHOP_BUY_PERIOD_ITEM_ACK:                ResponseBuyPeriodItem(packet); break;
            case EPacketID.PID_SHOP_BUY_HOUSING_ITEM_ACK:               ResponseBuyHousingItem(packet); break;
            case EPacketID.PID_SHOP_BUY_GOLD_ACK:                       ResponseBuyGold(packet); break;
            case EPacketID.PID_SHOP_BUY_STAMINA_ACK:                    ResponseBuyStamina(packet); break;
            case EPacketID.PID_SHOP_BUY_TICKET_ACK:                     ResponseBuyTicket(packet); break;
            case EPacketID.PID_SHOP_BUY_GEM_ACK:                        ResponseBuyGem(packet); break;
            // The shop's daily gem reply and the promotion's daily gem reply above go to separate
            // handlers.
            case EPacketID.PID_SHOP_RECV_DAILY_GEM_ACK:                 ResponseShopDailyGem(packet); break;
            case EPacketID.PID_SHOP_BUY_FREE_GACHA_ACK:                 ResponseShopBuyFreeGacha(packet); break;
            // The 10PLUS1 gacha reply has its own handler, ResponseBuyGachaSet, apart from the
            // single-character gacha reply.
            case EPacketID.PID_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK:    ResponseBuyGachaSet(packet); break;
            case EPacketID.PID_SHOP_BUY_WATER_ACK:                      ResponseBuyWater(packet); break;
            // 길드
            case EPacketID.PID_GUILD_INFO_ACK:                          ResponseMyGuildInfo(packet); break;
            case EPacketID.PID_GUILD_CREATE_ACK:                        ResponseCreateGuild(packet); break;
            case EPacketID.PID_GUILD_DELETE_ACK:                        ResponseDeleteGuild(packet); break;
            case EPacketID.PID_GUILD_FIND_ACK:                          ResponseFindGuild(packet); break;
            case EPacketID.PID_GUILD_RECOMMEND_LIST_ACK:                ResponseRecommendedGuildList(packet); break;
            case EPacketID.PID_GUILD_JOIN_ACK:                          ResponseJoinGuild(packet); break;
            case EPacketID.PID_GUILD_ACCEPT_JOIN_ACK:                   ResponseAcceptJoiningGuild(packet); break;
            case EPacketID.PID_GUILD_DENY_JOIN_ACK:                     ResponseDenyJoiningGuild(packet); break;
            case EPacketID.PID_GUILD_LEAVE_ACK:                         ResponseLeaveGuild(packet); break;
            // PID_GUILD_KICK_MEMBER_ACK is handled by ResponseBanishMember.
            case EPacketID.PID_GUILD_KICK_MEMBER_ACK:                   ResponseBanishMember(packet); break;
            case EPacketID.PID_GUILD_CHANGE_EMBLEM_ACK:                 ResponseChangeGuildEmblem(packet); break;
            case EPacketID.PID_GUILD_CHANGE_NAME_ACK:                   ResponseChangeGuildName(packet); break;
            case EPacketID.PID_GUILD_CHANGE_NOTICE_ACK:                 ResponseChangeGuildNotice(packet); break;
            case EPacketID.PID_GUILD_CHANGE_INTRO_ACK:                  ResponseChangeGuildIntro(packet); break;
            case EPacketID.PID_GUILD_CHANGE_MASTER_ACK:                 ResponseChangeGuildMaster(packet); break;
            case EPacketID.PID_GUILD_TOP_RANK_ACK:                      ResponseRankerGuild(packet); break;
            case EPacketID.PID_GUILD_DETAIL_INFO_ACK:                   ResponseGuildDetailInfo(packet); break;
            case EPacketID.PID_GUILD_CANCEL_JOIN_ACK:                   ResponseCancelJoinGuild(packet); break;
            // The guild name check reply is handled by ResponseCheckDuplication.
            case EPacketID.PID_GUILD_NAME_CHECK_ACK:                    ResponseCheckDuplication(packet); break;
            // The skill up reply goes to ResponseGuildSkillSet, next to the skill init reply.
            case EPacketID.PID_GUILD_SKILL_UP_ACK:                      ResponseGuildSkillSet(packet); break;
            case EPacketID.PID_GUILD_SKILL_INIT_ACK:                    ResponseGuildSkillInit(packet); break;
            case EPacketID.PID_GUILD_ATTENDANCE_ACK:                    ResponseGuildAttendance(packet); break;
            // PID_GUILD_TODAY_TOP_RANK_ACK goes to the guild raid rank handler, while
            // PID_GUILD_TOP_RANK_ACK above goes to ResponseRankerGuild.
            case EPacketID.PID_GUILD_TODAY_TOP_RANK_ACK:                ResponseGuildRaidTopRank(packet); break;
            case EPacketID.PID_GUILD_RAID_INFO_ACK:                     ResponseGuildRaidInfo(packet); break;
            case EPacketID.PID_GUILD_RAID_START_ACK:                    ResponseGuildRaidStart(packet); break;
            case EPacketID.PID_GUILD_RAID_END_ACK:                      ResponseGuildRaidEnd(packet); break;
            case EPacketID.PID_GUILD_RAID_REWARD_ACK:                   ResponseGuildRaidReward(packet); break;
            // 덱, 캐릭터
            case EPacketID.PID_DECK_CHANGE_CURRENT_ACK:                 ResponseDeckChangeCurrent(packet); break;
            case EPacketID.PID_DECK_CHANGE_ACK:                         ResponseDeckChange(packet); break;
            // The deck slot purchase reply is handled outside the deck region of the character
            // partial.
            case EPacketID.PID_DECK_BUY_ACK:                            ResponseDeckSlotBuy(packet); break;
            case EPacketID.PID_CHARACTER_CHANGE_LEADER_ACK:             ResponseChangeLeader(packet); break;
            case EPacketID.PID_CHARACTER_ENCHANT_ACK:                   ResponseCharacterEnchant(packet); break;
            case EPacketID.PID_CHARACTER_COMPOSE_ACK:                   ResponseCharacterCompose(packet); break;
            case EPacketID.PID_CHARACTER_DECOMPOSE_ACK:                 ResponseCharacterDecompose(packet); break;
            case EPacketID.PID_CHARACTER_EVOLUTION_ACK:                 ResponseCharacterEvolution(packet); break;
            case EPacketID.PID_CHARACTER_SELL_ACK:                      ResponseCharacterSell(packet); break;
            case EPacketID.PID_CHARACTER_COLLECTION_REWARD_LIST_ACK:    ResponseCharacterCollectionRewardList(packet); break;
            case EPacketID.PID_CHARACTER_COLLECTION_REWARD_RECV_ACK:    ResponseCharacterCollectionRewardReceive(packet); break;
            // The character inventory extension reply is dispatched here with the rest of the
            // character group.
            case EPacketID.PID_CHARACTER_INVEN_EXTEND_ACK:              ResponseCharacterInvenExtend(packet); break;
            // 친구, 다른 유저
            case EPacketID.PID_FRIEND_LIST_ACK:                         ResponseFriendList(packet); break;
            case EPacketID.PID_FRIEND_FIND_ACK:                         ResponseFriendFind(packet); break;
            case EPacketID.PID_FRIEND_INVITE_ACK:                       ResponseFriendInvite(packet); break;
            case EPacketID.PID_FRIEND_CANCEL_INVITE_ACK:                ResponseFriendCancelInvite(packet); break;
            case EPacketID.PID_FRIEND_ACCEPT_INVITE_ACK:                ResponseFriendAcceptInvite(packet); break;
            case EPacketID.PID_FRIEND_DENY_INVITE_ACK:                  ResponseFriendDenyInvite(packet); break;
            case EPacketID.PID_FRIEND_DELETE_ACK:                       ResponseFriendDelete(packet); break;
            case EPacketID.PID_FRIEND_RECOMMEND_LIST_ACK:               ResponseFriendRecommendList(packet); break;
            case EPacketID.PID_FRIEND_SEND_POINT_ACK:                   ResponseFriendSendPoint(packet); break;
            case EPacketID.PID_USER_DETAIL_INFO_ACK:                    ResponseUserDetailInfo(packet); break;
            // The two user detail replies are separate. The info reply feeds the lobby visit, and
            // the inventory list reply fills VisitManager for the status window.
            case EPacketID.PID_USER_DETAIL_INVEN_LIST_ACK:              ResponseUserDetailInvenList(packet); break;
            case EPacketID.PID_FACEBOOK_INVITATION_LIST_ACK:            ResponseFacebookInvitationList(packet); break;
            case EPacketID.PID_FACEBOOK_INVITE_ACK:                     ResponseFacebookInviteFriend(packet); break;
            // 아이템, 보물
            case EPacketID.PID_ITEM_EQUIP_ACK:                          ResponseItemEquip(packet); break;
            case EPacketID.PID_ITEM_SELL_ACK:                           ResponseItemSell(packet); break;
            case EPacketID.PID_ITEM_ENCHANT_ACK:                        ResponseItemEnchant(packet); break;
            case EPacketID.PID_ITEM_EQUIP_ENCHANT_ACK:                  ResponseEquipItemEnchant(packet); break;
            case EPacketID.PID_ITEM_COMPOSE_ACK:                        ResponseItemCompose(packet); break;
            // Server housing equip replies arrive here with their packet. The tutorial path
            // instead calls the two-argument overload directly with a null packet, and never
            // passes through this switch.
            case EPacketID.PID_HOUSING_ITEM_EQUIP_ACK:                  ResponseEquipHousingItem(packet); break;
            case EPacketID.PID_HOUSING_ITEM_SELL_ACK:                   ResponseSellHousingItem(packet); break;
            // 스테이지
            case EPacketID.PID_STAGE_START_ACK:                         ResponseBeginStage(packet); break;
            case EPacketID.PID_STAGE_END_ACK:                           ResponseCompleteStage(packet); break;
            // PID_STAGE_REWARD_ACK is handled by ResponseReselectStageReward.
            case EPacketID.PID_STAGE_REWARD_ACK:                        ResponseReselectStageReward(packet); break;
            case EPacketID.PID_STAGE_BOOK_ACK:                          ResponseStageBook(packet); break;
            case EPacketID.PID_ARENA_START_ACK:                         ResponseArenaStart(packet); break;
            case EPacketID.PID_ARENA_END_ACK:                           ResponseArenaEnd(packet); break;
            case EPacketID.PID_ARENA_TOP_RANK_ACK:                      ResponseArenaTopRank(packet); break;
            case EPacketID.PID_ARENA_REWARD_ACK:                        ResponseArenaReward(packet); break;
            case EPacketID.PID_ARENA_INFO_ACK:                          ResponseArenaInfo(packet); break;
            case EPacketID.PID_ARENA_SHOP_BUY_ACK:                      ResponseArenaShopBuy(packet); break;
            case EPacketID.PID_WBOSS_START_ACK:                         ResponseWorldBossStart(packet); break;
            case EPacketID.PID_WBOSS_END_ACK:                           ResponseWorldBossEnd(packet); break;
            case EPacketID.PID_WBOSS_TOP_RANK_ACK:                      ResponseWorldBossTopRank(packet); break;
            case EPacketID.PID_WBOSS_REWARD_ACK:                        ResponseWorldBossReward(packet); break;
            case EPacketID.PID_WBOSS_INFO_ACK:                          ResponseWorldBossInfo(packet); break;
            case EPacketID.PID_TOWER_START_ACK:                         ResponseBeginTower(packet); break;
            case EPacketID.PID_TOWER_END_ACK:                           ResponseEndTower(packet); break;
            case EPacketID.PID_TOWER_INFO_ACK:                          ResponseTowerInfo(packet); break;
            // The three EVOLUTIONSTONE_STAGE replies go to the WeekStage handlers.
            case EPacketID.PID_EVOLUTIONSTONE_STAGE_START_ACK:          ResponseWeekStageStart(packet); break;
            case EPacketID.PID_EVOLUTIONSTONE_STAGE_END_ACK:            ResponseWeekStageEnd(packet); break;
            case EPacketID.PID_EVOLUTIONSTONE_STAGE_INFO_ACK:           ResponseWeekStageInfo(packet); break;
            // 스토리
            case EPacketID.PID_STORY_STAGE_LAST_ACK:                    ResponseStoryModeLastStage(packet); break;
            case EPacketID.PID_STORY_STAGE_INFO_ACK:                    ResponseStoryModeStageInfo(packet); break;
            case EPacketID.PID_STORY_STAGE_START_ACK:                   ResponseStoryModeStageStart(packet); break;
            case EPacketID.PID_STORY_STAGE_END_ACK:                     ResponseStoryModeStageEnd(packet); break;
            // PID_STORY_CHARACTER_RECV_ACK goes to ResponseStoryModeGetCharacter.
            case EPacketID.PID_STORY_CHARACTER_RECV_ACK:                ResponseStoryModeGetCharacter(packet); break;
            case EPacketID.PID_STORY_PAGE_LIST_ACK:                     ResponseStoryModePageList(packet); break;
            // 어비스
            case EPacketID.PID_ABYSS_MISSION_LIST_ACK:                  ResponseAbyssMissionList(packet); break;
            case EPacketID.PID_ABYSS_MISSION_START_ACK:                 ResponseAbyssMissionStart(packet); break;
            case EPacketID.PID_ABYSS_MISSION_END_ACK:                   ResponseAbyssMissionEnd(packet); break;
            // Skip and cancel replies for abyss missions each have their own handler, apart from
            // mission end.
            case EPacketID.PID_ABYSS_MISSION_SKIP_ACK:                  ResponseAbyssMissionSkip(packet); break;
            case EPacketID.PID_ABYSS_MISSION_CANCEL_ACK:                ResponseAbyssMissionCancel(packet); break;
            case EPacketID.PID_ABYSS_MISSION_RECV_REWARD_ACK:           ResponseAbyssMissionRecvReward(packet); break;
            // 소울스톤, 진화석
            case EPacketID.PID_SOULSTONE_LIST_ACK:                      ResponseSoulStoneList(packet); break;
            case EPacketID.PID_SOULSTONE_EQUIP_ACK:                     ResponseSoulStoneEquip(packet); break;
            case EPacketID.PID_SOULSTONE_MAKE_ACK:                      ResponseSoulStoneMake(packet); break;
            // The soul stone sell reply is handled by ResponseSellSoulStone.
            case EPacketID.PID_SOULSTONE_SELL_ACK:                      ResponseSellSoulStone(packet); break;
            case EPacketID.PID_SOULSTONE_UPGRADE_ACK:                   ResponseSoulStoneUpgrade(packet); break;
            case EPacketID.PID_EVOLUTIONSTONE_LIST_ACK:                 ResponseEvolutionStoneList(packet); break;
            case EPacketID.PID_EVOLUTIONSTONE_UPGRADE_ACK:              ResponseEvolutionStoneUpgrade(packet); break;
            // The retry and mutant upgrade replies have handlers separate from the plain evolution
            // stone upgrade.
            case EPacketID.PID_EVOLUTIONSTONE_UPGRADE_RETRY_ACK:        ResponseEvolutionStone_UpgradeRetry(packet); break;
            case EPacketID.PID_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK:       ResponseEvolutionStoneMutantUpgrade(packet); break;
        }

        // Destroy runs after the switch on every path. A handler must finish with the packet
        // before returning, and unknown ids are released here without being parsed.
        Packet.Destroy(packet);
    }
}
