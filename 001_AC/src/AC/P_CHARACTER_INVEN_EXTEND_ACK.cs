/*
 * Defines a protocol buffer message that carries a result code, an id, a price type and a price,
 * together with its builder. The static ParseFrom methods fill a Builder's working instance from
 * wire input and then build it, and WriteTo writes it back out using the cached SerializedSize.
 * The Builder shares an instance until its first edit and copies it in PrepareBuilder, so a built
 * message or the default instance is never changed through the Builder. Each field keeps a
 * has-flag, and only set fields are written, compared, hashed or merged. Result is the one field
 * IsInitialized requires.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CHARACTER_INVEN_EXTEND_ACK : pb::GeneratedMessageLite<P_CHARACTER_INVEN_EXTEND_ACK, P_CHARACTER_INVEN_EXTEND_ACK.Builder> {
    private P_CHARACTER_INVEN_EXTEND_ACK() { }
    /// <summary>
    /// Shared empty instance. Builders start from it and the message setters throw on it, so its
    /// fields stay unset.
    /// </summary>
    private static readonly P_CHARACTER_INVEN_EXTEND_ACK defaultInstance = new P_CHARACTER_INVEN_EXTEND_ACK().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order ("Price" sorts before "PriceType") so the parser can
    /// binary-search them. Each entry lines up with the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _pCHARACTERINVENEXTENDACKFieldNames = new string[] { "Id", "Price", "PriceType", "Result" };
    /// <summary>
    /// Each tag is the field number shifted left by three with wire type 0 (varint). For example,
    /// Price is field 4, so 4 &lt;&lt; 3 = 32, and Result is field 1, giving 8.
    /// </summary>
    private static readonly uint[] _pCHARACTERINVENEXTENDACKFieldTags = new uint[] { 16, 32, 24, 8 };
    public static P_CHARACTER_INVEN_EXTEND_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CHARACTER_INVEN_EXTEND_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CHARACTER_INVEN_EXTEND_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_INVALID_ID = 4,
        RC_NOT_ENOUGH_PRICE = 5,
        RC_INVALID_INVEN_COUNT = 6,
      }
      
    }
    #endregion
    
    /// <summary>
    /// Reading AC.Protocol.Descriptor forces that class's static initialization before this type is
    /// first used. The comparison result itself is discarded.
    /// </summary>
    static P_CHARACTER_INVEN_EXTEND_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_CHARACTER_INVEN_EXTEND_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_CHARACTER_INVEN_EXTEND_ACK.Types.EResultCode Result {
      get { return result_; }
      // Setting a value also marks the field present and drops the cached size, so the next
      // SerializedSize recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int IdFieldNumber = 2;
    private bool hasId;
    private uint id_;
    public bool HasId {
      get { return hasId; }
    }
    [global::System.CLSCompliant(false)]
    public uint Id {
      get { return id_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
        hasId = true;
        id_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int PriceTypeFieldNumber = 3;
    private bool hasPriceType;
    private global::WelviVik.EPriceType priceType_;
    public bool HasPriceType {
      get { return hasPriceType; }
    }
    public global::WelviVik.EPriceType PriceType {
      get { return priceType_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); priceType_ = value; hasPriceType = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceFieldNumber = 4;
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
    /// Only Result is required, so a message holding just an Id, or nothing at all, reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order 1 to 4, and fields without their has-flag are
    /// skipped entirely.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pCHARACTERINVENEXTENDACKFieldNames;
      if (hasResult) {
        // field_names is in alphabetical order, so Result sits at index 3, Id at 0, PriceType at 2
        // and Price at 1.
        output.WriteEnum(1, field_names[3], (int) Result, Result);
      }
      if (hasId) {
        output.WriteUInt32(2, field_names[0], Id);
      }
      if (hasPriceType) {
        output.WriteEnum(3, field_names[2], (int) PriceType, PriceType);
      }
      if (hasPrice) {
        output.WriteUInt32(4, field_names[1], Price);
      }
    }
    
    /// <summary>
    /// A value of -1 means not yet computed. The property setters reset the cache.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when one exists and computes it only on a miss.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each present field costs a one-byte tag plus its varint. For example, Result
    /// RC_NOT_ENOUGH_PRICE (5) takes 1 + 1 = 2 bytes and Id 300 takes 1 + 2 = 3, for a total of 5.
    /// The sum is stored until a setter resets it.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Id);
      }
      if (hasPriceType) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) PriceType);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, Price);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each field whose has-flag is set, so
    /// unset fields leave the hash unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasPriceType) hash ^= priceType_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages match only if each field is present in both or absent in both, with equal
    /// values where present. An unset Id and an Id explicitly set to 0 therefore compare unequal.
    /// </summary>
    public override bool Equals(object obj) {
      P_CHARACTER_INVEN_EXTEND_ACK other = obj as P_CHARACTER_INVEN_EXTEND_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each has-flag to PrintField along with the name and value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Id", hasId, id_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
      PrintField("Price", hasPrice, price_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each overload merges the input into a fresh Builder and then calls BuildParsed on it.
    /// </summary>
    public static P_CHARACTER_INVEN_EXTEND_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_INVEN_EXTEND_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_INVEN_EXTEND_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_INVEN_EXTEND_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_INVEN_EXTEND_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_INVEN_EXTEND_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first, so several messages can follow one another
    /// on one stream.
    /// </summary>
    public static P_CHARACTER_INVEN_EXTEND_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_INVEN_EXTEND_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_INVEN_EXTEND_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_INVEN_EXTEND_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Returns the same instance. Whether it may still be edited is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_CHARACTER_INVEN_EXTEND_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance and copies it only when first edited.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHARACTER_INVEN_EXTEND_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_CHARACTER_INVEN_EXTEND_ACK, Builder> {
      /// <summary>
      /// While true, result is shared (the default instance, a prototype or an already built
      /// message) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly = true;
      private P_CHARACTER_INVEN_EXTEND_ACK result = P_CHARACTER_INVEN_EXTEND_ACK.DefaultInstance;
      
      public Builder() { }
      internal Builder(P_CHARACTER_INVEN_EXTEND_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step. It swaps in a new instance and merges the shared one into it, so later
      /// edits do not reach the original. Every mutating Builder method calls it first.
      /// </summary>
      private P_CHARACTER_INVEN_EXTEND_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHARACTER_INVEN_EXTEND_ACK original = result;
          result = new P_CHARACTER_INVEN_EXTEND_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override P_CHARACTER_INVEN_EXTEND_ACK MessageBeingBuilt {
        get {return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing fields, so the next edit
      /// copies a fresh empty instance.
      /// </summary>
      public override Builder Clear() {
        result = P_CHARACTER_INVEN_EXTEND_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared, because both builders copy it before their next edit. An
      /// editable one is merged into a new Builder so the two do not share state.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override P_CHARACTER_INVEN_EXTEND_ACK DefaultInstanceForType {
        get { return global::AC.P_CHARACTER_INVEN_EXTEND_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the working instance and marks it read-only, so any further edit on this Builder
      /// copies it first and leaves the returned message unchanged.
      /// </summary>
      public override P_CHARACTER_INVEN_EXTEND_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type are passed to the base class MergeFrom.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHARACTER_INVEN_EXTEND_ACK) {
          return MergeFrom((P_CHARACTER_INVEN_EXTEND_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, so fields present here but absent in other keep their
      /// values. Merging the default instance is skipped by reference, without copying.
      /// </summary>
      public override Builder MergeFrom(P_CHARACTER_INVEN_EXTEND_ACK other) {
        if (other == global::AC.P_CHARACTER_INVEN_EXTEND_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasId) {
          Id = other.Id;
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
      /// Reads tags until the input ends or an end-group tag appears. Known fields are stored
      /// straight into result's fields, and unknown ones go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name means the input identified the field by name. For
          // example, "PriceType" is found at index 2 and mapped to tag 24, which is then handled
          // like a numeric tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHARACTERINVENEXTENDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHARACTERINVENEXTENDACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name cannot be mapped to any field, so parsing stops with an
            // exception.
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
              // When ReadEnum returns false, hasResult is not set by this read, so a value outside
              // EResultCode does not mark Result present.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The has-flag takes ReadUInt32's return value.
              result.hasId = input.ReadUInt32(ref result.id_);
              break;
            }
            case 24: {
              object unknown;
              if(input.ReadEnum(ref result.priceType_, out unknown)) {
                result.hasPriceType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 32: {
              result.hasPrice = input.ReadUInt32(ref result.price_);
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
      public global::AC.P_CHARACTER_INVEN_EXTEND_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes to the copied instance after PrepareBuilder, so the shared message it came from is
      /// untouched.
      /// </summary>
      public Builder SetResult(global::AC.P_CHARACTER_INVEN_EXTEND_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Restores RC_SUCCESS and clears the flag, which makes IsInitialized false until Result is
      /// set again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_CHARACTER_INVEN_EXTEND_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasId {
        get { return result.hasId; }
      }
      [global::System.CLSCompliant(false)]
      public uint Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetId(uint value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets Id to 0 and marks it absent, so it is no longer written, compared or hashed.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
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
      /// Resets PriceType to EPT_NONE and marks it absent.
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
      #endregion
    }
  }
  #endregion
}

#endregion Designer generated code
