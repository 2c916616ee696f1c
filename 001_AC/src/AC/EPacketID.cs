////////////////////////////////////////////////////////////////////////////////
///
/// 패킷 ID를 나타내는 enum
///
/// Date : 15. 11. 18
///
#region
#endregion //region

namespace AC
{
    //--------------------------------------------------------------------------------
    public enum EPacketID
    {
        //서버 공지
        PID_SERVER_NOTICE_LIST_REQ          = 1,
        /// <summary>
        /// Most blocks give a request an odd value and its acknowledgement the next even value, as
        /// with 1 and 2 here, and with 3/4 and 5/6 below. Every member has an explicit value, so
        /// reordering or inserting members never renumbers existing ones.
        /// </summary>
        PID_SERVER_NOTICE_LIST_ACK          = 2,
        PID_SERVER_EVENT_LIST_REQ           = 3,
        PID_SERVER_EVENT_LIST_ACK           = 4,
        PID_SERVER_ACHIEVEMENT_EVENT_LIST_REQ = 5,
        PID_SERVER_ACHIEVEMENT_EVENT_LIST_ACK = 6,
        /// <summary>
        /// PID_SERVER_KICK has no REQ or ACK partner, and no member holds 7 or 8. Casting such an
        /// integer to EPacketID still compiles and runs, but yields an unnamed value for which
        /// Enum.IsDefined returns false and ToString returns the bare number.
        /// </summary>
        PID_SERVER_KICK                     = 9,

        //계정
        PID_ACCOUNT_WORSHIP_REQ             = 17,
        /// <summary>
        /// The account block starts at 17 with the worship pair 17/18 and keeps the odd request,
        /// even acknowledgement rule throughout.
        /// </summary>
        PID_ACCOUNT_WORSHIP_ACK             = 18,
        PID_ACCOUNT_TITLE_LIST_REQ          = 19,
        PID_ACCOUNT_TITLE_LIST_ACK          = 20,
        PID_ACCOUNT_TITLE_SET_REQ           = 21,
        PID_ACCOUNT_TITLE_SET_ACK           = 22,
        PID_ACCOUNT_ATTENDANCE_REWARD_REQ = 23,
        PID_ACCOUNT_ATTENDANCE_REWARD_ACK = 24,
        /// <summary>
        /// Each tutorial step shown has its own REQ/ACK pair rather than one pair with a step
        /// argument, running contiguously from 25/26 to 37/38. A new step needs a free odd/even
        /// pair; 39 to 50 are unassigned before the guest change pair.
        /// </summary>
        PID_ACCOUNT_TUTORIAL_SET_REQ = 25,
        PID_ACCOUNT_TUTORIAL_SET_ACK = 26,
        PID_ACCOUNT_TUTORIAL_1_SET_REQ = 27,
        PID_ACCOUNT_TUTORIAL_1_SET_ACK = 28,
        PID_ACCOUNT_TUTORIAL_4_SET_REQ = 29,
        PID_ACCOUNT_TUTORIAL_4_SET_ACK = 30,
        PID_ACCOUNT_TUTORIAL_7_SET_REQ = 31,
        PID_ACCOUNT_TUTORIAL_7_SET_ACK = 32,
        PID_ACCOUNT_TUTORIAL_8_SET_REQ = 33,
        PID_ACCOUNT_TUTORIAL_8_SET_ACK = 34,
        PID_ACCOUNT_TUTORIAL_16_SET_REQ = 35,
        PID_ACCOUNT_TUTORIAL_16_SET_ACK = 36,
        PID_ACCOUNT_TUTORIAL_17_SET_REQ = 37,
        PID_ACCOUNT_TUTORIAL_17_SET_ACK = 38,
        PID_ACCOUNT_GUEST_CHANGE_REQ = 51,
        /// <summary>
        /// The guest change pair sits at 51/52, apart from the contiguous tutorial range above it.
        /// </summary>
        PID_ACCOUNT_GUEST_CHANGE_ACK = 52,

