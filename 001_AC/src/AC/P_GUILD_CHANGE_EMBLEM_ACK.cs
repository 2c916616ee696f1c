/*
 * Defines the protocol buffer reply for a guild emblem change. It holds a required result code
 * plus an optional emblem id, price and price type, and each field keeps its own presence flag.
 * Messages are made through the nested Builder, which shares an immutable instance until the first
 * write and copies it then, or by the static ParseFrom methods, which feed a fresh builder from
 * the input. WriteTo and SerializedSize walk the same four fields in field-number order, and
 * WriteTo first fills the size cache that the message's setters reset to -1. Equality, hashing and
 * the size count consider a field only when its presence flag is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_CHANGE_EMBLEM_ACK : pb::GeneratedMessageLite<P_GUILD_CHANGE_EMBLEM_ACK, P_GUILD_CHANGE_EMBLEM_ACK.Builder> {
    private P_GUILD_CHANGE_EMBLEM_ACK() { }
    /// <summary>
    /// Shared empty instance returned by DefaultInstance; the message setters refuse to change it,
    /// and builders start from it without copying until a field is written.
    /// </summary>
    private static readonly P_GUILD_CHANGE_EMBLEM_ACK defaultInstance = new P_GUILD_CHANGE_EMBLEM_ACK().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because MergeFrom looks them up with
    /// Array.BinarySearch; the tag array at the same index gives each name's wire tag.
    /// </summary>
    private static readonly string[] _pGUILDCHANGEEMBLEMACKFieldNames = new string[] { "EmblemId", "Price", "PriceType", "Result" };
    /// <summary>
    /// Each tag is the field number shifted left by three with wire type 0 (varint): EmblemId is
    /// field 2, so 2 &lt;&lt; 3 = 16, and Result is field 1, giving 8.
    /// </summary>
    private static readonly uint[] _pGUILDCHANGEEMBLEMACKFieldTags = new uint[] { 16, 24, 32, 8 };

    public static P_GUILD_CHANGE_EMBLEM_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_GUILD_CHANGE_EMBLEM_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_GUILD_CHANGE_EMBLEM_ACK ThisMessage {
      get { return this; }
    }

    static P_GUILD_CHANGE_EMBLEM_ACK() {
      // Reading the descriptor property runs AC.Protocol's static initialization before this type
      // is used; the comparison result itself is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_GUILD_MASTER = 4,
        RC_NOT_ENOUGH_PRICE = 5,
      }
    }
    #endregion
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_GUILD_CHANGE_EMBLEM_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_GUILD_CHANGE_EMBLEM_ACK.Types.EResultCode Result {
      get { return result_; }
      set {
        // Only the shared default instance is guarded here; every accepted write resets the size
        // cache so the next SerializedSize recomputes it.
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        result_ = value;
        hasResult = true;
        memoizedSerializedSize = -1;
      }
    }

    public const int EmblemIdFieldNumber = 2;
    private bool hasEmblemId;
    private uint emblemId_;
    public bool HasEmblemId {
      get { return hasEmblemId; }
    }
    [global::System.CLSCompliant(false)]
    public uint EmblemId {
      get { return emblemId_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        emblemId_ = value;
        hasEmblemId = true;
        memoizedSerializedSize = -1;
      }
    }

    public const int PriceFieldNumber = 3;
    private bool hasPrice;
    private uint price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        price_ = value;
        hasPrice = true;
        memoizedSerializedSize = -1;
      }
    }

    public const int PriceTypeFieldNumber = 4;
    private bool hasPriceType;
    private global::WelviVik.EPriceType priceType_;
    public bool HasPriceType {
      get { return hasPriceType; }
    }
    public global::WelviVik.EPriceType PriceType {
      get { return priceType_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        priceType_ = value;
        hasPriceType = true;
        memoizedSerializedSize = -1;
      }
    }

    /// <summary>
    /// Only Result is required, so a message missing Result fails this check even if the other
    /// three fields are present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called for its side effect of filling memoizedSerializedSize; the returned size is not
      // used here.
      CalcSerializedSize();
      string[] field_names = _pGUILDCHANGEEMBLEMACKFieldNames;
      if (hasResult) {
      	// Field names index the alphabetical array, so Result is index 3 while its field number is
      	// 1.
      	output.WriteEnum(1, field_names[3], (int) Result, Result);
      }
      if (hasEmblemId) {
        output.WriteUInt32(2, field_names[0], EmblemId);
      }
      if (hasPrice) {
        output.WriteUInt32(3, field_names[1], Price);
      }
      if (hasPriceType) {
      	output.WriteEnum(4, field_names[2], (int) PriceType, PriceType);
      }
    }
    
    /// <summary>
    /// After the first computation the cached size is returned as is, until a property setter
    /// resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        // A value of -1 marks the cache as stale; any other value, including 0 for a message with
        // no fields set, is returned directly.
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Each present field adds its tag byte plus its varint: Result RC_NOT_ENOUGH_PRICE (5) costs
      // 2 bytes, and a Price of 300 costs 3 (one tag byte, two varint bytes), so those two alone
      // give 5.
      size = 0;
      if (hasResult) {
      	size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasEmblemId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, EmblemId);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Price);
      }
      if (hasPriceType) {
      	size += pb::CodedOutputStream.ComputeEnumSize(4, (int) PriceType);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and folds in only present fields, in line with Equals, which
      // also ignores values whose presence flag is clear.
      int result = GetType().GetHashCode();
      if (hasResult) result ^= result_.GetHashCode();
      if (hasEmblemId) result ^= emblemId_.GetHashCode();
      if (hasPrice) result ^= price_.GetHashCode();
      if (hasPriceType) result ^= priceType_.GetHashCode();
      return result;
    }
    
    public override bool Equals(object obj) {
      P_GUILD_CHANGE_EMBLEM_ACK other = obj as P_GUILD_CHANGE_EMBLEM_ACK;
      if (other == null) return false;
      // Presence must match first, so a field set to 0 on one side and absent on the other makes
      // the messages unequal.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasEmblemId != other.hasEmblemId || (hasEmblemId && !emblemId_.Equals(other.emblemId_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("EmblemId", hasEmblemId, emblemId_, writer);
      PrintField("Price", hasPrice, price_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
    }
    /// <summary>
    /// Each ParseFrom overload merges the input into a new builder and finishes with BuildParsed;
    /// only the source type and the optional extension registry differ.
    /// </summary>
    public static P_GUILD_CHANGE_EMBLEM_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a varint length prefix first, so several messages can follow one
    /// another on the same stream.
    /// </summary>
    public static P_GUILD_CHANGE_EMBLEM_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; the builder's resultIsReadOnly flag, not this call, is what makes
    /// later builder writes copy first.
    /// </summary>
    private P_GUILD_CHANGE_EMBLEM_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first write, so ToBuilder makes no copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_CHANGE_EMBLEM_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_CHANGE_EMBLEM_ACK, Builder> {
      // Must call MakeReadOnly() after any modification to result to ensure immutability of result
      // in case the Builder is used after Build() is called (e.g. during BuildPartial()).
      private bool resultIsReadOnly;
      /// <summary>
      /// Either shared (resultIsReadOnly true: the default instance, a prototype or an already
      /// built message) or owned by this builder alone.
      /// </summary>
      private global::AC.P_GUILD_CHANGE_EMBLEM_ACK result;
      public Builder() {
        result = global::AC.P_GUILD_CHANGE_EMBLEM_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }

      internal
      Builder(global::AC.P_GUILD_CHANGE_EMBLEM_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step: when result is shared, a new message is created and the old values are
      /// merged into it before any write proceeds.
      /// </summary>
      private global::AC.P_GUILD_CHANGE_EMBLEM_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          global::AC.P_GUILD_CHANGE_EMBLEM_ACK original = result;
          result = new global::AC.P_GUILD_CHANGE_EMBLEM_ACK();
          // Clearing the flag before MergeFrom matters: MergeFrom calls PrepareBuilder again,
          // which now returns without copying instead of recursing.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override global::AC.P_GUILD_CHANGE_EMBLEM_ACK MessageBeingBuilt {
        // Any access through the base class gets a writable copy, so it can never change a shared
        // message.
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        // Drops back to the shared default without copying; a message already returned by
        // BuildPartial is left as it was.
        result = global::AC.P_GUILD_CHANGE_EMBLEM_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        // A shared result can simply be shared again; a result still owned by this builder is
        // copied through MergeFrom, so the two builders never write to the same object.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override global::AC.P_GUILD_CHANGE_EMBLEM_ACK DefaultInstanceForType {
        get { return global::AC.P_GUILD_CHANGE_EMBLEM_ACK.DefaultInstance; }
      }

      /// <summary>
      /// Marking the result read-only before handing it out means any later setter on this builder
      /// copies first, so the returned message does not change afterwards.
      /// </summary>
      public override global::AC.P_GUILD_CHANGE_EMBLEM_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of this exact type take the field-by-field path below; any other message type
      /// goes to the base builder.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is global::AC.P_GUILD_CHANGE_EMBLEM_ACK) {
          return MergeFrom((global::AC.P_GUILD_CHANGE_EMBLEM_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(global::AC.P_GUILD_CHANGE_EMBLEM_ACK other) {
        // Merging the shared default adds nothing, so it returns before PrepareBuilder can force a
        // copy.
        if (other == global::AC.P_GUILD_CHANGE_EMBLEM_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present on other overwrite; fields absent there keep this builder's values.
        // For example, merging a message with only Price set leaves Result untouched.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasEmblemId) {
          EmblemId = other.EmblemId;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasPriceType) {
          PriceType = other.PriceType;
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
        // Reads until ReadTag reports no more input; an end-group tag also ends the merge early
        // through the default case.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a reader that identifies fields by name: "Price" is
          // found at index 1 and mapped to tag 24, while a name not in the array is handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDCHANGEEMBLEMACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDCHANGEEMBLEMACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that was not resolved from a name is never valid, so the input is
              // rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized tags go to ParseUnknownField, and the loop continues with the next
              // tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum reports success; otherwise the flag keeps
              // whatever value it had before this tag.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag takes ReadUInt32's return value directly.
              result.hasEmblemId = input.ReadUInt32(ref result.emblemId_);
              break;
            }
            case 24: {
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
            case 32: {
              object unknown;
              // Same handling as Result: hasPriceType is set only on a successful ReadEnum.
              if(input.ReadEnum(ref result.priceType_, out unknown)) {
                result.hasPriceType = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        return this;
      }


      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_GUILD_CHANGE_EMBLEM_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Like every builder setter, it first copies a shared result through PrepareBuilder and
      /// returns the builder for chaining.
      /// </summary>
      public Builder SetResult(global::AC.P_GUILD_CHANGE_EMBLEM_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Clearing restores the enum's zero value as well as the flag, so HasResult is false but
        // Result reads as RC_SUCCESS.
        result.result_ = global::AC.P_GUILD_CHANGE_EMBLEM_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasEmblemId {
        get { return result.hasEmblemId; }
      }
      [global::System.CLSCompliant(false)]
      public uint EmblemId {
        get { return result.EmblemId; }
        set { SetEmblemId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEmblemId(uint value) {
        PrepareBuilder();
        result.hasEmblemId = true;
        result.emblemId_ = value;
        return this;
      }
      public Builder ClearEmblemId() {
        PrepareBuilder();
        result.hasEmblemId = false;
        // Resets to 0 alongside the flag, so the getter reads 0 for an absent field.
        result.emblemId_ = 0U;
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
        result.price_ = 0U;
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
        // EPT_NONE is the value an absent PriceType reads as after clearing.
        result.priceType_ = global::WelviVik.EPriceType.EPT_NONE;
        return this;
      }
    }
  }
  
  #endregion
  
}
