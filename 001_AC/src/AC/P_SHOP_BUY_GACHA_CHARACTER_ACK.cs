/*
 * Defines a protocol-buffer message holding a required result code and four optional fields (a
 * 64-bit serial, a 32-bit id, a price type and a price), with the wire encoding, parsing, equality
 * and text printing for them. Each field keeps a has-flag next to its value, so an unset field is
 * told apart from one set to zero and is skipped when writing, sizing, hashing and comparing.
 * Messages are filled through the nested Builder. It copies on the first write from the shared
 * default or a prototype, takes values from setters, another message or a coded stream, and hands
 * back its message from BuildPartial.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_GACHA_CHARACTER_ACK : pb::GeneratedMessageLite<P_SHOP_BUY_GACHA_CHARACTER_ACK, P_SHOP_BUY_GACHA_CHARACTER_ACK.Builder> {
    private P_SHOP_BUY_GACHA_CHARACTER_ACK() { }
    /// <summary>
    /// Shared empty instance with no has-flags set; the message setters throw when called on it,
    /// and merging it into a builder is a no-op.
    /// </summary>
    private static readonly P_SHOP_BUY_GACHA_CHARACTER_ACK defaultInstance = new P_SHOP_BUY_GACHA_CHARACTER_ACK().MakeReadOnly();
    
    /// <summary>
    /// Names are kept in ordinal-sorted order, not field order, so the binary search during parsing
    /// works; the tag array below is parallel to it, e.g. "CharacterId" at index 0 maps to tag 24.
    /// </summary>
    private static readonly string[] _pSHOPBUYGACHACHARACTERACKFieldNames = new string[] { "CharacterId", "CharacterSerial", "Price", "PriceType", "Result" };
    /// <summary>
    /// Each tag is the field number shifted left by three with wire type 0 (varint) in the low
    /// bits, e.g. field 3 gives 3 &lt;&lt; 3 = 24 and field 5 gives 40.
    /// </summary>
    private static readonly uint[] _pSHOPBUYGACHACHARACTERACKFieldTags = new uint[] { 24, 16, 40, 32, 8 };
    public static P_SHOP_BUY_GACHA_CHARACTER_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SHOP_BUY_GACHA_CHARACTER_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_GACHA_CHARACTER_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested Enum Types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// RC_SUCCESS is 0, which is also the value ClearResult writes back, so a cleared Result
      /// reads as success and only HasResult tells it was unset.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_WRONG_PRICE_TYPE = 4,
        RC_FAIL_GACHA = 5,
        RC_NOT_ENOUGH_PRICE = 6,
        RC_WRONG_PRODUCT_ID = 7,
        RC_NOT_ENOUGH_SLOT = 8,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_SHOP_BUY_GACHA_CHARACTER_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_SHOP_BUY_GACHA_CHARACTER_ACK.Types.EResultCode Result {
      get { return result_; }
      // Setting marks the field present and resets the cached size to -1 so the next
      // SerializedSize recomputes; the default-instance check keeps the shared empty message from
      // being altered.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharacterSerialFieldNumber = 2;
    private bool hasCharacterSerial;
    private ulong characterSerial_;
    public bool HasCharacterSerial {
      get { return hasCharacterSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CharacterSerial {
      get { return characterSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); characterSerial_ = value; hasCharacterSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharacterIdFieldNumber = 3;
    private bool hasCharacterId;
    private uint characterId_;
    public bool HasCharacterId {
      get { return hasCharacterId; }
    }
    [global::System.CLSCompliant(false)]
    public uint CharacterId {
      get { return characterId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); characterId_ = value; hasCharacterId = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceTypeFieldNumber = 4;
    private bool hasPriceType;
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
    
    /// <summary>
    /// Only Result is required; a message missing it is reported uninitialized, while the other
    /// four fields may be absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order and only when their has-flag is set; the name
    /// passed with each value comes from the sorted name array, so Result uses index 4, not 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pSHOPBUYGACHACHARACTERACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[4], (int) Result, Result);
      }
      if (hasCharacterSerial) {
        output.WriteUInt64(2, field_names[1], CharacterSerial);
      }
      if (hasCharacterId) {
        output.WriteUInt32(3, field_names[0], CharacterId);
      }
      if (hasPriceType) {
        output.WriteEnum(4, field_names[3], (int) PriceType, PriceType);
      }
      if (hasPrice) {
        output.WriteUInt32(5, field_names[2], Price);
      }
    }
    
    /// <summary>
    /// Uses copy-on-write. result may point at a shared read-only message until the first change,
    /// and PrepareBuilder then swaps in a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SHOP_BUY_GACHA_CHARACTER_ACK, Builder> {
      /// <summary>
      /// True while result may be shared with callers or with DefaultInstance, so it must not be
      /// written in place.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SHOP_BUY_GACHA_CHARACTER_ACK result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SHOP_BUY_GACHA_CHARACTER_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      protected override Builder ThisBuilder {
        get {return this;}
      }
      /// <summary>
      /// Copies the shared message into a fresh one before any write. The flag is cleared before
      /// MergeFrom(original) because that MergeFrom calls PrepareBuilder again, and with the flag
      /// still set it would copy again without end.
      /// </summary>
      private P_SHOP_BUY_GACHA_CHARACTER_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_GACHA_CHARACTER_ACK original = result;
          result = new P_SHOP_BUY_GACHA_CHARACTER_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SHOP_BUY_GACHA_CHARACTER_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default rather than clearing fields, so a message already
      /// returned by BuildPartial is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because either one copies before
      /// writing; a private result has to be copied into the new builder by merging.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_GACHA_CHARACTER_ACK DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_GACHA_CHARACTER_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current message and marks it read-only, so later setter calls on this
      /// builder copy first instead of changing the message the caller holds.
      /// </summary>
      public override P_SHOP_BUY_GACHA_CHARACTER_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_GACHA_CHARACTER_ACK) {
          return MergeFrom((P_SHOP_BUY_GACHA_CHARACTER_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields the other message has set, overwriting this builder's values for those
      /// fields and leaving the rest; e.g. merging a message with only Price 100 changes Price and
      /// keeps an existing Result.
      /// </summary>
      public override Builder MergeFrom(P_SHOP_BUY_GACHA_CHARACTER_ACK other) {
        // The default instance has no fields set, so skipping it also avoids a needless copy in
        // PrepareBuilder.
        if (other == global::AC.P_SHOP_BUY_GACHA_CHARACTER_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // Goes through the Builder's own property and SetResult, which write the private copy's
          // fields directly.
          Result = other.Result;
        }
        if (other.HasCharacterSerial) {
          CharacterSerial = other.CharacterSerial;
        }
        if (other.HasCharacterId) {
          CharacterId = other.CharacterId;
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
      /// Reads tag/value pairs until the stream ends or an end-group tag is seen, storing known
      /// fields in the private copy and passing anything else to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // turned into its binary tag so the same switch handles both forms.
          if(tag == 0 && field_name != null) {
            // An unmatched name gives a negative index; that entry goes to ParseUnknownField and
            // the loop moves on without reaching the switch.
            int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYGACHACHARACTERACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSHOPBUYGACHACHARACTERACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A tag still 0 here carried no field name, which the wire format forbids, so parsing
          // stops with an invalid-tag error.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the stream when it is nested as a
              // group, so control returns to the caller without consuming more.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum reports true only for a value defined in the enum; any other number
              // leaves hasResult false, so Result stays absent.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The has-flag takes ReadUInt64's return value, so it is set only when a value was
              // read.
              result.hasCharacterSerial = input.ReadUInt64(ref result.characterSerial_);
              break;
            }
            case 24: {
              result.hasCharacterId = input.ReadUInt32(ref result.characterId_);
              break;
            }
            case 32: {
              object unknown;
              if(input.ReadEnum(ref result.priceType_, out unknown)) {
                result.hasPriceType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 40: {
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
      public global::AC.P_SHOP_BUY_GACHA_CHARACTER_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes the private copy's fields directly after PrepareBuilder; that copy is always fresh
      /// and unsized, so the size cache needs no reset here.
      /// </summary>
      public Builder SetResult(global::AC.P_SHOP_BUY_GACHA_CHARACTER_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing drops the has-flag and puts back the zero value, leaving the message as if the
      /// field had never been read.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_SHOP_BUY_GACHA_CHARACTER_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasCharacterSerial {
        get { return result.hasCharacterSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CharacterSerial {
        get { return result.CharacterSerial; }
        set { SetCharacterSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharacterSerial(ulong value) {
        PrepareBuilder();
        result.hasCharacterSerial = true;
        result.characterSerial_ = value;
        return this;
      }
      public Builder ClearCharacterSerial() {
        PrepareBuilder();
        result.hasCharacterSerial = false;
        // Resets to 0 so a later Equals or hash, which ignore unset fields, sees no difference
        // from a message that never had the field.
        result.characterSerial_ = 0UL;
        return this;
      }
      
      public bool HasCharacterId {
        get { return result.hasCharacterId; }
      }
      [global::System.CLSCompliant(false)]
      public uint CharacterId {
        get { return result.CharacterId; }
        set { SetCharacterId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharacterId(uint value) {
        PrepareBuilder();
        result.hasCharacterId = true;
        result.characterId_ = value;
        return this;
      }
      public Builder ClearCharacterId() {
        PrepareBuilder();
        result.hasCharacterId = false;
        result.characterId_ = 0;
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
      /// <summary>
      /// EPT_NONE is the value a cleared PriceType reads as; HasPriceType is the only sign the
      /// field is absent.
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
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes that type's static initialization run before this
    /// message is first used.
    /// </summary>
    static P_SHOP_BUY_GACHA_CHARACTER_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    /// <summary>
    /// -1 means not yet computed; any computed size is zero or more, so -1 can't clash with a real
    /// value.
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
    /// Each present field adds its tag size plus its varint size; e.g. CharacterId 300 costs one
    /// byte for tag 24 and two bytes for 300, which needs nine bits, so three bytes in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasCharacterSerial) {
        // A ulong varint takes one to ten bytes depending on its magnitude, so CharacterSerial can
        // be the largest field.
        size += pb::CodedOutputStream.ComputeUInt64Size(2, CharacterSerial);
      }
      if (hasCharacterId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, CharacterId);
      }
      if (hasPriceType) {
        size += pb::CodedOutputStream.ComputeEnumSize(4, (int) PriceType);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Price);
      }
      // The size is cached; setting a property on the message directly resets it.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only the present fields, matching Equals, which also
    /// ignores values whose has-flag is clear.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasCharacterSerial) hash ^= characterSerial_.GetHashCode();
      if (hasCharacterId) hash ^= characterId_.GetHashCode();
      if (hasPriceType) hash ^= priceType_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every has-flag matches and the present values match; e.g.
    /// one with Price set to 0 differs from one with Price unset.
    /// </summary>
    public override bool Equals(object obj) {
      P_SHOP_BUY_GACHA_CHARACTER_ACK other = obj as P_SHOP_BUY_GACHA_CHARACTER_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasCharacterSerial != other.hasCharacterSerial || (hasCharacterSerial && !characterSerial_.Equals(other.characterSerial_))) return false;
      if (hasCharacterId != other.hasCharacterId || (hasCharacterId && !characterId_.Equals(other.characterId_))) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints fields in field-number order; PrintField receives the has-flag along with each value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("CharacterSerial", hasCharacterSerial, characterSerial_, writer);
      PrintField("CharacterId", hasCharacterId, characterId_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
      PrintField("Price", hasPrice, price_, writer);
    }
    /// <summary>
    /// Each ParseFrom overload merges the input into a new builder and finishes with BuildParsed,
    /// which checks the result's IsInitialized, so input without a Result field is rejected.
    /// </summary>
    public static P_SHOP_BUY_GACHA_CHARACTER_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and parses only that many bytes, so several messages can
    /// follow one another on one stream.
    /// </summary>
    public static P_SHOP_BUY_GACHA_CHARACTER_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; whether it may still change is tracked by the builder's
    /// resultIsReadOnly flag and by the default-instance check in the setters.
    /// </summary>
    private P_SHOP_BUY_GACHA_CHARACTER_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder starts read-only on this message, so edits through it copy first and leave
    /// this instance as it is.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_GACHA_CHARACTER_ACK prototype) {
      return new Builder(prototype);
    }
  }
  
  #endregion
  
}