        //메일
        PID_MAIL_LIST_REQ       = 101,
        /// <summary>
        /// Mail covers 101 to 104, with list and receive each taking one odd/even pair.
        /// </summary>
        PID_MAIL_LIST_ACK       = 102,
        PID_MAIL_RECV_REQ       = 103,
        PID_MAIL_RECV_ACK       = 104,

        //프로모션
        PID_COUPON_USE_REQ                  = 121,
        /// <summary>
        /// Coupon and promotion share one block from 121 to 126 under a single heading.
        /// </summary>
        PID_COUPON_USE_ACK                  = 122,
        PID_PROMOTION_RECV_GIFTBOX_REQ      = 123,
        PID_PROMOTION_RECV_GIFTBOX_ACK      = 124,
        PID_PROMOTION_RECV_DAILY_GEM_REQ    = 125,
        PID_PROMOTION_RECV_DAILY_GEM_ACK    = 126,

        //상점
        PID_SHOP_BUY_GACHA_CHARACTER_REQ    = 131,
        /// <summary>
        /// The shop block runs from 131 to 156. Nothing is assigned to 151 or 152, so the 10+1
        /// gacha pair begins at 153.
        /// </summary>
        PID_SHOP_BUY_GACHA_CHARACTER_ACK    = 132,
        PID_SHOP_BUY_GACHA_ITEM_REQ         = 133,
        PID_SHOP_BUY_GACHA_ITEM_ACK         = 134,
        PID_SHOP_BUY_PERIOD_ITEM_REQ        = 135,
        PID_SHOP_BUY_PERIOD_ITEM_ACK        = 136,
        PID_SHOP_BUY_HOUSING_ITEM_REQ       = 137,
        PID_SHOP_BUY_HOUSING_ITEM_ACK       = 138,
        PID_SHOP_BUY_GOLD_REQ               = 139,
        PID_SHOP_BUY_GOLD_ACK               = 140,
        PID_SHOP_BUY_STAMINA_REQ            = 141,
        PID_SHOP_BUY_STAMINA_ACK            = 142,
        PID_SHOP_BUY_TICKET_REQ             = 143,
        PID_SHOP_BUY_TICKET_ACK             = 144,
        PID_SHOP_BUY_GEM_REQ                = 145,
        PID_SHOP_BUY_GEM_ACK                = 146,
        PID_SHOP_RECV_DAILY_GEM_REQ         = 147,
        PID_SHOP_RECV_DAILY_GEM_ACK         = 148,
        PID_SHOP_BUY_FREE_GACHA_REQ         = 149,
        PID_SHOP_BUY_FREE_GACHA_ACK         = 150,
        PID_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ = 153,
        PID_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK = 154,
        PID_SHOP_BUY_WATER_REQ              = 155,
        PID_SHOP_BUY_WATER_ACK              = 156,

