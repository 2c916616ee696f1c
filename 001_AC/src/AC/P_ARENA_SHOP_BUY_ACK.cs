/*
 * Defines the arena-shop purchase reply as a protobuf lite message with six optional fields: a
 * result code, product id, type, value, price and a 64-bit serial. Each field has a presence flag,
 * so a field set to zero can be told apart from one never set. A nested Builder fills a private
 * instance, either field by field or by reading wire data in ParseFrom/MergeFrom, and then hands
 * it out through BuildPartial or BuildParsed. The builder copies before its first write whenever
 * its instance is shared, so built messages and the default instance are not changed by later
 * builder calls.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_ARENA_SHOP_BUY_ACK : pb::GeneratedMessageLite<P_ARENA_SHOP_BUY_ACK, P_ARENA_SHOP_BUY_ACK.Builder> {
    private P_ARENA_SHOP_BUY_ACK() { }
    /// <summary>
    /// Shared empty message with every presence flag false. It is returned by DefaultInstance and
    /// used as the starting point of each new Builder; the property setters refuse to change it.
    /// </summary>
    private static readonly P_ARENA_SHOP_BUY_ACK defaultInstance = new P_ARENA_SHOP_BUY_ACK().MakeReadOnly();

    static P_ARENA_SHOP_BUY_ACK() {
      // The comparison result is thrown away. Its only effect is that reading
      // AC.Protocol.Descriptor runs that class's static initialization before this type is first
      // used.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }

    public static P_ARENA_SHOP_BUY_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_ARENA_SHOP_BUY_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_ARENA_SHOP_BUY_ACK ThisMessage {
      get { return this; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum EResultCode {
        /// <summary>
        /// RC_SUCCESS is 0 and is also the default of result_, so an unset Result reads back as
        /// RC_SUCCESS; HasResult is the only way to tell the two cases apart.
        /// </summary>
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_REDIS_ERROR_RETAY_AGAIN = 4,
        RC_WEEKLY_INIT_TIME = 5,
        RC_NOT_EXIST_PRODUCT = 6,
        RC_NOT_ENOUGH_PRICE = 7,
        RC_EXCEED_STAMINA = 8,
        RC_EXCEED_TICKET = 9,
        RC_EXCEED_CUBE = 10,
        RC_EXCEED_PCUBE = 11,
        RC_EXCEED_UCUBE = 12,
        RC_NOT_ENOUGH_SLOT = 13,
        RC_GACHA_FAIL = 14,
        RC_ALREADY_BUY = 15,
      }

    }
    #endregion

    #region Constants
    /// <summary>
    /// Names are sorted ordinally so MergeFrom can BinarySearch them; the tag at the same index in
    /// the next array belongs to each name, so both arrays must be reordered together.
    /// </summary>
    private static readonly string[] _pARENASHOPBUYACKFieldNames = new string[] { "Price", "ProductId", "ProductType", "ProductValue", "Result", "Serial" };
    /// <summary>
    /// Each tag is the field number times 8 plus wire type 0 (varint). For example, Serial is field
    /// 6, so 6*8+0 = 48, and Price is field 5, so 40.
    /// </summary>
    private static readonly uint[] _pARENASHOPBUYACKFieldTags = new uint[] { 40, 16, 24, 32, 8, 48 };
    #endregion
    
    #region Fields
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_ARENA_SHOP_BUY_ACK.Types.EResultCode result_ = global::AC.P_ARENA_SHOP_BUY_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ARENA_SHOP_BUY_ACK.Types.EResultCode Result {
      get { return result_; }
      // Writing marks the field present and sets the cached size back to "not computed". The
      // default instance is shared, so writing to it throws instead.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }

    public const int ProductIdFieldNumber = 2;
    private bool hasProductId;
    private uint productId_;
    public bool HasProductId {
      get { return hasProductId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ProductId {
      get { return productId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); productId_ = value; hasProductId = true; memoizedSerializedSize = -1; }
    }

    public const int ProductTypeFieldNumber = 3;
    private bool hasProductType;
    private uint productType_;
    public bool HasProductType {
      get { return hasProductType; }
    }
    [global::System.CLSCompliant(false)]
    public uint ProductType {
      get { return productType_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); productType_ = value; hasProductType = true; memoizedSerializedSize = -1; }
    }

    public const int ProductValueFieldNumber = 4;
    private bool hasProductValue;
    private uint productValue_;
    public bool HasProductValue {
      get { return hasProductValue; }
    }
    [global::System.CLSCompliant(false)]
    public uint ProductValue {
      get { return productValue_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); productValue_ = value; hasProductValue = true; memoizedSerializedSize = -1; }
    }

    public const int PriceFieldNumber = 5;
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

    public const int SerialFieldNumber = 6;
    private bool hasSerial;
    private ulong serial_;
    public bool HasSerial {
      get { return hasSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Serial {
      get { return serial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); serial_ = value; hasSerial = true; memoizedSerializedSize = -1; }
    }
    #endregion
    /// <summary>
    /// Result is the only field that must be present. The other five may be absent, and the message
    /// still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the size before any bytes are written.
      // Fields are written in field-number order, and absent fields produce no bytes.
      int size = SerializedSize;
      string[] field_names = _pARENASHOPBUYACKFieldNames;
      if (hasResult) {
        // field_names is sorted alphabetically, not by field number, so Result's name sits at
        // index 4 and Price's at index 0.
        output.WriteEnum(1, field_names[4], (int) Result, Result);
      }
      if (hasProductId) {
        output.WriteUInt32(2, field_names[1], ProductId);
      }
      if (hasProductType) {
        output.WriteUInt32(3, field_names[2], ProductType);
      }
      if (hasProductValue) {
        output.WriteUInt32(4, field_names[3], ProductValue);
      }
      if (hasPrice) {
        output.WriteUInt32(5, field_names[0], Price);
      }
      if (hasSerial) {
        output.WriteUInt64(6, field_names[5], Serial);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed". The property setters reset it.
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
    /// Adds the encoded size of each present field and stores the total in memoizedSerializedSize.
    /// For example, with Result = RC_ALREADY_BUY (15) and Price = 300 set: Result takes 1 tag byte
    /// + 1 varint byte = 2, and Price takes 1 + 2 = 3, so the total is 5. An empty message gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasProductId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ProductId);
      }
      if (hasProductType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, ProductType);
      }
      if (hasProductValue) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, ProductValue);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Price);
      }
      if (hasSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(6, Serial);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // The hash starts from the runtime type and XORs in only the fields that are present. A
      // present field whose value hashes to 0 leaves the hash unchanged.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      if (hasProductType) hash ^= productType_.GetHashCode();
      if (hasProductValue) hash ^= productValue_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasSerial) hash ^= serial_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      P_ARENA_SHOP_BUY_ACK other = obj as P_ARENA_SHOP_BUY_ACK;
      if (other == null) return false;
      // Presence must match as well as value. A message with ProductId explicitly set to 0 is not
      // equal to one where ProductId was never set.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      if (hasProductType != other.hasProductType || (hasProductType && !productType_.Equals(other.productType_))) return false;
      if (hasProductValue != other.hasProductValue || (hasProductValue && !productValue_.Equals(other.productValue_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasSerial != other.hasSerial || (hasSerial && !serial_.Equals(other.serial_))) return false;
      return true;
    }

    /// <summary>
    /// PrintField receives each field's presence flag along with its value, so it can leave out
    /// absent fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("ProductId", hasProductId, productId_, writer);
      PrintField("ProductType", hasProductType, productType_, writer);
      PrintField("ProductValue", hasProductValue, productValue_, writer);
      PrintField("Price", hasPrice, price_, writer);
      PrintField("Serial", hasSerial, serial_, writer);
    }
    #region MessageLite methods
    
    public static P_ARENA_SHOP_BUY_ACK ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload follows the same path: a fresh builder merges the input, then
      // BuildParsed returns the result.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ARENA_SHOP_BUY_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_SHOP_BUY_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ARENA_SHOP_BUY_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_SHOP_BUY_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ARENA_SHOP_BUY_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_SHOP_BUY_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited forms read a length prefix first, then only that many bytes of message. This
      // lets several messages share one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ARENA_SHOP_BUY_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();

    }
    public static P_ARENA_SHOP_BUY_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_ARENA_SHOP_BUY_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();

    }

    /// <summary>
    /// No state changes here. A message counts as read-only only because the builder sets
    /// resultIsReadOnly after handing it out.
    /// </summary>
    private P_ARENA_SHOP_BUY_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() {
      return new Builder();
    }
    public override Builder ToBuilder() {
      return CreateBuilder(this);
    }
    public override Builder CreateBuilderForType() {
      return new Builder();
    }
    public static Builder CreateBuilder(P_ARENA_SHOP_BUY_ACK prototype) {
      // The new builder shares the prototype and copies it only when it first writes, so the
      // prototype itself is left as it was.
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_ARENA_SHOP_BUY_ACK, Builder> {
      /// <summary>
      /// When true, result may be shared with the default instance, a prototype or an already built
      /// message, and it has to be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ARENA_SHOP_BUY_ACK result;
      public Builder() {
        result = P_ARENA_SHOP_BUY_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ARENA_SHOP_BUY_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Rest of Builder
      /// <summary>
      /// Copy-on-write. The flag is cleared before MergeFrom(original) runs, so the PrepareBuilder
      /// call inside MergeFrom returns at once instead of copying again. If original is the default
      /// instance, MergeFrom returns early and the fresh instance stays empty.
      /// </summary>
      private P_ARENA_SHOP_BUY_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ARENA_SHOP_BUY_ACK original = result;
          result = new P_ARENA_SHOP_BUY_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ARENA_SHOP_BUY_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance rather than clearing fields in place. Any
      /// message already built from this builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = P_ARENA_SHOP_BUY_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders. A mutable one is copied field by
        // field, so later writes through either builder do not affect the other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ARENA_SHOP_BUY_ACK DefaultInstanceForType {
        get { return global::AC.P_ARENA_SHOP_BUY_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it. The next setter or merge then works on a copy,
      /// and the returned message stays unchanged. Repeated calls with no writes in between return
      /// the same instance.
      /// </summary>
      public override P_ARENA_SHOP_BUY_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ARENA_SHOP_BUY_ACK) {
          return MergeFrom((P_ARENA_SHOP_BUY_ACK) other);
        } else {
          // Messages of other types are passed to the base class merge; only this type is copied
          // field by field below.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_ARENA_SHOP_BUY_ACK other) {
        // Merging the default instance returns before PrepareBuilder, so it neither allocates nor
        // copies. Otherwise only fields present in other overwrite this builder, and absent fields
        // keep their current values.
        if (other == global::AC.P_ARENA_SHOP_BUY_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasProductId) {
          ProductId = other.ProductId;
        }
        if (other.HasProductType) {
          ProductType = other.ProductType;
        }
        if (other.HasProductValue) {
          ProductValue = other.ProductValue;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasSerial) {
          Serial = other.Serial;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports no more. A tag of 0 that comes with a field name is
      /// resolved through the sorted name table. Known tags fill result directly, end-group tags
      /// return early, and anything else is handed to ParseUnknownField. A later occurrence of the
      /// same field overwrites the earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // This path applies only when the input supplies field names. A name not in the table is
          // skipped as an unknown field, so it never reaches the tag-0 error below.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pARENASHOPBUYACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal >= 0)
              tag = _pARENASHOPBUYACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A literal zero tag without a recognized name is invalid on the wire and stops
              // parsing with an exception.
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
              object unknown;
              // hasResult is set only when ReadEnum reports success. Otherwise the raw number goes
              // into unknown, which is a local and is not kept, so an earlier Result and its flag
              // stay as they were.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            case 16: {
              // The presence flag takes the return value of the read, so it is true only after a
              // value was actually read.
              result.hasProductId = input.ReadUInt32(ref result.productId_);
              break;
            }
            case 24: {
              result.hasProductType = input.ReadUInt32(ref result.productType_);
              break;
            }
            case 32: {
              result.hasProductValue = input.ReadUInt32(ref result.productValue_);
              break;
            }
            case 40: {
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
            case 48: {
              result.hasSerial = input.ReadUInt64(ref result.serial_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      #region Accessors
      
      public bool HasResult {
        get { return result.hasResult; }
      }

      public global::AC.P_ARENA_SHOP_BUY_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      
      /// <summary>
      /// Writes the fields directly rather than through the message's property setter.
      /// PrepareBuilder has already made result a private copy, so the shared default instance is
      /// never the target.
      /// </summary>
      public Builder SetResult(global::AC.P_ARENA_SHOP_BUY_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      
      /// <summary>
      /// Clearing puts back both the default value and the absent flag. Presence and value together
      /// decide Equals, the hash and what gets written.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_ARENA_SHOP_BUY_ACK.Types.EResultCode.RC_SUCCESS;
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
      
      /// <summary>
      /// After this call the field is left out of WriteTo and no longer counts in Equals or
      /// GetHashCode.
      /// </summary>
      public Builder ClearProductId() {
        PrepareBuilder();
        result.hasProductId = false;
        result.productId_ = 0;
        return this;
      }
      
      public bool HasProductType {
        get { return result.hasProductType; }
      }
      [global::System.CLSCompliant(false)]
      public uint ProductType {
        get { return result.ProductType; }
        set { SetProductType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetProductType(uint value) {
        PrepareBuilder();
        result.hasProductType = true;
        result.productType_ = value;
        return this;
      }
      
      public Builder ClearProductType() {
        PrepareBuilder();
        result.hasProductType = false;
        result.productType_ = 0;
        return this;
      }
      
      public bool HasProductValue {
        get { return result.hasProductValue; }
      }
      [global::System.CLSCompliant(false)]
      public uint ProductValue {
        get { return result.ProductValue; }
        set { SetProductValue(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetProductValue(uint value) {
        PrepareBuilder();
        result.hasProductValue = true;
        result.productValue_ = value;
        return this;
      }
      
      public Builder ClearProductValue() {
        PrepareBuilder();
        result.hasProductValue = false;
        result.productValue_ = 0;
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
      
      public bool HasSerial {
        get { return result.hasSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Serial {
        get { return result.Serial; }
        set { SetSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSerial(ulong value) {
        PrepareBuilder();
        result.hasSerial = true;
        result.serial_ = value;
        return this;
      }
      
      /// <summary>
      /// Resets to 0UL and clears presence, matching how an unset Serial reads on a fresh message.
      /// </summary>
      public Builder ClearSerial() {
        PrepareBuilder();
        result.hasSerial = false;
        result.serial_ = 0UL;
        return this;
      }
      #endregion
      #endregion
    }
    
    #endregion
    
  }
  
}

#pragma warning restore 1591, 0612, 3021
#endregion
