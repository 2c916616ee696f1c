using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace AC {
    public sealed partial class P_ACCOUNT_LOGIN_ACK : pb::GeneratedMessageLite<P_ACCOUNT_LOGIN_ACK, P_ACCOUNT_LOGIN_ACK.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_ACCOUNT_LOGIN_ACK, Builder> {
        public Builder ClearLeaderSerial() {
          // Every mutator calls PrepareBuilder before writing to result. Keep that order in any
          // new member, so that writes always land on state this builder owns.
          PrepareBuilder();
          // Clearing needs both steps. Dropping the has-flag marks the field absent, and resetting
          // the value means a stale number cannot surface if the flag is set again another way.
          result.hasLeaderSerial = false;
          result.leaderSerial_ = 0UL;
          return this;
        }
        public bool HasCurrentDeckId {
          get { return result.hasCurrentDeckId; }
        }
        /// <summary>
        /// The attribute is needed because uint is not a CLS type. The uint-typed members carry it;
        /// the bool has-flag properties do not.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public uint CurrentDeckId {
          // Reads result without preparing it. After ClearCurrentDeckId this returns 0, the same
          // as a field that was never set, so check HasCurrentDeckId when 0 could be a real id.
          get { return result.CurrentDeckId; }
          // The property setter routes through SetCurrentDeckId, so assigning the property also
          // sets the has-flag. Writing the value alone would leave the field looking absent.
          set { SetCurrentDeckId(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetCurrentDeckId(uint value) {
          PrepareBuilder();
          // The flag is set even when value is 0. An explicit zero is then told apart from a field
          // that was never set, which HasCurrentDeckId reports.
          result.hasCurrentDeckId = true;
          result.currentDeckId_ = value;
          return this;
        }
        public Builder ClearCurrentDeckId() {
          PrepareBuilder();
          result.hasCurrentDeckId = false;
          // Clear and Set together keep the rule that the has-flag is true exactly when the last
          // call for this field was a Set.
          result.currentDeckId_ = 0;
          return this;
        }
        public bool HasDeckNum {
          get { return result.hasDeckNum; }
        }
        [global::System.CLSCompliant(false)]
        public uint DeckNum {
          get { return result.DeckNum; }
          set { SetDeckNum(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetDeckNum(uint value) {
          PrepareBuilder();
          result.hasDeckNum = true;
          result.deckNum_ = value;
          return this;
        }
        public Builder ClearDeckNum() {
          PrepareBuilder();
          result.hasDeckNum = false;
          result.deckNum_ = 0;
          return this;
        }
        public bool HasStaminaLastGenTime {
          get { return result.hasStaminaLastGenTime; }
        }
        [global::System.CLSCompliant(false)]
        public uint StaminaLastGenTime {
          get { return result.StaminaLastGenTime; }
          set { SetStaminaLastGenTime(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetStaminaLastGenTime(uint value) {
          PrepareBuilder();
          result.hasStaminaLastGenTime = true;
          // The value is stored unchanged as a uint. This builder does no range or clock check on
          // it.
          result.staminaLastGenTime_ = value;
          return this;
        }
        public Builder ClearStaminaLastGenTime() {
          PrepareBuilder();
          result.hasStaminaLastGenTime = false;
          result.staminaLastGenTime_ = 0;
          return this;
        }
        public bool HasTicketLastGenTime {
          get { return result.hasTicketLastGenTime; }
        }
        [global::System.CLSCompliant(false)]
        public uint TicketLastGenTime {
          get { return result.TicketLastGenTime; }
          set { SetTicketLastGenTime(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetTicketLastGenTime(uint value) {
          PrepareBuilder();
          result.hasTicketLastGenTime = true;
          result.ticketLastGenTime_ = value;
          return this;
        }
        public Builder ClearTicketLastGenTime() {
          PrepareBuilder();
          result.hasTicketLastGenTime = false;
          result.ticketLastGenTime_ = 0;
          return this;
        }
        public bool HasMailNum {
          get { return result.hasMailNum; }
        }
        [global::System.CLSCompliant(false)]
        public uint MailNum {
          get { return result.MailNum; }
          set { SetMailNum(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetMailNum(uint value) {
          PrepareBuilder();
          result.hasMailNum = true;
          result.mailNum_ = value;
          return this;
        }
        public Builder ClearMailNum() {
          PrepareBuilder();
          result.hasMailNum = false;
          result.mailNum_ = 0;
          return this;
        }
        public bool HasServerTime {
          get { return result.hasServerTime; }
        }
        [global::System.CLSCompliant(false)]
        public uint ServerTime {
          get { return result.ServerTime; }
          set { SetServerTime(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetServerTime(uint value) {
          PrepareBuilder();
          result.hasServerTime = true;
          // The value is stored unchanged as a uint. The builder attaches no meaning or bounds to
          // it.
          result.serverTime_ = value;
          return this;
        }
        public Builder ClearServerTime() {
          PrepareBuilder();
          result.hasServerTime = false;
          result.serverTime_ = 0;
          return this;
        }
        public bool HasGainFriendPoint {
          get { return result.hasGainFriendPoint; }
        }
        [global::System.CLSCompliant(false)]
        public uint GainFriendPoint {
          get { return result.GainFriendPoint; }
          set { SetGainFriendPoint(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetGainFriendPoint(uint value) {
          PrepareBuilder();
          result.hasGainFriendPoint = true;
          result.gainFriendPoint_ = value;
          return this;
        }
        public Builder ClearGainFriendPoint() {
          PrepareBuilder();
          result.hasGainFriendPoint = false;
          result.gainFriendPoint_ = 0;
          return this;
        }
        public bool HasAccountLv {
          get { return result.hasAccountLv; }
        }
        [global::System.CLSCompliant(false)]
        public uint AccountLv {
          get { return result.AccountLv; }
          set { SetAccountLv(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetAccountLv(uint value) {
          PrepareBuilder();
          result.hasAccountLv = true;
          result.accountLv_ = value;
          return this;
        }
        public Builder ClearAccountLv() {
          PrepareBuilder();
          result.hasAccountLv = false;
          result.accountLv_ = 0;
          return this;
        }
        public bool HasAccountExp {
          get { return result.hasAccountExp; }
        }
        [global::System.CLSCompliant(false)]
        public uint AccountExp {
          get { return result.AccountExp; }
          set { SetAccountExp(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetAccountExp(uint value) {
          PrepareBuilder();
          result.hasAccountExp = true;
          result.accountExp_ = value;
          return this;
        }
        public Builder ClearAccountExp() {
          PrepareBuilder();
          result.hasAccountExp = false;
          result.accountExp_ = 0;
          return this;
        }
        public bool HasTitleId {
          get { return result.hasTitleId; }
        }
        [global::System.CLSCompliant(false)]
        public uint TitleId {
          get { return result.TitleId; }
          set { SetTitleId(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetTitleId(uint value) {
          PrepareBuilder();
          result.hasTitleId = true;
          result.titleId_ = value;
          return this;
        }
        public Builder ClearTitleId() {
          PrepareBuilder();
          result.hasTitleId = false;
          result.titleId_ = 0;
          return this;
        }
        public bool HasGuildGuid {
          get { return result.hasGuildGuid; }
        }
        [global::System.CLSCompliant(false)]
        public uint GuildGuid {
          get { return result.GuildGuid; }
          set { SetGuildGuid(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetGuildGuid(uint value) {
          PrepareBuilder();
          result.hasGuildGuid = true;
          result.guildGuid_ = value;
          return this;
        }
        public Builder ClearGuildGuid() {
          PrepareBuilder();
          result.hasGuildGuid = false;
          result.guildGuid_ = 0;
          return this;
        }
        public bool HasPremiumFreeGachaDate {
          get { return result.hasPremiumFreeGachaDate; }
        }
        [global::System.CLSCompliant(false)]
        public uint PremiumFreeGachaDate {
          get { return result.PremiumFreeGachaDate; }
          set { SetPremiumFreeGachaDate(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetPremiumFreeGachaDate(uint value) {
          PrepareBuilder();
          result.hasPremiumFreeGachaDate = true;
          // Like the other date fields, this is stored as a plain uint with no validation here.
          result.premiumFreeGachaDate_ = value;
          return this;
        }
        public Builder ClearPremiumFreeGachaDate() {
          PrepareBuilder();
          result.hasPremiumFreeGachaDate = false;
          result.premiumFreeGachaDate_ = 0;
          return this;
        }
        public bool HasNormalFreeGachaDate {
          get { return result.hasNormalFreeGachaDate; }
        }
        [global::System.CLSCompliant(false)]
        public uint NormalFreeGachaDate {
          get { return result.NormalFreeGachaDate; }
          set { SetNormalFreeGachaDate(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetNormalFreeGachaDate(uint value) {
          PrepareBuilder();
          result.hasNormalFreeGachaDate = true;
          result.normalFreeGachaDate_ = value;
          return this;
        }
        public Builder ClearNormalFreeGachaDate() {
          PrepareBuilder();
          result.hasNormalFreeGachaDate = false;
          result.normalFreeGachaDate_ = 0;
          return this;
        }
        public bool HasNormalFreeGachaLastDate {
          get { return result.hasNormalFreeGachaLastDate; }
        }
        [global::System.CLSCompliant(false)]
        public uint NormalFreeGachaLastDate {
          get { return result.NormalFreeGachaLastDate; }
          set { SetNormalFreeGachaLastDate(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetNormalFreeGachaLastDate(uint value) {
          PrepareBuilder();
          result.hasNormalFreeGachaLastDate = true;
          result.normalFreeGachaLastDate_ = value;
          return this;
        }
        public Builder ClearNormalFreeGachaLastDate() {
          PrepareBuilder();
          result.hasNormalFreeGachaLastDate = false;
          result.normalFreeGachaLastDate_ = 0;
          return this;
        }
        public bool HasNormalFreeGachaCount {
          get { return result.hasNormalFreeGachaCount; }
        }
        [global::System.CLSCompliant(false)]
        public uint NormalFreeGachaCount {
          get { return result.NormalFreeGachaCount; }
          set { SetNormalFreeGachaCount(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetNormalFreeGachaCount(uint value) {
          PrepareBuilder();
          result.hasNormalFreeGachaCount = true;
          // Any uint is accepted, including 0. Use HasNormalFreeGachaCount to tell a sent 0 from
          // an absent field.
          result.normalFreeGachaCount_ = value;
          return this;
        }
        public Builder ClearNormalFreeGachaCount() {
          PrepareBuilder();
          result.hasNormalFreeGachaCount = false;
          result.normalFreeGachaCount_ = 0;
          return this;
        }
        public bool HasMaxStamina {
          get { return result.hasMaxStamina; }
        }
        [global::System.CLSCompliant(false)]
        public uint MaxStamina {
          get { return result.MaxStamina; }
          set { SetMaxStamina(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetMaxStamina(uint value) {
          PrepareBuilder();
          result.hasMaxStamina = true;
          // Nothing here relates MaxStamina to any other field. Each scalar is set on its own,
          // with no cross-field checks.
          result.maxStamina_ = value;
          return this;
        }
        public Builder ClearMaxStamina() {
          PrepareBuilder();
          result.hasMaxStamina = false;
          result.maxStamina_ = 0;
          return this;
        }
        public bool HasMaxTicket {
          get { return result.hasMaxTicket; }
        }
        [global::System.CLSCompliant(false)]
        public uint MaxTicket {
          get { return result.MaxTicket; }
          set { SetMaxTicket(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetMaxTicket(uint value) {
          PrepareBuilder();
          result.hasMaxTicket = true;
          result.maxTicket_ = value;
          return this;
        }
        public Builder ClearMaxTicket() {
          PrepareBuilder();
          result.hasMaxTicket = false;
          result.maxTicket_ = 0;
          return this;
        }
        public bool HasVipGem {
          get { return result.hasVipGem; }
        }
        [global::System.CLSCompliant(false)]
        public uint VipGem {
          get { return result.VipGem; }
          set { SetVipGem(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetVipGem(uint value) {
          PrepareBuilder();
          result.hasVipGem = true;
          result.vipGem_ = value;
          return this;
        }
        public Builder ClearVipGem() {
          PrepareBuilder();
          result.hasVipGem = false;
          result.vipGem_ = 0;
          return this;
        }
        public bool HasGoldGuildSkLv {
          get { return result.hasGoldGuildSkLv; }
        }
        [global::System.CLSCompliant(false)]
        public uint GoldGuildSkLv {
          get { return result.GoldGuildSkLv; }
          set { SetGoldGuildSkLv(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetGoldGuildSkLv(uint value) {
          PrepareBuilder();
          result.hasGoldGuildSkLv = true;
          // Each guild skill level is an independent optional field. Setting one leaves the
          // others' has-flags as they were.
          result.goldGuildSkLv_ = value;
          return this;
        }
        public Builder ClearGoldGuildSkLv() {
          PrepareBuilder();
          result.hasGoldGuildSkLv = false;
          result.goldGuildSkLv_ = 0;
          return this;
        }
        public bool HasExpGuildSkLv {
          get { return result.hasExpGuildSkLv; }
        }
        [global::System.CLSCompliant(false)]
        public uint ExpGuildSkLv {
          get { return result.ExpGuildSkLv; }
          set { SetExpGuildSkLv(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetExpGuildSkLv(uint value) {
          PrepareBuilder();
          result.hasExpGuildSkLv = true;
          result.expGuildSkLv_ = value;
          return this;
        }
        public Builder ClearExpGuildSkLv() {
          PrepareBuilder();
          result.hasExpGuildSkLv = false;
          result.expGuildSkLv_ = 0;
          return this;
        }
        public bool HasBpGuildSkLv {
          get { return result.hasBpGuildSkLv; }
        }
        [global::System.CLSCompliant(false)]
        public uint BpGuildSkLv {
          get { return result.BpGuildSkLv; }
          set { SetBpGuildSkLv(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetBpGuildSkLv(uint value) {
          PrepareBuilder();
          result.hasBpGuildSkLv = true;
          result.bpGuildSkLv_ = value;
          return this;
        }
        public Builder ClearBpGuildSkLv() {
          PrepareBuilder();
          result.hasBpGuildSkLv = false;
          result.bpGuildSkLv_ = 0;
          return this;
        }
        public bool HasAtkGuildSkLv {
          get { return result.hasAtkGuildSkLv; }
        }
        [global::System.CLSCompliant(false)]
        public uint AtkGuildSkLv {
          get { return result.AtkGuildSkLv; }
          set { SetAtkGuildSkLv(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetAtkGuildSkLv(uint value) {
          PrepareBuilder();
          result.hasAtkGuildSkLv = true;
          result.atkGuildSkLv_ = value;
          return this;
        }
        public Builder ClearAtkGuildSkLv() {
          PrepareBuilder();
          result.hasAtkGuildSkLv = false;
          result.atkGuildSkLv_ = 0;
          return this;
        }
        public bool HasHpGuildSkLv {
          get { return result.hasHpGuildSkLv; }
        }
        [global::System.CLSCompliant(false)]
        public uint HpGuildSkLv {
          get { return result.HpGuildSkLv; }
          set { SetHpGuildSkLv(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetHpGuildSkLv(uint value) {
          PrepareBuilder();
          result.hasHpGuildSkLv = true;
          result.hpGuildSkLv_ = value;
          return this;
        }
        public Builder ClearHpGuildSkLv() {
          PrepareBuilder();
          result.hasHpGuildSkLv = false;
          result.hpGuildSkLv_ = 0;
          return this;
        }
        public bool HasDefGuildSkLv {
          get { return result.hasDefGuildSkLv; }
        }
        [global::System.CLSCompliant(false)]
        public uint DefGuildSkLv {
          get { return result.DefGuildSkLv; }
          set { SetDefGuildSkLv(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetDefGuildSkLv(uint value) {
          PrepareBuilder();
          result.hasDefGuildSkLv = true;
          result.defGuildSkLv_ = value;
          return this;
        }
        public Builder ClearDefGuildSkLv() {
          PrepareBuilder();
          result.hasDefGuildSkLv = false;
          result.defGuildSkLv_ = 0;
          return this;
        }
        public bool HasTutorial {
          get { return result.hasTutorial; }
        }
        [global::System.CLSCompliant(false)]
        public ulong Tutorial {
          get { return result.Tutorial; }
          set { SetTutorial(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetTutorial(ulong value) {
          PrepareBuilder();
          result.hasTutorial = true;
          result.tutorial_ = value;
          return this;
        }
        public Builder ClearTutorial() {
          PrepareBuilder();
          result.hasTutorial = false;
          // Reset to 0UL to match the ulong field, the same as ClearLeaderSerial above.
          result.tutorial_ = 0UL;
          return this;
        }
        public pbc::IPopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER> CharacterListList {
          // The list getter calls PrepareBuilder, unlike the Count and Get accessors, because it
          // hands back the live list that callers may change directly. The builder must own that
          // list before anyone edits it.
          get { return PrepareBuilder().characterList_; }
        }
        public int CharacterListCount {
          // Count and Get only read, so they go straight to result without preparing the builder.
          get { return result.CharacterListCount; }
        }
        public global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER GetCharacterList(int index) {
          return result.GetCharacterList(index);
        }
        public Builder SetCharacterList(int index, global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER value) {
          // The null check runs before PrepareBuilder, so a null value throws without the
          // builder's state being touched. A null element is never stored in the list.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // The index must already exist in the list. Set replaces an element in place and never
          // grows the list; use Add to append.
          result.characterList_[index] = value;
          return this;
        }
        public Builder SetCharacterList(int index, AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          // Build() takes a snapshot of the nested builder at this moment. Later edits to
          // builderForValue do not reach the element stored here.
          result.characterList_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddCharacterList(global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Add appends at the end, so element order follows call order. Duplicates are kept as
          // separate entries.
          result.characterList_.Add(value);
          return this;
        }
        public Builder AddCharacterList(AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          // As with Set, the element added is the message built right now, not a live link to the
          // nested builder.
          result.characterList_.Add(builderForValue.Build());
          return this;
        }
        public Builder AddRangeCharacterList(scg::IEnumerable<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER> values) {
          PrepareBuilder();
          // Appends every element of values in enumeration order after the existing entries. An
          // empty sequence leaves the list unchanged.
          result.characterList_.Add(values);
          return this;
        }
        public Builder ClearCharacterList() {
          PrepareBuilder();
          // Repeated fields carry no has-flag. Clearing leaves an empty list, which is the same as
          // never having added anything.
          result.characterList_.Clear();
          return this;
        }
        public pbc::IPopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> CharacterBookList {
          get { return PrepareBuilder().characterBook_; }
        }
        public int CharacterBookCount {
          get { return result.CharacterBookCount; }
        }
        public global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK GetCharacterBook(int index) {
          return result.GetCharacterBook(index);
        }
        public Builder SetCharacterBook(int index, global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Replaces the element at index, which must already exist. The list length stays the
          // same.
          result.characterBook_[index] = value;
          return this;
        }
        public Builder SetCharacterBook(int index, AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          // The element stored is a message built now from the nested builder; later edits to
          // builderForValue are not seen.
          result.characterBook_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddCharacterBook(global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.characterBook_.Add(value);
          return this;
        }
        public Builder AddCharacterBook(AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.characterBook_.Add(builderForValue.Build());
          return this;
        }
        public Builder AddRangeCharacterBook(scg::IEnumerable<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> values) {
          PrepareBuilder();
          result.characterBook_.Add(values);
          return this;
        }
        public Builder ClearCharacterBook() {
          PrepareBuilder();
          result.characterBook_.Clear();
          return this;
        }
        public pbc::IPopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> AchievementListList {
          get { return PrepareBuilder().achievementList_; }
        }
        public int AchievementListCount {
          get { return result.AchievementListCount; }
        }
        public global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT GetAchievementList(int index) {
          return result.GetAchievementList(index);
        }
        public Builder SetAchievementList(int index, global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Overwrites in place at an existing index and does not append.
          result.achievementList_[index] = value;
          return this;
        }
        public Builder SetAchievementList(int index, AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.achievementList_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddAchievementList(global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.achievementList_.Add(value);
          return this;
        }
        public Builder AddAchievementList(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          // The nested builder is built at call time and the result appended in call order.
          result.achievementList_.Add(builderForValue.Build());
          return this;
        }
        public Builder AddRangeAchievementList(scg::IEnumerable<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> values) {
          PrepareBuilder();
          result.achievementList_.Add(values);
          return this;
        }
        public Builder ClearAchievementList() {
          PrepareBuilder();
          result.achievementList_.Clear();
          return this;
        }
        public pbc::IPopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM> HousingItemListList {
          // Returns the live list after preparing the builder, so direct edits on it become part
          // of this builder's state.
          get { return PrepareBuilder().housingItemList_; }
        }
        public int HousingItemListCount {
          get { return result.HousingItemListCount; }
        }
        public global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM GetHousingItemList(int index) {
          return result.GetHousingItemList(index);
        }
        public Builder SetHousingItemList(int index, global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // The index must be below HousingItemListCount; Set never extends the list.
          result.housingItemList_[index] = value;
          return this;
        }
        public Builder SetHousingItemList(int index, AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.housingItemList_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddHousingItemList(global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.housingItemList_.Add(value);
          return this;
        }
        public Builder AddHousingItemList(AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.housingItemList_.Add(builderForValue.Build());
          return this;
        }
        public Builder AddRangeHousingItemList(scg::IEnumerable<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM> values) {
          PrepareBuilder();
          result.housingItemList_.Add(values);
          return this;
        }
        public Builder ClearHousingItemList() {
          PrepareBuilder();
          result.housingItemList_.Clear();
          return this;
        }
        public pbc::IPopsicleList<global::AC.S_DECK> DeckListList {
          // Prepares the builder before exposing the mutable deck list, the same as the other
          // repeated fields.
          get { return PrepareBuilder().deckList_; }
        }
        public int DeckListCount {
          get { return result.DeckListCount; }
        }
        public global::AC.S_DECK GetDeckList(int index) {
          return result.GetDeckList(index);
        }
        public Builder SetDeckList(int index, global::AC.S_DECK value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Replaces an existing deck entry. The null check above means no null deck can be
          // stored.
          result.deckList_[index] = value;
          return this;
        }
        public Builder SetDeckList(int index, global::AC.S_DECK.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          // Stores a snapshot built from builderForValue at call time.
          result.deckList_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddDeckList(global::AC.S_DECK value) {
          // Throws on null before any state changes. On success the deck is appended after the
          // existing entries.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.deckList_.Add(value);
          return this;
        }
      }
    }

}