        //길드
        PID_GUILD_INFO_REQ      = 201,
        /// <summary>
        /// The guild block is the largest contiguous range, running from 201 through 254 with no
        /// gaps and the usual odd/even pairing.
        /// </summary>
        PID_GUILD_INFO_ACK      = 202,
        PID_GUILD_CREATE_REQ    = 203,
        PID_GUILD_CREATE_ACK    = 204,
        PID_GUILD_DELETE_REQ    = 205,
        PID_GUILD_DELETE_ACK    = 206,
        PID_GUILD_FIND_REQ      = 207,
        PID_GUILD_FIND_ACK      = 208,
        PID_GUILD_RECOMMEND_LIST_REQ    = 209,
        PID_GUILD_RECOMMEND_LIST_ACK    = 210,
        PID_GUILD_JOIN_REQ              = 211,
        PID_GUILD_JOIN_ACK              = 212,
        PID_GUILD_ACCEPT_JOIN_REQ       = 213,
        PID_GUILD_ACCEPT_JOIN_ACK       = 214,
        PID_GUILD_DENY_JOIN_REQ         = 215,
        PID_GUILD_DENY_JOIN_ACK         = 216,
        PID_GUILD_LEAVE_REQ             = 217,
        PID_GUILD_LEAVE_ACK             = 218,
        PID_GUILD_KICK_MEMBER_REQ       = 219,
        PID_GUILD_KICK_MEMBER_ACK       = 220,
        PID_GUILD_CHANGE_EMBLEM_REQ     = 221,
        PID_GUILD_CHANGE_EMBLEM_ACK     = 222,
        PID_GUILD_CHANGE_NAME_REQ       = 223,
        PID_GUILD_CHANGE_NAME_ACK       = 224,
        PID_GUILD_CHANGE_NOTICE_REQ     = 225,
        PID_GUILD_CHANGE_NOTICE_ACK     = 226,
        PID_GUILD_CHANGE_INTRO_REQ      = 227,
        PID_GUILD_CHANGE_INTRO_ACK      = 228,
        PID_GUILD_CHANGE_MASTER_REQ     = 229,
        PID_GUILD_CHANGE_MASTER_ACK     = 230,
        PID_GUILD_TOP_RANK_REQ          = 231,
        PID_GUILD_TOP_RANK_ACK          = 232,
        PID_GUILD_DETAIL_INFO_REQ       = 233,
        PID_GUILD_DETAIL_INFO_ACK       = 234,
        PID_GUILD_CANCEL_JOIN_REQ       = 235,
        PID_GUILD_CANCEL_JOIN_ACK       = 236,
        PID_GUILD_NAME_CHECK_REQ        = 237,
        PID_GUILD_NAME_CHECK_ACK        = 238,
        PID_GUILD_SKILL_UP_REQ          = 239,
        PID_GUILD_SKILL_UP_ACK          = 240,
        PID_GUILD_SKILL_INIT_REQ        = 241,
        PID_GUILD_SKILL_INIT_ACK        = 242,
        PID_GUILD_ATTENDANCE_REQ        = 243,
        PID_GUILD_ATTENDANCE_ACK        = 244,
        PID_GUILD_TODAY_TOP_RANK_REQ    = 245,
        PID_GUILD_TODAY_TOP_RANK_ACK    = 246,
        PID_GUILD_RAID_INFO_REQ         = 247,
        PID_GUILD_RAID_INFO_ACK         = 248,
        PID_GUILD_RAID_START_REQ        = 249,
        PID_GUILD_RAID_START_ACK        = 250,
        PID_GUILD_RAID_END_REQ          = 251,
        PID_GUILD_RAID_END_ACK          = 252,
        PID_GUILD_RAID_REWARD_REQ       = 253,
        /// <summary>
        /// The raid reward pair ends the guild range at 254. Chat starts at 301, so guild additions
        /// can use values from 255 upward without colliding.
        /// </summary>
        PID_GUILD_RAID_REWARD_ACK       = 254,

        //채팅
        PID_CHAT_CHANNEL_JOIN_REQ = 301,
        /// <summary>
        /// Channel and guild chat membership use pairs 301 to 310.
        /// </summary>
        PID_CHAT_CHANNEL_JOIN_ACK = 302,
        PID_CHAT_CHANNEL_LEAVE_REQ = 303,
        PID_CHAT_CHANNEL_LEAVE_ACK = 304,
        PID_CHAT_CHANNEL_CHANGE_REQ = 305,
        PID_CHAT_CHANNEL_CHANGE_ACK = 306,
        PID_CHAT_GUILD_JOIN_REQ = 307,
        PID_CHAT_GUILD_JOIN_ACK = 308,
        PID_CHAT_GUILD_LEAVE_REQ = 309,
        PID_CHAT_GUILD_LEAVE_ACK = 310,
        /// <summary>
        /// Values 311 to 314 carry no REQ or ACK suffix and have no partner. Any code that finds an
        /// acknowledgement as request + 1 must not be applied to them.
        /// </summary>
        PID_CHAT_NORMAL = 311,
        PID_CHAT_GUILD = 312,
        PID_CHAT_GAIN = 313,
        PID_CHAT_NOTICE = 314,

