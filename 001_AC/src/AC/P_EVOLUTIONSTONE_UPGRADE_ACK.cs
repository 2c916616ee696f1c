/*
 * Defines the protocol buffer lite message P_EVOLUTIONSTONE_UPGRADE_ACK, which carries a required
 * EResultCode plus four optional unsigned integers, and its Builder. The constructor is private,
 * so outside code builds instances through Builder. Builder holds a read-only instance and copies
 * it into a fresh one before its first change. Parsing goes ParseFrom, then Builder.MergeFrom over
 * the stream, then BuildParsed. Writing goes WriteTo, which emits each present field in
 * field-number order. Presence flags, not values, decide what is written, hashed, compared and
 * merged, so a field set to 0 differs from an absent one.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_EVOLUTIONSTONE_UPGRADE_ACK : pb::GeneratedMessageLite<P_EVOLUTIONSTONE_UPGRADE_ACK, P_EVOLUTIONSTONE_UPGRADE_ACK.Builder> {
    private P_EVOLUTIONSTONE_UPGRADE_ACK() { }
    /// <summary>
    /// Shared empty instance returned by DefaultInstance; every property setter throws
    /// InvalidOperationException when called on this object, so it cannot be altered.
    /// </summary>
    private static readonly P_EVOLUTIONSTONE_UPGRADE_ACK defaultInstance = new P_EVOLUTIONSTONE_UPGRADE_ACK().MakeReadOnly();

    /// <summary>
    /// Names are kept in ordinal sort order because MergeFrom finds them with Array.BinarySearch,
    /// and WriteTo indexes them by this order, e.g. Result is index 3.
    /// </summary>
    private static readonly string[] _pEVOLUTIONSTONEUPGRADEACKFieldNames = new string[] { "DestId", "MutantBonusRate", "Price", "Result", "SrcId" };
    /// <summary>
    /// Parallel to the names array: each tag is field number shifted left by three with varint wire
    /// type 0, so MutantBonusRate at index 1 maps to 5 &lt;&lt; 3 = 40.
    /// </summary>
    private static readonly uint[] _pEVOLUTIONSTONEUPGRADEACKFieldTags = new uint[] { 24, 40, 32, 8, 16 };
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes that type's static initialization run before this type
    /// is used; the comparison result itself is discarded.
    /// </summary>
    static P_EVOLUTIONSTONE_UPGRADE_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    public static P_EVOLUTIONSTONE_UPGRADE_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_EVOLUTIONSTONE_UPGRADE_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_EVOLUTIONSTONE_UPGRADE_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_OWN_EVOLUTIONSTONE = 4,
        RC_NOT_ENOUGH_EVOLUTIONSTONE = 5,
        RC_NOT_EXIST_EVOLUTIONSTONE = 6,
        RC_INVALID_ATTRIBUTE = 7,
        RC_INVALID_GRADE = 8,
        RC_NOT_ENOUGH_PRICE = 9,
        RC_NOT_EXIST_PRICE = 10,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Defaults to RC_SUCCESS, so reading Result on a message that lacks the field returns success;
    /// check HasResult to tell the two apart.
    /// </summary>
    private global::AC.P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode result_ = global::AC.P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode Result {
      get { return result_; }
      // Besides marking the field present, the setter sets the cached size to -1 so the next
      // SerializedSize call recomputes it with the new value.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int SrcIdFieldNumber = 2;
    private bool hasSrcId;
    private uint srcId_;
    public bool HasSrcId {
      get { return hasSrcId; }
    }
    [global::System.CLSCompliant(false)]
    public uint SrcId {
      get { return srcId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); srcId_ = value; hasSrcId = true; memoizedSerializedSize = -1; }
    }
    
    public const int DestIdFieldNumber = 3;
    private bool hasDestId;
    private uint destId_;
    public bool HasDestId {
      get { return hasDestId; }
    }
    [global::System.CLSCompliant(false)]
    public uint DestId {
      get { return destId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); destId_ = value; hasDestId = true; memoizedSerializedSize = -1; }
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
    
    public const int MutantBonusRateFieldNumber = 5;
    private bool hasMutantBonusRate;
    private uint mutantBonusRate_;
    public bool HasMutantBonusRate {
      get { return hasMutantBonusRate; }
    }
    [global::System.CLSCompliant(false)]
    public uint MutantBonusRate {
      get { return mutantBonusRate_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); mutantBonusRate_ = value; hasMutantBonusRate = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Result is the only field whose absence makes the message uninitialized; the four uint fields
    /// may all be missing.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, 1 to 5, and an absent field writes nothing at all,
    /// not even a zero.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the serialized size before any field is written.
      int size = SerializedSize;
      string[] field_names = _pEVOLUTIONSTONEUPGRADEACKFieldNames;
      if (hasResult) {
        // The enum is passed both as its int value and as the enum itself; field_names[3] is
        // "Result" under the sorted name order.
        output.WriteEnum(1, field_names[3], (int) Result, Result);
      }
      if (hasSrcId) {
        output.WriteUInt32(2, field_names[4], SrcId);
      }
      if (hasDestId) {
        output.WriteUInt32(3, field_names[0], DestId);
      }
      if (hasPrice) {
        output.WriteUInt32(4, field_names[2], Price);
      }
      if (hasMutantBonusRate) {
        output.WriteUInt32(5, field_names[1], MutantBonusRate);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. Once stored, it is returned as is until a
    /// property setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached value once computed; any message property setter sets it back to -1.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each present field adds one tag byte plus its varint length, e.g. Result RC_SUCCESS gives 1
    /// + 1 = 2 and Price 300 gives 1 + 2 = 3, totalling 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Starts from zero, so a message with no fields set has size 0.
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasSrcId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, SrcId);
      }
      if (hasDestId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, DestId);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, Price);
      }
      if (hasMutantBonusRate) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, MutantBonusRate);
      }
      // The stored size stays valid only while no field changes after this call.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields, so absent fields leave the hash
    /// unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasSrcId) hash ^= srcId_.GetHashCode();
      if (hasDestId) hash ^= destId_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasMutantBonusRate) hash ^= mutantBonusRate_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when each field has the same presence and, where present, the
    /// same value; a null or differently typed object gives false.
    /// </summary>
    public override bool Equals(object obj) {
      P_EVOLUTIONSTONE_UPGRADE_ACK other = obj as P_EVOLUTIONSTONE_UPGRADE_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasSrcId != other.hasSrcId || (hasSrcId && !srcId_.Equals(other.srcId_))) return false;
      if (hasDestId != other.hasDestId || (hasDestId && !destId_.Equals(other.destId_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasMutantBonusRate != other.hasMutantBonusRate || (hasMutantBonusRate && !mutantBonusRate_.Equals(other.mutantBonusRate_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("SrcId", hasSrcId, srcId_, writer);
      PrintField("DestId", hasDestId, destId_, writer);
      PrintField("Price", hasPrice, price_, writer);
      PrintField("MutantBonusRate", hasMutantBonusRate, mutantBonusRate_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same path: a new Builder merges
    /// the input, then BuildParsed produces the message.
    /// </summary>
    public static P_EVOLUTIONSTONE_UPGRADE_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first, so several messages can follow one another
    /// on one stream.
    /// </summary>
    public static P_EVOLUTIONSTONE_UPGRADE_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged.
    /// </summary>
    private P_EVOLUTIONSTONE_UPGRADE_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_EVOLUTIONSTONE_UPGRADE_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_EVOLUTIONSTONE_UPGRADE_ACK, Builder> {
      /// <summary>
      /// True while result may be shared with other holders, such as DefaultInstance, a prototype
      /// or a built message; any change must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_EVOLUTIONSTONE_UPGRADE_ACK result;
      /// <summary>
      /// Starts on the shared default instance without allocating.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype as is; it is copied only when a field is changed.
      /// </summary>
      internal Builder(P_EVOLUTIONSTONE_UPGRADE_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: a read-only result is replaced by a new instance filled from the old one,
      /// and later calls return the private copy directly.
      /// </summary>
      private P_EVOLUTIONSTONE_UPGRADE_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_EVOLUTIONSTONE_UPGRADE_ACK original = result;
          result = new P_EVOLUTIONSTONE_UPGRADE_ACK();
          // The flag must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder
          // itself and would otherwise start another copy without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_EVOLUTIONSTONE_UPGRADE_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and goes back to the shared default, so earlier changes are lost.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again; a private one is merged into a new builder so the two
      /// builders never mutate the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_EVOLUTIONSTONE_UPGRADE_ACK DefaultInstanceForType {
        get { return global::AC.P_EVOLUTIONSTONE_UPGRADE_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only so later setter calls on this builder copy first instead of
      /// altering the message already handed out; an untouched builder returns the shared instance
      /// it started with.
      /// </summary>
      public override P_EVOLUTIONSTONE_UPGRADE_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are passed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_EVOLUTIONSTONE_UPGRADE_ACK) {
          return MergeFrom((P_EVOLUTIONSTONE_UPGRADE_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values; fields absent in other keep
      /// whatever the builder already had.
      /// </summary>
      public override Builder MergeFrom(P_EVOLUTIONSTONE_UPGRADE_ACK other) {
        // Merging the default instance changes nothing, so this returns before any copy is made.
        if (other == global::AC.P_EVOLUTIONSTONE_UPGRADE_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasSrcId) {
          SrcId = other.SrcId;
        }
        if (other.HasDestId) {
          DestId = other.DestId;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasMutantBonusRate) {
          MutantBonusRate = other.MutantBonusRate;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Fields are read until ReadTag reports no more input or an end-group tag appears; a field
      /// seen twice keeps the later value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input names its fields instead of numbering them; the
          // name is mapped to its binary tag through the sorted names and parallel tags arrays.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pEVOLUTIONSTONEUPGRADEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pEVOLUTIONSTONEUPGRADEACKFieldTags[field_ordinal];
            else {
              // Names not found in the array are passed to ParseUnknownField and the loop goes on
              // to the next field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // Unlisted tags are passed to ParseUnknownField, except an end-group tag, which ends
            // this message and returns.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // The value is read straight into the message's field, and HasResult is set only
              // when ReadEnum reports success.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            case 16: {
              // Presence is set to whatever ReadUInt32 returns, so a failed read marks the field
              // absent; cases 24, 32 and 40 work the same way for DestId, Price and
              // MutantBonusRate.
              result.hasSrcId = input.ReadUInt32(ref result.srcId_);
              break;
            }
            case 24: {
              result.hasDestId = input.ReadUInt32(ref result.destId_);
              break;
            }
            case 32: {
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
            case 40: {
              result.hasMutantBonusRate = input.ReadUInt32(ref result.mutantBonusRate_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Getters read the current result without copying it, whether it is shared or private.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so the shared instance is never written; the fields are then set
      /// directly, and the method returns this so calls can be chained.
      /// </summary>
      public Builder SetResult(global::AC.P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the flag and the default value RC_SUCCESS, which leaves the builder
      /// uninitialized until a result is set again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasSrcId {
        get { return result.hasSrcId; }
      }
      [global::System.CLSCompliant(false)]
      public uint SrcId {
        get { return result.SrcId; }
        set { SetSrcId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSrcId(uint value) {
        PrepareBuilder();
        result.hasSrcId = true;
        result.srcId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the value to 0 and marks it absent, so it is no longer written or
      /// compared; ClearDestId, ClearPrice and ClearMutantBonusRate do the same for their fields.
      /// </summary>
      public Builder ClearSrcId() {
        PrepareBuilder();
        result.hasSrcId = false;
        result.srcId_ = 0;
        return this;
      }
      
      public bool HasDestId {
        get { return result.hasDestId; }
      }
      [global::System.CLSCompliant(false)]
      public uint DestId {
        get { return result.DestId; }
        set { SetDestId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDestId(uint value) {
        PrepareBuilder();
        result.hasDestId = true;
        result.destId_ = value;
        return this;
      }
      public Builder ClearDestId() {
        PrepareBuilder();
        result.hasDestId = false;
        result.destId_ = 0;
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
      
      public bool HasMutantBonusRate {
        get { return result.hasMutantBonusRate; }
      }
      [global::System.CLSCompliant(false)]
      public uint MutantBonusRate {
        get { return result.MutantBonusRate; }
        set { SetMutantBonusRate(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMutantBonusRate(uint value) {
        PrepareBuilder();
        result.hasMutantBonusRate = true;
        result.mutantBonusRate_ = value;
        return this;
      }
      /// <summary>
      /// Like the other clear methods, this calls PrepareBuilder first, so a message already built
      /// from this builder keeps its MutantBonusRate.
      /// </summary>
      public Builder ClearMutantBonusRate() {
        PrepareBuilder();
        result.hasMutantBonusRate = false;
        result.mutantBonusRate_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}
