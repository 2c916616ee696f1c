/*
 * Holds the reply to buying a period item, with a copy-on-write Builder, using the lite Protocol
 * Buffers runtime. The message carries a required result code and optional price type, price, buff
 * and product id. Each field has its own has-flag, so an absent field and a zero value stay
 * distinct. The static ParseFrom methods feed bytes to a fresh Builder, whose MergeFrom loop
 * dispatches on wire tags; WriteTo turns a message back into bytes, sized by the cached
 * SerializedSize. A Builder shares a read-only instance until its first change and then copies it,
 * so later builder calls leave built messages untouched.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC
{
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_PERIOD_ITEM_ACK : pb::GeneratedMessageLite<P_SHOP_BUY_PERIOD_ITEM_ACK, P_SHOP_BUY_PERIOD_ITEM_ACK.Builder> {
    private P_SHOP_BUY_PERIOD_ITEM_ACK() { }
    /// <summary>
    /// Shared empty instance with no fields set; PrepareDirectSet refuses to change it, and new
    /// builders start from it.
    /// </summary>
    private static readonly P_SHOP_BUY_PERIOD_ITEM_ACK defaultInstance = new P_SHOP_BUY_PERIOD_ITEM_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal string order, uppercase before lowercase, which is why "buff" comes last,
    /// because MergeFrom binary-searches it; the tag at the same index in the next array belongs to
    /// each name.
    /// </summary>
    private static readonly string[] _pSHOPBUYPERIODITEMACKFieldNames = new string[] { "Price", "PriceType", "ProductId", "Result", "buff" };
    /// <summary>
    /// Each tag is the field number shifted left three bits OR'd with the wire type: Price is field
    /// 3 as a varint, 3&lt;&lt;3|0 = 24, and buff is field 4 length-delimited, 4&lt;&lt;3|2 = 34.
    /// </summary>
    private static readonly uint[] _pSHOPBUYPERIODITEMACKFieldTags = new uint[] { 24, 16, 40, 8, 34 };

    public static P_SHOP_BUY_PERIOD_ITEM_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_SHOP_BUY_PERIOD_ITEM_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_SHOP_BUY_PERIOD_ITEM_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested Types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      #region Enums
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_WRONG_PRODUCT_ID = 4,
        RC_NOT_EXIST_PRODUCT = 5,
        RC_CANNOT_BUY_MINIMON_REWARD_PERIOD_ITEM = 6,
        RC_CANNOT_BUY_ITEM_REWARD_PERIOD_ITEM = 7,
        RC_CANNOT_BUY_SAME_PERIOD_ITEM = 8,
        RC_NOT_ENOUGH_PRICE = 9,
        RC_WRONG_PRICE_TYPE = 10,
      }

      #endregion
      
    }
    #endregion
    
    /// <summary>
    /// Field number 1 with the varint wire type gives the tag 8 that MergeFrom switches on.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_SHOP_BUY_PERIOD_ITEM_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_SHOP_BUY_PERIOD_ITEM_ACK.Types.EResultCode Result {
      get { return result_; }
      // Setting a field on the message itself goes through PrepareDirectSet, so it throws on the
      // default instance and drops the cached size.
      set { PrepareDirectSet(); hasResult = true; result_ = value; }
    }
    
    /// <summary>
    /// Guard run by each setter on the message: the shared default instance must stay empty, and
    /// any change invalidates the size stored by CalcSerializedSize.
    /// </summary>
    private void PrepareDirectSet() {
      if (object.ReferenceEquals(this, defaultInstance)) {
        throw new global::System.InvalidOperationException("The default instance is read-only.");
      }
      memoizedSerializedSize = -1;
    }
    
    public const int PriceTypeFieldNumber = 2;
    private bool hasPriceType;
    private global::WelviVik.EPriceType priceType_;
    public bool HasPriceType {
      get { return hasPriceType; }
    }
    public global::WelviVik.EPriceType PriceType {
      get { return priceType_; }
      set { PrepareDirectSet(); hasPriceType = true; priceType_ = value; }
    }
    
    public const int PriceFieldNumber = 3;
    private bool hasPrice;
    private uint price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    /// <summary>
    /// uint is not part of the Common Language Specification, so members exposing it are marked
    /// non-compliant.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set { PrepareDirectSet(); hasPrice = true; price_ = value; }
    }
    
    public const int BuffFieldNumber = 4;
    private bool hasBuff;
    private global::AC.S_BUFF buff_;
    public bool HasBuff {
      get { return hasBuff; }
    }
    public global::AC.S_BUFF Buff {
      // Never returns null: an unset buff reads as the S_BUFF default instance, so callers check
      // HasBuff to tell an absent buff from an empty one.
      get { return buff_ ?? global::AC.S_BUFF.DefaultInstance; }
    }
    
    public const int ProductIdFieldNumber = 5;
    private bool hasProductId;
    private uint productId_;
    public bool HasProductId {
      get { return hasProductId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ProductId {
      get { return productId_; }
      set { PrepareDirectSet(); hasProductId = true; productId_ = value; }
    }
    
    /// <summary>
    /// Result is the one required field; a message without it is not initialized, and a present
    /// buff must itself be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (HasBuff) {
          if (!Buff.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Indexes below follow the sorted name array, not field numbers: Result is index 3,
      // PriceType 1, Price 0, buff 4, ProductId 2.
      string[] field_names = _pSHOPBUYPERIODITEMACKFieldNames;
      // Fields are written in field-number order and only when their has-flag is set, so a default
      // value that was never set produces no bytes.
      if (hasResult) {
        output.WriteEnum(1, field_names[3], (int) Result, Result);
      }
      if (hasPriceType) {
        output.WriteEnum(2, field_names[1], (int) PriceType, PriceType);
      }
      if (hasPrice) {
        output.WriteUInt32(3, field_names[0], Price);
      }
      if (hasBuff) {
        output.WriteMessage(4, field_names[4], Buff);
      }
      if (hasProductId) {
        output.WriteUInt32(5, field_names[2], ProductId);
      }
    }
    
    /// <summary>
    /// Minus one marks the size as not yet computed. The cache is reset whenever a field is set
    /// directly on the message.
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
    /// Sums the encoded size of each present field. For example, Result = RC_NOT_ENOUGH_PRICE (9)
    /// takes one tag byte plus one varint byte, and Price = 300 takes one tag byte plus two varint
    /// bytes because 300 is at least 128, giving 5 in all.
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
      if (hasBuff) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Buff);
      }
      if (hasProductId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, ProductId);
      }
      // Setting a field directly on the message afterwards clears this cached size.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type's hash with the hash of each present field, matching Equals, which checks the
    /// same flags and values; an absent field adds nothing whatever value it still stores.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasPriceType) hash ^= priceType_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasBuff) hash ^= buff_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every has-flag matches and each present field is equal;
    /// buff is compared with S_BUFF's own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      P_SHOP_BUY_PERIOD_ITEM_ACK other = obj as P_SHOP_BUY_PERIOD_ITEM_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasBuff != other.hasBuff || (hasBuff && !buff_.Equals(other.buff_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
      PrintField("Price", hasPrice, price_, writer);
      PrintField("buff", hasBuff, buff_, writer);
      PrintField("ProductId", hasProductId, productId_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload starts from a fresh builder, merges the input
    /// into it and finishes with BuildParsed.
    /// </summary>
    public static P_SHOP_BUY_PERIOD_ITEM_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited variants expect a length prefix before the message, so several messages can be
    /// read one after another from one stream.
    /// </summary>
    public static P_SHOP_BUY_PERIOD_ITEM_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private P_SHOP_BUY_PERIOD_ITEM_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() {return new Builder();}
    /// <summary>
    /// ToBuilder wraps this message without copying it; the copy is made on the builder's first
    /// change.
    /// </summary>
    public override Builder ToBuilder() {return CreateBuilder(this);}
    public override Builder CreateBuilderForType() {return new Builder();}
    public static Builder CreateBuilder(P_SHOP_BUY_PERIOD_ITEM_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SHOP_BUY_PERIOD_ITEM_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SHOP_BUY_PERIOD_ITEM_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      private bool resultIsReadOnly;
      private P_SHOP_BUY_PERIOD_ITEM_ACK result;

      /// <summary>
      /// Copy-on-write step run before every change: a shared instance is replaced by a new one and
      /// its fields are copied in through MergeFrom. That nested MergeFrom calls PrepareBuilder
      /// again, but the flag is already false so it does not loop, and when the original is the
      /// default instance the merge returns at once.
      /// </summary>
      private P_SHOP_BUY_PERIOD_ITEM_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_PERIOD_ITEM_ACK original = result;
          result = new P_SHOP_BUY_PERIOD_ITEM_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SHOP_BUY_PERIOD_ITEM_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone; a writable one is copied so the two
      /// builders never write into the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_PERIOD_ITEM_ACK DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_PERIOD_ITEM_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It marks the result read-only before returning it, so the
      /// next change to this builder goes through PrepareBuilder and copies rather than altering
      /// the returned message.
      /// </summary>
      public override P_SHOP_BUY_PERIOD_ITEM_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types are left to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_PERIOD_ITEM_ACK) {
          return MergeFrom((P_SHOP_BUY_PERIOD_ITEM_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SHOP_BUY_PERIOD_ITEM_ACK other) {
        // Merging the default instance would set nothing, so it returns early.
        if (other == global::AC.P_SHOP_BUY_PERIOD_ITEM_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Only present fields are taken; scalar fields overwrite the builder's value, while buff
        // is combined field by field through MergeBuff.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasPriceType) {
          PriceType = other.PriceType;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasBuff) {
          MergeBuff(other.Buff);
        }
        if (other.HasProductId) {
          ProductId = other.ProductId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes an enclosing group; fields may
      /// arrive in any order, and a later value of a scalar field replaces an earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // mapped to its wire tag through the sorted name array, and names not found go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYPERIODITEMACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSHOPBUYPERIODITEMACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real zero tag is never valid in the wire format, so parsing stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags this class does not declare go to ParseUnknownField instead of failing, so
              // input carrying extra fields still parses.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // The has-flag is set only when ReadEnum reports success; otherwise the earlier
              // value and flag stay as they were.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              object unknown;
              if(input.ReadEnum(ref result.priceType_, out unknown)) {
                result.hasPriceType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 24: {
              // The has-flag takes whatever the read returns.
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
            case 34: {
              // A buff that appears more than once is merged into the one already read instead of
              // replacing it, as the wire format requires for embedded messages; the result is
              // stored through the Buff setter, which calls SetBuff.
              global::AC.S_BUFF.Builder subBuilder = global::AC.S_BUFF.CreateBuilder();
              if (result.hasBuff) {
                subBuilder.MergeFrom(Buff);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Buff = subBuilder.BuildPartial();
              break;
            }
            case 40: {
              result.hasProductId = input.ReadUInt32(ref result.productId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_SHOP_BUY_PERIOD_ITEM_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes straight into result after PrepareBuilder has made it this builder's own copy, so
      /// the message's default-instance guard is not needed here.
      /// </summary>
      public Builder SetResult(global::AC.P_SHOP_BUY_PERIOD_ITEM_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // RC_SUCCESS is the zero value, so a cleared result reads the same as one never set.
        result.result_ = global::AC.P_SHOP_BUY_PERIOD_ITEM_ACK.Types.EResultCode.RC_SUCCESS;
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
        // Clearing restores EPT_NONE as the stored value along with dropping the flag.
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
      
      public bool HasBuff {
        get { return result.hasBuff; }
      }
      public global::AC.S_BUFF Buff {
        get { return result.Buff; }
        set { SetBuff(value); }
      }
      public Builder SetBuff(global::AC.S_BUFF value) {
        // Null is rejected here; ClearBuff is the way to remove the buff.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBuff = true;
        result.buff_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at the time of the call.
      /// </summary>
      public Builder SetBuff(global::AC.S_BUFF.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBuff = true;
        result.buff_ = builderForValue.Build();
        return this;
      }
      public Builder MergeBuff(global::AC.S_BUFF value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An existing non-default buff is combined with value field by field into a new instance;
        // otherwise value is stored as it is, so MergeBuff on a builder without a buff acts like
        // SetBuff.
        if (result.hasBuff &&
            result.buff_ != global::AC.S_BUFF.DefaultInstance) {
            result.buff_ = global::AC.S_BUFF.CreateBuilder(result.buff_).MergeFrom(value).BuildPartial();
        } else {
          result.buff_ = value;
        }
        result.hasBuff = true;
        return this;
      }
      public Builder ClearBuff() {
        PrepareBuilder();
        result.hasBuff = false;
        // The message's Buff getter turns this null back into the S_BUFF default instance.
        result.buff_ = null;
        return this;
      }
      
      public bool HasProductId {
        get { return result.hasProductId; }
      }
      [global::System.CLSCompliant(false)]
      public uint ProductId {
        get { return result.ProductId; }
        set { SetProductId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetProductId(uint value) {
        PrepareBuilder();
        result.hasProductId = true;
        result.productId_ = value;
        return this;
      }
      public Builder ClearProductId() {
        PrepareBuilder();
        result.hasProductId = false;
        result.productId_ = 0;
        return this;
      }
    }
    #endregion
    static P_SHOP_BUY_PERIOD_ITEM_ACK() {
      // Reading AC.Protocol.Descriptor runs that class's static initialization before this type is
      // first used; the comparison's result is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