        //덱
        PID_DECK_CHANGE_CURRENT_REQ    = 331,
        /// <summary>
        /// Deck operations use the pairs 331 to 336.
        /// </summary>
        PID_DECK_CHANGE_CURRENT_ACK    = 332,
        PID_DECK_CHANGE_REQ            = 333,
        PID_DECK_CHANGE_ACK            = 334,
        PID_DECK_BUY_REQ               = 335,
        PID_DECK_BUY_ACK               = 336,

        //케릭터
        PID_CHARACTER_CHANGE_LEADER_REQ     = 401,
        /// <summary>
        /// Character operations run contiguously from 401 to 418 in odd/even pairs.
        /// </summary>
        PID_CHARACTER_CHANGE_LEADER_ACK     = 402,
        PID_CHARACTER_ENCHANT_REQ           = 403,
        PID_CHARACTER_ENCHANT_ACK           = 404,
        PID_CHARACTER_COMPOSE_REQ           = 405,
        PID_CHARACTER_COMPOSE_ACK           = 406,
        PID_CHARACTER_DECOMPOSE_REQ         = 407,
        PID_CHARACTER_DECOMPOSE_ACK         = 408,
        PID_CHARACTER_EVOLUTION_REQ         = 409,
        PID_CHARACTER_EVOLUTION_ACK         = 410,
        PID_CHARACTER_SELL_REQ              = 411,
        PID_CHARACTER_SELL_ACK              = 412,
        PID_CHARACTER_COLLECTION_REWARD_LIST_REQ    = 413,
        PID_CHARACTER_COLLECTION_REWARD_LIST_ACK    = 414,
        PID_CHARACTER_COLLECTION_REWARD_RECV_REQ    = 415,
        PID_CHARACTER_COLLECTION_REWARD_RECV_ACK    = 416,
        PID_CHARACTER_INVEN_EXTEND_REQ      = 417,
        PID_CHARACTER_INVEN_EXTEND_ACK      = 418,

        //친구과 유저 프로필
        PID_FRIEND_LIST_REQ                 = 601,
        /// <summary>
        /// Friend operations run from 601 to 618 in odd/even pairs.
        /// </summary>
        PID_FRIEND_LIST_ACK                 = 602,
        PID_FRIEND_FIND_REQ                 = 603,
        PID_FRIEND_FIND_ACK                 = 604,
        PID_FRIEND_INVITE_REQ               = 605,
        PID_FRIEND_INVITE_ACK               = 606,
        PID_FRIEND_CANCEL_INVITE_REQ        = 607,
        PID_FRIEND_CANCEL_INVITE_ACK        = 608,
        PID_FRIEND_ACCEPT_INVITE_REQ        = 609,
        PID_FRIEND_ACCEPT_INVITE_ACK        = 610,
        PID_FRIEND_DENY_INVITE_REQ          = 611,
        PID_FRIEND_DENY_INVITE_ACK          = 612,
        PID_FRIEND_DELETE_REQ               = 613,
        PID_FRIEND_DELETE_ACK               = 614,
        PID_FRIEND_RECOMMEND_LIST_REQ       = 615,
        PID_FRIEND_RECOMMEND_LIST_ACK       = 616,
        PID_FRIEND_SEND_POINT_REQ           = 617,
        PID_FRIEND_SEND_POINT_ACK           = 618,

