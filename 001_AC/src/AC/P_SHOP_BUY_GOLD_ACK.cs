/*
 * Defines a protocol-buffers-lite message holding a result code, a product id, two gold amounts, a
 * price type and a price, together with its Builder. Parsing creates a Builder, merges encoded
 * input into it field by field, then builds. Building a message to send works the same way: set
 * fields on a Builder, then build. Every field keeps a presence flag beside its value, and
 * serialization, size calculation, equality and hashing look only at fields whose flag is set. The
 * Builder shares an existing message until its first change and then copies it, so later Builder
 * calls do not alter a message it already returned.
 */
using System;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace AC
{
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_GOLD_ACK : GeneratedMessageLite<P_SHOP_BUY_GOLD_ACK, P_SHOP_BUY_GOLD_ACK.Builder> {
    /// <summary>
    /// Shared empty instance. Builders start from it without allocating, and MergeFrom recognises
    /// it by reference and skips it.
    /// </summary>
    private static readonly P_SHOP_BUY_GOLD_ACK defaultInstance = new P_SHOP_BUY_GOLD_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom binary-searches it by name. It is parallel to
    /// the tag array below: GainBonusGold maps to 32, which is field 4 shifted left by 3 with wire
    /// type 0.
    /// </summary>
    private static readonly string[] _pSHOPBUYGOLDACKFieldNames = new string[] { "GainBonusGold", "GainGold", "Price", "PriceType", "ProductId", "Result" };
    private static readonly uint[] _pSHOPBUYGOLDACKFieldTags = new uint[] { 32, 24, 48, 40, 16, 8 };
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// The numbers are the values that travel in the Result field as a varint.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_PRODUCT = 4,
        RC_WRONG_PRICE_TYPE = 5,
        RC_NOT_ENOUGH_PRICE = 6,
        RC_EXCEED_GOLD = 7,
        RC_WRONG_PRODUCT_ID = 8,
      }
      
    }
    #endregion
    
    /// <summary>
    /// Each field has a number, a presence flag and a backing value. The flag is what separates an
    /// explicit zero from an unset field, for example Price set to 0 versus Price never set.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_SHOP_BUY_GOLD_ACK.Types.EResultCode result_ ;
    
    public const int ProductIdFieldNumber = 2;
    private bool hasProductId;
    private uint productId_ ;
    
    public const int GainGoldFieldNumber = 3;
    private bool hasGainGold;
    private uint gainGold_ ;
    
    public const int GainBonusGoldFieldNumber = 4;
    private bool hasGainBonusGold;
    private uint gainBonusGold_ ;
    
    public const int PriceTypeFieldNumber = 5;
    private bool hasPriceType;
    private global::WelviVik.EPriceType priceType_ ;
    
    public const int PriceFieldNumber = 6;
    private bool hasPrice;
    private uint price_ ;
    
    /// <summary>
    /// Private so that instances come only from the shared default or from a Builder.
    /// </summary>
    private P_SHOP_BUY_GOLD_ACK() { }
    
    public static P_SHOP_BUY_GOLD_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SHOP_BUY_GOLD_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_GOLD_ACK ThisMessage {
      get { return this; }
    }
    
    static P_SHOP_BUY_GOLD_ACK() {
      // Reading the Protocol descriptor forces that class's static initialisation before this type
      // is used. The comparison result itself is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }


    public bool HasResult {
      get { return hasResult; }
    }
    /// <summary>
    /// Setting any field marks it present and clears the cached size, so the next SerializedSize
    /// read recomputes it.
    /// </summary>
    public global::AC.P_SHOP_BUY_GOLD_ACK.Types.EResultCode Result {
      get { return result_; }
      set { 
        hasResult = true;
        result_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public bool HasProductId {
      get { return hasProductId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ProductId {
      get { return productId_; }
      set { 
        hasProductId = true;
        productId_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public bool HasGainGold {
      get { return hasGainGold; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainGold {
      get { return gainGold_; }
      set { 
        hasGainGold = true;
        gainGold_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public bool HasGainBonusGold {
      get { return hasGainBonusGold; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainBonusGold {
      get { return gainBonusGold_; }
      set { 
        hasGainBonusGold = true;
        gainBonusGold_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public bool HasPriceType {
      get { return hasPriceType; }
    }
    public global::WelviVik.EPriceType PriceType {
      get { return priceType_; }
      set { 
        hasPriceType = true;
        priceType_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set { 
        hasPrice = true;
        price_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Only Result is required. A message missing it reports not initialised whatever else is set,
    /// and the Builder's IsInitialized reports the same.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        
        return true;
      }
    }
    
    /// <summary>
    /// Fills the size cache first, so a later SerializedSize read returns without recomputing.
    /// Fields are written in field-number order and unset ones are skipped. The name indices point
    /// into the sorted name array: index 5 is Result, 4 is ProductId, and so on.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pSHOPBUYGOLDACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[5], (int) Result, Result);
      }
      if (hasProductId) {
        output.WriteUInt32(2, field_names[4], ProductId);
      }
      if (hasGainGold) {
        output.WriteUInt32(3, field_names[1], GainGold);
      }
      if (hasGainBonusGold) {
        output.WriteUInt32(4, field_names[0], GainBonusGold);
      }
      if (hasPriceType) {
        output.WriteEnum(5, field_names[3], (int) PriceType, PriceType);
      }
      if (hasPrice) {
        output.WriteUInt32(6, field_names[2], Price);
      }
    }
    
    #region Java-style Helper Methods
    /// <summary>
    /// -1 is the sentinel for not yet computed. Each message setter writes it back.
    /// </summary>
    int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { 
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds tag plus varint length for each present field. Example: Result = RC_NOT_ENOUGH_PRICE
    /// (6) and Price = 300 gives 1 + 1 for the enum and 1 + 2 for 300, which needs two varint
    /// bytes. The result is 5, and it is cached.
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
      if (hasGainGold) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GainGold);
      }
      if (hasGainBonusGold) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, GainBonusGold);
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
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields. Unset fields contribute
    /// nothing, which matches Equals ignoring values behind cleared flags.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      if (hasGainGold) hash ^= gainGold_.GetHashCode();
      if (hasGainBonusGold) hash ^= gainBonusGold_.GetHashCode();
      if (hasPriceType) hash ^= priceType_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match field by field, so a field set to 0 is not equal to the same field left
    /// unset. Values are compared only where both sides have the field.
    /// </summary>
    public override bool Equals(object obj) {
      P_SHOP_BUY_GOLD_ACK other = obj as P_SHOP_BUY_GOLD_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      if (hasGainGold != other.hasGainGold || (hasGainGold && !gainGold_.Equals(other.gainGold_))) return false;
      if (hasGainBonusGold != other.hasGainBonusGold || (hasGainBonusGold && !gainBonusGold_.Equals(other.gainBonusGold_))) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("ProductId", hasProductId, productId_, writer);
      PrintField("GainGold", hasGainGold, gainGold_, writer);
      PrintField("GainBonusGold", hasGainBonusGold, gainBonusGold_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
      PrintField("Price", hasPrice, price_, writer);
    }
    #endregion
    
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder, a merge of the input, then
    /// BuildParsed.
    /// </summary>
    public static P_SHOP_BUY_GOLD_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can follow each other
    /// on one stream.
    /// </summary>
    public static P_SHOP_BUY_GOLD_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private P_SHOP_BUY_GOLD_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message and copies it only when first modified.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_GOLD_ACK prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builder working on a single message instance. When resultIsReadOnly is true, that instance
    /// is shared with a caller or with the default and must not be written. Each mutating method
    /// calls PrepareBuilder first to get a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<P_SHOP_BUY_GOLD_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_SHOP_BUY_GOLD_ACK result;
      
      /// <summary>
      /// Starts on the shared default, so a Builder that is never modified allocates no message.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SHOP_BUY_GOLD_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom runs because MergeFrom and the
      /// setters it calls re-enter PrepareBuilder; with the flag still set, that would copy again
      /// without end. When the original is the default, MergeFrom returns at once and the copy
      /// stays empty.
      /// </summary>
      private P_SHOP_BUY_GOLD_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_GOLD_ACK original = result;
          result = new P_SHOP_BUY_GOLD_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this forces the copy, since callers may write to the returned message.
      /// </summary>
      protected override P_SHOP_BUY_GOLD_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any working copy and goes back to the shared default instead of clearing fields one
      /// by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared instance can be shared again, because both Builders will copy before writing. A
      /// private working copy must be duplicated through a fresh Builder, otherwise the two
      /// Builders would write into one object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_GOLD_ACK DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_GOLD_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the instance shared before returning it, so the next setter on this Builder copies
      /// rather than changing the returned message.
      /// </summary>
      public override P_SHOP_BUY_GOLD_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only a message of this exact type is merged field by field here. Any other message type
      /// goes to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_GOLD_ACK) {
          return MergeFrom((P_SHOP_BUY_GOLD_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields present in the other message, so unset fields there leave this
      /// Builder's values alone. The assignments go through the Builder setters, which write into
      /// the private copy prepared above.
      /// </summary>
      public override Builder MergeFrom(P_SHOP_BUY_GOLD_ACK other) {
        if (other == global::AC.P_SHOP_BUY_GOLD_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasProductId) {
          ProductId = other.ProductId;
        }
        if (other.HasGainGold) {
          GainGold = other.GainGold;
        }
        if (other.HasGainBonusGold) {
          GainBonusGold = other.GainBonusGold;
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
      /// Reads tags until the input ends or an end-group tag closes an enclosing group. Numeric
      /// tags combine field number and wire type: 8 is field 1 as a varint and 48 is field 6.
      /// Unknown tags are handed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is resolved by name through the sorted table. An
          // unknown name is skipped as an unknown field and the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYGOLDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSHOPBUYGOLDACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero with no name is not a valid tag and aborts the parse with an exception.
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
              object unknown;
              // HasResult is set only when ReadEnum reports success.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // For plain integers the presence flag takes ReadUInt32's return value directly.
              result.hasProductId = input.ReadUInt32(ref result.productId_);
              break;
            }
            case 24: {
              result.hasGainGold = input.ReadUInt32(ref result.gainGold_);
              break;
            }
            case 32: {
              result.hasGainBonusGold = input.ReadUInt32(ref result.gainBonusGold_);
              break;
            }
            case 40: {
              object unknown;
              // Same rule as Result: HasPriceType becomes true only when ReadEnum succeeds.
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
      public global::AC.P_SHOP_BUY_GOLD_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes the backing field directly after PrepareBuilder has made sure the instance belongs
      /// to this Builder. Returns the Builder so calls can be chained.
      /// </summary>
      public Builder SetResult(global::AC.P_SHOP_BUY_GOLD_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, here to RC_SUCCESS. The field is then omitted
      /// from output and HasResult reads false.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_SHOP_BUY_GOLD_ACK.Types.EResultCode.RC_SUCCESS;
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
      /// Resets ProductId to 0 and marks it absent, so it is no longer written or compared.
      /// </summary>
      public Builder ClearProductId() {
        PrepareBuilder();
        result.hasProductId = false;
        result.productId_ = 0;
        return this;
      }
      
      public bool HasGainGold {
        get { return result.hasGainGold; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainGold {
        get { return result.GainGold; }
        set { SetGainGold(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainGold(uint value) {
        PrepareBuilder();
        result.hasGainGold = true;
        result.gainGold_ = value;
        return this;
      }
      /// <summary>
      /// Puts GainGold back to 0 with no presence, so it is dropped from the encoded form.
      /// </summary>
      public Builder ClearGainGold() {
        PrepareBuilder();
        result.hasGainGold = false;
        result.gainGold_ = 0;
        return this;
      }
      
      public bool HasGainBonusGold {
        get { return result.hasGainBonusGold; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainBonusGold {
        get { return result.GainBonusGold; }
        set { SetGainBonusGold(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainBonusGold(uint value) {
        PrepareBuilder();
        result.hasGainBonusGold = true;
        result.gainBonusGold_ = value;
        return this;
      }
      /// <summary>
      /// Clears GainBonusGold to 0 and absent, the same state as a fresh Builder.
      /// </summary>
      public Builder ClearGainBonusGold() {
        PrepareBuilder();
        result.hasGainBonusGold = false;
        result.gainBonusGold_ = 0;
        return this;
      }
      
      public bool HasPriceType {
        get { return result.hasPriceType; }
      }
      public global::WelviVik.EPriceType PriceType {
        get { return result.PriceType; }
        set { SetPriceType(value); }
      }
      /// <summary>
      /// Works like the enum setter for Result: the value is stored and the field becomes present,
      /// which includes it in size and output.
      /// </summary>
      public Builder SetPriceType(global::WelviVik.EPriceType value) {
        PrepareBuilder();
        result.hasPriceType = true;
        result.priceType_ = value;
        return this;
      }
      /// <summary>
      /// Restores EPT_NONE and clears presence, so PriceType is left out of WriteTo and Equals.
      /// </summary>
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
      /// <summary>
      /// Last field reset: Price goes to 0 and absent, leaving the other fields as they were.
      /// </summary>
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = 0;
        return this;
      }
    }
  }
  
}
