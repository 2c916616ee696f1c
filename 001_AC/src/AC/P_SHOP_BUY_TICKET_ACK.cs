/*
 * Holds the reply to a ticket purchase from the shop as a protocol-buffers lite message: a
 * required result code, plus optional product id, granted ticket counts, price type and price.
 * Every field has a has-flag beside its value, and serialization, size, equality, hashing and
 * printing all skip fields whose flag is false. Messages are built or parsed through the nested
 * Builder. The Builder starts on a shared read-only instance and copies it into a private one on
 * its first change. The static default instance is shared and rejects writes through the message
 * setters.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_TICKET_ACK : global::Google.ProtocolBuffers.GeneratedMessageLite<P_SHOP_BUY_TICKET_ACK, P_SHOP_BUY_TICKET_ACK.Builder> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values the server can return in Result; RC_SUCCESS (0) is also the value a message reports
      /// when Result was never set.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_PRODUCT = 4,
        RC_WRONG_PRICE_TYPE = 5,
        RC_NOT_ENOUGH_PRICE = 6,
        RC_EXCEED_TICKET = 7,
        RC_WRONG_PRODUCT_ID = 8,
      }
      
    }
    /// <summary>
    /// Protobuf field numbers. Each wire tag is (number &lt;&lt; 3) | wire type, and all six fields
    /// use the varint wire type 0, so field 1 gets tag 8, field 2 gets 16, and so on up to 48 for
    /// field 6.
    /// </summary>
    public const int ResultFieldNumber = 1;
    public const int ProductIdFieldNumber = 2;
    public const int GainTicketFieldNumber = 3;
    public const int GainBonusTicketFieldNumber = 4;
    public const int PriceTypeFieldNumber = 5;
    public const int PriceFieldNumber = 6;
    #region Static variables
    /// <summary>
    /// Shared empty instance returned by DefaultInstance and used by builders as their starting
    /// point; setters refuse to change it.
    /// </summary>
    private static readonly P_SHOP_BUY_TICKET_ACK defaultInstance;
    /// <summary>
    /// Field names in ordinal sort order so the parser can BinarySearch them; "GainBonusTicket"
    /// comes before "GainTicket" because 'B' sorts before 'T'.
    /// </summary>
    private static readonly string[] _pSHOPBUYTICKETACKFieldNames;
    /// <summary>
    /// Tags parallel to the sorted names, so index 0 ("GainBonusTicket", field 4) holds 32;
    /// reordering one array without the other maps names to wrong fields.
    /// </summary>
    private static readonly uint[] _pSHOPBUYTICKETACKFieldTags;
    #endregion
    static P_SHOP_BUY_TICKET_ACK() {
      defaultInstance = new P_SHOP_BUY_TICKET_ACK().MakeReadOnly();
      _pSHOPBUYTICKETACKFieldNames = new string[] { "GainBonusTicket", "GainTicket", "Price", "PriceType", "ProductId", "Result"};
      _pSHOPBUYTICKETACKFieldTags = new uint[] { 32, 24, 48, 40, 16, 8};
      // The comparison result is discarded; only the read of AC.Protocol.Descriptor matters, which
      // makes that type initialize before this one is used.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #region Instance variables
    /// <summary>
    /// Each value field is paired with a has-flag, so an explicit zero (or RC_SUCCESS) can be told
    /// apart from a field that was never set.
    /// </summary>
    private bool hasResult;
    private global::AC.P_SHOP_BUY_TICKET_ACK.Types.EResultCode result_ = global::AC.P_SHOP_BUY_TICKET_ACK.Types.EResultCode.RC_SUCCESS;
    private bool hasProductId;
    private uint productId_ ;
    private bool hasGainTicket;
    private uint gainTicket_ ;
    private bool hasGainBonusTicket;
    private uint gainBonusTicket_ ;
    private bool hasPriceType;
    private global::WelviVik.EPriceType priceType_ = global::WelviVik.EPriceType.EPT_NONE;
    private bool hasPrice;
    private uint price_ ;
    #endregion
    
    private P_SHOP_BUY_TICKET_ACK() { }
    
    public static P_SHOP_BUY_TICKET_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SHOP_BUY_TICKET_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_TICKET_ACK ThisMessage {
      get { return this; }
    }
    
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_SHOP_BUY_TICKET_ACK.Types.EResultCode Result {
      get { return result_; }
      // Writing through the message setter marks the field present and clears the cached size to
      // -1, so the next SerializedSize call recomputes it; on the shared default instance it
      // throws InvalidOperationException instead.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasProductId {
      get { return hasProductId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ProductId {
      get { return productId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); productId_ = value; hasProductId = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasGainTicket {
      get { return hasGainTicket; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainTicket {
      get { return gainTicket_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gainTicket_ = value; hasGainTicket = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasGainBonusTicket {
      get { return hasGainBonusTicket; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainBonusTicket {
      get { return gainBonusTicket_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gainBonusTicket_ = value; hasGainBonusTicket = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasPriceType {
      get { return hasPriceType; }
    }
    public global::WelviVik.EPriceType PriceType {
      get { return priceType_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); priceType_ = value; hasPriceType = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); price_ = value; hasPrice = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Result is the only required field; a message with every other field missing still counts as
    /// initialized, but one without Result does not.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pSHOPBUYTICKETACKFieldNames;
      if (hasResult) {
        // field_names indexes the sorted name array, so index 5 is "Result"; fields are written in
        // field-number order, 1 through 6, each only when its has-flag is set.
        output.WriteEnum(1, field_names[5], (int) Result, Result);
      }
      if (hasProductId) {
        output.WriteUInt32(2, field_names[4], ProductId);
      }
      if (hasGainTicket) {
        output.WriteUInt32(3, field_names[1], GainTicket);
      }
      if (hasGainBonusTicket) {
        output.WriteUInt32(4, field_names[0], GainBonusTicket);
      }
      if (hasPriceType) {
        // The enum is written by its numeric value; a PriceType that was never set is left out of
        // the output entirely rather than written as EPT_NONE.
        output.WriteEnum(5, field_names[3], (int) PriceType, PriceType);
      }
      if (hasPrice) {
        output.WriteUInt32(6, field_names[2], Price);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet known; any other value is the cached byte count from the last
    /// calculation.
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
    /// The result is cached after the first call. The property setters reset it, so a later
    /// change to a field is reflected in the returned size.
    /// </summary>
    private int CalcSerializedSize() {
      // Each present field adds one tag byte plus its varint length. For example, Result =
      // RC_EXCEED_TICKET (7) adds 1 + 1 = 2 bytes, and ProductId = 300 adds 1 + 2 = 3 bytes
      // because 300 needs two varint bytes, for 5 in all.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasProductId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ProductId);
      }
      if (hasGainTicket) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GainTicket);
      }
      if (hasGainBonusTicket) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, GainBonusTicket);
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
      // The hash starts from the type and XORs in only the present fields, which matches Equals,
      // so messages that compare equal always hash equal.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      if (hasGainTicket) hash ^= gainTicket_.GetHashCode();
      if (hasGainBonusTicket) hash ^= gainBonusTicket_.GetHashCode();
      if (hasPriceType) hash ^= priceType_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_SHOP_BUY_TICKET_ACK other = obj as P_SHOP_BUY_TICKET_ACK;
      if (other == null) return false;
      // Presence must match before values are compared, so a message with Price explicitly set to
      // 0 is not equal to one where Price was never set.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      if (hasGainTicket != other.hasGainTicket || (hasGainTicket && !gainTicket_.Equals(other.gainTicket_))) return false;
      if (hasGainBonusTicket != other.hasGainBonusTicket || (hasGainBonusTicket && !gainBonusTicket_.Equals(other.gainBonusTicket_))) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // PrintField receives each has-flag, so the printed form reflects field presence in the same
      // way serialization does.
      PrintField("Result", hasResult, result_, writer);
      PrintField("ProductId", hasProductId, productId_, writer);
      PrintField("GainTicket", hasGainTicket, gainTicket_, writer);
      PrintField("GainBonusTicket", hasGainBonusTicket, gainBonusTicket_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
      PrintField("Price", hasPrice, price_, writer);
    }
    #region MergeFrom
    public static P_SHOP_BUY_TICKET_ACK ParseFrom(pb::ByteString data) {
      // Every ParseFrom and ParseDelimitedFrom overload starts from a fresh builder, merges the
      // input into it, and finishes with BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private P_SHOP_BUY_TICKET_ACK MakeReadOnly() {
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder hands this message to a Builder as its read-only starting point, so the message is
    /// not changed until that builder copies it on its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_TICKET_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<P_SHOP_BUY_TICKET_ACK, Builder> {
      /// <summary>
      /// True while result points at a message this builder does not own (the default instance, a
      /// prototype, or one already handed out by BuildPartial); any change must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SHOP_BUY_TICKET_ACK result;
      
      public Builder() {
        // A new builder allocates nothing until the first write, because it starts from the shared
        // default instance.
        result = P_SHOP_BUY_TICKET_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SHOP_BUY_TICKET_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step called before every mutation: it swaps the shared message for a fresh
      /// one and merges the old values into it, so the shared instance is never changed.
      /// </summary>
      private P_SHOP_BUY_TICKET_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_TICKET_ACK original = result;
          result = new P_SHOP_BUY_TICKET_ACK();
          resultIsReadOnly = false;
          // When original is the default instance, MergeFrom returns at once and the copy stays
          // empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SHOP_BUY_TICKET_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clearing just points back at the default instance; no fields are reset one by one.
      /// </summary>
      public override Builder Clear() {
        result = P_SHOP_BUY_TICKET_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a result still being edited is copied so
      /// the two builders cannot change each other's message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_TICKET_ACK DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_TICKET_ACK.DefaultInstance; }
      }
      
      public override P_SHOP_BUY_TICKET_ACK BuildPartial() {
        // After this call the builder treats the returned message as shared, so a later edit on
        // the builder copies it and the returned message keeps its values.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_TICKET_ACK) {
          return MergeFrom((P_SHOP_BUY_TICKET_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SHOP_BUY_TICKET_ACK other) {
        // Merging the default instance is a no-op and does not trigger the copy in PrepareBuilder.
        if (other == global::AC.P_SHOP_BUY_TICKET_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // Only fields present in other overwrite this builder's fields; fields absent in other
          // keep their current values, so a merge never clears anything.
          Result = other.Result;
        }
        if (other.HasProductId) {
          ProductId = other.ProductId;
        }
        if (other.HasGainTicket) {
          GainTicket = other.GainTicket;
        }
        if (other.HasGainBonusTicket) {
          GainBonusTicket = other.GainBonusTicket;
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
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false when the input ends, which is the normal exit for a message that
        // is not inside a group.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // looked up in the sorted name array and swapped for its numeric tag, and unknown names
          // go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYTICKETACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSHOPBUYTICKETACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag left over here has no name and no valid field number, so parsing stops
              // with InvalidTag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group, and the fields read so
              // far are returned to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum returns true only for a number EResultCode defines; for any other number
              // hasResult keeps its earlier state and the value read is not stored.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // ReadUInt32 both fills the field and reports success, and that result becomes the
              // has-flag; a repeated field number overwrites the earlier value.
              result.hasProductId = input.ReadUInt32(ref result.productId_);
              break;
            }
            case 24: {
              result.hasGainTicket = input.ReadUInt32(ref result.gainTicket_);
              break;
            }
            case 32: {
              result.hasGainBonusTicket = input.ReadUInt32(ref result.gainBonusTicket_);
              break;
            }
            case 40: {
              object unknown;
              // PriceType follows the same rule as Result: an undefined EPriceType number leaves
              // hasPriceType as it was.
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
      public global::AC.P_SHOP_BUY_TICKET_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Builder setters write the field directly after PrepareBuilder has ensured the builder owns
      /// result, and return the builder so calls can be chained.
      /// </summary>
      public Builder SetResult(global::AC.P_SHOP_BUY_TICKET_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the has-flag and the stored value to the enum's zero, so Result then
      /// reads as RC_SUCCESS and is omitted when written.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_SHOP_BUY_TICKET_ACK.Types.EResultCode.RC_SUCCESS;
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
        // ProductId, GainTicket, GainBonusTicket and Price all clear to 0 with their flags false,
        // so each reads as 0 but is left out of the wire form.
        result.productId_ = 0;
        return this;
      }
      
      public bool HasGainTicket {
        get { return result.hasGainTicket; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainTicket {
        get { return result.GainTicket; }
        set { SetGainTicket(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainTicket(uint value) {
        PrepareBuilder();
        result.hasGainTicket = true;
        result.gainTicket_ = value;
        return this;
      }
      public Builder ClearGainTicket() {
        PrepareBuilder();
        result.hasGainTicket = false;
        result.gainTicket_ = 0;
        return this;
      }
      
      public bool HasGainBonusTicket {
        get { return result.hasGainBonusTicket; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainBonusTicket {
        get { return result.GainBonusTicket; }
        set { SetGainBonusTicket(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainBonusTicket(uint value) {
        PrepareBuilder();
        result.hasGainBonusTicket = true;
        result.gainBonusTicket_ = value;
        return this;
      }
      public Builder ClearGainBonusTicket() {
        PrepareBuilder();
        result.hasGainBonusTicket = false;
        result.gainBonusTicket_ = 0;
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
        // PriceType clears back to EPT_NONE, the same value a new message starts with.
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
        // Like every builder setter, SetPrice first calls PrepareBuilder. Calling it again on a
        // builder that already owns its message does nothing further.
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
  }
  
}