        /// <summary>
        /// These user detail members are declared under the friend heading, but their values 781 to
        /// 786 are higher than the item block 701 to 710 declared after them. Enum.GetValues and
        /// Enum.GetNames sort by value, so they list these after the item members.
        /// </summary>
        PID_USER_DETAIL_INFO_REQ            = 781,
        PID_USER_DETAIL_INFO_ACK            = 782,
        PID_USER_DETAIL_INVEN_LIST_REQ      = 783,
        PID_USER_DETAIL_INVEN_LIST_ACK      = 784,
        PID_USER_DETAIL_INVEN_INFO_REQ      = 785,
        PID_USER_DETAIL_INVEN_INFO_ACK      = 786,

        //아이템
        PID_ITEM_EQUIP_REQ                  = 701,
        /// <summary>
        /// Item operations use 701 to 710.
        /// </summary>
        PID_ITEM_EQUIP_ACK                  = 702,
        PID_ITEM_SELL_REQ                   = 703,
        PID_ITEM_SELL_ACK                   = 704,
        PID_ITEM_ENCHANT_REQ                = 705,
        PID_ITEM_ENCHANT_ACK                = 706,
        PID_ITEM_EQUIP_ENCHANT_REQ          = 707,
        PID_ITEM_EQUIP_ENCHANT_ACK          = 708,
        PID_ITEM_COMPOSE_REQ                = 709,
        PID_ITEM_COMPOSE_ACK                = 710,

        //보물
        PID_HOUSING_ITEM_EQUIP_REQ          = 801,
        /// <summary>
        /// Housing items use 801 to 804.
        /// </summary>
        PID_HOUSING_ITEM_EQUIP_ACK          = 802,
        PID_HOUSING_ITEM_SELL_REQ           = 803,
        PID_HOUSING_ITEM_SELL_ACK           = 804,

        //스테이지
        PID_STAGE_START_REQ         = 901,
        /// <summary>
        /// Stage operations use 901 to 908.
        /// </summary>
        PID_STAGE_START_ACK         = 902,
        PID_STAGE_END_REQ           = 903,
        PID_STAGE_END_ACK           = 904,
        PID_STAGE_REWARD_REQ        = 905,
        PID_STAGE_REWARD_ACK        = 906,
        PID_STAGE_BOOK_REQ          = 907,
        PID_STAGE_BOOK_ACK          = 908,

        //아레나
        PID_ARENA_START_REQ         = 1001,
        /// <summary>
        /// The arena block spans 1001 to 1012. The arena shop list pair is declared far below at
        /// 20221/20222, not inside this range.
        /// </summary>
        PID_ARENA_START_ACK         = 1002,
        PID_ARENA_END_REQ           = 1003,
        PID_ARENA_END_ACK           = 1004,
        PID_ARENA_TOP_RANK_REQ      = 1005,
        PID_ARENA_TOP_RANK_ACK      = 1006,
        PID_ARENA_REWARD_REQ        = 1007,
        PID_ARENA_REWARD_ACK        = 1008,
        PID_ARENA_INFO_REQ          = 1009,
        PID_ARENA_INFO_ACK          = 1010,
        PID_ARENA_SHOP_BUY_REQ      = 1011,
        PID_ARENA_SHOP_BUY_ACK      = 1012,

        //월드보스
        PID_WBOSS_START_REQ         = 1051,
        /// <summary>
        /// World boss operations use 1051 to 1060, filling the space between arena and tower.
        /// </summary>
        PID_WBOSS_START_ACK         = 1052,
        PID_WBOSS_END_REQ           = 1053,
        PID_WBOSS_END_ACK           = 1054,
        PID_WBOSS_TOP_RANK_REQ      = 1055,
        PID_WBOSS_TOP_RANK_ACK      = 1056,
        PID_WBOSS_REWARD_REQ        = 1057,
        PID_WBOSS_REWARD_ACK        = 1058,
        PID_WBOSS_INFO_REQ          = 1059,
        PID_WBOSS_INFO_ACK          = 1060,

