/*
 * Builds P_ACCOUNT_LOGIN_ACK messages in three ways: field by field, by merging another message,
 * or by parsing a coded input stream. Each builder holds one message in result. While
 * resultIsReadOnly is true, that message may be shared: it can be the default instance, a clone
 * source, or a message already returned by BuildPartial. So every mutating member first calls
 * PrepareBuilder, which swaps in a private copy. BuildPartial freezes that copy and sets the flag
 * again, so the next edit copies once more and a returned message keeps its values. Scalar fields
 * pair a value with a presence flag through Has, property, Set and Clear members. The reflection
 * helpers in Servers.Messages find these members by name.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace AC {
    public sealed partial class P_ACCOUNT_LOGIN_ACK : pb::GeneratedMessageLite<P_ACCOUNT_LOGIN_ACK, P_ACCOUNT_LOGIN_ACK.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_ACCOUNT_LOGIN_ACK, Builder> {
        /// <summary>
        /// Lets the generic base builder hand back this concrete Builder from its chained calls
        /// without a cast.
        /// </summary>
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Starts on the shared default instance and marks it read-only. No message is allocated
        /// until the first change, so a builder that is only read or built stays cheap.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Shares cloneFrom as it is; Clone uses this. Because resultIsReadOnly is set, the first
        /// edit copies instead of writing into cloneFrom, which the source builder may still hold.
        /// </summary>
        internal Builder(P_ACCOUNT_LOGIN_ACK cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        
        /// <summary>
        /// True while result may be seen outside this builder and must not be written. False once
        /// result is this builder's own mutable copy. Every mutator checks it through
        /// PrepareBuilder, and BuildPartial and Clear set it back to true.
        /// </summary>
        private bool resultIsReadOnly;
        /// <summary>
        /// The message under construction. Setters and the parser write straight into its private
        /// members (for example result.gold_ and result.hasGold) rather than going through its
        /// public API.
        /// </summary>
        private P_ACCOUNT_LOGIN_ACK result;
        
        /// <summary>
        /// Copy-on-write step that every mutator runs first. When result is shared, it creates a
        /// fresh message, clears the flag, and then merges the old fields in. The flag must be
        /// cleared before MergeFrom, because MergeFrom calls PrepareBuilder itself and would
        /// otherwise re-enter this branch without end. Returns the message that is now writable.
        /// </summary>
        private P_ACCOUNT_LOGIN_ACK PrepareBuilder() {
          if (resultIsReadOnly) {
            P_ACCOUNT_LOGIN_ACK original = result;
            result = new P_ACCOUNT_LOGIN_ACK();
            resultIsReadOnly = false;
            // When original is the default instance, this merge returns at once and the fresh
            // message stays empty. Otherwise the set scalars and all list elements of original are
            // copied into the new message.
            MergeFrom(original);
          }
          return result;
        }
        
        /// <summary>
        /// Reads the current message without copying, so checking a builder never allocates, even
        /// while it still shares the default instance. Servers.Messages calls this repeatedly while
        /// it fills required fields, and each call costs only a read.
        /// </summary>
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        
        /// <summary>
        /// Unlike the plain getters, this goes through PrepareBuilder. Whatever the base builder
        /// receives here is therefore this builder's own writable copy, never a shared instance.
        /// </summary>
        protected override P_ACCOUNT_LOGIN_ACK MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        
        /// <summary>
        /// Drops every field by pointing back at the shared default instance rather than clearing
        /// fields one by one. Any private copy is abandoned, and the next edit allocates a new one.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        
        /// <summary>
        /// If result is read-only, both builders can share it, because each copies before its first
        /// write. If result is writable, this builder is still changing it, so the clone needs its
        /// own message.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            // new Builder() starts on the default instance. MergeFrom then copies this builder's
            // set scalars and appends its list elements into a fresh message, so later list edits
            // on either builder stay apart.
            return new Builder().MergeFrom(result);
          }
        }
        
        /// <summary>
        /// This is the same object that MergeFrom compares against by reference to spot an empty
        /// source message.
        /// </summary>
        public override P_ACCOUNT_LOGIN_ACK DefaultInstanceForType {
          get { return global::AC.P_ACCOUNT_LOGIN_ACK.DefaultInstance; }
        }
        
        /// <summary>
        /// Returns the message as it stands. If nothing changed since the last build or clear, the
        /// shared message is returned as is. Otherwise the private copy is frozen with MakeReadOnly
        /// and handed out. A list fetched from CharacterListList or its siblings before this call
        /// belongs to the returned message from then on.
        /// </summary>
        public override P_ACCOUNT_LOGIN_ACK BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          // Setting the flag before returning is what makes the next mutator copy first. Without
          // it, a later Set call on this builder would alter the message just returned.
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        
        /// <summary>
        /// Dispatches on the runtime type. A P_ACCOUNT_LOGIN_ACK takes the typed field-by-field
        /// merge below; any other message goes to the base builder's generic merge.
        /// </summary>
        public override Builder MergeFrom(pb::IMessageLite other) {
          if (other is P_ACCOUNT_LOGIN_ACK) {
            return MergeFrom((P_ACCOUNT_LOGIN_ACK) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }
        
        /// <summary>
        /// Merges by protobuf rules. Each scalar the other message has set overwrites the value
        /// here, and scalars it has not set are left alone. Repeated fields are appended after the
        /// elements already present, never replaced. Example: merging a source with Gold = 50 and
        /// two decks into a builder holding Gold = 10 and one deck gives Gold = 50 and three decks.
        /// Scalars go through the public setters, so Nick still passes SetNick's null check.
        /// </summary>
        public override Builder MergeFrom(P_ACCOUNT_LOGIN_ACK other) {
          // Reference check against the shared default. An empty source changes nothing, and
          // returning before PrepareBuilder avoids copying a read-only result for no gain. This
          // check is also how PrepareBuilder's merge of a default original ends at once.
          if (other == global::AC.P_ACCOUNT_LOGIN_ACK.DefaultInstance) return this;
          // Needed for the list appends further down. Those write directly into result's lists
          // rather than through a setter that would prepare the builder itself.
          PrepareBuilder();
          if (other.HasResult) {
            Result = other.Result;
          }
          if (other.HasLoginRewardDay) {
            LoginRewardDay = other.LoginRewardDay;
          }
          if (other.HasLoginReward) {
            LoginReward = other.LoginReward;
          }
          if (other.HasNick) {
            Nick = other.Nick;
          }
          if (other.HasCharSlot) {
            CharSlot = other.CharSlot;
          }
          if (other.HasItemSlot) {
            ItemSlot = other.ItemSlot;
          }
          if (other.HasGold) {
            Gold = other.Gold;
          }
          if (other.HasFriendPoint) {
            FriendPoint = other.FriendPoint;
          }
          if (other.HasStamina) {
            Stamina = other.Stamina;
          }
          if (other.HasTicket) {
            Ticket = other.Ticket;
          }
          if (other.HasLeaderSerial) {
            LeaderSerial = other.LeaderSerial;
          }
          if (other.HasCurrentDeckId) {
            CurrentDeckId = other.CurrentDeckId;
          }
          if (other.HasDeckNum) {
            DeckNum = other.DeckNum;
          }
          if (other.HasStaminaLastGenTime) {
            StaminaLastGenTime = other.StaminaLastGenTime;
          }
          if (other.HasTicketLastGenTime) {
            TicketLastGenTime = other.TicketLastGenTime;
          }
          if (other.HasMailNum) {
            MailNum = other.MailNum;
          }
          if (other.HasServerTime) {
            ServerTime = other.ServerTime;
          }
          if (other.HasGainFriendPoint) {
            GainFriendPoint = other.GainFriendPoint;
          }
          if (other.HasAccountLv) {
            AccountLv = other.AccountLv;
          }
          if (other.HasAccountExp) {
            AccountExp = other.AccountExp;
          }
          if (other.HasTitleId) {
            TitleId = other.TitleId;
          }
          if (other.HasGuildGuid) {
            GuildGuid = other.GuildGuid;
          }
          if (other.HasPremiumFreeGachaDate) {
            PremiumFreeGachaDate = other.PremiumFreeGachaDate;
          }
          if (other.HasNormalFreeGachaDate) {
            NormalFreeGachaDate = other.NormalFreeGachaDate;
          }
          if (other.HasNormalFreeGachaLastDate) {
            NormalFreeGachaLastDate = other.NormalFreeGachaLastDate;
          }
          if (other.HasNormalFreeGachaCount) {
            NormalFreeGachaCount = other.NormalFreeGachaCount;
          }
          if (other.HasMaxStamina) {
            MaxStamina = other.MaxStamina;
          }
          if (other.HasMaxTicket) {
            MaxTicket = other.MaxTicket;
          }
          if (other.HasVipGem) {
            VipGem = other.VipGem;
          }
          if (other.HasGoldGuildSkLv) {
            GoldGuildSkLv = other.GoldGuildSkLv;
          }
          if (other.HasExpGuildSkLv) {
            ExpGuildSkLv = other.ExpGuildSkLv;
          }
          if (other.HasBpGuildSkLv) {
            BpGuildSkLv = other.BpGuildSkLv;
          }
          if (other.HasAtkGuildSkLv) {
            AtkGuildSkLv = other.AtkGuildSkLv;
          }
          if (other.HasHpGuildSkLv) {
            HpGuildSkLv = other.HpGuildSkLv;
          }
          if (other.HasDefGuildSkLv) {
            DefGuildSkLv = other.DefGuildSkLv;
          }
          if (other.HasTutorial) {
            Tutorial = other.Tutorial;
          }
          // A list is only touched when the source list is non-empty. The elements are appended in
          // the source's order after whatever this builder already holds.
          if (other.characterList_.Count != 0) {
            result.characterList_.Add(other.characterList_);
          }
          if (other.characterBook_.Count != 0) {
            result.characterBook_.Add(other.characterBook_);
          }
          if (other.achievementList_.Count != 0) {
            result.achievementList_.Add(other.achievementList_);
          }
          if (other.housingItemList_.Count != 0) {
            result.housingItemList_.Add(other.housingItemList_);
          }
          if (other.deckList_.Count != 0) {
            result.deckList_.Add(other.deckList_);
          }
          if (other.buffList_.Count != 0) {
            result.buffList_.Add(other.buffList_);
          }
          if (other.itemList_.Count != 0) {
            result.itemList_.Add(other.itemList_);
          }
          // These scalars come after the lists here but follow the same overwrite-if-set rule. The
          // order between different fields has no effect on the outcome.
          if (other.HasCube) {
            Cube = other.Cube;
          }
          if (other.HasPCube) {
            PCube = other.PCube;
          }
          if (other.HasUCube) {
            UCube = other.UCube;
          }
          if (other.HasDailyInitTime) {
            DailyInitTime = other.DailyInitTime;
          }
          if (other.HasWBossNextPlayTime) {
            WBossNextPlayTime = other.WBossNextPlayTime;
          }
          return this;
        }
        
        /// <summary>
        /// Parses with an empty extension registry, so extension fields are not recognised and go
        /// to ParseUnknownField.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input) {
          return MergeFrom(input, pb::ExtensionRegistry.Empty);
        }
        
        /// <summary>
        /// Reads fields until the stream reports no more tags, writing each one into result's
        /// private fields. A scalar read overwrites any value already set, and repeated fields are
        /// appended to. Parsing into a non-empty builder therefore merges in the same way MergeFrom
        /// does. Tags follow the protobuf rule: tag = field number × 8 + wire type.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          uint tag;
          string field_name;
          // ReadTag yields either a numeric tag or, for inputs that carry field names instead of
          // numbers, tag 0 together with the name. It returns false when there is nothing more to
          // read.
          while (input.ReadTag(out tag, out field_name)) {
            if(tag == 0 && field_name != null) {
              // Maps a field name to its numeric tag. Array.BinarySearch needs
              // _pACCOUNTLOGINACKFieldNames sorted in ordinal order, with
              // _pACCOUNTLOGINACKFieldTags holding the matching tags in the same positions. A
              // negative result means the name belongs to no field of this message.
              int field_ordinal = global::System.Array.BinarySearch(_pACCOUNTLOGINACKFieldNames, field_name, global::System.StringComparer.Ordinal);
              if(field_ordinal >= 0)
                tag = _pACCOUNTLOGINACKFieldTags[field_ordinal];
              else {
                // An unrecognised named field goes to ParseUnknownField so that it is consumed.
                // Then the loop moves on without reaching the switch.
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                continue;
              }
            }
            // A C# switch matches by value, so the default branch placed before the numbered cases
            // still runs only for tags that no case lists.
            switch (tag) {
              case 0: {
                // Tag 0 never names a real field. Names that failed the lookup already continued
                // above, so reaching this case means the input is malformed and parsing stops with
                // an exception.
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag closes this message when it is being read as a group inside an
                // outer message. Control returns to the caller, which resumes the outer message.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return this;
                }
                // Any other tag goes to ParseUnknownField. That includes a known field number
                // arriving with an unexpected wire type, because the cases match the full tag and
                // not just the field number.
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                break;
              }
              // Tag 8 is field 1 as a varint (1 × 8 + 0). ReadEnum returns true only for a number
              // that names an EResultCode member, and only then is hasResult set.
              case 8: {
                object unknown;
                if(input.ReadEnum(ref result.result_, out unknown)) {
                  result.hasResult = true;
                } else if(unknown is int) {
                }
                break;
              }
              // Each Read call returns whether a value was read, and that bool becomes the
              // presence flag, so a field that was not read is never marked present. Tag 16 is
              // field 2, varint.
              case 16: {
                result.hasLoginRewardDay = input.ReadInt32(ref result.loginRewardDay_);
                break;
              }
              case 24: {
                result.hasLoginReward = input.ReadBool(ref result.loginReward_);
                break;
              }
              // Tag 34 is field 4 with wire type 2 (4 × 8 + 2), the length-delimited encoding that
              // strings use.
              case 34: {
                result.hasNick = input.ReadString(ref result.nick_);
                break;
              }
              case 40: {
                result.hasCharSlot = input.ReadUInt32(ref result.charSlot_);
                break;
              }
              case 48: {
                result.hasItemSlot = input.ReadUInt32(ref result.itemSlot_);
                break;
              }
              case 56: {
                result.hasGold = input.ReadUInt32(ref result.gold_);
                break;
              }
              case 64: {
                result.hasFriendPoint = input.ReadUInt32(ref result.friendPoint_);
                break;
              }
              case 72: {
                result.hasStamina = input.ReadUInt32(ref result.stamina_);
                break;
              }
              case 80: {
                result.hasTicket = input.ReadUInt32(ref result.ticket_);
                break;
              }
              // Tag 88 is field 11. LeaderSerial is read as a 64-bit unsigned varint into a ulong,
              // while its neighbours are 32-bit.
              case 88: {
                result.hasLeaderSerial = input.ReadUInt64(ref result.leaderSerial_);
                break;
              }
              case 96: {
                result.hasCurrentDeckId = input.ReadUInt32(ref result.currentDeckId_);
                break;
              }
              case 104: {
                result.hasDeckNum = input.ReadUInt32(ref result.deckNum_);
                break;
              }
              case 112: {
                result.hasStaminaLastGenTime = input.ReadUInt32(ref result.staminaLastGenTime_);
                break;
              }
              case 120: {
                result.hasTicketLastGenTime = input.ReadUInt32(ref result.ticketLastGenTime_);
                break;
              }
              // Tag 128 is field 16. From here upward a tag needs two varint bytes on the wire,
              // but the switch sees only the decoded number.
              case 128: {
                result.hasMailNum = input.ReadUInt32(ref result.mailNum_);
                break;
              }
              case 136: {
                result.hasServerTime = input.ReadUInt32(ref result.serverTime_);
                break;
              }
              case 144: {
                result.hasGainFriendPoint = input.ReadUInt32(ref result.gainFriendPoint_);
                break;
              }
              case 152: {
                result.hasAccountLv = input.ReadUInt32(ref result.accountLv_);
                break;
              }
              case 160: {
                result.hasAccountExp = input.ReadUInt32(ref result.accountExp_);
                break;
              }
              case 168: {
                result.hasTitleId = input.ReadUInt32(ref result.titleId_);
                break;
              }
              case 176: {
                result.hasGuildGuid = input.ReadUInt32(ref result.guildGuid_);
                break;
              }
              case 184: {
                result.hasPremiumFreeGachaDate = input.ReadUInt32(ref result.premiumFreeGachaDate_);
                break;
              }
              case 192: {
                result.hasNormalFreeGachaDate = input.ReadUInt32(ref result.normalFreeGachaDate_);
                break;
              }
              case 200: {
                result.hasNormalFreeGachaLastDate = input.ReadUInt32(ref result.normalFreeGachaLastDate_);
                break;
              }
              case 208: {
                result.hasNormalFreeGachaCount = input.ReadUInt32(ref result.normalFreeGachaCount_);
                break;
              }
              case 216: {
                result.hasMaxStamina = input.ReadUInt32(ref result.maxStamina_);
                break;
              }
              case 224: {
                result.hasMaxTicket = input.ReadUInt32(ref result.maxTicket_);
                break;
              }
              case 232: {
                result.hasVipGem = input.ReadUInt32(ref result.vipGem_);
                break;
              }
              case 240: {
                result.hasGoldGuildSkLv = input.ReadUInt32(ref result.goldGuildSkLv_);
                break;
              }
              case 248: {
                result.hasExpGuildSkLv = input.ReadUInt32(ref result.expGuildSkLv_);
                break;
              }
              case 256: {
                result.hasBpGuildSkLv = input.ReadUInt32(ref result.bpGuildSkLv_);
                break;
              }
              case 264: {
                result.hasAtkGuildSkLv = input.ReadUInt32(ref result.atkGuildSkLv_);
                break;
              }
              case 272: {
                result.hasHpGuildSkLv = input.ReadUInt32(ref result.hpGuildSkLv_);
                break;
              }
              case 280: {
                result.hasDefGuildSkLv = input.ReadUInt32(ref result.defGuildSkLv_);
                break;
              }
              // Tag 288 is field 36, read as a 64-bit unsigned varint like LeaderSerial.
              case 288: {
                result.hasTutorial = input.ReadUInt64(ref result.tutorial_);
                break;
              }
              // Tag 338 is field 42, length-delimited (42 × 8 + 2). ReadMessageArray appends the
              // decoded S_CHARACTER elements to characterList_, parsing each from the S_CHARACTER
              // default instance as the prototype.
              case 338: {
                input.ReadMessageArray(tag, field_name, result.characterList_, global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER.DefaultInstance, extensionRegistry);
                break;
              }
              case 346: {
                input.ReadMessageArray(tag, field_name, result.characterBook_, global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK.DefaultInstance, extensionRegistry);
                break;
              }
              case 354: {
                input.ReadMessageArray(tag, field_name, result.achievementList_, global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT.DefaultInstance, extensionRegistry);
                break;
              }
              case 362: {
                input.ReadMessageArray(tag, field_name, result.housingItemList_, global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM.DefaultInstance, extensionRegistry);
                break;
              }
              // Decks and buffs use the top-level AC.S_DECK and AC.S_BUFF types rather than types
              // nested under P_ACCOUNT_LOGIN_ACK.Types.
              case 370: {
                input.ReadMessageArray(tag, field_name, result.deckList_, global::AC.S_DECK.DefaultInstance, extensionRegistry);
                break;
              }
              case 378: {
                input.ReadMessageArray(tag, field_name, result.buffList_, global::AC.S_BUFF.DefaultInstance, extensionRegistry);
                break;
              }
              case 386: {
                input.ReadMessageArray(tag, field_name, result.itemList_, global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM.DefaultInstance, extensionRegistry);
                break;
              }
              // Tag 392 is field 49, a varint. These scalars follow the lists in the tag order but
              // are read in the same way as the earlier 32-bit counters.
              case 392: {
                result.hasCube = input.ReadUInt32(ref result.cube_);
                break;
              }
              case 400: {
                result.hasPCube = input.ReadUInt32(ref result.pCube_);
                break;
              }
              case 408: {
                result.hasUCube = input.ReadUInt32(ref result.uCube_);
                break;
              }
              case 416: {
                result.hasDailyInitTime = input.ReadUInt32(ref result.dailyInitTime_);
                break;
              }
              case 424: {
                result.hasWBossNextPlayTime = input.ReadUInt32(ref result.wBossNextPlayTime_);
                break;
              }
            }
          }
          // Reached once ReadTag reports no further tag. The builder stays writable, so more
          // merges or edits can follow before a build.
          return this;
        }
        
        
        /// <summary>
        /// Presence is kept apart from the value. A field explicitly set to its default still
        /// reports true here, while a cleared field reports false.
        /// </summary>
        public bool HasResult {
          get { return result.hasResult; }
        }
        /// <summary>
        /// The getter reads result without PrepareBuilder, so reading never copies. The setter
        /// delegates to SetResult.
        /// </summary>
        public global::AC.P_ACCOUNT_LOGIN_ACK.Types.EResultCode Result {
          get { return result.Result; }
          set { SetResult(value); }
        }
        /// <summary>
        /// Prepares the builder, then sets the flag and the value together, and returns the builder
        /// for chaining. Servers.Messages.SetResult finds this method by name and passes an
        /// EResultCode made from an int with Enum.ToObject.
        /// </summary>
        public Builder SetResult(global::AC.P_ACCOUNT_LOGIN_ACK.Types.EResultCode value) {
          PrepareBuilder();
          result.hasResult = true;
          result.result_ = value;
          return this;
        }
        /// <summary>
        /// Resets both flag and value: afterwards HasResult is false and Result reads as
        /// RC_SUCCESS. Clearing still calls PrepareBuilder, so clearing a field on a builder that
        /// shares a message makes a copy first.
        /// </summary>
        public Builder ClearResult() {
          PrepareBuilder();
          result.hasResult = false;
          result.result_ = global::AC.P_ACCOUNT_LOGIN_ACK.Types.EResultCode.RC_SUCCESS;
          return this;
        }
        
        public bool HasLoginRewardDay {
          get { return result.hasLoginRewardDay; }
        }
        /// <summary>
        /// The only signed int among these scalars. Unlike the unsigned fields below, it needs no
        /// CLSCompliant(false) mark.
        /// </summary>
        public int LoginRewardDay {
          get { return result.LoginRewardDay; }
          set { SetLoginRewardDay(value); }
        }
        public Builder SetLoginRewardDay(int value) {
          PrepareBuilder();
          result.hasLoginRewardDay = true;
          result.loginRewardDay_ = value;
          return this;
        }
        public Builder ClearLoginRewardDay() {
          PrepareBuilder();
          result.hasLoginRewardDay = false;
          result.loginRewardDay_ = 0;
          return this;
        }
        
        public bool HasLoginReward {
          get { return result.hasLoginReward; }
        }
        public bool LoginReward {
          get { return result.LoginReward; }
          set { SetLoginReward(value); }
        }
        /// <summary>
        /// Any bool is accepted. Setting false still marks the field present, which is how it
        /// differs from ClearLoginReward.
        /// </summary>
        public Builder SetLoginReward(bool value) {
          PrepareBuilder();
          result.hasLoginReward = true;
          result.loginReward_ = value;
          return this;
        }
        public Builder ClearLoginReward() {
          PrepareBuilder();
          result.hasLoginReward = false;
          result.loginReward_ = false;
          return this;
        }
        
        public bool HasNick {
          get { return result.hasNick; }
        }
        public string Nick {
          get { return result.Nick; }
          set { SetNick(value); }
        }
        /// <summary>
        /// The null check runs before PrepareBuilder, so a rejected null leaves the builder
        /// unchanged and uncopied. An empty string is accepted and marks the field present.
        /// </summary>
        public Builder SetNick(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasNick = true;
          result.nick_ = value;
          return this;
        }
        /// <summary>
        /// Clearing stores an empty string, not null, which keeps nick_ in line with the non-null
        /// rule that SetNick enforces.
        /// </summary>
        public Builder ClearNick() {
          PrepareBuilder();
          result.hasNick = false;
          result.nick_ = "";
          return this;
        }
        
        public bool HasCharSlot {
          get { return result.hasCharSlot; }
        }
        /// <summary>
        /// Unsigned types lie outside the Common Language Specification, so every member that takes
        /// or returns uint or ulong carries CLSCompliant(false). The Clear methods have no such
        /// types in their signatures and carry no mark.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public uint CharSlot {
          get { return result.CharSlot; }
          set { SetCharSlot(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetCharSlot(uint value) {
          PrepareBuilder();
          result.hasCharSlot = true;
          result.charSlot_ = value;
          return this;
        }
        public Builder ClearCharSlot() {
          PrepareBuilder();
          result.hasCharSlot = false;
          result.charSlot_ = 0;
          return this;
        }
        
        public bool HasItemSlot {
          get { return result.hasItemSlot; }
        }
        [global::System.CLSCompliant(false)]
        public uint ItemSlot {
          get { return result.ItemSlot; }
          set { SetItemSlot(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetItemSlot(uint value) {
          PrepareBuilder();
          result.hasItemSlot = true;
          result.itemSlot_ = value;
          return this;
        }
        public Builder ClearItemSlot() {
          PrepareBuilder();
          result.hasItemSlot = false;
          result.itemSlot_ = 0;
          return this;
        }
        
        /// <summary>
        /// FillRequired in Servers.Messages reads these Has properties on the builder to find
        /// fields that are still unset before giving them a default of 0.
        /// </summary>
        public bool HasGold {
          get { return result.hasGold; }
        }
        [global::System.CLSCompliant(false)]
        public uint Gold {
          get { return result.Gold; }
          set { SetGold(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetGold(uint value) {
          PrepareBuilder();
          result.hasGold = true;
          result.gold_ = value;
          return this;
        }
        /// <summary>
        /// FillRequired calls this method by name ("Clear" plus the field) to undo a default it
        /// added. If clearing leaves the builder uninitialized, it sets the default again.
        /// </summary>
        public Builder ClearGold() {
          PrepareBuilder();
          result.hasGold = false;
          result.gold_ = 0;
          return this;
        }
        
        public bool HasFriendPoint {
          get { return result.hasFriendPoint; }
        }
        [global::System.CLSCompliant(false)]
        public uint FriendPoint {
          get { return result.FriendPoint; }
          set { SetFriendPoint(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetFriendPoint(uint value) {
          PrepareBuilder();
          result.hasFriendPoint = true;
          result.friendPoint_ = value;
          return this;
        }
        public Builder ClearFriendPoint() {
          PrepareBuilder();
          result.hasFriendPoint = false;
          result.friendPoint_ = 0;
          return this;
        }
        
        public bool HasStamina {
          get { return result.hasStamina; }
        }
        [global::System.CLSCompliant(false)]
        public uint Stamina {
          get { return result.Stamina; }
          set { SetStamina(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetStamina(uint value) {
          PrepareBuilder();
          result.hasStamina = true;
          result.stamina_ = value;
          return this;
        }
        public Builder ClearStamina() {
          PrepareBuilder();
          result.hasStamina = false;
          result.stamina_ = 0;
          return this;
        }
        
        public bool HasTicket {
          get { return result.hasTicket; }
        }
        [global::System.CLSCompliant(false)]
        public uint Ticket {
          get { return result.Ticket; }
          set { SetTicket(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetTicket(uint value) {
          PrepareBuilder();
          result.hasTicket = true;
          result.ticket_ = value;
          return this;
        }
        public Builder ClearTicket() {
          PrepareBuilder();
          result.hasTicket = false;
          result.ticket_ = 0;
          return this;
        }
        
        public bool HasLeaderSerial {
          get { return result.hasLeaderSerial; }
        }
        [global::System.CLSCompliant(false)]
        public ulong LeaderSerial {
          get { return result.LeaderSerial; }
          set { SetLeaderSerial(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetLeaderSerial(ulong value) {
          PrepareBuilder();
          result.hasLeaderSerial = true;
          result.leaderSerial_ = value;
          return this;
        }
        /// <summary>
        /// Resets the 64-bit value to 0UL and drops the presence flag, in the same pattern as the
        /// 32-bit Clear methods.
        /// </summary>
        public Builder ClearLeaderSerial() {
          PrepareBuilder();
          result.hasLeaderSerial = false;
          result.leaderSerial_ = 0UL;
          return this;
        }
        public bool HasCurrentDeckId {
          get { return result.hasCurrentDeckId; }
        }
        [global::System.CLSCompliant(false)]
        public uint CurrentDeckId {
          get { return result.CurrentDeckId; }
          set { SetCurrentDeckId(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetCurrentDeckId(uint value) {
          PrepareBuilder();
          result.hasCurrentDeckId = true;
          result.currentDeckId_ = value;
          return this;
        }
        public Builder ClearCurrentDeckId() {
          PrepareBuilder();
          result.hasCurrentDeckId = false;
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
        /// <summary>
        /// Stored as a raw 32-bit unsigned number with no conversion; this builder attaches no time
        /// meaning to it.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public Builder SetServerTime(uint value) {
          PrepareBuilder();
          result.hasServerTime = true;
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
          // Stored independently of Stamina. Setting a maximum does not clamp or adjust any value
          // already set.
          PrepareBuilder();
          result.hasMaxStamina = true;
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
        /// <summary>
        /// Tutorial is the second 64-bit field (tag 288 in the parser), unlike the 32-bit counters
        /// around it.
        /// </summary>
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
        /// <summary>
        /// Clears back to 0UL with the flag false, so HasTutorial tells an unset field apart from
        /// one set to 0.
        /// </summary>
        public Builder ClearTutorial() {
          PrepareBuilder();
          result.hasTutorial = false;
          result.tutorial_ = 0UL;
          return this;
        }
        /// <summary>
        /// Returns the live list of the prepared copy, so a caller can edit it directly. That is
        /// why this getter, unlike the count and the indexed getter, calls PrepareBuilder. A list
        /// fetched before a build belongs to the returned message; fetch it again afterwards to
        /// edit this builder's new copy.
        /// </summary>
        public pbc::IPopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER> CharacterListList {
          get { return PrepareBuilder().characterList_; }
        }
        /// <summary>
        /// Read without copying, like the indexed getter below.
        /// </summary>
        public int CharacterListCount {
          get { return result.CharacterListCount; }
        }
        public global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER GetCharacterList(int index) {
          return result.GetCharacterList(index);
        }
        /// <summary>
        /// Replaces the element at an existing index and does not grow the list; AddCharacterList
        /// appends instead. A null value throws before the builder is touched.
        /// </summary>
        public Builder SetCharacterList(int index, global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.characterList_[index] = value;
          return this;
        }
        /// <summary>
        /// Builds builderForValue now and stores the resulting message, not the builder itself.
        /// </summary>
        public Builder SetCharacterList(int index, AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.characterList_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddCharacterList(global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.characterList_.Add(value);
          return this;
        }
        public Builder AddCharacterList(AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.characterList_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Appends every element of values after the existing ones, in enumeration order.
        /// Servers.Messages.Copy and AddLists call this by the name "AddRange" plus the field name,
        /// passing a request's list or a stored sequence.
        /// </summary>
        public Builder AddRangeCharacterList(scg::IEnumerable<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER> values) {
          PrepareBuilder();
          result.characterList_.Add(values);
          return this;
        }
        /// <summary>
        /// Empties only this builder's own copy. A message returned by an earlier build keeps its
        /// list, because PrepareBuilder copies before the list is cleared.
        /// </summary>
        public Builder ClearCharacterList() {
          PrepareBuilder();
          result.characterList_.Clear();
          return this;
        }
        /// <summary>
        /// Same shape as the character list members above: the list view prepares a copy, while the
        /// count and indexed get read without copying.
        /// </summary>
        public pbc::IPopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK> CharacterBookList {
          get { return PrepareBuilder().characterBook_; }
        }
        public int CharacterBookCount {
          get { return result.CharacterBookCount; }
        }
        public global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK GetCharacterBook(int index) {
          return result.GetCharacterBook(index);
        }
        /// <summary>
        /// Index and null rules match SetCharacterList: an existing index only, and null is
        /// rejected before any copy is made.
        /// </summary>
        public Builder SetCharacterBook(int index, global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.characterBook_[index] = value;
          return this;
        }
        public Builder SetCharacterBook(int index, AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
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
        /// <summary>
        /// Reflection in Servers.Messages.Copy looks for a message property named CharacterBookList
        /// to feed this method, so the two names must stay in step.
        /// </summary>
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
        /// <summary>
        /// The live achievement list of the prepared copy. Like the other list views, it forces a
        /// copy when the builder was sharing its message.
        /// </summary>
        public pbc::IPopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT> AchievementListList {
          get { return PrepareBuilder().achievementList_; }
        }
        public int AchievementListCount {
          get { return result.AchievementListCount; }
        }
        public global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT GetAchievementList(int index) {
          return result.GetAchievementList(index);
        }
        /// <summary>
        /// Overwrites the achievement at index in place; the list length is unchanged.
        /// </summary>
        public Builder SetAchievementList(int index, global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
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
          result.achievementList_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Appends achievements after any already merged or parsed, so calling it twice with the
        /// same sequence stores each element twice.
        /// </summary>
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
        /// <summary>
        /// The live housing item list of the prepared copy, following the same copy-before-exposing
        /// rule as the other list views.
        /// </summary>
        public pbc::IPopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM> HousingItemListList {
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
          result.housingItemList_[index] = value;
          return this;
        }
        public Builder SetHousingItemList(int index, AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.housingItemList_[index] = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Appends one housing item after those present. A null value throws before PrepareBuilder
        /// runs.
        /// </summary>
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
        /// <summary>
        /// Empties only the housing item list; every other field and list keeps its contents.
        /// </summary>
        public Builder ClearHousingItemList() {
          PrepareBuilder();
          result.housingItemList_.Clear();
          return this;
        }
        /// <summary>
        /// Deck list view. The elements are AC.S_DECK, which is shared with other messages rather
        /// than nested in this one.
        /// </summary>
        public pbc::IPopsicleList<global::AC.S_DECK> DeckListList {
          get { return PrepareBuilder().deckList_; }
        }
        public int DeckListCount {
          get { return result.DeckListCount; }
        }
        public global::AC.S_DECK GetDeckList(int index) {
          return result.GetDeckList(index);
        }
        /// <summary>
        /// Replaces an existing deck at index with an AC.S_DECK value. A null value throws before
        /// the builder is touched.
        /// </summary>
        public Builder SetDeckList(int index, global::AC.S_DECK value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.deckList_[index] = value;
          return this;
        }
        /// <summary>
        /// Builds the given S_DECK builder at the time of the call and stores the built deck at
        /// index.
        /// </summary>
        public Builder SetDeckList(int index, global::AC.S_DECK.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.deckList_[index] = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Appends one deck after any already present, including decks merged from another message
        /// or parsed from a stream.
        /// </summary>
        public Builder AddDeckList(global::AC.S_DECK value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.deckList_.Add(value);
          return this;
        }
      }
    }

}
