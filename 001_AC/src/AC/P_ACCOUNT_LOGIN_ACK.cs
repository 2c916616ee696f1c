/*
 * Models a protocol-buffer lite message: each scalar field pairs a value with a presence flag, and
 * there are seven repeated lists of nested messages. Only the field with number 1 is required for
 * IsInitialized to pass. SerializedSize adds up the encoded size of every present field and caches
 * the total, and WriteTo emits the same fields in ascending field-number order, so the two must
 * stay in step. Parsing goes through CreateBuilder, a MergeFrom overload and BuildParsed on the
 * nested Builder. A static constructor creates a frozen shared default instance, and every
 * property setter refuses to change that instance.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_ACCOUNT_LOGIN_ACK : pb::GeneratedMessageLite<P_ACCOUNT_LOGIN_ACK, P_ACCOUNT_LOGIN_ACK.Builder> {
    /// <summary>
    /// Private, so instances are created only by this class and its nested types; the static
    /// constructor uses it for the default instance. A fresh instance has every presence flag false
    /// and every list empty.
    /// </summary>
    private P_ACCOUNT_LOGIN_ACK() {
    }

    /// <summary>
    /// Shared empty instance handed out by DefaultInstance. Each property setter compares the
    /// receiver against this reference and throws InvalidOperationException on a match. This keeps
    /// the one object given to every caller from being altered through the setters.
    /// </summary>
    private static readonly P_ACCOUNT_LOGIN_ACK defaultInstance;
    /// <summary>
    /// -1 means "not computed yet". Any other value is a cached byte count returned as-is by
    /// SerializedSize. The property setters reset it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Every scalar field follows the same pattern: a public field-number constant, a private
    /// presence flag, a private value, a Has getter and a setter. The field number is what goes on
    /// the wire, and it is the first argument to the size and write calls further down.
    /// </summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// False until the setter runs. While it is false, SerializedSize, WriteTo, GetHashCode and
    /// Equals all ignore result_. An unset field and a field holding the default value are told
    /// apart only by this flag.
    /// </summary>
    private bool hasResult;
    /// <summary>
    /// Starts at the enum's zero value, so reading Result while HasResult is false returns that
    /// zero value rather than throwing.
    /// </summary>
    private global::AC.P_ACCOUNT_LOGIN_ACK.Types.EResultCode result_ = default(global::AC.P_ACCOUNT_LOGIN_ACK.Types.EResultCode);

    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ACCOUNT_LOGIN_ACK.Types.EResultCode Result {
      get { return result_; }
      // Assigning also raises the presence flag, even when the value equals the default. Setting
      // the zero enum value therefore still makes the field count as present, and it gets written.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// The only signed 32-bit field here. It is sized and written with the Int32 routines, which in
    /// the protocol-buffer encoding sign-extend negative numbers to 64 bits, so any negative value
    /// takes ten bytes of payload.
    /// </summary>
    public const int LoginRewardDayFieldNumber = 2;
    private bool hasLoginRewardDay;
    private int loginRewardDay_;

    public bool HasLoginRewardDay {
      get { return hasLoginRewardDay; }
    }
    public int LoginRewardDay {
      get { return loginRewardDay_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); loginRewardDay_ = value; hasLoginRewardDay = true; memoizedSerializedSize = -1; }
    }

    public const int LoginRewardFieldNumber = 3;
    private bool hasLoginReward;
    /// <summary>
    /// Bool field. Once present it costs two bytes on the wire, one for the tag and one for the
    /// value, whether true or false.
    /// </summary>
    private bool loginReward_ = false;

    public bool HasLoginReward {
      get { return hasLoginReward; }
    }
    public bool LoginReward {
      get { return loginReward_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); loginReward_ = value; hasLoginReward = true; memoizedSerializedSize = -1; }
    }

    public const int NickFieldNumber = 4;
    private bool hasNick;
    /// <summary>
    /// Starts as an empty string, so Nick returns a non-null string even before a value is set.
    /// </summary>
    private string nick_ = "";

    public bool HasNick {
      get { return hasNick; }
    }
    public string Nick {
      get { return nick_; }
      // Unlike the numeric setters, this one also rejects null through ThrowIfNull before changing
      // any state, so nick_ never becomes null. The default-instance check runs first, so on the
      // default instance InvalidOperationException is thrown even for a null argument.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); nick_ = value; hasNick = true; memoizedSerializedSize = -1; }
    }

    public const int CharSlotFieldNumber = 5;
    private bool hasCharSlot;
    private uint charSlot_;
    public bool HasCharSlot {
      get { return hasCharSlot; }
    }
    /// <summary>
    /// Unsigned properties carry CLSCompliant(false) because uint and ulong fall outside the Common
    /// Language Specification; languages without unsigned types may be unable to use these members.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint CharSlot {
      get { return charSlot_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSlot_ = value; hasCharSlot = true; memoizedSerializedSize = -1; }
    }

    public const int ItemSlotFieldNumber = 6;
    private bool hasItemSlot;
    private uint itemSlot_;
    public bool HasItemSlot {
      get { return hasItemSlot; }
    }
    [global::System.CLSCompliant(false)]
    public uint ItemSlot {
      get { return itemSlot_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); itemSlot_ = value; hasItemSlot = true; memoizedSerializedSize = -1; }
    }

    public const int GoldFieldNumber = 7;
    private bool hasGold;
    private uint gold_;
    public bool HasGold {
      get { return hasGold; }
    }
    [global::System.CLSCompliant(false)]
    public uint Gold {
      get { return gold_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gold_ = value; hasGold = true; memoizedSerializedSize = -1; }
    }

    public const int FriendPointFieldNumber = 8;
    private bool hasFriendPoint;
    private uint friendPoint_;
    public bool HasFriendPoint {
      get { return hasFriendPoint; }
    }
    [global::System.CLSCompliant(false)]
    public uint FriendPoint {
      get { return friendPoint_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); friendPoint_ = value; hasFriendPoint = true; memoizedSerializedSize = -1; }
    }

    public const int StaminaFieldNumber = 9;
    private bool hasStamina;
    private uint stamina_;
    public bool HasStamina {
      get { return hasStamina; }
    }
    [global::System.CLSCompliant(false)]
    public uint Stamina {
      get { return stamina_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); stamina_ = value; hasStamina = true; memoizedSerializedSize = -1; }
    }

    public const int TicketFieldNumber = 10;
    private bool hasTicket;
    private uint ticket_;
    public bool HasTicket {
      get { return hasTicket; }
    }
    [global::System.CLSCompliant(false)]
    public uint Ticket {
      get { return ticket_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); ticket_ = value; hasTicket = true; memoizedSerializedSize = -1; }
    }

    public const int LeaderSerialFieldNumber = 11;
    private bool hasLeaderSerial;
    /// <summary>
    /// One of only two 64-bit fields, the other being Tutorial. Both go through the UInt64 size and
    /// write routines, so a value can take up to ten bytes of varint payload.
    /// </summary>
    private ulong leaderSerial_;
    public bool HasLeaderSerial {
      get { return hasLeaderSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong LeaderSerial {
      get { return leaderSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderSerial_ = value; hasLeaderSerial = true; memoizedSerializedSize = -1; }
    }

    public const int CurrentDeckIdFieldNumber = 12;
    private bool hasCurrentDeckId;
    private uint currentDeckId_;
    public bool HasCurrentDeckId {
      get { return hasCurrentDeckId; }
    }
    [global::System.CLSCompliant(false)]
    public uint CurrentDeckId {
      get { return currentDeckId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); currentDeckId_ = value; hasCurrentDeckId = true; memoizedSerializedSize = -1; }
    }

    public const int DeckNumFieldNumber = 13;
    private bool hasDeckNum;
    private uint deckNum_;
    public bool HasDeckNum {
      get { return hasDeckNum; }
    }
    [global::System.CLSCompliant(false)]
    public uint DeckNum {
      get { return deckNum_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); deckNum_ = value; hasDeckNum = true; memoizedSerializedSize = -1; }
    }

    public const int StaminaLastGenTimeFieldNumber = 14;
    private bool hasStaminaLastGenTime;
    private uint staminaLastGenTime_;
    public bool HasStaminaLastGenTime {
      get { return hasStaminaLastGenTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint StaminaLastGenTime {
      get { return staminaLastGenTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); staminaLastGenTime_ = value; hasStaminaLastGenTime = true; memoizedSerializedSize = -1; }
    }

    public const int TicketLastGenTimeFieldNumber = 15;
    private bool hasTicketLastGenTime;
    private uint ticketLastGenTime_;
    public bool HasTicketLastGenTime {
      get { return hasTicketLastGenTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint TicketLastGenTime {
      get { return ticketLastGenTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); ticketLastGenTime_ = value; hasTicketLastGenTime = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// From field 16 upward the tag no longer fits in one varint byte. Field 16 with the varint
    /// wire type gives tag 16 × 8 = 128, which needs two bytes, so each present field from here on
    /// costs at least three bytes.
    /// </summary>
    public const int MailNumFieldNumber = 16;
    private bool hasMailNum;
    private uint mailNum_;
    public bool HasMailNum {
      get { return hasMailNum; }
    }
    [global::System.CLSCompliant(false)]
    public uint MailNum {
      get { return mailNum_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); mailNum_ = value; hasMailNum = true; memoizedSerializedSize = -1; }
    }

    public const int ServerTimeFieldNumber = 17;
    private bool hasServerTime;
    private uint serverTime_;
    public bool HasServerTime {
      get { return hasServerTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint ServerTime {
      get { return serverTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); serverTime_ = value; hasServerTime = true; memoizedSerializedSize = -1; }
    }

    public const int GainFriendPointFieldNumber = 18;
    private bool hasGainFriendPoint;
    private uint gainFriendPoint_;
    public bool HasGainFriendPoint {
      get { return hasGainFriendPoint; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainFriendPoint {
      get { return gainFriendPoint_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gainFriendPoint_ = value; hasGainFriendPoint = true; memoizedSerializedSize = -1; }
    }

    public const int AccountLvFieldNumber = 19;
    private bool hasAccountLv;
    private uint accountLv_;
    public bool HasAccountLv {
      get { return hasAccountLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint AccountLv {
      get { return accountLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); accountLv_ = value; hasAccountLv = true; memoizedSerializedSize = -1; }
    }

    public const int AccountExpFieldNumber = 20;
    private bool hasAccountExp;
    private uint accountExp_;
    public bool HasAccountExp {
      get { return hasAccountExp; }
    }
    [global::System.CLSCompliant(false)]
    public uint AccountExp {
      get { return accountExp_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); accountExp_ = value; hasAccountExp = true; memoizedSerializedSize = -1; }
    }

    public const int TitleIdFieldNumber = 21;
    private bool hasTitleId;
    private uint titleId_;
    public bool HasTitleId {
      get { return hasTitleId; }
    }
    [global::System.CLSCompliant(false)]
    public uint TitleId {
      get { return titleId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); titleId_ = value; hasTitleId = true; memoizedSerializedSize = -1; }
    }

    public const int GuildGuidFieldNumber = 22;
    private bool hasGuildGuid;
    private uint guildGuid_;
    public bool HasGuildGuid {
      get { return hasGuildGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint GuildGuid {
      get { return guildGuid_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guildGuid_ = value; hasGuildGuid = true; memoizedSerializedSize = -1; }
    }

    public const int PremiumFreeGachaDateFieldNumber = 23;
    private bool hasPremiumFreeGachaDate;
    private uint premiumFreeGachaDate_;
    public bool HasPremiumFreeGachaDate {
      get { return hasPremiumFreeGachaDate; }
    }
    [global::System.CLSCompliant(false)]
    public uint PremiumFreeGachaDate {
      get { return premiumFreeGachaDate_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); premiumFreeGachaDate_ = value; hasPremiumFreeGachaDate = true; memoizedSerializedSize = -1; }
    }

    public const int NormalFreeGachaDateFieldNumber = 24;
    private bool hasNormalFreeGachaDate;
    private uint normalFreeGachaDate_;
    public bool HasNormalFreeGachaDate {
      get { return hasNormalFreeGachaDate; }
    }
    [global::System.CLSCompliant(false)]
    public uint NormalFreeGachaDate {
      get { return normalFreeGachaDate_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); normalFreeGachaDate_ = value; hasNormalFreeGachaDate = true; memoizedSerializedSize = -1; }
    }

    public const int NormalFreeGachaLastDateFieldNumber = 25;
    private bool hasNormalFreeGachaLastDate;
    private uint normalFreeGachaLastDate_;
    public bool HasNormalFreeGachaLastDate {
      get { return hasNormalFreeGachaLastDate; }
    }
    [global::System.CLSCompliant(false)]
    public uint NormalFreeGachaLastDate {
      get { return normalFreeGachaLastDate_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); normalFreeGachaLastDate_ = value; hasNormalFreeGachaLastDate = true; memoizedSerializedSize = -1; }
    }

    public const int NormalFreeGachaCountFieldNumber = 26;
    private bool hasNormalFreeGachaCount;
    private uint normalFreeGachaCount_;
    public bool HasNormalFreeGachaCount {
      get { return hasNormalFreeGachaCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint NormalFreeGachaCount {
      get { return normalFreeGachaCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); normalFreeGachaCount_ = value; hasNormalFreeGachaCount = true; memoizedSerializedSize = -1; }
    }

    public const int MaxStaminaFieldNumber = 27;
    private bool hasMaxStamina;
    private uint maxStamina_;
    public bool HasMaxStamina {
      get { return hasMaxStamina; }
    }
    [global::System.CLSCompliant(false)]
    public uint MaxStamina {
      get { return maxStamina_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); maxStamina_ = value; hasMaxStamina = true; memoizedSerializedSize = -1; }
    }

    public const int MaxTicketFieldNumber = 28;
    private bool hasMaxTicket;
    private uint maxTicket_;
    public bool HasMaxTicket {
      get { return hasMaxTicket; }
    }
    [global::System.CLSCompliant(false)]
    public uint MaxTicket {
      get { return maxTicket_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); maxTicket_ = value; hasMaxTicket = true; memoizedSerializedSize = -1; }
    }

    public const int VipGemFieldNumber = 29;
    private bool hasVipGem;
    private uint vipGem_;
    public bool HasVipGem {
      get { return hasVipGem; }
    }
    [global::System.CLSCompliant(false)]
    public uint VipGem {
      get { return vipGem_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); vipGem_ = value; hasVipGem = true; memoizedSerializedSize = -1; }
    }

    public const int GoldGuildSkLvFieldNumber = 30;
    private bool hasGoldGuildSkLv;
    private uint goldGuildSkLv_;
    public bool HasGoldGuildSkLv {
      get { return hasGoldGuildSkLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint GoldGuildSkLv {
      get { return goldGuildSkLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); goldGuildSkLv_ = value; hasGoldGuildSkLv = true; memoizedSerializedSize = -1; }
    }

    public const int ExpGuildSkLvFieldNumber = 31;
    private bool hasExpGuildSkLv;
    private uint expGuildSkLv_;
    public bool HasExpGuildSkLv {
      get { return hasExpGuildSkLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint ExpGuildSkLv {
      get { return expGuildSkLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); expGuildSkLv_ = value; hasExpGuildSkLv = true; memoizedSerializedSize = -1; }
    }

    public const int BpGuildSkLvFieldNumber = 32;
    private bool hasBpGuildSkLv;
    private uint bpGuildSkLv_;
    public bool HasBpGuildSkLv {
      get { return hasBpGuildSkLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint BpGuildSkLv {
      get { return bpGuildSkLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); bpGuildSkLv_ = value; hasBpGuildSkLv = true; memoizedSerializedSize = -1; }
    }

    public const int AtkGuildSkLvFieldNumber = 33;
    private bool hasAtkGuildSkLv;
    private uint atkGuildSkLv_;
    public bool HasAtkGuildSkLv {
      get { return hasAtkGuildSkLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint AtkGuildSkLv {
      get { return atkGuildSkLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); atkGuildSkLv_ = value; hasAtkGuildSkLv = true; memoizedSerializedSize = -1; }
    }

    public const int HpGuildSkLvFieldNumber = 34;
    private bool hasHpGuildSkLv;
    private uint hpGuildSkLv_;
    public bool HasHpGuildSkLv {
      get { return hasHpGuildSkLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint HpGuildSkLv {
      get { return hpGuildSkLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hpGuildSkLv_ = value; hasHpGuildSkLv = true; memoizedSerializedSize = -1; }
    }

    public const int DefGuildSkLvFieldNumber = 35;
    private bool hasDefGuildSkLv;
    private uint defGuildSkLv_;
    public bool HasDefGuildSkLv {
      get { return hasDefGuildSkLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint DefGuildSkLv {
      get { return defGuildSkLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); defGuildSkLv_ = value; hasDefGuildSkLv = true; memoizedSerializedSize = -1; }
    }

    public const int TutorialFieldNumber = 36;
    private bool hasTutorial;
    private ulong tutorial_;
    public bool HasTutorial {
      get { return hasTutorial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Tutorial {
      get { return tutorial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); tutorial_ = value; hasTutorial = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field numbers skip from 36 to 42 here. The seven list fields take 42 through 48, and the
    /// scalars declared after them resume at 49.
    /// </summary>
    public const int CharacterListFieldNumber = 42;
    /// <summary>
    /// Repeated fields live in PopsicleList instances that start empty and are never replaced.
    /// MakeReadOnly freezes them in place, after which the list refuses changes.
    /// </summary>
    private pbc::PopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER> characterList_ = new pbc::PopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER>();
    /// <summary>
    /// Returns the backing list itself, not a copy, so callers see later changes to it and its
    /// read-only state after MakeReadOnly.
    /// </summary>
    public scg::IList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER> CharacterListList {
      get { return characterList_; }
    }
    public int CharacterListCount {
      get { return characterList_.Count; }
    }
    /// <summary>
    /// Indexes straight into the backing list; index must lie between 0 and CharacterListCount − 1.
    /// </summary>
    public global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER GetCharacterList(int index) {
      return characterList_[index];
    }

    public const int CharacterBookFieldNumber = 43;
    private pbc::PopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> characterBook_ = new pbc::PopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK>();
    public scg::IList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> CharacterBookList {
      get { return characterBook_; }
    }
    public int CharacterBookCount {
      get { return characterBook_.Count; }
    }
    public global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK GetCharacterBook(int index) {
      return characterBook_[index];
    }

    public const int AchievementListFieldNumber = 44;
    private pbc::PopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> achievementList_ = new pbc::PopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT>();
    public scg::IList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> AchievementListList {
      get { return achievementList_; }
    }
    public int AchievementListCount {
      get { return achievementList_.Count; }
    }
    public global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT GetAchievementList(int index) {
      return achievementList_[index];
    }

    public const int HousingItemListFieldNumber = 45;
    private pbc::PopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM> housingItemList_ = new pbc::PopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM>();
    public scg::IList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM> HousingItemListList {
      get { return housingItemList_; }
    }
    public int HousingItemListCount {
      get { return housingItemList_.Count; }
    }
    public global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM GetHousingItemList(int index) {
      return housingItemList_[index];
    }

    public const int DeckListFieldNumber = 46;
    /// <summary>
    /// Unlike the other lists, the deck and buff lists hold types declared directly in namespace AC
    /// rather than nested under this message's Types.
    /// </summary>
    private pbc::PopsicleList<global::AC.S_DECK> deckList_ = new pbc::PopsicleList<global::AC.S_DECK>();
    public scg::IList<global::AC.S_DECK> DeckListList {
      get { return deckList_; }
    }
    public int DeckListCount {
      get { return deckList_.Count; }
    }
    public global::AC.S_DECK GetDeckList(int index) {
      return deckList_[index];
    }

    public const int BuffListFieldNumber = 47;
    private pbc::PopsicleList<global::AC.S_BUFF> buffList_ = new pbc::PopsicleList<global::AC.S_BUFF>();
    public scg::IList<global::AC.S_BUFF> BuffListList {
      get { return buffList_; }
    }
    public int BuffListCount {
      get { return buffList_.Count; }
    }
    public global::AC.S_BUFF GetBuffList(int index) {
      return buffList_[index];
    }

    public const int ItemListFieldNumber = 48;
    private pbc::PopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM> itemList_ = new pbc::PopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM>();
    public scg::IList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM> ItemListList {
      get { return itemList_; }
    }
    public int ItemListCount {
      get { return itemList_.Count; }
    }
    public global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM GetItemList(int index) {
      return itemList_[index];
    }

    /// <summary>
    /// Field numbers resume at 49 after the lists. These scalars are declared, sized and written
    /// after the list fields, so the encoded order still runs by ascending field number.
    /// </summary>
    public const int CubeFieldNumber = 49;
    private bool hasCube;
    private uint cube_;
    public bool HasCube {
      get { return hasCube; }
    }
    [global::System.CLSCompliant(false)]
    public uint Cube {
      get { return cube_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); cube_ = value; hasCube = true; memoizedSerializedSize = -1; }
    }

    public const int PCubeFieldNumber = 50;
    private bool hasPCube;
    private uint pCube_;
    public bool HasPCube {
      get { return hasPCube; }
    }
    [global::System.CLSCompliant(false)]
    public uint PCube {
      get { return pCube_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pCube_ = value; hasPCube = true; memoizedSerializedSize = -1; }
    }

    public const int UCubeFieldNumber = 51;
    private bool hasUCube;
    private uint uCube_;
    public bool HasUCube {
      get { return hasUCube; }
    }
    [global::System.CLSCompliant(false)]
    public uint UCube {
      get { return uCube_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); uCube_ = value; hasUCube = true; memoizedSerializedSize = -1; }
    }

    public const int DailyInitTimeFieldNumber = 52;
    private bool hasDailyInitTime;
    private uint dailyInitTime_;
    public bool HasDailyInitTime {
      get { return hasDailyInitTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint DailyInitTime {
      get { return dailyInitTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); dailyInitTime_ = value; hasDailyInitTime = true; memoizedSerializedSize = -1; }
    }

    public const int WBossNextPlayTimeFieldNumber = 53;
    private bool hasWBossNextPlayTime;
    private uint wBossNextPlayTime_;
    public bool HasWBossNextPlayTime {
      get { return hasWBossNextPlayTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint WBossNextPlayTime {
      get { return wBossNextPlayTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); wBossNextPlayTime_ = value; hasWBossNextPlayTime = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Returns false as soon as the required field is missing or any element of any list reports
    /// itself uninitialized. Empty lists pass, so a message with only Result set counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        // Result is the one field whose absence fails the check; every other scalar is optional.
        if (!hasResult) return false;
        // Each nested element is asked for its own IsInitialized. A missing required field deep
        // inside one list item therefore fails the whole message.
        foreach (global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER element in CharacterListList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK element in CharacterBookList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT element in AchievementListList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM element in HousingItemListList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::AC.S_DECK element in DeckListList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::AC.S_BUFF element in BuffListList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM element in ItemListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Returns the byte count WriteTo produces. Each present scalar adds its tag plus its encoded
    /// value, and each list element adds tag, length prefix and body. Absent fields add nothing, so
    /// a message with no field set measures 0.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // Fast path. The property setters reset the cached size, so changes made through them are
        // reflected here.
        if (size != -1) return size;

        // Recomputes from scratch. The running total goes into memoizedSerializedSize only at the
        // end, so no partial sum is ever cached.
        size = 0;
        if (hasResult) {
          // Enums are sized by their integer value. A present Result with value 1 costs one tag
          // byte (tag 8) plus one value byte, 2 in all.
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
        }
        if (hasLoginRewardDay) {
          // LoginRewardDay = 5 gives one tag byte plus one value byte, 2 in all. LoginRewardDay =
          // −1 gives 1 + 10 = 11 because of sign extension.
          size += pb::CodedOutputStream.ComputeInt32Size(2, LoginRewardDay);
        }
        if (hasLoginReward) {
          size += pb::CodedOutputStream.ComputeBoolSize(3, LoginReward);
        }
        if (hasNick) {
          // Strings cost tag + length prefix + UTF-8 byte count: Nick = "abc" gives 1 + 1 + 3 = 5
          // bytes.
          size += pb::CodedOutputStream.ComputeStringSize(4, Nick);
        }
        if (hasCharSlot) {
          size += pb::CodedOutputStream.ComputeUInt32Size(5, CharSlot);
        }
        if (hasItemSlot) {
          size += pb::CodedOutputStream.ComputeUInt32Size(6, ItemSlot);
        }
        if (hasGold) {
          // Gold = 300 needs two varint bytes (300 is above 127) plus one tag byte, 3 in all. Gold
          // = 0 still costs 2, because presence decides inclusion, not the value.
          size += pb::CodedOutputStream.ComputeUInt32Size(7, Gold);
        }
        if (hasFriendPoint) {
          size += pb::CodedOutputStream.ComputeUInt32Size(8, FriendPoint);
        }
        if (hasStamina) {
          size += pb::CodedOutputStream.ComputeUInt32Size(9, Stamina);
        }
        if (hasTicket) {
          size += pb::CodedOutputStream.ComputeUInt32Size(10, Ticket);
        }
        if (hasLeaderSerial) {
          // LeaderSerial = 2^32 needs 33 bits, so five varint bytes, plus one tag byte for field
          // 11, 6 in all.
          size += pb::CodedOutputStream.ComputeUInt64Size(11, LeaderSerial);
        }
        if (hasCurrentDeckId) {
          size += pb::CodedOutputStream.ComputeUInt32Size(12, CurrentDeckId);
        }
        if (hasDeckNum) {
          size += pb::CodedOutputStream.ComputeUInt32Size(13, DeckNum);
        }
        if (hasStaminaLastGenTime) {
          size += pb::CodedOutputStream.ComputeUInt32Size(14, StaminaLastGenTime);
        }
        if (hasTicketLastGenTime) {
          size += pb::CodedOutputStream.ComputeUInt32Size(15, TicketLastGenTime);
        }
        if (hasMailNum) {
          // Field 16's tag is 128, which takes two bytes, so MailNum = 1 costs 2 + 1 = 3 bytes.
          size += pb::CodedOutputStream.ComputeUInt32Size(16, MailNum);
        }
        if (hasServerTime) {
          size += pb::CodedOutputStream.ComputeUInt32Size(17, ServerTime);
        }
        if (hasGainFriendPoint) {
          size += pb::CodedOutputStream.ComputeUInt32Size(18, GainFriendPoint);
        }
        if (hasAccountLv) {
          size += pb::CodedOutputStream.ComputeUInt32Size(19, AccountLv);
        }
        if (hasAccountExp) {
          size += pb::CodedOutputStream.ComputeUInt32Size(20, AccountExp);
        }
        if (hasTitleId) {
          size += pb::CodedOutputStream.ComputeUInt32Size(21, TitleId);
        }
        if (hasGuildGuid) {
          size += pb::CodedOutputStream.ComputeUInt32Size(22, GuildGuid);
        }
        if (hasPremiumFreeGachaDate) {
          size += pb::CodedOutputStream.ComputeUInt32Size(23, PremiumFreeGachaDate);
        }
        if (hasNormalFreeGachaDate) {
          size += pb::CodedOutputStream.ComputeUInt32Size(24, NormalFreeGachaDate);
        }
        if (hasNormalFreeGachaLastDate) {
          size += pb::CodedOutputStream.ComputeUInt32Size(25, NormalFreeGachaLastDate);
        }
        if (hasNormalFreeGachaCount) {
          size += pb::CodedOutputStream.ComputeUInt32Size(26, NormalFreeGachaCount);
        }
        if (hasMaxStamina) {
          size += pb::CodedOutputStream.ComputeUInt32Size(27, MaxStamina);
        }
        if (hasMaxTicket) {
          size += pb::CodedOutputStream.ComputeUInt32Size(28, MaxTicket);
        }
        if (hasVipGem) {
          size += pb::CodedOutputStream.ComputeUInt32Size(29, VipGem);
        }
        if (hasGoldGuildSkLv) {
          size += pb::CodedOutputStream.ComputeUInt32Size(30, GoldGuildSkLv);
        }
        if (hasExpGuildSkLv) {
          size += pb::CodedOutputStream.ComputeUInt32Size(31, ExpGuildSkLv);
        }
        if (hasBpGuildSkLv) {
          size += pb::CodedOutputStream.ComputeUInt32Size(32, BpGuildSkLv);
        }
        if (hasAtkGuildSkLv) {
          size += pb::CodedOutputStream.ComputeUInt32Size(33, AtkGuildSkLv);
        }
        if (hasHpGuildSkLv) {
          size += pb::CodedOutputStream.ComputeUInt32Size(34, HpGuildSkLv);
        }
        if (hasDefGuildSkLv) {
          size += pb::CodedOutputStream.ComputeUInt32Size(35, DefGuildSkLv);
        }
        if (hasTutorial) {
          size += pb::CodedOutputStream.ComputeUInt64Size(36, Tutorial);
        }
        // Each list element is sized as a separate length-delimited message, using the element's
        // own SerializedSize. The tag for field 42 with wire type 2 is 42 × 8 + 2 = 338, which
        // takes two bytes. An element whose body is 10 bytes therefore adds 2 + 1 + 10 = 13.
        foreach (global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER element in CharacterListList) {
          size += pb::CodedOutputStream.ComputeMessageSize(42, element);
        }
        foreach (global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK element in CharacterBookList) {
          size += pb::CodedOutputStream.ComputeMessageSize(43, element);
        }
        foreach (global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT element in AchievementListList) {
          size += pb::CodedOutputStream.ComputeMessageSize(44, element);
        }
        foreach (global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM element in HousingItemListList) {
          size += pb::CodedOutputStream.ComputeMessageSize(45, element);
        }
        foreach (global::AC.S_DECK element in DeckListList) {
          size += pb::CodedOutputStream.ComputeMessageSize(46, element);
        }
        foreach (global::AC.S_BUFF element in BuffListList) {
          size += pb::CodedOutputStream.ComputeMessageSize(47, element);
        }
        foreach (global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM element in ItemListList) {
          size += pb::CodedOutputStream.ComputeMessageSize(48, element);
        }
        // Fields 49 to 53 also have two-byte tags; field 49 gives 49 × 8 = 392.
        if (hasCube) {
          size += pb::CodedOutputStream.ComputeUInt32Size(49, Cube);
        }
        if (hasPCube) {
          size += pb::CodedOutputStream.ComputeUInt32Size(50, PCube);
        }
        if (hasUCube) {
          size += pb::CodedOutputStream.ComputeUInt32Size(51, UCube);
        }
        if (hasDailyInitTime) {
          size += pb::CodedOutputStream.ComputeUInt32Size(52, DailyInitTime);
        }
        if (hasWBossNextPlayTime) {
          size += pb::CodedOutputStream.ComputeUInt32Size(53, WBossNextPlayTime);
        }
        // Stored only after the full sum is known. Later reads return it directly until a setter
        // resets the cache.
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Field names in ordinal sort order, not by field number. WriteTo selects names by fixed
    /// index; index 37 is "Result", for example. Inserting or renaming an entry shifts every later
    /// index, and each index used in WriteTo must shift with it.
    /// </summary>
    static readonly string[] _pACCOUNTLOGINACKFieldNames = new string[] { "AccountExp", "AccountLv", "AchievementList", "AtkGuildSkLv", "BpGuildSkLv", "BuffList", "CharSlot", "CharacterBook", "CharacterList", "Cube", "CurrentDeckId", "DailyInitTime", "DeckList", "DeckNum", "DefGuildSkLv", "ExpGuildSkLv", "FriendPoint", "GainFriendPoint", "Gold", "GoldGuildSkLv", "GuildGuid", "HousingItemList", "HpGuildSkLv", "ItemList", "ItemSlot", "LeaderSerial", "LoginReward", "LoginRewardDay", "MailNum", "MaxStamina", "MaxTicket", "Nick", "NormalFreeGachaCount", "NormalFreeGachaDate", "NormalFreeGachaLastDate", "PCube", "PremiumFreeGachaDate", "Result", "ServerTime", "Stamina", "StaminaLastGenTime", "Ticket", "TicketLastGenTime", "TitleId", "Tutorial", "UCube", "VipGem", "WBossNextPlayTime" };
    /// <summary>
    /// Wire tags parallel to the names above, entry for entry, each equal to field number × 8 +
    /// wire type. "Result" at index 37 has 1 × 8 + 0 = 8, "Nick" at index 31 has 4 × 8 + 2 = 34,
    /// and "CharacterList" at index 8 has 42 × 8 + 2 = 338.
    /// </summary>
    static readonly uint[] _pACCOUNTLOGINACKFieldTags = new uint[] { 160, 152, 354, 264, 256, 378, 40, 346, 338, 392, 96, 416, 370, 104, 280, 248, 64, 144, 56, 240, 176, 362, 272, 386, 48, 88, 24, 16, 128, 216, 224, 34, 208, 192, 200, 400, 184, 8, 136, 72, 112, 80, 120, 168, 288, 408, 232, 424 };

    /// <summary>
    /// Writes every present scalar and every non-empty list in ascending field-number order, the
    /// same set of fields that SerializedSize counts. Each call passes the field number together
    /// with the name taken from field_names.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize computes and caches the total before any bytes are written, unless
      // it is already cached.
      int size = SerializedSize;
      string[] field_names = _pACCOUNTLOGINACKFieldNames;
      if (hasResult) {
        // The enum goes to WriteEnum both as its integer value and as the enum value itself.
        output.WriteEnum(1, field_names[37], (int) Result, Result);
      }
      if (hasLoginRewardDay) {
        output.WriteInt32(2, field_names[27], LoginRewardDay);
      }
      if (hasLoginReward) {
        output.WriteBool(3, field_names[26], LoginReward);
      }
      if (hasNick) {
        output.WriteString(4, field_names[31], Nick);
      }
      if (hasCharSlot) {
        output.WriteUInt32(5, field_names[6], CharSlot);
      }
      if (hasItemSlot) {
        output.WriteUInt32(6, field_names[24], ItemSlot);
      }
      if (hasGold) {
        output.WriteUInt32(7, field_names[18], Gold);
      }
      if (hasFriendPoint) {
        output.WriteUInt32(8, field_names[16], FriendPoint);
      }
      if (hasStamina) {
        output.WriteUInt32(9, field_names[39], Stamina);
      }
      if (hasTicket) {
        output.WriteUInt32(10, field_names[41], Ticket);
      }
      if (hasLeaderSerial) {
        output.WriteUInt64(11, field_names[25], LeaderSerial);
      }
      if (hasCurrentDeckId) {
        output.WriteUInt32(12, field_names[10], CurrentDeckId);
      }
      if (hasDeckNum) {
        output.WriteUInt32(13, field_names[13], DeckNum);
      }
      if (hasStaminaLastGenTime) {
        output.WriteUInt32(14, field_names[40], StaminaLastGenTime);
      }
      if (hasTicketLastGenTime) {
        output.WriteUInt32(15, field_names[42], TicketLastGenTime);
      }
      if (hasMailNum) {
        output.WriteUInt32(16, field_names[28], MailNum);
      }
      if (hasServerTime) {
        output.WriteUInt32(17, field_names[38], ServerTime);
      }
      if (hasGainFriendPoint) {
        output.WriteUInt32(18, field_names[17], GainFriendPoint);
      }
      if (hasAccountLv) {
        output.WriteUInt32(19, field_names[1], AccountLv);
      }
      if (hasAccountExp) {
        output.WriteUInt32(20, field_names[0], AccountExp);
      }
      if (hasTitleId) {
        output.WriteUInt32(21, field_names[43], TitleId);
      }
      if (hasGuildGuid) {
        output.WriteUInt32(22, field_names[20], GuildGuid);
      }
      if (hasPremiumFreeGachaDate) {
        output.WriteUInt32(23, field_names[36], PremiumFreeGachaDate);
      }
      if (hasNormalFreeGachaDate) {
        output.WriteUInt32(24, field_names[33], NormalFreeGachaDate);
      }
      if (hasNormalFreeGachaLastDate) {
        output.WriteUInt32(25, field_names[34], NormalFreeGachaLastDate);
      }
      if (hasNormalFreeGachaCount) {
        output.WriteUInt32(26, field_names[32], NormalFreeGachaCount);
      }
      if (hasMaxStamina) {
        output.WriteUInt32(27, field_names[29], MaxStamina);
      }
      if (hasMaxTicket) {
        output.WriteUInt32(28, field_names[30], MaxTicket);
      }
      if (hasVipGem) {
        output.WriteUInt32(29, field_names[46], VipGem);
      }
      if (hasGoldGuildSkLv) {
        output.WriteUInt32(30, field_names[19], GoldGuildSkLv);
      }
      if (hasExpGuildSkLv) {
        output.WriteUInt32(31, field_names[15], ExpGuildSkLv);
      }
      if (hasBpGuildSkLv) {
        output.WriteUInt32(32, field_names[4], BpGuildSkLv);
      }
      if (hasAtkGuildSkLv) {
        output.WriteUInt32(33, field_names[3], AtkGuildSkLv);
      }
      if (hasHpGuildSkLv) {
        output.WriteUInt32(34, field_names[22], HpGuildSkLv);
      }
      if (hasDefGuildSkLv) {
        output.WriteUInt32(35, field_names[14], DefGuildSkLv);
      }
      if (hasTutorial) {
        output.WriteUInt64(36, field_names[44], Tutorial);
      }
      // An empty list writes nothing. A non-empty one is written as one entry per element under
      // field 42, each with its own tag and length prefix.
      if (characterList_.Count > 0) {
        output.WriteMessageArray<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER>(42, field_names[8], characterList_);
      }
      if (characterBook_.Count > 0) {
        output.WriteMessageArray<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK>(43, field_names[7], characterBook_);
      }
      if (achievementList_.Count > 0) {
        output.WriteMessageArray<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT>(44, field_names[2], achievementList_);
      }
      if (housingItemList_.Count > 0) {
        output.WriteMessageArray<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM>(45, field_names[21], housingItemList_);
      }
      if (deckList_.Count > 0) {
        output.WriteMessageArray<global::AC.S_DECK>(46, field_names[12], deckList_);
      }
      if (buffList_.Count > 0) {
        output.WriteMessageArray<global::AC.S_BUFF>(47, field_names[5], buffList_);
      }
      if (itemList_.Count > 0) {
        output.WriteMessageArray<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM>(48, field_names[23], itemList_);
      }
      // These scalars come after the lists because their field numbers, 49 to 53, are higher.
      if (hasCube) {
        output.WriteUInt32(49, field_names[9], Cube);
      }
      if (hasPCube) {
        output.WriteUInt32(50, field_names[35], PCube);
      }
      if (hasUCube) {
        output.WriteUInt32(51, field_names[45], UCube);
      }
      if (hasDailyInitTime) {
        output.WriteUInt32(52, field_names[11], DailyInitTime);
      }
      if (hasWBossNextPlayTime) {
        output.WriteUInt32(53, field_names[47], WBossNextPlayTime);
      }
    }
    
    /// <summary>
    /// Starts from the runtime type's hash, then XORs in each present scalar and every list
    /// element. A present field whose value hashes to 0, such as Gold = 0, leaves the hash
    /// unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasLoginRewardDay) hash ^= loginRewardDay_.GetHashCode();
      if (hasLoginReward) hash ^= loginReward_.GetHashCode();
      if (hasNick) hash ^= nick_.GetHashCode();
      if (hasCharSlot) hash ^= charSlot_.GetHashCode();
      if (hasItemSlot) hash ^= itemSlot_.GetHashCode();
      if (hasGold) hash ^= gold_.GetHashCode();
      if (hasFriendPoint) hash ^= friendPoint_.GetHashCode();
      if (hasStamina) hash ^= stamina_.GetHashCode();
      if (hasTicket) hash ^= ticket_.GetHashCode();
      if (hasLeaderSerial) hash ^= leaderSerial_.GetHashCode();
      if (hasCurrentDeckId) hash ^= currentDeckId_.GetHashCode();
      if (hasDeckNum) hash ^= deckNum_.GetHashCode();
      if (hasStaminaLastGenTime) hash ^= staminaLastGenTime_.GetHashCode();
      if (hasTicketLastGenTime) hash ^= ticketLastGenTime_.GetHashCode();
      if (hasMailNum) hash ^= mailNum_.GetHashCode();
      if (hasServerTime) hash ^= serverTime_.GetHashCode();
      if (hasGainFriendPoint) hash ^= gainFriendPoint_.GetHashCode();
      if (hasAccountLv) hash ^= accountLv_.GetHashCode();
      if (hasAccountExp) hash ^= accountExp_.GetHashCode();
      if (hasTitleId) hash ^= titleId_.GetHashCode();
      if (hasGuildGuid) hash ^= guildGuid_.GetHashCode();
      if (hasPremiumFreeGachaDate) hash ^= premiumFreeGachaDate_.GetHashCode();
      if (hasNormalFreeGachaDate) hash ^= normalFreeGachaDate_.GetHashCode();
      if (hasNormalFreeGachaLastDate) hash ^= normalFreeGachaLastDate_.GetHashCode();
      if (hasNormalFreeGachaCount) hash ^= normalFreeGachaCount_.GetHashCode();
      if (hasMaxStamina) hash ^= maxStamina_.GetHashCode();
      if (hasMaxTicket) hash ^= maxTicket_.GetHashCode();
      if (hasVipGem) hash ^= vipGem_.GetHashCode();
      if (hasGoldGuildSkLv) hash ^= goldGuildSkLv_.GetHashCode();
      if (hasExpGuildSkLv) hash ^= expGuildSkLv_.GetHashCode();
      if (hasBpGuildSkLv) hash ^= bpGuildSkLv_.GetHashCode();
      if (hasAtkGuildSkLv) hash ^= atkGuildSkLv_.GetHashCode();
      if (hasHpGuildSkLv) hash ^= hpGuildSkLv_.GetHashCode();
      if (hasDefGuildSkLv) hash ^= defGuildSkLv_.GetHashCode();
      if (hasTutorial) hash ^= tutorial_.GetHashCode();
      // List elements are combined with XOR, so element order does not affect the hash, and two
      // equal elements cancel out: a list holding the same element twice hashes like an empty
      // list. Equals does compare order, and equal messages still always get equal hashes.
      foreach(global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER i in characterList_)
        hash ^= i.GetHashCode();
      foreach(global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK i in characterBook_)
        hash ^= i.GetHashCode();
      foreach(global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT i in achievementList_)
        hash ^= i.GetHashCode();
      foreach(global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM i in housingItemList_)
        hash ^= i.GetHashCode();
      foreach(global::AC.S_DECK i in deckList_)
        hash ^= i.GetHashCode();
      foreach(global::AC.S_BUFF i in buffList_)
        hash ^= i.GetHashCode();
      foreach(global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM i in itemList_)
        hash ^= i.GetHashCode();
      // Scalars declared after the lists are folded in last. XOR does not depend on order, so
      // their position here has no effect on the result.
      if (hasCube) hash ^= cube_.GetHashCode();
      if (hasPCube) hash ^= pCube_.GetHashCode();
      if (hasUCube) hash ^= uCube_.GetHashCode();
      if (hasDailyInitTime) hash ^= dailyInitTime_.GetHashCode();
      if (hasWBossNextPlayTime) hash ^= wBossNextPlayTime_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every presence flag matches and, where set, the values match.
    /// Lists must have the same length and equal elements at every position. The checks stop at the
    /// first difference.
    /// </summary>
    public override bool Equals(object obj) {
      P_ACCOUNT_LOGIN_ACK other = obj as P_ACCOUNT_LOGIN_ACK;
      // Null or any other type gives false. The class is sealed, so the cast succeeds only for
      // this exact type.
      if (other == null) return false;
      // A present field never equals an absent one, even when both backing values are the zero
      // default. Values are compared only when both sides have the field.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasLoginRewardDay != other.hasLoginRewardDay || (hasLoginRewardDay && !loginRewardDay_.Equals(other.loginRewardDay_))) return false;
      if (hasLoginReward != other.hasLoginReward || (hasLoginReward && !loginReward_.Equals(other.loginReward_))) return false;
      // String.Equals compares ordinally, so "abc" and "ABC" count as different nicks.
      if (hasNick != other.hasNick || (hasNick && !nick_.Equals(other.nick_))) return false;
      if (hasCharSlot != other.hasCharSlot || (hasCharSlot && !charSlot_.Equals(other.charSlot_))) return false;
      if (hasItemSlot != other.hasItemSlot || (hasItemSlot && !itemSlot_.Equals(other.itemSlot_))) return false;
      if (hasGold != other.hasGold || (hasGold && !gold_.Equals(other.gold_))) return false;
      if (hasFriendPoint != other.hasFriendPoint || (hasFriendPoint && !friendPoint_.Equals(other.friendPoint_))) return false;
      if (hasStamina != other.hasStamina || (hasStamina && !stamina_.Equals(other.stamina_))) return false;
      if (hasTicket != other.hasTicket || (hasTicket && !ticket_.Equals(other.ticket_))) return false;
      if (hasLeaderSerial != other.hasLeaderSerial || (hasLeaderSerial && !leaderSerial_.Equals(other.leaderSerial_))) return false;
      if (hasCurrentDeckId != other.hasCurrentDeckId || (hasCurrentDeckId && !currentDeckId_.Equals(other.currentDeckId_))) return false;
      if (hasDeckNum != other.hasDeckNum || (hasDeckNum && !deckNum_.Equals(other.deckNum_))) return false;
      if (hasStaminaLastGenTime != other.hasStaminaLastGenTime || (hasStaminaLastGenTime && !staminaLastGenTime_.Equals(other.staminaLastGenTime_))) return false;
      if (hasTicketLastGenTime != other.hasTicketLastGenTime || (hasTicketLastGenTime && !ticketLastGenTime_.Equals(other.ticketLastGenTime_))) return false;
      if (hasMailNum != other.hasMailNum || (hasMailNum && !mailNum_.Equals(other.mailNum_))) return false;
      if (hasServerTime != other.hasServerTime || (hasServerTime && !serverTime_.Equals(other.serverTime_))) return false;
      if (hasGainFriendPoint != other.hasGainFriendPoint || (hasGainFriendPoint && !gainFriendPoint_.Equals(other.gainFriendPoint_))) return false;
      if (hasAccountLv != other.hasAccountLv || (hasAccountLv && !accountLv_.Equals(other.accountLv_))) return false;
      if (hasAccountExp != other.hasAccountExp || (hasAccountExp && !accountExp_.Equals(other.accountExp_))) return false;
      if (hasTitleId != other.hasTitleId || (hasTitleId && !titleId_.Equals(other.titleId_))) return false;
      if (hasGuildGuid != other.hasGuildGuid || (hasGuildGuid && !guildGuid_.Equals(other.guildGuid_))) return false;
      if (hasPremiumFreeGachaDate != other.hasPremiumFreeGachaDate || (hasPremiumFreeGachaDate && !premiumFreeGachaDate_.Equals(other.premiumFreeGachaDate_))) return false;
      if (hasNormalFreeGachaDate != other.hasNormalFreeGachaDate || (hasNormalFreeGachaDate && !normalFreeGachaDate_.Equals(other.normalFreeGachaDate_))) return false;
      if (hasNormalFreeGachaLastDate != other.hasNormalFreeGachaLastDate || (hasNormalFreeGachaLastDate && !normalFreeGachaLastDate_.Equals(other.normalFreeGachaLastDate_))) return false;
      if (hasNormalFreeGachaCount != other.hasNormalFreeGachaCount || (hasNormalFreeGachaCount && !normalFreeGachaCount_.Equals(other.normalFreeGachaCount_))) return false;
      if (hasMaxStamina != other.hasMaxStamina || (hasMaxStamina && !maxStamina_.Equals(other.maxStamina_))) return false;
      if (hasMaxTicket != other.hasMaxTicket || (hasMaxTicket && !maxTicket_.Equals(other.maxTicket_))) return false;
      if (hasVipGem != other.hasVipGem || (hasVipGem && !vipGem_.Equals(other.vipGem_))) return false;
      if (hasGoldGuildSkLv != other.hasGoldGuildSkLv || (hasGoldGuildSkLv && !goldGuildSkLv_.Equals(other.goldGuildSkLv_))) return false;
      if (hasExpGuildSkLv != other.hasExpGuildSkLv || (hasExpGuildSkLv && !expGuildSkLv_.Equals(other.expGuildSkLv_))) return false;
      if (hasBpGuildSkLv != other.hasBpGuildSkLv || (hasBpGuildSkLv && !bpGuildSkLv_.Equals(other.bpGuildSkLv_))) return false;
      if (hasAtkGuildSkLv != other.hasAtkGuildSkLv || (hasAtkGuildSkLv && !atkGuildSkLv_.Equals(other.atkGuildSkLv_))) return false;
      if (hasHpGuildSkLv != other.hasHpGuildSkLv || (hasHpGuildSkLv && !hpGuildSkLv_.Equals(other.hpGuildSkLv_))) return false;
      if (hasDefGuildSkLv != other.hasDefGuildSkLv || (hasDefGuildSkLv && !defGuildSkLv_.Equals(other.defGuildSkLv_))) return false;
      if (hasTutorial != other.hasTutorial || (hasTutorial && !tutorial_.Equals(other.tutorial_))) return false;
      // Comparing counts first keeps the indexed loop from running past the end of the shorter
      // list.
      if(characterList_.Count != other.characterList_.Count) return false;
      for(int ix=0; ix < characterList_.Count; ix++)
        if(!characterList_[ix].Equals(other.characterList_[ix])) return false;
      if(characterBook_.Count != other.characterBook_.Count) return false;
      for(int ix=0; ix < characterBook_.Count; ix++)
        if(!characterBook_[ix].Equals(other.characterBook_[ix])) return false;
      if(achievementList_.Count != other.achievementList_.Count) return false;
      for(int ix=0; ix < achievementList_.Count; ix++)
        if(!achievementList_[ix].Equals(other.achievementList_[ix])) return false;
      if(housingItemList_.Count != other.housingItemList_.Count) return false;
      for(int ix=0; ix < housingItemList_.Count; ix++)
        if(!housingItemList_[ix].Equals(other.housingItemList_[ix])) return false;
      if(deckList_.Count != other.deckList_.Count) return false;
      for(int ix=0; ix < deckList_.Count; ix++)
        if(!deckList_[ix].Equals(other.deckList_[ix])) return false;
      if(buffList_.Count != other.buffList_.Count) return false;
      for(int ix=0; ix < buffList_.Count; ix++)
        if(!buffList_[ix].Equals(other.buffList_[ix])) return false;
      if(itemList_.Count != other.itemList_.Count) return false;
      for(int ix=0; ix < itemList_.Count; ix++)
        if(!itemList_[ix].Equals(other.itemList_[ix])) return false;
      // Scalars declared after the lists are compared last, so a difference here is found only
      // after every list has matched.
      if (hasCube != other.hasCube || (hasCube && !cube_.Equals(other.cube_))) return false;
      if (hasPCube != other.hasPCube || (hasPCube && !pCube_.Equals(other.pCube_))) return false;
      if (hasUCube != other.hasUCube || (hasUCube && !uCube_.Equals(other.uCube_))) return false;
      if (hasDailyInitTime != other.hasDailyInitTime || (hasDailyInitTime && !dailyInitTime_.Equals(other.dailyInitTime_))) return false;
      if (hasWBossNextPlayTime != other.hasWBossNextPlayTime || (hasWBossNextPlayTime && !wBossNextPlayTime_.Equals(other.wBossNextPlayTime_))) return false;
      return true;
    }
    
    /// <summary>
    /// Writes a text dump in field-number order. Each scalar's presence flag is passed to
    /// PrintField along with its value, and the lists go through the overload that takes no flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("LoginRewardDay", hasLoginRewardDay, loginRewardDay_, writer);
      PrintField("LoginReward", hasLoginReward, loginReward_, writer);
      PrintField("Nick", hasNick, nick_, writer);
      PrintField("CharSlot", hasCharSlot, charSlot_, writer);
      PrintField("ItemSlot", hasItemSlot, itemSlot_, writer);
      PrintField("Gold", hasGold, gold_, writer);
      PrintField("FriendPoint", hasFriendPoint, friendPoint_, writer);
      PrintField("Stamina", hasStamina, stamina_, writer);
      PrintField("Ticket", hasTicket, ticket_, writer);
      PrintField("LeaderSerial", hasLeaderSerial, leaderSerial_, writer);
      PrintField("CurrentDeckId", hasCurrentDeckId, currentDeckId_, writer);
      PrintField("DeckNum", hasDeckNum, deckNum_, writer);
      PrintField("StaminaLastGenTime", hasStaminaLastGenTime, staminaLastGenTime_, writer);
      PrintField("TicketLastGenTime", hasTicketLastGenTime, ticketLastGenTime_, writer);
      PrintField("MailNum", hasMailNum, mailNum_, writer);
      PrintField("ServerTime", hasServerTime, serverTime_, writer);
      PrintField("GainFriendPoint", hasGainFriendPoint, gainFriendPoint_, writer);
      PrintField("AccountLv", hasAccountLv, accountLv_, writer);
      PrintField("AccountExp", hasAccountExp, accountExp_, writer);
      PrintField("TitleId", hasTitleId, titleId_, writer);
      PrintField("GuildGuid", hasGuildGuid, guildGuid_, writer);
      PrintField("PremiumFreeGachaDate", hasPremiumFreeGachaDate, premiumFreeGachaDate_, writer);
      PrintField("NormalFreeGachaDate", hasNormalFreeGachaDate, normalFreeGachaDate_, writer);
      PrintField("NormalFreeGachaLastDate", hasNormalFreeGachaLastDate, normalFreeGachaLastDate_, writer);
      PrintField("NormalFreeGachaCount", hasNormalFreeGachaCount, normalFreeGachaCount_, writer);
      PrintField("MaxStamina", hasMaxStamina, maxStamina_, writer);
      PrintField("MaxTicket", hasMaxTicket, maxTicket_, writer);
      PrintField("VipGem", hasVipGem, vipGem_, writer);
      PrintField("GoldGuildSkLv", hasGoldGuildSkLv, goldGuildSkLv_, writer);
      PrintField("ExpGuildSkLv", hasExpGuildSkLv, expGuildSkLv_, writer);
      PrintField("BpGuildSkLv", hasBpGuildSkLv, bpGuildSkLv_, writer);
      PrintField("AtkGuildSkLv", hasAtkGuildSkLv, atkGuildSkLv_, writer);
      PrintField("HpGuildSkLv", hasHpGuildSkLv, hpGuildSkLv_, writer);
      PrintField("DefGuildSkLv", hasDefGuildSkLv, defGuildSkLv_, writer);
      PrintField("Tutorial", hasTutorial, tutorial_, writer);
      PrintField("CharacterList", characterList_, writer);
      PrintField("CharacterBook", characterBook_, writer);
      PrintField("AchievementList", achievementList_, writer);
      PrintField("HousingItemList", housingItemList_, writer);
      PrintField("DeckList", deckList_, writer);
      PrintField("BuffList", buffList_, writer);
      PrintField("ItemList", itemList_, writer);
      PrintField("Cube", hasCube, cube_, writer);
      PrintField("PCube", hasPCube, pCube_, writer);
      PrintField("UCube", hasUCube, uCube_, writer);
      PrintField("DailyInitTime", hasDailyInitTime, dailyInitTime_, writer);
      PrintField("WBossNextPlayTime", hasWBossNextPlayTime, wBossNextPlayTime_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Each parse entry point builds a fresh Builder, merges the input into it and finishes with
    /// BuildParsed.
    /// </summary>
    public static P_ACCOUNT_LOGIN_ACK ParseFrom(pb::ByteString data) {
      // The cast brings the merge result back to the Builder type so BuildParsed can be called on
      // it.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Overloads taking an ExtensionRegistry pass it on to MergeFrom; the rest of the path is the
    /// same.
    /// </summary>
    public static P_ACCOUNT_LOGIN_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_LOGIN_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ACCOUNT_LOGIN_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Treats the whole stream, up to its end, as one message, unlike ParseDelimitedFrom.
    /// </summary>
    public static P_ACCOUNT_LOGIN_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ACCOUNT_LOGIN_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a message preceded by its length as a varint, which lets several messages follow one
    /// another in one stream.
    /// </summary>
    public static P_ACCOUNT_LOGIN_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ACCOUNT_LOGIN_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The coded-input overloads chain BuildParsed directly, without the cast the overloads above
    /// use.
    /// </summary>
    public static P_ACCOUNT_LOGIN_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_ACCOUNT_LOGIN_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes all seven lists in place and returns the same instance so the call can sit inside an
    /// expression; the static constructor freezes the default instance this way in one line. Scalar
    /// fields are not affected here; on the default instance they are guarded by the setter checks.
    /// </summary>
    private P_ACCOUNT_LOGIN_ACK MakeReadOnly() {
      characterList_.MakeReadOnly();
      characterBook_.MakeReadOnly();
      achievementList_.MakeReadOnly();
      housingItemList_.MakeReadOnly();
      deckList_.MakeReadOnly();
      buffList_.MakeReadOnly();
      itemList_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// Starts an empty builder.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Returns a builder seeded with this message's contents through CreateBuilder(this).
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Builder whose starting contents come from prototype.
    /// </summary>
    public static Builder CreateBuilder(P_ACCOUNT_LOGIN_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Always the same frozen instance created by the static constructor.
    /// </summary>
    public static P_ACCOUNT_LOGIN_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    /// <summary>
    /// Instance-level route to the same shared default, for code that holds only a message object.
    /// </summary>
    public override P_ACCOUNT_LOGIN_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    /// <summary>
    /// Lets base-class code reach this object typed as P_ACCOUNT_LOGIN_ACK.
    /// </summary>
    protected override P_ACCOUNT_LOGIN_ACK ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Runs once, before the type is first used. It must set defaultInstance before any setter can
    /// be called, because every setter guard compares against that field.
    /// </summary>
    static P_ACCOUNT_LOGIN_ACK() {
      // Creates the default instance and freezes its lists in one expression.
      defaultInstance = new P_ACCOUNT_LOGIN_ACK().MakeReadOnly();
      // The comparison result is discarded. Reading AC.Protocol.Descriptor makes the runtime run
      // AC.Protocol's static initialization at this point.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
}