        //타워
        PID_TOWER_START_REQ         = 1101,
        /// <summary>
        /// The tower start and end pairs take 1101 to 1104, then the info pair jumps to 1109/1110,
        /// leaving 1105 to 1108 unnamed.
        /// </summary>
        PID_TOWER_START_ACK         = 1102,
        PID_TOWER_END_REQ           = 1103,
        PID_TOWER_END_ACK           = 1104,
        PID_TOWER_INFO_REQ          = 1109,
        PID_TOWER_INFO_ACK          = 1110,

        //엽적
        PID_ACHIEVEMENT_REWARD_REQ  = 1201,
        PID_ACHIEVEMENT_REWARD_ACK  = 1202,
        /// <summary>
        /// The change-list member at 1203 has no partner. The daily-init pair after it uses 1204
        /// for the request and 1205 for the acknowledgement, reversing the usual parity. So
        /// odd/even alone cannot tell a REQ from an ACK.
        /// </summary>
        PID_ACHIEVEMENT_CHANGE_LIST = 1203,
        PID_ACHIEVEMENT_IS_DAILY_INIT_REQ = 1204,
        PID_ACHIEVEMENT_IS_DAILY_INIT_ACK = 1205,

        //소울스톤
        PID_SOULSTONE_LIST_REQ      = 1301,
        /// <summary>
        /// Soulstone operations use contiguous pairs from 1301 to 1310.
        /// </summary>
        PID_SOULSTONE_LIST_ACK      = 1302,
        PID_SOULSTONE_EQUIP_REQ     = 1303,
        PID_SOULSTONE_EQUIP_ACK     = 1304,
        PID_SOULSTONE_MAKE_REQ      = 1305,
        PID_SOULSTONE_MAKE_ACK      = 1306,
        PID_SOULSTONE_SELL_REQ      = 1307,
        PID_SOULSTONE_SELL_ACK      = 1308,
        PID_SOULSTONE_UPGRADE_REQ   = 1309,
        PID_SOULSTONE_UPGRADE_ACK   = 1310,

        //스토리
        PID_STORY_STAGE_LAST_REQ    = 1401,
        /// <summary>
        /// Story operations use contiguous pairs from 1401 to 1412.
        /// </summary>
        PID_STORY_STAGE_LAST_ACK    = 1402,
        PID_STORY_STAGE_INFO_REQ    = 1403,
        PID_STORY_STAGE_INFO_ACK    = 1404,
        PID_STORY_STAGE_START_REQ   = 1405,
        PID_STORY_STAGE_START_ACK   = 1406,
        PID_STORY_STAGE_END_REQ     = 1407,
        PID_STORY_STAGE_END_ACK     = 1408,
        PID_STORY_CHARACTER_RECV_REQ = 1409,
        PID_STORY_CHARACTER_RECV_ACK = 1410,
        PID_STORY_PAGE_LIST_REQ = 1411,
        PID_STORY_PAGE_LIST_ACK = 1412,

        //어비스
        PID_ABYSS_MISSION_LIST_REQ   = 1501,
        /// <summary>
        /// Abyss mission pairs run from 1501 to 1510. The reward pair then starts at 1513, leaving
        /// 1511 and 1512 unnamed.
        /// </summary>
        PID_ABYSS_MISSION_LIST_ACK   = 1502,
        PID_ABYSS_MISSION_START_REQ  = 1503,
        PID_ABYSS_MISSION_START_ACK  = 1504,
        PID_ABYSS_MISSION_END_REQ    = 1505,
        PID_ABYSS_MISSION_END_ACK    = 1506,
        PID_ABYSS_MISSION_SKIP_REQ   = 1507,
        PID_ABYSS_MISSION_SKIP_ACK   = 1508,
        PID_ABYSS_MISSION_CANCEL_REQ = 1509,
        PID_ABYSS_MISSION_CANCEL_ACK = 1510,
        PID_ABYSS_MISSION_RECV_REWARD_REQ = 1513,
        PID_ABYSS_MISSION_RECV_REWARD_ACK = 1514,

