/*
 * Defines a protocol-buffer lite message with six optional fields: a result code, a product id,
 * two stamina amounts, a price type and a price, each paired with a presence flag. A nested
 * Builder creates instances. It shares a read-only message until its first change, then copies it
 * into a private one, and BuildPartial hands that message out and marks it shared again. Parsing
 * creates a Builder, reads tags from the stream straight into the fields and then calls
 * BuildParsed. Writing and size computation both use the presence flags, so only set fields reach
 * the wire, and the size is cached.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_STAMINA_ACK : Google.ProtocolBuffers.GeneratedMessageLite<P_SHOP_BUY_STAMINA_ACK, P_SHOP_BUY_STAMINA_ACK.Builder> {
    private P_SHOP_BUY_STAMINA_ACK() { }
    /// <summary>
    /// Shared empty instance returned by DefaultInstance and used as the Builder's starting point;
    /// every property setter throws InvalidOperationException when called on it, so it stays empty.
    /// </summary>
    private static readonly P_SHOP_BUY_STAMINA_ACK defaultInstance = new P_SHOP_BUY_STAMINA_ACK().MakeReadOnly();
    public static P_SHOP_BUY_STAMINA_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    public override P_SHOP_BUY_STAMINA_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_STAMINA_ACK ThisMessage {
      get { return this; }
    }
    #region Nested Types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values travel as their integer codes on the wire; RC_SUCCESS is 0, the default an unset
      /// Result field reads as.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_PRODUCT = 4,
        RC_INVALID_PRICE_TYPE = 5,
        RC_NOT_ENOUGH_PRICE = 6,
        RC_EXCEED_STAMINA = 7,
        RC_WRONG_PRODUCT_ID = 8,
      }
      
    }
    #endregion
    
    /// <summary>
    /// Field numbers 1 to 6 are combined with wire type 0 (varint) to form the tags used by the
    /// parser and the tag table: field 1 gives 1 &lt;&lt; 3 = 8, field 5 gives 40.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_SHOP_BUY_STAMINA_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_SHOP_BUY_STAMINA_ACK.Types.EResultCode Result {
      get { return result_; }
      // Assigning marks the field present even when the value is the default, so a Result of
      // RC_SUCCESS is still written and compared.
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
    
    public const int GainStaminaFieldNumber = 3;
    private bool hasGainStamina;
    private uint gainStamina_;
    public bool HasGainStamina {
      get { return hasGainStamina; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainStamina {
      get { return gainStamina_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gainStamina_ = value; hasGainStamina = true; memoizedSerializedSize = -1; }
    }
    
    public const int GainBonusStaminaFieldNumber = 4;
    private bool hasGainBonusStamina;
    private uint gainBonusStamina_;
    public bool HasGainBonusStamina {
      get { return hasGainBonusStamina; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainBonusStamina {
      get { return gainBonusStamina_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gainBonusStamina_ = value; hasGainBonusStamina = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceTypeFieldNumber = 5;
    private bool hasPriceType;
    private global::WelviVik.EPriceType priceType_;
    public bool HasPriceType {
      get { return hasPriceType; }
    }
    public global::WelviVik.EPriceType PriceType {
      get { return priceType_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); priceType_ = value; hasPriceType = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceFieldNumber = 6;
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
    
    public override bool IsInitialized {
      get {
        // Only Result decides completeness: a message holding just Result passes, and one missing
        // it fails whatever else is set.
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes the size first, which stores the memoized value before any bytes are written.
      int size = SerializedSize;
      // The name table is in sorted order, so its indices differ from field numbers: Result is
      // index 5, ProductId 4, GainStamina 1, GainBonusStamina 0, PriceType 3 and Price 2.
      string[] field_names = _P_SHOP_BUY_STAMINA_ACKFieldNames;
      // Fields are written in field-number order and only when their presence flag is set.
      if (hasResult) {
        output.WriteEnum(1, field_names[5], (int) Result, (object)Result);
      }
      if (hasProductId) {
        output.WriteUInt32(2, field_names[4], ProductId);
      }
      if (hasGainStamina) {
        output.WriteUInt32(3, field_names[1], GainStamina);
      }
      if (hasGainBonusStamina) {
        output.WriteUInt32(4, field_names[0], GainBonusStamina);
      }
      if (hasPriceType) {
        output.WriteEnum(5, field_names[3], (int) PriceType, (object)PriceType);
      }
      if (hasPrice) {
        output.WriteUInt32(6, field_names[2], Price);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. The property setters reset the cache.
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
    /// Sums the tag and value sizes of present fields. Example: Result = RC_NOT_ENOUGH_PRICE (6)
    /// and Price = 300 give 1 tag byte + 1 varint byte, plus 1 tag byte + 2 varint bytes for 300,
    /// so 5 in total; an empty message gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      // Repeats the cache check so a direct call also reuses a stored size.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasProductId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ProductId);
      }
      if (hasGainStamina) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GainStamina);
      }
      if (hasGainBonusStamina) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, GainBonusStamina);
      }
      if (hasPriceType) {
        size += pb::CodedOutputStream.ComputeEnumSize(5, (int) PriceType);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, Price);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field, so absent fields leave it
      // unchanged and equal messages hash alike.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      if (hasGainStamina) hash ^= gainStamina_.GetHashCode();
      if (hasGainBonusStamina) hash ^= gainBonusStamina_.GetHashCode();
      if (hasPriceType) hash ^= priceType_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_SHOP_BUY_STAMINA_ACK other = obj as P_SHOP_BUY_STAMINA_ACK;
      if (other == null) return false;
      // Presence must match before values are compared, so a field explicitly set to 0 does not
      // equal the same field left unset.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      if (hasGainStamina != other.hasGainStamina || (hasGainStamina && !gainStamina_.Equals(other.gainStamina_))) return false;
      if (hasGainBonusStamina != other.hasGainBonusStamina || (hasGainBonusStamina && !gainBonusStamina_.Equals(other.gainBonusStamina_))) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives each field's presence flag along with its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("ProductId", hasProductId, productId_, writer);
      PrintField("GainStamina", hasGainStamina, gainStamina_, writer);
      PrintField("GainBonusStamina", hasGainBonusStamina, gainBonusStamina_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
      PrintField("Price", hasPrice, price_, writer);
    }
    #region MessageLite Methods
    /// <summary>
    /// Each overload creates a fresh Builder, merges the input into it and finishes with
    /// BuildParsed, which returns the built message.
    /// </summary>
    public static P_SHOP_BUY_STAMINA_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix before the message bytes, the form used to place several messages
    /// one after another on one stream.
    /// </summary>
    public static P_SHOP_BUY_STAMINA_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Whether a message may still change is tracked by the Builder's
    /// resultIsReadOnly flag, not inside the message.
    /// </summary>
    private P_SHOP_BUY_STAMINA_ACK MakeReadOnly() {
      return this;
    }

		public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this message until its first change copies it, so the original is left
    /// untouched.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_STAMINA_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SHOP_BUY_STAMINA_ACK, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SHOP_BUY_STAMINA_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SHOP_BUY_STAMINA_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step run before every change: it swaps a shared result for a new message and
      /// copies the present fields into it. The flag is cleared before MergeFrom, so MergeFrom's
      /// own PrepareBuilder call sees a private message and does not recurse. When original is the
      /// default instance, MergeFrom returns at once.
      /// </summary>
      private P_SHOP_BUY_STAMINA_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_STAMINA_ACK original = result;
          result = new P_SHOP_BUY_STAMINA_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Builder getters read through to result, so before any change they show the shared
        // message's values without copying it.
        get { return result.IsInitialized; }
      }
      
      protected override P_SHOP_BUY_STAMINA_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Points back at the shared empty default without allocating; the next change copies it.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can also be shared by the clone. A private one is copied into a new
        // builder, so later changes to either builder do not reach the other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_STAMINA_ACK DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_STAMINA_ACK.DefaultInstance; }
      }
      
      public override P_SHOP_BUY_STAMINA_ACK BuildPartial() {
        // Returns result and marks it shared, so a later change on this builder copies it first
        // and the returned message stays as it was. Two calls with no change between them return
        // the same instance, and nothing here checks IsInitialized.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_STAMINA_ACK) {
          return MergeFrom((P_SHOP_BUY_STAMINA_ACK) other);
        } else {
          // Messages of any other type go to the base class merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SHOP_BUY_STAMINA_ACK other) {
        // The default instance has no present fields, so merging it changes nothing and skips the
        // copy. Only fields present in other overwrite this builder's values. For example, merging
        // a message with only Price = 50 into one holding ProductId 7 and Price 10 gives ProductId
        // 7 and Price 50.
        if (other == global::AC.P_SHOP_BUY_STAMINA_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // Result here is the builder property, so each copy goes through the builder's Set
          // method rather than the message setter.
          Result = other.Result;
        }
        if (other.HasProductId) {
          ProductId = other.ProductId;
        }
        if (other.HasGainStamina) {
          GainStamina = other.GainStamina;
        }
        if (other.HasGainBonusStamina) {
          GainBonusStamina = other.GainBonusStamina;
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
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the stream has no more tags or reaches an end-group tag. Values go straight
      /// into result's fields once PrepareBuilder has made it private, and a field that appears
      /// twice keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the stream identified the field by name. A binary search
          // in the sorted name table finds the matching tag in the parallel tag table, and an
          // unknown name is handed on as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_P_SHOP_BUY_STAMINA_ACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _P_SHOP_BUY_STAMINA_ACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A genuine zero tag is not a valid field key and aborts parsing with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so parsing stops and returns here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags with other field numbers are passed to ParseUnknownField instead of being
              // rejected.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // The presence flag is set only when ReadEnum reports success; otherwise hasResult
              // keeps its previous value.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag takes ReadUInt32's return value directly.
              result.hasProductId = input.ReadUInt32(ref result.productId_);
              break;
            }
            case 24: {
              result.hasGainStamina = input.ReadUInt32(ref result.gainStamina_);
              break;
            }
            case 32: {
              result.hasGainBonusStamina = input.ReadUInt32(ref result.gainBonusStamina_);
              break;
            }
            case 40: {
              object unknown;
              if(input.ReadEnum(ref result.priceType_, out unknown)) {
                result.hasPriceType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 48: {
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
      public global::AC.P_SHOP_BUY_STAMINA_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes the fields directly instead of calling the message setter, acting on the private
      /// copy that PrepareBuilder has just ensured.
      /// </summary>
      public Builder SetResult(global::AC.P_SHOP_BUY_STAMINA_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Clears the flag and restores the enum's zero value, so Result reads RC_SUCCESS while
        // HasResult is false.
        result.result_ = global::AC.P_SHOP_BUY_STAMINA_ACK.Types.EResultCode.RC_SUCCESS;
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
        // Clearing a numeric field resets it to 0 and marks it absent, so it is left out of
        // WriteTo, SerializedSize and Equals.
        result.productId_ = 0;
        return this;
      }
      
      public bool HasGainStamina {
        get { return result.hasGainStamina; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainStamina {
        get { return result.GainStamina; }
        set { SetGainStamina(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainStamina(uint value) {
        PrepareBuilder();
        result.hasGainStamina = true;
        result.gainStamina_ = value;
        return this;
      }
      public Builder ClearGainStamina() {
        PrepareBuilder();
        result.hasGainStamina = false;
        result.gainStamina_ = 0;
        return this;
      }
      
      public bool HasGainBonusStamina {
        get { return result.hasGainBonusStamina; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainBonusStamina {
        get { return result.GainBonusStamina; }
        set { SetGainBonusStamina(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainBonusStamina(uint value) {
        PrepareBuilder();
        result.hasGainBonusStamina = true;
        result.gainBonusStamina_ = value;
        return this;
      }
      public Builder ClearGainBonusStamina() {
        PrepareBuilder();
        result.hasGainBonusStamina = false;
        result.gainBonusStamina_ = 0;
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
        // Resets to EPT_NONE as the value of an absent PriceType.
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
    static P_SHOP_BUY_STAMINA_ACK() {
      // Reading AC.Protocol.Descriptor makes that class's static initializer run before this type
      // is used; the comparison result is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    /// <summary>
    /// Names are kept in ordinal sort order because the parser looks them up with
    /// Array.BinarySearch. Adding a field means inserting its name in order and its tag at the same
    /// index.
    /// </summary>
    private static readonly string[] _P_SHOP_BUY_STAMINA_ACKFieldNames = new string[] { "GainBonusStamina", "GainStamina", "Price", "PriceType", "ProductId", "Result" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with varint wire type 0, at the same
    /// index as its name: GainBonusStamina, field 4, gives 32.
    /// </summary>
    private static readonly uint[] _P_SHOP_BUY_STAMINA_ACKFieldTags = new uint[] { 32, 24, 48, 40, 16, 8 };
    #endregion
  }
  #endregion
  
}
