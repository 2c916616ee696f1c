/*
 * Defines an immutable protocol-buffers lite message and the Builder that assembles it. The
 * message carries a required result code and six optional scalar fields: two unsigned 64-bit
 * serials, three unsigned 32-bit values and a price-type enum. Each field pairs a value with a
 * has-flag, and writing, sizing, hashing, equality and merging act only on fields whose flag is
 * set. The static ParseFrom overloads create a Builder, merge wire data into it and finish with
 * BuildParsed. The Builder shares an existing message until its first edit and then copies it, so
 * a message handed out by BuildPartial is not changed afterward.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CHARACTER_ENCHANT_ACK : pb::GeneratedMessageLite<P_CHARACTER_ENCHANT_ACK, P_CHARACTER_ENCHANT_ACK.Builder> {
    /// <summary>
    /// The shared empty message returned by DefaultInstance and used as the Builder's starting
    /// point. PrepareSet refuses to modify it through the message's own setters.
    /// </summary>
    private static readonly P_CHARACTER_ENCHANT_ACK defaultInstance = new P_CHARACTER_ENCHANT_ACK().MakeReadOnly();
    /////////////////////////////////////////////////////////////////////////////////////
    // field names
    private static readonly string[] _pCHARACTERENCHANTACKFieldNames = new string[] { "CharSerial", "EBonus", "ELv", "Price", "PriceType", "Result", "SubCharSerial" };
    /// <summary>
    /// Wire tags, each being the field number shifted left three bits with varint wire type 0.
    /// Result is field 1, so its tag is 1&lt;&lt;3 = 8; Price is field 7, so its tag is 7&lt;&lt;3
    /// = 56. These values are the case labels of the parse switch.
    /// </summary>
    private static readonly uint[] _pCHARACTERENCHANTACKFieldTags = new uint[] { 16, 40, 32, 56, 48, 8, 24 };
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Result codes carried in the Result field. RC_SUCCESS is 0, and the Result getter returns
      /// the backing field even when HasResult is false, so a message without Result reads as
      /// success; check HasResult to tell the two apart.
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
        RC_ALREADY_MAX_ELV = 9,
        RC_NOT_ABLE_TO_ENCHANT = 10,
        RC_NOT_EXIST_PRICE = 11,
        RC_NOT_ENOUGH_PRICE = 12,
        RC_FAIL = 13,
        RC_ALREADY_COMPLETE_TUTORIAL = 14,
      }
    }
    #endregion
    
    /// <summary>
    /// Each field below follows the same pattern: a public field-number constant, a presence flag,
    /// and a backing value that stays at zero (or the enum's zero member) while the flag is false.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_CHARACTER_ENCHANT_ACK.Types.EResultCode result_;

    public const int CharSerialFieldNumber = 2;
    private bool hasCharSerial;
    private ulong charSerial_;

    public const int SubCharSerialFieldNumber = 3;
    private bool hasSubCharSerial;
    private ulong subCharSerial_;

    public const int ELvFieldNumber = 4;
    private bool hasELv;
    private uint eLv_;

    public const int EBonusFieldNumber = 5;
    private bool hasEBonus;
    private uint eBonus_;

    public const int PriceTypeFieldNumber = 6;
    private bool hasPriceType;
    private global::WelviVik.EPriceType priceType_;

    public const int PriceFieldNumber = 7;
    private bool hasPrice;
    private uint price_;
    /// <summary>
    /// Cached byte count for SerializedSize, where -1 means not yet computed. PrepareSet resets it
    /// to -1, and a fresh instance created by the Builder starts at -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Private, so instances come only from the default instance and the Builder.
    /// </summary>
    private P_CHARACTER_ENCHANT_ACK() { }
    
    public static P_CHARACTER_ENCHANT_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CHARACTER_ENCHANT_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CHARACTER_ENCHANT_ACK ThisMessage {
      get { return this; }
    }
    
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_CHARACTER_ENCHANT_ACK.Types.EResultCode Result {
      get { return result_; }
      // PrepareSet runs first, so a write to the default instance throws before anything changes
      // and the cached size is dropped before the new value can alter it. The other message
      // setters follow the same order.
      set { PrepareSet(); hasResult = true; result_ = value; }
    }
    
    public bool HasCharSerial {
      get { return hasCharSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CharSerial {
      get { return charSerial_; }
      set { PrepareSet(); hasCharSerial = true; charSerial_ = value; }
    }
    
    public bool HasSubCharSerial {
      get { return hasSubCharSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong SubCharSerial {
      get { return subCharSerial_; }
      set { PrepareSet(); hasSubCharSerial = true; subCharSerial_ = value; }
    }
    
    public bool HasELv {
      get { return hasELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint ELv {
      get { return eLv_; }
      set { PrepareSet(); hasELv = true; eLv_ = value; }
    }
    
    public bool HasEBonus {
      get { return hasEBonus; }
    }
    [global::System.CLSCompliant(false)]
    public uint EBonus {
      get { return eBonus_; }
      set { PrepareSet(); hasEBonus = true; eBonus_ = value; }
    }
    
    public bool HasPriceType {
      get { return hasPriceType; }
    }
    public global::WelviVik.EPriceType PriceType {
      get { return priceType_; }
      set { PrepareSet(); hasPriceType = true; priceType_ = value; }
    }
    
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set { PrepareSet(); hasPrice = true; price_ = value; }
    }
    
    /// <summary>
    /// Only Result is required; the other six fields may be absent and the message still counts as
    /// initialized. The Builder's IsInitialized forwards to this property.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the present fields in field-number order, 1 through 7. The name index differs from
    /// the field number because the names array is sorted: Result is written with field_names[5],
    /// CharSerial with [0] and SubCharSerial with [6].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pCHARACTERENCHANTACKFieldNames;
      if (hasResult) {
        // Enums are passed both as their integer value and as the enum itself; the integer is what
        // is encoded as a varint.
        output.WriteEnum(1, field_names[5], (int) Result, Result);
      }
      if (hasCharSerial) {
        output.WriteUInt64(2, field_names[0], CharSerial);
      }
      if (hasSubCharSerial) {
        output.WriteUInt64(3, field_names[6], SubCharSerial);
      }
      if (hasELv) {
        output.WriteUInt32(4, field_names[2], ELv);
      }
      if (hasEBonus) {
        output.WriteUInt32(5, field_names[1], EBonus);
      }
      if (hasPriceType) {
        output.WriteEnum(6, field_names[4], (int) PriceType, PriceType);
      }
      if (hasPrice) {
        output.WriteUInt32(7, field_names[3], Price);
      }
    }
    
    /// <summary>
    /// Returns the cached size when one is available; otherwise it computes the size and stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the encoded size of each present field (tag plus varint value) and caches the total.
    /// For example, with only Result = RC_FAIL (13) set, tag 8 takes one byte and 13 takes one
    /// byte, so the size is 2; an empty message sizes to 0.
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
      if (hasELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, ELv);
      }
      if (hasEBonus) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, EBonus);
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
    /// Starts from the type's hash and XORs in the hash of each present field, so absent fields
    /// leave the hash unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasCharSerial) hash ^= charSerial_.GetHashCode();
      if (hasSubCharSerial) hash ^= subCharSerial_.GetHashCode();
      if (hasELv) hash ^= eLv_.GetHashCode();
      if (hasEBonus) hash ^= eBonus_.GetHashCode();
      if (hasPriceType) hash ^= priceType_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence and, where present, the
    /// same value. A field explicitly set to 0 differs from an absent one, even though both getters
    /// return 0.
    /// </summary>
    public override bool Equals(object obj) {
      P_CHARACTER_ENCHANT_ACK other = obj as P_CHARACTER_ENCHANT_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasCharSerial != other.hasCharSerial || (hasCharSerial && !charSerial_.Equals(other.charSerial_))) return false;
      if (hasSubCharSerial != other.hasSubCharSerial || (hasSubCharSerial && !subCharSerial_.Equals(other.subCharSerial_))) return false;
      if (hasELv != other.hasELv || (hasELv && !eLv_.Equals(other.eLv_))) return false;
      if (hasEBonus != other.hasEBonus || (hasEBonus && !eBonus_.Equals(other.eBonus_))) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the fields in field-number order, passing each field's presence flag to PrintField
    /// along with its name and value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("CharSerial", hasCharSerial, charSerial_, writer);
      PrintField("SubCharSerial", hasSubCharSerial, subCharSerial_, writer);
      PrintField("ELv", hasELv, eLv_, writer);
      PrintField("EBonus", hasEBonus, eBonus_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
      PrintField("Price", hasPrice, price_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Each ParseFrom overload works through a fresh Builder: MergeFrom decodes the input into it
    /// and BuildParsed produces the message. The overloads differ only in the input type and in
    /// whether an extension registry is passed.
    /// </summary>
    public static P_CHARACTER_ENCHANT_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Works like ParseFrom on a stream, but uses MergeDelimitedFrom, which reads a length prefix
    /// before the message body.
    /// </summary>
    public static P_CHARACTER_ENCHANT_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private P_CHARACTER_ENCHANT_ACK MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// Guard shared by the message's public setters. It throws InvalidOperationException on the
    /// default instance; otherwise it invalidates the cached size so that SerializedSize recomputes
    /// after the change.
    /// </summary>
    private void PrepareSet() {
      if (object.ReferenceEquals(this, defaultInstance)) {
        throw new global::System.InvalidOperationException("The default instance cannot be modified.");
      }
      memoizedSerializedSize = -1;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Starts a Builder that shares this message and copies it only on the first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHARACTER_ENCHANT_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_CHARACTER_ENCHANT_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_CHARACTER_ENCHANT_ACK result;
      
      /// <summary>
      /// Starts by sharing the default instance; nothing is allocated until the first set, merge or
      /// parse.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares cloneFrom rather than copying it. PrepareBuilder copies it on the first
      /// modification, so this builder never changes cloneFrom itself.
      /// </summary>
      internal Builder(P_CHARACTER_ENCHANT_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Replaces a shared result with a new instance that holds a copy of the original's present
      /// fields. The flag is cleared before MergeFrom(original) because that MergeFrom calls
      /// PrepareBuilder again, and with the flag still set the calls would recurse without end.
      /// Every mutator calls this first.
      /// </summary>
      private P_CHARACTER_ENCHANT_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHARACTER_ENCHANT_ACK original = result;
          result = new P_CHARACTER_ENCHANT_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through this property, which forces a private copy
      /// before the message can be mutated.
      /// </summary>
      protected override P_CHARACTER_ENCHANT_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instance instead of clearing fields one by one, leaving
      /// any previously built message untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A builder that still shares its result gives the clone the same shared message, since each
      /// copies before editing. A builder that owns its result makes the clone copy the present
      /// fields, so the two do not share a mutable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_CHARACTER_ENCHANT_ACK DefaultInstanceForType {
        get { return global::AC.P_CHARACTER_ENCHANT_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized, so a message without Result can come out of this method.
      /// Setting resultIsReadOnly means the next edit on this builder copies first, which leaves
      /// the returned message unchanged. Two calls with no edit in between return the same
      /// instance.
      /// </summary>
      public override P_CHARACTER_ENCHANT_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Sends another message of this type down the typed path and defers any other type to the
      /// base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHARACTER_ENCHANT_ACK) {
          return MergeFrom((P_CHARACTER_ENCHANT_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the present fields of other, overwriting values already set here and keeping
      /// the ones other lacks. The default instance has no fields set, so the method returns at
      /// once without forcing a copy.
      /// </summary>
      public override Builder MergeFrom(P_CHARACTER_ENCHANT_ACK other) {
        if (other == global::AC.P_CHARACTER_ENCHANT_ACK.DefaultInstance) return this;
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
        if (other.HasELv) {
          ELv = other.ELv;
        }
        if (other.HasEBonus) {
          EBonus = other.EBonus;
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
      /// Reads tag/value pairs until the input ends or an end-group tag appears, writing straight
      /// into the backing fields of result. A field that appears twice keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder(); 
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the reader reports tag 0 together with a field name, the name is looked up in the
          // sorted names array and replaced by its wire tag; for example, "Price" becomes 56.
          // Names not in the array go to ParseUnknownField, and the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHARACTERENCHANTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHARACTERENCHANTACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 that reaches this point came without a usable field name and is rejected
            // as invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's data, so merging stops and returns. Any other
              // unlisted tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // The presence flag is set only when ReadEnum reports success; otherwise hasResult
              // keeps its previous value. The PriceType case below behaves the same way.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            case 16: {
              // The value returned by the read becomes the presence flag directly.
              result.hasCharSerial = input.ReadUInt64(ref result.charSerial_);
              break;
            }
            case 24: {
              result.hasSubCharSerial = input.ReadUInt64(ref result.subCharSerial_);
              break;
            }
            case 32: {
              result.hasELv = input.ReadUInt32(ref result.eLv_);
              break;
            }
            case 40: {
              result.hasEBonus = input.ReadUInt32(ref result.eBonus_);
              break;
            }
            case 48: {
              object unknown;
              if(input.ReadEnum(ref result.priceType_, out unknown)) {
                result.hasPriceType = true;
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
      /// <summary>
      /// The getter reads the current result whether or not it is shared; only the setter forces a
      /// copy.
      /// </summary>
      public global::AC.P_CHARACTER_ENCHANT_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes the backing fields directly instead of going through the message's Result setter,
      /// so PrepareSet is not called. After PrepareBuilder, result is a private instance rather
      /// than the default.
      /// </summary>
      public Builder SetResult(global::AC.P_CHARACTER_ENCHANT_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Drops the presence flag and restores the zero value, RC_SUCCESS, so Equals, WriteTo and
      /// the size calculation treat the field as absent.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_CHARACTER_ENCHANT_ACK.Types.EResultCode.RC_SUCCESS;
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
      /// <summary>
      /// Like the other Clear methods, this resets the value to zero as well as clearing the flag,
      /// so a later read of the getter returns 0.
      /// </summary>
      public Builder ClearCharSerial() {
        PrepareBuilder();
        result.hasCharSerial = false;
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
      
      public bool HasELv {
        get { return result.hasELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint ELv {
        get { return result.ELv; }
        set { SetELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetELv(uint value) {
        PrepareBuilder();
        result.hasELv = true;
        result.eLv_ = value;
        return this;
      }
      public Builder ClearELv() {
        PrepareBuilder();
        result.hasELv = false;
        result.eLv_ = 0;
        return this;
      }
      
      public bool HasEBonus {
        get { return result.hasEBonus; }
      }
      [global::System.CLSCompliant(false)]
      public uint EBonus {
        get { return result.EBonus; }
        set { SetEBonus(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEBonus(uint value) {
        PrepareBuilder();
        result.hasEBonus = true;
        result.eBonus_ = value;
        return this;
      }
      public Builder ClearEBonus() {
        PrepareBuilder();
        result.hasEBonus = false;
        result.eBonus_ = 0;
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
      /// Restores EPT_NONE along with clearing the flag.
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
    #endregion
    /// <summary>
    /// Runs once before this type is first used and reads AC.Protocol.Descriptor, which makes the
    /// runtime initialize AC.Protocol's static state first. The result of the comparison is
    /// discarded.
    /// </summary>
    static P_CHARACTER_ENCHANT_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
