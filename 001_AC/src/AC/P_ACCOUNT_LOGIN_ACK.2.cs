using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
namespace AC {
  public sealed partial class P_ACCOUNT_LOGIN_ACK : pb::GeneratedMessageLite<P_ACCOUNT_LOGIN_ACK, P_ACCOUNT_LOGIN_ACK.Builder> {
    public static partial class Types {
      public sealed partial class S_CHARACTER_BOOK : pb::GeneratedMessageLite<S_CHARACTER_BOOK, S_CHARACTER_BOOK.Builder> {
        public sealed partial class Builder : pb::GeneratedBuilderLite<S_CHARACTER_BOOK, Builder> {
          
          public override Builder MergeFrom(pb::IMessageLite other) {
            // Other message types go to the base merge; a matching type takes the field-by-field
            // path below.
            if (other is S_CHARACTER_BOOK) {
              return MergeFrom((S_CHARACTER_BOOK) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          public override Builder MergeFrom(S_CHARACTER_BOOK other) {
            if (other == global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasId) {
              Id = other.Id;
            }
            if (other.HasMaxLv) {
              MaxLv = other.MaxLv;
            }
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_sCHARACTERBOOKFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sCHARACTERBOOKFieldTags[field_ordinal];
                else {
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    return this;
                  }
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  result.hasId = input.ReadUInt32(ref result.id_);
                  break;
                }
                case 16: {
                  // Field 2 read as a varint bool (tag 16 = 2 << 3 | 0).
                  result.hasMaxLv = input.ReadBool(ref result.maxLv_);
                  break;
                }
              }
            }

            return this;
          }
          
          
          #region Properties
          public bool HasId {
            get { return result.hasId; }
          }
          [global::System.CLSCompliant(false)]
          public uint Id {
            get { return result.Id; }
            set { SetId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetId(uint value) {
            PrepareBuilder();
            result.hasId = true;
            result.id_ = value;
            return this;
          }
          public Builder ClearId() {
            PrepareBuilder();
            result.hasId = false;
            // Clearing resets the value to 0 too, so the getter never shows a stale value once
            // HasId is false.
            result.id_ = 0;
            return this;
          }
          
          public bool HasMaxLv {
            get { return result.hasMaxLv; }
          }
          public bool MaxLv {
            get { return result.MaxLv; }
            set { SetMaxLv(value); }
          }
          public Builder SetMaxLv(bool value) {
            PrepareBuilder();
            result.hasMaxLv = true;
            result.maxLv_ = value;
            return this;
          }
          public Builder ClearMaxLv() {
            PrepareBuilder();
            result.hasMaxLv = false;
            result.maxLv_ = false;
            return this;
          }
          #endregion
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class S_ACHIEVEMENT : pb::GeneratedMessageLite<S_ACHIEVEMENT, S_ACHIEVEMENT.Builder> {
        private S_ACHIEVEMENT() {
        }
        static S_ACHIEVEMENT() {
          // Set up before the name and tag tables. Any instance made later, including by builders,
          // starts from this shared, unset message.
          defaultInstance = new S_ACHIEVEMENT().MakeReadOnly();
          // Names must stay in ordinal sort order because the parser looks them up with
          // Array.BinarySearch. Tags are a parallel array, so "Count" at index 0 pairs with tag
          // 16. Adding a field means inserting both entries at the same sorted position.
          _sACHIEVEMENTFieldNames = new string[] { "Count", "Id", "RewardId" };
          _sACHIEVEMENTFieldTags = new uint[] { 16, 8, 24 };
          // The comparison result is discarded. The call only touches AC.Protocol.Descriptor so
          // that its static initialisation has run before this type is used.
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
        
        public const int IdFieldNumber = 1;
        public const int CountFieldNumber = 2;
        public const int RewardIdFieldNumber = 3;
        
        private static readonly S_ACHIEVEMENT defaultInstance;
        private static readonly string[] _sACHIEVEMENTFieldNames;
        private static readonly uint[] _sACHIEVEMENTFieldTags;
        
        private bool hasId;
        private uint id_;
        private bool hasCount;
        private uint count_;
        private bool hasRewardId;
        private uint rewardId_;
        /// <summary>
        /// -1 means "not computed yet". Real sizes are never negative, so the sentinel cannot
        /// collide with one.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public static S_ACHIEVEMENT DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override S_ACHIEVEMENT DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override S_ACHIEVEMENT ThisMessage {
          get { return this; }
        }
        
        public bool HasId {
          get { return hasId; }
        }
        [global::System.CLSCompliant(false)]
        public uint Id {
          get { return id_; }
          set { id_ = value; }
        }
        
        public bool HasCount {
          get { return hasCount; }
        }
        [global::System.CLSCompliant(false)]
        public uint Count {
          get { return count_; }
          set { count_ = value; }
        }
        
        public bool HasRewardId {
          get { return hasRewardId; }
        }
        [global::System.CLSCompliant(false)]
        public uint RewardId {
          get { return rewardId_; }
          set { rewardId_ = value; }
        }
        
        /// <summary>
        /// All three fields are required. A message with any of them unset reports not initialised,
        /// even when the value would be 0.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasId) return false;
            if (!hasCount) return false;
            if (!hasRewardId) return false;
            return true;
          }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
          // Run for its side effect of filling memoizedSerializedSize before writing; the returned
          // size is not used here.
          CalcSerializedSize();
          string[] field_names = _sACHIEVEMENTFieldNames;
          if (hasId) {
            // Index 1 is "Id" in the sorted name table, not field number 1. Count uses index 0 and
            // RewardId uses index 2.
            output.WriteUInt32(1, field_names[1], Id);
          }
          if (hasCount) {
            output.WriteUInt32(2, field_names[0], Count);
          }
          if (hasRewardId) {
            output.WriteUInt32(3, field_names[2], RewardId);
          }
        }
        
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          // Each set field costs one tag byte plus its varint. For example Id = 300 gives 1 + 2 =
          // 3 bytes, and an unset field adds nothing, so an empty message is 0 bytes.
          size = 0;
          if (hasId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, Id);
          }
          if (hasCount) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, Count);
          }
          if (hasRewardId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, RewardId);
          }
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// Only set fields are mixed in, matching Equals, which ignores values of unset fields. XOR
        /// means equal values in two fields cancel out, which only causes collisions.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasId) hash ^= id_.GetHashCode();
          if (hasCount) hash ^= count_.GetHashCode();
          if (hasRewardId) hash ^= rewardId_.GetHashCode();
          return hash;
        }
        
