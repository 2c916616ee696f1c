/*
 * Holds the reply to a character compose request as a protocol buffer message: a required result
 * code plus six optional fields for serials, a new character id and a price. A message is normally
 * filled through the nested Builder, which shares a read-only instance (the default instance, a
 * prototype, or one it already handed out) until the first write and then copies it. Values reach
 * the builder from its setters, from another message, or from a coded input stream. The message
 * writes only fields whose has-flag is set, caches its encoded size, and compares and hashes only
 * present fields.
 */
using System;
using System.IO;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
namespace AC {
    #region Messages
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class P_CHARACTER_COMPOSE_ACK : pb::GeneratedMessageLite<P_CHARACTER_COMPOSE_ACK, P_CHARACTER_COMPOSE_ACK.Builder> {
      private P_CHARACTER_COMPOSE_ACK() { }
      /// <summary>
      /// Shared empty instance returned by DefaultInstance and used as the starting point of every
      /// new Builder; its own setters refuse writes by comparing against this reference, because
      /// MakeReadOnly changes nothing on the object.
      /// </summary>
      private static readonly P_CHARACTER_COMPOSE_ACK defaultInstance = new P_CHARACTER_COMPOSE_ACK().MakeReadOnly();
      /// <summary>
      /// Kept in ordinal sort order so MergeFrom can BinarySearch it, and parallel to the tags
      /// array below: the name at index i maps to the tag at index i, so "Price" at index 3 maps to
      /// 56.
      /// </summary>
      private static readonly string[] _pCHARACTERCOMPOSEACKFieldNames = new string[] { "CharSerial", "NewCharId", "NewCharSerial", "Price", "PriceType", "Result", "SubCharSerial" };
      /// <summary>
      /// Each tag is the field number times 8 plus wire type 0 (varint), for example NewCharId is
      /// field 5, giving 5 * 8 + 0 = 40; these are the values the switch in MergeFrom matches.
      /// </summary>
      private static readonly uint[] _pCHARACTERCOMPOSEACKFieldTags = new uint[] { 16, 40, 32, 56, 48, 8, 24 };
      public static P_CHARACTER_COMPOSE_ACK DefaultInstance {
        get { return defaultInstance; }
      }
      
      public override P_CHARACTER_COMPOSE_ACK DefaultInstanceForType {
        get { return DefaultInstance; }
      }
      
      protected override P_CHARACTER_COMPOSE_ACK ThisMessage {
        get { return this; }
      }
      
      public const int ResultFieldNumber = 1;
      private bool hasResult;
      private global::AC.P_CHARACTER_COMPOSE_ACK.Types.EResultCode result_;
      public bool HasResult {
        get { return hasResult; }
      }
      public global::AC.P_CHARACTER_COMPOSE_ACK.Types.EResultCode Result {
        get { return result_; }
        // Every message setter follows this pattern: it throws on the shared default instance,
        // marks the field present, and sets memoizedSerializedSize to -1 so the next
        // SerializedSize recomputes.
        set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
      }
      
      public const int CharSerialFieldNumber = 2;
      private bool hasCharSerial;
      private ulong charSerial_;
      public bool HasCharSerial {
        get { return hasCharSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CharSerial {
        get { return charSerial_; }
        set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSerial_ = value; hasCharSerial = true; memoizedSerializedSize = -1; }
      }
      
      public const int SubCharSerialFieldNumber = 3;
      private bool hasSubCharSerial;
      private ulong subCharSerial_;
      public bool HasSubCharSerial {
        get { return hasSubCharSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong SubCharSerial {
        get { return subCharSerial_; }
        set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); subCharSerial_ = value; hasSubCharSerial = true; memoizedSerializedSize = -1; }
      }
      
      public const int NewCharSerialFieldNumber = 4;
      private bool hasNewCharSerial;
      private ulong newCharSerial_;
      public bool HasNewCharSerial {
        get { return hasNewCharSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong NewCharSerial {
        get { return newCharSerial_; }
        set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); newCharSerial_ = value; hasNewCharSerial = true; memoizedSerializedSize = -1; }
      }
      
      public const int NewCharIdFieldNumber = 5;
      private bool hasNewCharId;
      private uint newCharId_;
      public bool HasNewCharId {
        get { return hasNewCharId; }
      }
      [global::System.CLSCompliant(false)]
      public uint NewCharId {
        get { return newCharId_; }
        set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); newCharId_ = value; hasNewCharId = true; memoizedSerializedSize = -1; }
      }
      
