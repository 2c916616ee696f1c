/*
 * Defines a Protocol Buffers lite message for a stage reward reply. It carries a required result
 * code plus an optional price type, price and nested S_REWARD, and each field has its own presence
 * flag. Messages are built and parsed through the nested Builder, which shares an existing message
 * until its first change and then copies it. Serialization writes only present fields, in
 * field-number order, and caches the encoded size until a setter resets it. Parsing reads tags
 * from a coded stream and maps text field names to tags when the stream supplies names instead of
 * numbers.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_STAGE_REWARD_ACK : pb::GeneratedMessageLite<P_STAGE_REWARD_ACK, P_STAGE_REWARD_ACK.Builder> {
    private P_STAGE_REWARD_ACK() {}
    
    /// <summary>
    /// Shared empty message. The message setters throw when called on it, every new Builder starts
    /// from it, and Builder.MergeFrom returns at once when handed it.
    /// </summary>
    private static readonly P_STAGE_REWARD_ACK defaultInstance = new P_STAGE_REWARD_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so Array.BinarySearch in the parser works. Index i here pairs
    /// with the tag at index i in the next array, and WriteTo picks names by these indices (Result
    /// is index 2).
    /// </summary>
    private static readonly string[] _pSTAGEREWARDACKFieldNames = new string[] { "Price", "PriceType", "Result", "StageReward" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, ORed with the wire type. For example,
    /// Price is field 3 with varint type 0, so 3&lt;&lt;3|0 = 24, and StageReward is field 4,
    /// length-delimited type 2, so 4&lt;&lt;3|2 = 34.
    /// </summary>
    private static readonly uint[] _pSTAGEREWARDACKFieldTags = new uint[] { 24, 16, 8, 34 };
    
    public static P_STAGE_REWARD_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_STAGE_REWARD_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_STAGE_REWARD_ACK ThisMessage {
      get { return this; }
    }
    
    #region Enums
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_CANNOT_RETRY = 4,
        RC_INVALID_STAGE_ID = 5,
        RC_NOT_ENOUGH_PRICE = 6,
        RC_NOT_ENOUGH_SLOT = 7,
        RC_ALREADY_OWN_HOUSING = 8,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// An unset field also reads as RC_SUCCESS, so only HasResult tells a missing result from a
    /// real success.
    /// </summary>
    private global::AC.P_STAGE_REWARD_ACK.Types.EResultCode result_ = global::AC.P_STAGE_REWARD_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_STAGE_REWARD_ACK.Types.EResultCode Result {
      get { return result_; }
      // Writing resets the cached size to -1 so the next SerializedSize recomputes it. A write to
      // the shared default instance is refused.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceTypeFieldNumber = 2;
    private bool hasPriceType;
    private global::WelviVik.EPriceType priceType_ = global::WelviVik.EPriceType.EPT_NONE;
    public bool HasPriceType {
      get { return hasPriceType; }
    }
    public global::WelviVik.EPriceType PriceType {
      get { return priceType_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); priceType_ = value; hasPriceType = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceFieldNumber = 3;
    private bool hasPrice;
    private uint price_ = 0;
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); price_ = value; hasPrice = true; memoizedSerializedSize = -1; }
    }
    
    public const int StageRewardFieldNumber = 4;
    private bool hasStageReward;
    private global::AC.S_REWARD stageReward_;
    public bool HasStageReward {
      get { return hasStageReward; }
    }
    public global::AC.S_REWARD StageReward {
      // Never returns null. When the field is unset it yields S_REWARD.DefaultInstance, so callers
      // must check HasStageReward to know whether a reward was sent.
      get { return stageReward_ ?? global::AC.S_REWARD.DefaultInstance; }
    }
    
    /// <summary>
    /// Result is the only required field, so a message without it fails. The nested reward is
    /// checked only when present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (HasStageReward) {
          if (!StageReward.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the present fields in field-number order. The name argument is taken from
    /// _pSTAGEREWARDACKFieldNames by index, for streams that emit field names.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pSTAGEREWARDACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[2], (int) Result, Result);
      }
      if (hasPriceType) {
        output.WriteEnum(2, field_names[1], (int) PriceType, PriceType);
      }
      if (hasPrice) {
        output.WriteUInt32(3, field_names[0], Price);
      }
      if (hasStageReward) {
        output.WriteMessage(4, field_names[3], StageReward);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed". The property setters reset the cached size, and a Builder
    /// works on a fresh copy whose cache is still -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the tag and value size of each present field. For example, with only Result =
    /// RC_NOT_ENOUGH_PRICE (6) set, the tag 8 takes one byte and the varint 6 takes one byte,
    /// giving 2. The total is stored in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasPriceType) {
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) PriceType);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Price);
      }
      if (hasStageReward) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, StageReward);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with the hash of each present field, so unset fields do not affect the
    /// result.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasPriceType) hash ^= priceType_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasStageReward) hash ^= stageReward_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every presence flag matches and each present value is
    /// equal. So an unset Price differs from a Price explicitly set to 0.
    /// </summary>
    public override bool Equals(object obj) {
      P_STAGE_REWARD_ACK other = obj as P_STAGE_REWARD_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasStageReward != other.hasStageReward || (hasStageReward && !stageReward_.Equals(other.stageReward_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives the presence flag along with each value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
      PrintField("Price", hasPrice, price_, writer);
      PrintField("StageReward", hasStageReward, stageReward_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Every ParseFrom overload fills a fresh Builder from the given source and finishes it with
    /// BuildParsed.
    /// </summary>
    public static P_STAGE_REWARD_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_STAGE_REWARD_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_REWARD_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_STAGE_REWARD_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_REWARD_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_STAGE_REWARD_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, then exactly that many bytes as one message, so several
    /// messages can share one stream.
    /// </summary>
    public static P_STAGE_REWARD_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_STAGE_REWARD_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_REWARD_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_STAGE_REWARD_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Whether a message may still be changed is tracked by the
    /// Builder's resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private P_STAGE_REWARD_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance and copies it only on its first change, so editing the
    /// Builder never alters this message.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_STAGE_REWARD_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_STAGE_REWARD_ACK, Builder> {
      /// <summary>
      /// True while result is shared, either as the default instance, a prototype or a message
      /// already returned by BuildPartial. PrepareBuilder must then copy it before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_STAGE_REWARD_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_STAGE_REWARD_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. On the first change it swaps in a new message, clears the flag and
      /// merges the old values in. When the old value is the default instance, MergeFrom returns at
      /// once and the copy stays empty.
      /// </summary>
      private P_STAGE_REWARD_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_STAGE_REWARD_ACK original = result;
          result = new P_STAGE_REWARD_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_STAGE_REWARD_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default and leaves any message already built from this Builder
      /// untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again by the clone. A private, writable result is copied
      /// field by field, so neither Builder sees the other's later edits.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_STAGE_REWARD_ACK DefaultInstanceForType {
        get { return global::AC.P_STAGE_REWARD_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It marks the result read-only, so later edits on this
      /// Builder copy it first and the returned message stays unchanged.
      /// </summary>
      public override P_STAGE_REWARD_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_STAGE_REWARD_ACK) {
          return MergeFrom((P_STAGE_REWARD_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_STAGE_REWARD_ACK other) {
        // The default instance has no field set, so there is nothing to merge and no copy is made.
        if (other == global::AC.P_STAGE_REWARD_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasPriceType) {
          PriceType = other.PriceType;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        // The nested reward is merged field by field into any existing one, while the scalar
        // fields above are simply overwritten.
        if (other.HasStageReward) {
          MergeStageReward(other.StageReward);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false or an end-group tag arrives. Each known tag fills a
      /// field of result directly.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-based input. The name is looked up by binary
          // search and mapped to its numeric tag, and unknown names are skipped through
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSTAGEREWARDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSTAGEREWARDACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot be mapped to any field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group, so parsing
              // stops and leaves the rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // Reads straight into the field. The presence flag is set only when ReadEnum returns
              // true.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            case 16: {
              object unknown;
              if(input.ReadEnum(ref result.priceType_, out unknown)) {
                result.hasPriceType = true;
              }
              break;
            }
            case 24: {
              // The presence flag takes ReadUInt32's return value directly.
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
            case 34: {
              // If field 4 appears more than once, the earlier reward is loaded into the
              // sub-builder first, so the occurrences merge instead of the last one replacing the
              // rest.
              global::AC.S_REWARD.Builder subBuilder = global::AC.S_REWARD.CreateBuilder();
              if (result.hasStageReward) {
                subBuilder.MergeFrom(StageReward);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StageReward = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_STAGE_REWARD_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_STAGE_REWARD_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Restores the default value as well as clearing the flag, so the getter afterwards matches
      /// an unset field.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_STAGE_REWARD_ACK.Types.EResultCode.RC_SUCCESS;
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
      
      public bool HasStageReward {
        get { return result.hasStageReward; }
      }
      public global::AC.S_REWARD StageReward {
        get { return result.StageReward; }
        set { SetStageReward(value); }
      }
      public Builder SetStageReward(global::AC.S_REWARD value) {
        // Null is rejected. Use ClearStageReward to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStageReward = true;
        result.stageReward_ = value;
        return this;
      }
      public Builder SetStageReward(global::AC.S_REWARD.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStageReward = true;
        // The nested builder is built here, so later changes to builderForValue do not reach this
        // field.
        result.stageReward_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStageReward(global::AC.S_REWARD value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when a real reward is already present. Otherwise the given
        // value is stored as is, without copying.
        if (result.hasStageReward && result.stageReward_ != global::AC.S_REWARD.DefaultInstance) {
          result.stageReward_ = global::AC.S_REWARD.CreateBuilder(result.stageReward_).MergeFrom(value).BuildPartial();
        } else {
          result.stageReward_ = value;
        }
        result.hasStageReward = true;
        return this;
      }
      public Builder ClearStageReward() {
        PrepareBuilder();
        result.hasStageReward = false;
        // After this, the getter returns S_REWARD.DefaultInstance instead of null.
        result.stageReward_ = null;
        return this;
      }
    }
    /// <summary>
    /// Touches AC.Protocol.Descriptor so its static initialization runs before this type is used.
    /// The comparison result is discarded.
    /// </summary>
    static P_STAGE_REWARD_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #endregion
    
  }
  
}