        public override bool Equals(object obj) {
          S_ACHIEVEMENT other = obj as S_ACHIEVEMENT;
          if (other == null) return false;
          // The presence flags are compared as well as the values. Id set to 0 is not equal to Id
          // unset.
          if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
          if (hasCount != other.hasCount || (hasCount && !count_.Equals(other.count_))) return false;
          if (hasRewardId != other.hasRewardId || (hasRewardId && !rewardId_.Equals(other.rewardId_))) return false;
          return true;
        }
        
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("Id", hasId, id_, writer);
          PrintField("Count", hasCount, count_, writer);
          PrintField("RewardId", hasRewardId, rewardId_, writer);
        }
        
        #region MessageLite methods
        /// <summary>
        /// Every ParseFrom overload merges into a new builder and finishes with BuildParsed, so
        /// each call yields a separate message.
        /// </summary>
        public static S_ACHIEVEMENT ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        private S_ACHIEVEMENT MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_ACHIEVEMENT prototype) {
          return new Builder(prototype);
        }
        #endregion
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<S_ACHIEVEMENT, Builder> {
          private bool resultIsReadOnly;
          private S_ACHIEVEMENT result;
          
          /// <summary>
          /// Starts out sharing DefaultInstance; nothing is allocated until the first setter runs.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(S_ACHIEVEMENT cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          /// <summary>
          /// Copy-on-write. The builder may share a message with DefaultInstance, a prototype or an
          /// already built result. The first mutation swaps in a fresh instance and copies the
          /// shared one's set fields into it, so the shared message is never changed.
          /// </summary>
          private S_ACHIEVEMENT PrepareBuilder() {
            if (resultIsReadOnly) {
              S_ACHIEVEMENT original = result;
              result = new S_ACHIEVEMENT();
              // Clearing the read-only flag before the merge is what stops recursion: MergeFrom
              // calls PrepareBuilder again, which now sees a writable result and returns at once.
              // Reordering these two lines would recurse without end.
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override S_ACHIEVEMENT MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Points back at the shared default instead of allocating. The next setter performs the
          /// copy.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by the clone. A writable one must be copied, or both
          /// builders would mutate one message.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          
          public override S_ACHIEVEMENT DefaultInstanceForType {
            get { return global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT.DefaultInstance; }
          }
          
          /// <summary>
          /// Returns the builder's own instance and marks it read-only. A later setter on this
          /// builder then copies first rather than altering the message already handed out. No
          /// required-field check is made here.
          /// </summary>
          public override S_ACHIEVEMENT BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          
          public override Builder MergeFrom(pb::IMessageLite other) {
            if (other is S_ACHIEVEMENT) {
              return MergeFrom((S_ACHIEVEMENT) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Only fields set in other are copied, so fields other leaves unset keep the builder's
          /// current values. Merging DefaultInstance is skipped by reference, without forcing a
          /// copy.
          /// </summary>
          public override Builder MergeFrom(S_ACHIEVEMENT other) {
            if (other == global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasId) {
              Id = other.Id;
            }
            if (other.HasCount) {
              Count = other.Count;
            }
            if (other.HasRewardId) {
              RewardId = other.RewardId;
            }
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            // No extensions are registered, so any extension field is kept or skipped as an
            // unknown field.
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A tag of 0 together with a name comes from a stream that identifies fields by
              // name. The name is turned into the real tag so the switch below handles both kinds
              // of input alike. An unknown name is passed on as an unknown field and parsing
              // continues.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_sACHIEVEMENTFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sACHIEVEMENTFieldTags[field_ordinal];
                else {
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A real tag of 0 never occurs on the wire. It reaches here only when the stream
                // reports no name, and it is treated as corrupt input.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is parsed as a group, so control
                  // returns without consuming more. Any other unrecognised tag is skipped as an
                  // unknown field.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    return this;
                  }
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  break;
                }
                // Tag = field number << 3 | wire type. Here 8 = 1 << 3 | 0, so field 1 as a
                // varint; 16 and 24 are fields 2 and 3.
                case 8: {
                  result.hasId = input.ReadUInt32(ref result.id_);
                  break;
                }
                case 16: {
                  result.hasCount = input.ReadUInt32(ref result.count_);
                  break;
                }
                case 24: {
                  result.hasRewardId = input.ReadUInt32(ref result.rewardId_);
                  break;
                }
              }
            }

            return this;
          }
          
          
          #region Properties
          public bool HasId {
            get { return result.hasId; }
          }
          [global::System.CLSCompliant(false)]
          public uint Id {
            get { return result.Id; }
            set { SetId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetId(uint value) {
            PrepareBuilder();
            result.hasId = true;
            result.id_ = value;
            return this;
          }
          public Builder ClearId() {
            PrepareBuilder();
            result.hasId = false;
            result.id_ = 0;
            return this;
          }
          
          public bool HasCount {
            get { return result.hasCount; }
          }
          [global::System.CLSCompliant(false)]
          public uint Count {
            get { return result.Count; }
            set { SetCount(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetCount(uint value) {
            PrepareBuilder();
            result.hasCount = true;
            result.count_ = value;
            return this;
          }
          public Builder ClearCount() {
            PrepareBuilder();
            result.hasCount = false;
            result.count_ = 0;
            return this;
          }
          
          public bool HasRewardId {
            get { return result.hasRewardId; }
          }
          [global::System.CLSCompliant(false)]
          public uint RewardId {
            get { return result.RewardId; }
            set { SetRewardId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetRewardId(uint value) {
            PrepareBuilder();
            result.hasRewardId = true;
            result.rewardId_ = value;
            return this;
          }
          public Builder ClearRewardId() {
            PrepareBuilder();
            result.hasRewardId = false;
            result.rewardId_ = 0;
            return this;
          }
          #endregion
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class S_HOUSING_ITEM : pb::GeneratedMessageLite<S_HOUSING_ITEM, S_HOUSING_ITEM.Builder> {
        private S_HOUSING_ITEM() {
        }
        static S_HOUSING_ITEM() {
          defaultInstance = new S_HOUSING_ITEM().MakeReadOnly();
          // Sorted ordinally for BinarySearch, so Serial ends up last at index 2 with tag 8, and
          // EquipPos first with tag 24. Keep both arrays aligned by index.
          _sHOUSINGITEMFieldNames = new string[] { "EquipPos", "Id", "Serial" };
          _sHOUSINGITEMFieldTags = new uint[] { 24, 16, 8 };
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
        
        public const int SerialFieldNumber = 1;
        public const int IdFieldNumber = 2;
        public const int EquipPosFieldNumber = 3;
        
        private static readonly S_HOUSING_ITEM defaultInstance;
        private static readonly string[] _sHOUSINGITEMFieldNames;
        private static readonly uint[] _sHOUSINGITEMFieldTags;
        
        private bool hasSerial;
        /// <summary>
        /// Kept as ulong and written with WriteUInt64. Narrowing it to uint would change the wire
        /// type handling and cut off large serials.
        /// </summary>
        private ulong serial_;
        private bool hasId;
        private uint id_;
        private bool hasEquipPos;
        private uint equipPos_;
        private int memoizedSerializedSize = -1;
        public static S_HOUSING_ITEM DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override S_HOUSING_ITEM DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override S_HOUSING_ITEM ThisMessage {
          get { return this; }
        }
        
        public bool HasSerial {
          get { return hasSerial; }
        }
        [global::System.CLSCompliant(false)]
        public ulong Serial {
          get { return serial_; }
          set { serial_ = value; }
        }
        
        public bool HasId {
          get { return hasId; }
        }
        [global::System.CLSCompliant(false)]
        public uint Id {
          get { return id_; }
          set { id_ = value; }
        }
        
        public bool HasEquipPos {
          get { return hasEquipPos; }
        }
        [global::System.CLSCompliant(false)]
        public uint EquipPos {
          get { return equipPos_; }
          set { equipPos_ = value; }
        }
        
        public override bool IsInitialized {
          get {
            if (!hasSerial) return false;
            if (!hasId) return false;
            if (!hasEquipPos) return false;
            return true;
          }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _sHOUSINGITEMFieldNames;
          if (hasSerial) {
            // field_names[2] is "Serial" in the sorted table, even though Serial is field number
            // 1.
            output.WriteUInt64(1, field_names[2], Serial);
          }
          if (hasId) {
            output.WriteUInt32(2, field_names[1], Id);
          }
          if (hasEquipPos) {
            output.WriteUInt32(3, field_names[0], EquipPos);
          }
        }
        
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasSerial) {
            // Serial is a 64-bit varint, so it takes up to 10 bytes plus the tag byte. Values
            // below 128 take just 1.
            size += pb::CodedOutputStream.ComputeUInt64Size(1, Serial);
          }
          if (hasId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, Id);
          }
          if (hasEquipPos) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, EquipPos);
          }
          memoizedSerializedSize = size;
          return size;
        }
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasSerial) hash ^= serial_.GetHashCode();
          if (hasId) hash ^= id_.GetHashCode();
          if (hasEquipPos) hash ^= equipPos_.GetHashCode();
          return hash;
        }
        
        public override bool Equals(object obj) {
          S_HOUSING_ITEM other = obj as S_HOUSING_ITEM;
          if (other == null) return false;
          if (hasSerial != other.hasSerial || (hasSerial && !serial_.Equals(other.serial_))) return false;
          if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
          if (hasEquipPos != other.hasEquipPos || (hasEquipPos && !equipPos_.Equals(other.equipPos_))) return false;
          return true;
        }
      }
      
    }
    
  }
}
#endregion Designer generated code
