/*
 * Holds the reply message for buying a housing item: a required result code plus optional item
 * serial, item id, price type, price and product id, each kept as a value with its own has-flag.
 * Only fields whose flag is set are written, sized, compared, hashed and printed. Messages are
 * assembled through the nested Builder, which shares a read-only message until the first change
 * and then works on a private copy. The static ParseFrom overloads run the Builder's tag-reading
 * loop and then BuildParsed. Setting a property on the shared DefaultInstance throws
 * InvalidOperationException.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_HOUSING_ITEM_ACK : pb::GeneratedMessageLite<P_SHOP_BUY_HOUSING_ITEM_ACK, P_SHOP_BUY_HOUSING_ITEM_ACK.Builder> {
    /// <summary>
    /// The constructor is private, so outside code gets instances only through DefaultInstance, the
    /// Builder or the ParseFrom overloads.
    /// </summary>
    private P_SHOP_BUY_HOUSING_ITEM_ACK() { }
    
    /// <summary>
    /// Shared empty message with every has-flag false. Each property setter throws when called on
    /// it, and a new Builder starts by pointing at it.
    /// </summary>
    private static readonly P_SHOP_BUY_HOUSING_ITEM_ACK defaultInstance = new P_SHOP_BUY_HOUSING_ITEM_ACK().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sort order, not field-number order, because MergeFrom looks a name
    /// up with Array.BinarySearch using StringComparer.Ordinal. Adding a name out of order would
    /// break that lookup.
    /// </summary>
    private static readonly string[] _pSHOPBUYHOUSINGITEMACKFieldNames = new string[] { "ItemId", "ItemSerial", "Price", "PriceType", "ProductId", "Result" };
    /// <summary>
    /// Runs parallel to the names array, so index i gives the wire tag for name i. Each tag is the
    /// field number shifted left three bits with wire type 0 (varint), for example ItemId is field
    /// 3, giving 3&lt;&lt;3 = 24.
    /// </summary>
    private static readonly uint[] _pSHOPBUYHOUSINGITEMACKFieldTags = new uint[] { 24, 16, 40, 32, 48, 8 };
    
    public static P_SHOP_BUY_HOUSING_ITEM_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SHOP_BUY_HOUSING_ITEM_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_HOUSING_ITEM_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// ClearResult resets the value to RC_SUCCESS (0), so a cleared result reads the same as
      /// success and only HasResult tells them apart.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_WRONG_PRICE_TYPE = 4,
        RC_NOT_ENOUGH_PRICE = 5,
        RC_WRONG_PRODUCT_ID = 6,
        RC_NOT_ENOUGH_SLOT = 7,
        RC_ALREADY_OWN_HOUSING_ITEM = 8,
      }
      
    }
    #endregion
    
    /// <summary>
    /// Result is the one field that IsInitialized requires.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_SHOP_BUY_HOUSING_ITEM_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_SHOP_BUY_HOUSING_ITEM_ACK.Types.EResultCode Result {
      get { return result_; }
      // Every message setter follows the same three steps: store the value, raise the has-flag,
      // and reset memoizedSerializedSize to -1 so the cached size is recomputed on the next read.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int ItemSerialFieldNumber = 2;
    private bool hasItemSerial;
    private ulong itemSerial_;
    public bool HasItemSerial {
      get { return hasItemSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ItemSerial {
      get { return itemSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); itemSerial_ = value; hasItemSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int ItemIdFieldNumber = 3;
    private bool hasItemId;
    private uint itemId_;
    public bool HasItemId {
      get { return hasItemId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ItemId {
      get { return itemId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); itemId_ = value; hasItemId = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceTypeFieldNumber = 4;
    private bool hasPriceType;
    /// <summary>
    /// The price type comes from the WelviVik enum, and ClearPriceType resets it to EPT_NONE.
    /// </summary>
    private global::WelviVik.EPriceType priceType_;
    public bool HasPriceType {
      get { return hasPriceType; }
    }
    public global::WelviVik.EPriceType PriceType {
      get { return priceType_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); priceType_ = value; hasPriceType = true; memoizedSerializedSize = -1; }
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
    
    public const int ProductIdFieldNumber = 6;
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
    
    /// <summary>
    /// Only the Result flag is checked, so a message that has every other field but no result still
    /// reports itself as not initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the size cache is filled before writing. Fields are written
    /// in field-number order 1 to 6, and each name index points into the sorted names array, so
    /// Result uses index 5 and ItemSerial uses index 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pSHOPBUYHOUSINGITEMACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[5], (int) Result, Result);
      }
      if (hasItemSerial) {
        output.WriteUInt64(2, field_names[1], ItemSerial);
      }
      if (hasItemId) {
        output.WriteUInt32(3, field_names[0], ItemId);
      }
      if (hasPriceType) {
        output.WriteEnum(4, field_names[3], (int) PriceType, PriceType);
      }
      if (hasPrice) {
        output.WriteUInt32(5, field_names[2], Price);
      }
      if (hasProductId) {
        output.WriteUInt32(6, field_names[4], ProductId);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Each message setter sets it back to
    /// -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The sum covers only fields whose flag is set, then the result is cached. For example, with
    /// only Result = RC_NOT_ENOUGH_PRICE (5) set, one tag byte plus one varint byte gives a size of
    /// 2, and the next call returns 2 without recomputing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasItemSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, ItemSerial);
      }
      if (hasItemId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, ItemId);
      }
      if (hasPriceType) {
        size += pb::CodedOutputStream.ComputeEnumSize(4, (int) PriceType);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Price);
      }
      if (hasProductId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, ProductId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each set field. Unset fields add
    /// nothing, which matches Equals ignoring their stored values.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasItemSerial) hash ^= itemSerial_.GetHashCode();
      if (hasItemId) hash ^= itemId_.GetHashCode();
      if (hasPriceType) hash ^= priceType_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if each has-flag matches and each set value matches. A field set
    /// to 0 is therefore not equal to the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      P_SHOP_BUY_HOUSING_ITEM_ACK other = obj as P_SHOP_BUY_HOUSING_ITEM_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasItemSerial != other.hasItemSerial || (hasItemSerial && !itemSerial_.Equals(other.itemSerial_))) return false;
      if (hasItemId != other.hasItemId || (hasItemId && !itemId_.Equals(other.itemId_))) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field name is passed together with its has-flag so that PrintField can tell which
    /// fields are set.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("ItemSerial", hasItemSerial, itemSerial_, writer);
      PrintField("ItemId", hasItemId, itemId_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
      PrintField("Price", hasPrice, price_, writer);
      PrintField("ProductId", hasProductId, productId_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload starts from a fresh Builder, merges the input into it, and returns
    /// the result of BuildParsed.
    /// </summary>
    public static P_SHOP_BUY_HOUSING_ITEM_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_HOUSING_ITEM_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_HOUSING_ITEM_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_HOUSING_ITEM_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_HOUSING_ITEM_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_HOUSING_ITEM_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read one length-prefixed message from the stream through
    /// MergeDelimitedFrom, instead of reading all remaining input.
    /// </summary>
    public static P_SHOP_BUY_HOUSING_ITEM_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_HOUSING_ITEM_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_HOUSING_ITEM_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_HOUSING_ITEM_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only state is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private P_SHOP_BUY_HOUSING_ITEM_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new Builder shares the prototype until its first change, so building without any edits
    /// returns the prototype itself.
    /// </summary>
    public static Builder CreateBuilder(P_SHOP_BUY_HOUSING_ITEM_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SHOP_BUY_HOUSING_ITEM_ACK, Builder> {
      
      /// <summary>
      /// Starts out sharing DefaultInstance, marked read-only, so no message is allocated until a
      /// field is set or merged.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SHOP_BUY_HOUSING_ITEM_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When true, result may be shared with other code (DefaultInstance, a prototype or an
      /// already built message) and must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SHOP_BUY_HOUSING_ITEM_ACK result;
      
      /// <summary>
      /// Copy-on-write step that every mutating Builder method calls first. If result is shared, it
      /// swaps in a fresh message, clears the flag, and merges the old values into the copy.
      /// Merging from DefaultInstance returns at once, so a new Builder ends up with an empty
      /// private message.
      /// </summary>
      private P_SHOP_BUY_HOUSING_ITEM_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_HOUSING_ITEM_ACK original = result;
          result = new P_SHOP_BUY_HOUSING_ITEM_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading MessageBeingBuilt calls PrepareBuilder, so it can allocate a private copy even
      /// when no field is changed.
      /// </summary>
      protected override P_SHOP_BUY_HOUSING_ITEM_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields in place, so any message
      /// already built from this Builder is left as it was.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private result is copied field by field
      /// through MergeFrom so that the two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public override P_SHOP_BUY_HOUSING_ITEM_ACK DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_HOUSING_ITEM_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before handing it out. A later edit on this Builder goes through
      /// PrepareBuilder and copies the message, so the returned message is not changed afterwards.
      /// </summary>
      public override P_SHOP_BUY_HOUSING_ITEM_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type go to the typed overload. Any other message type is handed to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_HOUSING_ITEM_ACK) {
          return MergeFrom((P_SHOP_BUY_HOUSING_ITEM_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SHOP_BUY_HOUSING_ITEM_ACK other) {
        // Merging the default instance changes nothing, so it returns before PrepareBuilder can
        // allocate a copy. Otherwise, only fields set in other overwrite this builder's values.
        if (other == global::AC.P_SHOP_BUY_HOUSING_ITEM_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasItemSerial) {
          ItemSerial = other.ItemSerial;
        }
        if (other.HasItemId) {
          ItemId = other.ItemId;
        }
        if (other.HasPriceType) {
          PriceType = other.PriceType;
        }
        if (other.HasPrice) {
          Price = other.Price;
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
      /// Reads tag and value pairs until ReadTag returns false or an end-group tag is seen. Each
      /// known tag writes straight into the private result's fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that arrives with a field name is resolved by name. For example, "Price" is
          // found at index 2 of the sorted names, which maps to tag 40, and a name that is not
          // found goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYHOUSINGITEMACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSHOPBUYHOUSINGITEMACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Case order does not matter in a C# switch. A zero tag with no name is rejected as
          // invalid, and any other tag that is not recognized is treated as an unknown field.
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
            // The has-flag is raised only when ReadEnum returns true. Otherwise the flag keeps its
            // earlier value and the value placed in unknown is discarded.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            // The has-flag takes the return value of the read, so a read that returns false also
            // clears the flag.
            case 16: {
              result.hasItemSerial = input.ReadUInt64(ref result.itemSerial_);
              break;
            }
            case 24: {
              result.hasItemId = input.ReadUInt32(ref result.itemId_);
              break;
            }
            case 32: {
              object unknown;
              if(input.ReadEnum(ref result.priceType_, out unknown)) {
                result.hasPriceType = true;
              }
              break;
            }
            case 40: {
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
            case 48: {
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
      public global::AC.P_SHOP_BUY_HOUSING_ITEM_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes the fields of result directly instead of going through the message's property
      /// setter. PrepareBuilder has already made result private, so the defaultInstance check is
      /// not needed here.
      /// </summary>
      public Builder SetResult(global::AC.P_SHOP_BUY_HOUSING_ITEM_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to the enum's 0 member as well as clearing the flag, so a later read of
      /// Result returns RC_SUCCESS.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_SHOP_BUY_HOUSING_ITEM_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasItemSerial {
        get { return result.hasItemSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong ItemSerial {
        get { return result.ItemSerial; }
        set { SetItemSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetItemSerial(ulong value) {
        PrepareBuilder();
        result.hasItemSerial = true;
        result.itemSerial_ = value;
        return this;
      }
      /// <summary>
      /// Each Clear method follows this pattern: lower the flag and restore the zero value, after
      /// which the field is left out of writing, size, equality and hashing.
      /// </summary>
      public Builder ClearItemSerial() {
        PrepareBuilder();
        result.hasItemSerial = false;
        result.itemSerial_ = 0UL;
        return this;
      }
      
      public bool HasItemId {
        get { return result.hasItemId; }
      }
      [global::System.CLSCompliant(false)]
      public uint ItemId {
        get { return result.ItemId; }
        set { SetItemId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetItemId(uint value) {
        PrepareBuilder();
        result.hasItemId = true;
        result.itemId_ = value;
        return this;
      }
      public Builder ClearItemId() {
        PrepareBuilder();
        result.hasItemId = false;
        result.itemId_ = 0;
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
    /// <summary>
    /// Reading global::AC.Protocol.Descriptor forces that type's static initialization to run
    /// before this class is first used. The comparison result is discarded.
    /// </summary>
    static P_SHOP_BUY_HOUSING_ITEM_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}