      public const int PriceTypeFieldNumber = 6;
      private bool hasPriceType;
      private global::WelviVik.EPriceType priceType_;
      public bool HasPriceType {
        get { return hasPriceType; }
      }
      public global::WelviVik.EPriceType PriceType {
        get { return priceType_; }
        set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); priceType_ = value; hasPriceType = true; memoizedSerializedSize = -1; }
      }
      
      public const int PriceFieldNumber = 7;
      private bool hasPrice;
      private uint price_;
      public bool HasPrice {
        get { return hasPrice; }
      }
      [global::System.CLSCompliant(false)]
      public uint Price {
        get { return price_; }
        set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); price_ = value; hasPrice = true; memoizedSerializedSize = -1; }
      }
      
      /// <summary>
      /// Only Result is required; a message with any mix of the other six fields is still
      /// initialized, but one without Result reports false.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasResult) return false;
          return true;
        }
      }
      
      /// <summary>
      /// Writes present fields in ascending field number. The field_names index is the field's
      /// position in the sorted name array, not its number, so Result (field 1) uses field_names[5]
      /// and SubCharSerial (field 3) uses field_names[6].
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        int size = SerializedSize;
        string[] field_names = _pCHARACTERCOMPOSEACKFieldNames;
        if (hasResult) {
          output.WriteEnum(1, field_names[5], (int) Result, Result);
        }
        if (hasCharSerial) {
          output.WriteUInt64(2, field_names[0], CharSerial);
        }
        if (hasSubCharSerial) {
          output.WriteUInt64(3, field_names[6], SubCharSerial);
        }
        if (hasNewCharSerial) {
          output.WriteUInt64(4, field_names[2], NewCharSerial);
        }
        if (hasNewCharId) {
          output.WriteUInt32(5, field_names[1], NewCharId);
        }
        if (hasPriceType) {
          output.WriteEnum(6, field_names[4], (int) PriceType, PriceType);
        }
        if (hasPrice) {
          output.WriteUInt32(7, field_names[3], Price);
        }
      }
      
      /// <summary>
      /// -1 means not yet computed. The property setters reset the cached size.
      /// </summary>
      private int memoizedSerializedSize = -1;
      /// <summary>
      /// Returns the cached size when one exists; otherwise CalcSerializedSize computes and stores
      /// it.
      /// </summary>
      public override int SerializedSize {
        get {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          return CalcSerializedSize();
        }
      }
      
      /// <summary>
      /// Adds tag size plus varint value size for each present field, then caches the sum. Example:
      /// Result = RC_INVALID_PACKET (1) gives 1 + 1 = 2 bytes, and CharSerial = 300 adds 1 tag byte
      /// plus 2 value bytes, so the total is 5. A present field holding zero still counts, since
      /// presence and not value decides.
      /// </summary>
      private int CalcSerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasResult) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
        }
        if (hasCharSerial) {
          size += pb::CodedOutputStream.ComputeUInt64Size(2, CharSerial);
        }
        if (hasSubCharSerial) {
          size += pb::CodedOutputStream.ComputeUInt64Size(3, SubCharSerial);
        }
        if (hasNewCharSerial) {
          size += pb::CodedOutputStream.ComputeUInt64Size(4, NewCharSerial);
        }
        if (hasNewCharId) {
          size += pb::CodedOutputStream.ComputeUInt32Size(5, NewCharId);
        }
        if (hasPriceType) {
          size += pb::CodedOutputStream.ComputeEnumSize(6, (int) PriceType);
        }
        if (hasPrice) {
          size += pb::CodedOutputStream.ComputeUInt32Size(7, Price);
        }
        memoizedSerializedSize = size;
        return size;
      }
      
      /// <summary>
      /// XORs the type hash with the hash of each present field, so absent fields add nothing.
      /// Because XOR cancels, CharSerial and SubCharSerial both set to 5 contribute 0 together, the
      /// same as both absent.
      /// </summary>
      public override int GetHashCode() {
        int hash = GetType().GetHashCode();
        if (hasResult) hash ^= result_.GetHashCode();
        if (hasCharSerial) hash ^= charSerial_.GetHashCode();
        if (hasSubCharSerial) hash ^= subCharSerial_.GetHashCode();
        if (hasNewCharSerial) hash ^= newCharSerial_.GetHashCode();
        if (hasNewCharId) hash ^= newCharId_.GetHashCode();
        if (hasPriceType) hash ^= priceType_.GetHashCode();
        if (hasPrice) hash ^= price_.GetHashCode();
        return hash;
      }
      
      /// <summary>
      /// Presence must match as well as value, so a message with Price set to 0 is not equal to one
      /// with Price unset, even though both properties read 0.
      /// </summary>
      public override bool Equals(object obj) {
        P_CHARACTER_COMPOSE_ACK other = obj as P_CHARACTER_COMPOSE_ACK;
        if (other == null) return false;
        
        if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
        if (hasCharSerial != other.hasCharSerial || (hasCharSerial && !charSerial_.Equals(other.charSerial_))) return false;
        if (hasSubCharSerial != other.hasSubCharSerial || (hasSubCharSerial && !subCharSerial_.Equals(other.subCharSerial_))) return false;
        if (hasNewCharSerial != other.hasNewCharSerial || (hasNewCharSerial && !newCharSerial_.Equals(other.newCharSerial_))) return false;
        if (hasNewCharId != other.hasNewCharId || (hasNewCharId && !newCharId_.Equals(other.newCharId_))) return false;
        if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
        if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
        return true;
      }
      
      /// <summary>
      /// Passes each field's has-flag to PrintField together with its value, in field-number order.
      /// </summary>
      public override void PrintTo(global::System.IO.TextWriter writer) {
        PrintField("Result", hasResult, result_, writer);
        PrintField("CharSerial", hasCharSerial, charSerial_, writer);
        PrintField("SubCharSerial", hasSubCharSerial, subCharSerial_, writer);
        PrintField("NewCharSerial", hasNewCharSerial, newCharSerial_, writer);
        PrintField("NewCharId", hasNewCharId, newCharId_, writer);
        PrintField("PriceType", hasPriceType, priceType_, writer);
        PrintField("Price", hasPrice, price_, writer);
      }
      /// <summary>
      /// Every ParseFrom and ParseDelimitedFrom overload takes the same path: a fresh builder
      /// starting from the default instance, a MergeFrom over the given source, then BuildParsed.
      /// </summary>
      public static P_CHARACTER_COMPOSE_ACK ParseFrom(pb::ByteString data) {
        return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
      }
      public static P_CHARACTER_COMPOSE_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static P_CHARACTER_COMPOSE_ACK ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
      }
      public static P_CHARACTER_COMPOSE_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static P_CHARACTER_COMPOSE_ACK ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
      }
      public static P_CHARACTER_COMPOSE_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// Reads a varint length prefix first, so several messages can sit back to back in one
      /// stream.
      /// </summary>
      public static P_CHARACTER_COMPOSE_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
      }
      public static P_CHARACTER_COMPOSE_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
      }
      public static P_CHARACTER_COMPOSE_ACK ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
      }
      public static P_CHARACTER_COMPOSE_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// Returns the same object unchanged; whether an instance may still be written is tracked by
      /// the builder's resultIsReadOnly flag, not by the message.
      /// </summary>
      private P_CHARACTER_COMPOSE_ACK MakeReadOnly() {
        return this;
      }
      
      public static Builder CreateBuilder() { return new Builder(); }
      /// <summary>
      /// The returned builder shares this instance and copies it only on its first write, so
      /// editing the builder leaves this message unchanged.
      /// </summary>
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      public static Builder CreateBuilder(P_CHARACTER_COMPOSE_ACK prototype) {
        return new Builder(prototype);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class Builder : pb::GeneratedBuilderLite<P_CHARACTER_COMPOSE_ACK, Builder> {
        /// <summary>
        /// True while result may be seen outside this builder (the default instance, a prototype,
        /// or a message already returned); every write must go through PrepareBuilder first.
        /// </summary>
        private bool resultIsReadOnly;
        /// <summary>
        /// The instance being filled; it is what BuildPartial returns, not a copy of it.
        /// </summary>
        private P_CHARACTER_COMPOSE_ACK result;
        
        /// <summary>
        /// Starts from the shared default instance without allocating; the first write allocates.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(P_CHARACTER_COMPOSE_ACK cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        
        protected override Builder ThisBuilder {
          get { return this; }
        }
        
        /// <summary>
        /// Copy-on-write step. Example: a builder from ToBuilder on message m gets SetPrice(10);
        /// here a new instance is created, the flag is cleared, m's present fields are merged in,
        /// then Price is set, and m keeps its old values. The flag is cleared before MergeFrom
        /// because MergeFrom calls back into PrepareBuilder, which must now return at once instead
        /// of copying again.
        /// </summary>
        private P_CHARACTER_COMPOSE_ACK PrepareBuilder() {
          if (resultIsReadOnly) {
            P_CHARACTER_COMPOSE_ACK original = result;
            result = new P_CHARACTER_COMPOSE_ACK();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        
        /// <summary>
        /// Reading the message under construction forces a private copy, so the caller cannot reach
        /// a shared instance through it.
        /// </summary>
        protected override P_CHARACTER_COMPOSE_ACK MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        
        /// <summary>
        /// Drops all values by pointing back at the shared default instance; nothing is freed or
        /// copied, and the next write allocates afresh.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        
        /// <summary>
        /// A read-only result is shared by the clone as well; a private one is copied field by
        /// field, so later writes to either builder do not show in the other.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        
        public override P_CHARACTER_COMPOSE_ACK DefaultInstanceForType {
          get { return global::AC.P_CHARACTER_COMPOSE_ACK.DefaultInstance; }
        }
        
        /// <summary>
        /// Does not check IsInitialized. After this call the builder treats the returned message as
        /// shared, so a further write on the builder copies first rather than changing the message
        /// already handed out.
        /// </summary>
        public override P_CHARACTER_COMPOSE_ACK BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        
        /// <summary>
        /// Messages of any other type go to the base class merge.
        /// </summary>
        public override Builder MergeFrom(pb::IMessageLite other) {
          if (other is P_CHARACTER_COMPOSE_ACK) {
            return MergeFrom((P_CHARACTER_COMPOSE_ACK) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }
        
        /// <summary>
        /// Overwrites only fields that are present in other and leaves the rest. Example: this
        /// builder holds Result RC_SUCCESS and Price 10; merging a message with only Price 50 gives
        /// Result RC_SUCCESS and Price 50. The assignments go through this builder's properties,
        /// which call the Set methods.
        /// </summary>
        public override Builder MergeFrom(P_CHARACTER_COMPOSE_ACK other) {
          if (other == global::AC.P_CHARACTER_COMPOSE_ACK.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasResult) {
            Result = other.Result;
          }
          if (other.HasCharSerial) {
            CharSerial = other.CharSerial;
          }
          if (other.HasSubCharSerial) {
            SubCharSerial = other.SubCharSerial;
          }
          if (other.HasNewCharSerial) {
            NewCharSerial = other.NewCharSerial;
          }
          if (other.HasNewCharId) {
            NewCharId = other.NewCharId;
          }
          if (other.HasPriceType) {
            PriceType = other.PriceType;
          }
          if (other.HasPrice) {
            Price = other.Price;
          }
          return this;
        }
        
        public override Builder MergeFrom(pb::ICodedInputStream input) {
          // Parses with an empty extension registry.
          return MergeFrom(input, pb::ExtensionRegistry.Empty);
        }
        
        /// <summary>
        /// Reads tags until ReadTag reports end of input. A field that appears twice ends with the
        /// later value, since each case simply overwrites the field.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            // A tag of 0 with a field name is resolved by name through the sorted name array and
            // its parallel tag array; names not found are handed to ParseUnknownField and skipped.
            if(tag == 0 && field_name != null) {
              int field_ordinal = global::System.Array.BinarySearch(_pCHARACTERCOMPOSEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
              if(field_ordinal >= 0)
                tag = _pCHARACTERCOMPOSEACKFieldTags[field_ordinal];
              else {
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                continue;
              }
            }
            switch (tag) {
              case 0: {
                // A zero tag that could not be resolved by name is rejected.
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag stops this merge and returns to the caller, which applies when
                // this message is read as part of an enclosing group.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return this;
                }
                ParseUnknownField(input, extensionRegistry, tag, field_name);
                break;
              }
              case 8: {
                object unknown;
                // When ReadEnum reports false, hasResult is left as it was and nothing else is
                // recorded, because the branch for an int value is empty.
                if(input.ReadEnum(ref result.result_, out unknown)) {
                  result.hasResult = true;
                } else if(unknown is int) {
                }
                break;
              }
              case 16: {
                // The flag takes the read's own return value, so a failed read leaves the field
                // marked absent; the same holds for the other integer fields below.
                result.hasCharSerial = input.ReadUInt64(ref result.charSerial_);
                break;
              }
              case 24: {
                result.hasSubCharSerial = input.ReadUInt64(ref result.subCharSerial_);
                break;
              }
              case 32: {
                result.hasNewCharSerial = input.ReadUInt64(ref result.newCharSerial_);
                break;
              }
              case 40: {
                result.hasNewCharId = input.ReadUInt32(ref result.newCharId_);
                break;
              }
              case 48: {
                object unknown;
                // Handled as Result above: when ReadEnum reports false, hasPriceType keeps its
                // earlier value.
                if(input.ReadEnum(ref result.priceType_, out unknown)) {
                  result.hasPriceType = true;
                } else if(unknown is int) {
                }
                break;
              }
              case 56: {
                result.hasPrice = input.ReadUInt32(ref result.price_);
                break;
              }
            }
          }
          
          return this;
        }
        
        
        public bool HasResult {
          get { return result.hasResult; }
        }
        public global::AC.P_CHARACTER_COMPOSE_ACK.Types.EResultCode Result {
          get { return result.Result; }
          set { SetResult(value); }
        }
        /// <summary>
        /// Like every builder setter, this copies a shared instance first and then writes the field
        /// directly, returning the builder so calls can be chained.
        /// </summary>
        public Builder SetResult(global::AC.P_CHARACTER_COMPOSE_ACK.Types.EResultCode value) {
          PrepareBuilder();
          result.hasResult = true;
          result.result_ = value;
          return this;
        }
        /// <summary>
        /// RC_SUCCESS is 0, so after clearing, Result reads the same as a real success; only
        /// HasResult tells the two apart.
        /// </summary>
        public Builder ClearResult() {
          PrepareBuilder();
          result.hasResult = false;
          result.result_ = global::AC.P_CHARACTER_COMPOSE_ACK.Types.EResultCode.RC_SUCCESS;
          return this;
        }
        
        public bool HasCharSerial {
          get { return result.hasCharSerial; }
        }
        [global::System.CLSCompliant(false)]
        public ulong CharSerial {
          get { return result.CharSerial; }
          set { SetCharSerial(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetCharSerial(ulong value) {
          PrepareBuilder();
          result.hasCharSerial = true;
          result.charSerial_ = value;
          return this;
        }
        public Builder ClearCharSerial() {
          PrepareBuilder();
          result.hasCharSerial = false;
          // Clearing puts the value back to 0; HasCharSerial is the only way to tell a cleared
          // field from one explicitly set to 0, and the other clear methods behave the same way.
          result.charSerial_ = 0UL;
          return this;
        }
        
        public bool HasSubCharSerial {
          get { return result.hasSubCharSerial; }
        }
        [global::System.CLSCompliant(false)]
        public ulong SubCharSerial {
          get { return result.SubCharSerial; }
          set { SetSubCharSerial(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetSubCharSerial(ulong value) {
          PrepareBuilder();
          result.hasSubCharSerial = true;
          result.subCharSerial_ = value;
          return this;
        }
        public Builder ClearSubCharSerial() {
          PrepareBuilder();
          result.hasSubCharSerial = false;
          result.subCharSerial_ = 0UL;
          return this;
        }
        
        public bool HasNewCharSerial {
          get { return result.hasNewCharSerial; }
        }
        [global::System.CLSCompliant(false)]
        public ulong NewCharSerial {
          get { return result.NewCharSerial; }
          set { SetNewCharSerial(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetNewCharSerial(ulong value) {
          PrepareBuilder();
          result.hasNewCharSerial = true;
          result.newCharSerial_ = value;
          return this;
        }
        public Builder ClearNewCharSerial() {
          PrepareBuilder();
          result.hasNewCharSerial = false;
          result.newCharSerial_ = 0UL;
          return this;
        }
        
        public bool HasNewCharId {
          get { return result.hasNewCharId; }
        }
        [global::System.CLSCompliant(false)]
        public uint NewCharId {
          get { return result.NewCharId; }
          set { SetNewCharId(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetNewCharId(uint value) {
          PrepareBuilder();
          result.hasNewCharId = true;
          result.newCharId_ = value;
          return this;
        }
        public Builder ClearNewCharId() {
          PrepareBuilder();
          result.hasNewCharId = false;
          result.newCharId_ = 0;
          return this;
        }
        
        public bool HasPriceType {
          get { return result.hasPriceType; }
        }
        public global::WelviVik.EPriceType PriceType {
          get { return result.PriceType; }
          set { SetPriceType(value); }
        }
        public Builder SetPriceType(global::WelviVik.EPriceType value) {
          PrepareBuilder();
          result.hasPriceType = true;
          result.priceType_ = value;
          return this;
        }
        public Builder ClearPriceType() {
          PrepareBuilder();
          result.hasPriceType = false;
          // A cleared PriceType reads EPT_NONE while HasPriceType is false.
          result.priceType_ = global::WelviVik.EPriceType.EPT_NONE;
          return this;
        }
        
        public bool HasPrice {
          get { return result.hasPrice; }
        }
        [global::System.CLSCompliant(false)]
        public uint Price {
          get { return result.Price; }
          set { SetPrice(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetPrice(uint value) {
          PrepareBuilder();
          result.hasPrice = true;
          result.price_ = value;
          return this;
        }
        public Builder ClearPrice() {
          PrepareBuilder();
          result.hasPrice = false;
          result.price_ = 0;
          return this;
        }
      }
      static P_CHARACTER_COMPOSE_ACK() {
        // Reading Protocol.Descriptor makes the Protocol class run its static initialization
        // before this message type is used; the comparison result is discarded.
        object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
      }
      
      #region Nested types
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static partial class Types {
        /// <summary>
        /// These numbers are what WriteEnum sends through the int cast and what ReadEnum matches on
        /// input, so changing a number changes the meaning of encoded messages. RC_SUCCESS = 0 is
        /// also the value a cleared or never-set Result reads as.
        /// </summary>
        public enum EResultCode {
          RC_SUCCESS = 0,
          RC_INVALID_PACKET = 1,
          RC_DB_ERROR_RETAY_AGAIN = 2,
          RC_NOT_EXIST_ACCOUNT = 3,
          RC_LEADER = 4,
          RC_IN_DECK = 5,
          RC_IN_ABYSS = 6,
          RC_NOT_OWN_CHARACTER = 7,
          RC_NOT_EXIST_CHARACTER = 8,
          RC_INVALID_GRADE = 9,
          RC_NOT_EQUAL_GRADE = 10,
          RC_INVALID_LEVEL = 11,
          RC_INVALID_ENCHANT_LEVEL = 12,
          RC_NOT_EXIST_PRICE = 13,
          RC_NOT_ENOUGH_PRICE = 14,
          RC_NOT_EQUAL_MAINTYPE = 15,
        }
        
      }
      #endregion
      
    }
    
    #endregion
    
}