        //페이스북 초대
        PID_FACEBOOK_INVITATION_LIST_REQ = 1601,
        /// <summary>
        /// The invitation list and invite pairs use 1601 to 1604.
        /// </summary>
        PID_FACEBOOK_INVITATION_LIST_ACK = 1602,
        PID_FACEBOOK_INVITE_REQ = 1603,
        PID_FACEBOOK_INVITE_ACK = 1604,

        //스톤 업그레이드
        PID_EVOLUTIONSTONE_LIST_REQ                 = 1701,
        /// <summary>
        /// Evolution stone operations, including retry and mutant upgrades, use contiguous pairs
        /// from 1701 to 1714.
        /// </summary>
        PID_EVOLUTIONSTONE_LIST_ACK                 = 1702,
        PID_EVOLUTIONSTONE_UPGRADE_REQ              = 1703,
        PID_EVOLUTIONSTONE_UPGRADE_ACK              = 1704,
        PID_EVOLUTIONSTONE_STAGE_START_REQ          = 1705,
        PID_EVOLUTIONSTONE_STAGE_START_ACK          = 1706,
        PID_EVOLUTIONSTONE_STAGE_END_REQ            = 1707,
        PID_EVOLUTIONSTONE_STAGE_END_ACK            = 1708,
        PID_EVOLUTIONSTONE_STAGE_INFO_REQ           = 1709,
        PID_EVOLUTIONSTONE_STAGE_INFO_ACK           = 1710,
        PID_EVOLUTIONSTONE_UPGRADE_RETRY_REQ        = 1711,
        PID_EVOLUTIONSTONE_UPGRADE_RETRY_ACK        = 1712,
        PID_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ       = 1713,
        PID_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK       = 1714,

        //etc
        PID_GAME_RANK_EXCEPT_LIST_REQ               = 20101,
        /// <summary>
        /// Only the list operation has both REQ and ACK (20101/20102). The add and delete members
        /// at 20103 and 20104 exist only as ACK values with no matching request.
        /// </summary>
        PID_GAME_RANK_EXCEPT_LIST_ACK               = 20102,
        PID_GAME_RANK_EXCEPT_ADD_ACK                = 20103,
        PID_GAME_RANK_EXCEPT_DEL_ACK                = 20104,

        // 주간랭킹 초기화
        PID_WEEKLY_INIT_INFO_REQ                    = 20201, // 주간 아레나, 주간 소울스톤 다음 초기화 일시와 소울스톤 보상 STID
        /// <summary>
        /// This acknowledgement pairs with the request above at 20201/20202.
        /// </summary>
        PID_WEEKLY_INIT_INFO_ACK                    = 20202,

        // 아레나 상점
        PID_ARENA_SHOP_LIST_REQ                     = 20221,
        /// <summary>
        /// The arena shop list pair is numbered in the 20000 range even though other arena shop
        /// traffic uses 1011/1012.
        /// </summary>
        PID_ARENA_SHOP_LIST_ACK                     = 20222,

        //Operator
        PID_OP_QA_EVOLUTIONSTONE_STAGE_DOW_SET      = 20301,

        //Multi login check
        PID_MULTI_LOGIN_USER_KICK                   = 20401,

        //공통
        PID_ACCOUNT_LOGIN_REQ   = 32001,
        /// <summary>
        /// The login pair 32001/32002 follows the odd/even rule, but PING at 32003 stands alone.
        /// The GXS and CXC pairs after it give the request the even value and the acknowledgement
        /// the odd one.
        /// </summary>
        PID_ACCOUNT_LOGIN_ACK   = 32002,
        PID_PING                = 32003,
        PID_GXS_REQ             = 32004,
        PID_GXS_ACK             = 32005,
        PID_CXC_REQ             = 32006,
        /// <summary>
        /// 32007 is the largest value. It fits the default int underlying type and is below the
        /// 16-bit signed maximum of 32767, so casting any member to short keeps its value.
        /// </summary>
        PID_CXC_ACK             = 32007,
    }
    //--------------------------------------------------------------------------------
}
