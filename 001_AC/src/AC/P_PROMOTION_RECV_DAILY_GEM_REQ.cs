/*
 * Defines a lite protocol-buffer message that carries three required unsigned 32-bit fields, Guid,
 * PromotionSN and GainGem, along with its Builder. To read a message, a Builder is created, bytes
 * or a stream are merged into it through the tag loop in MergeFrom, and then it is built. WriteTo
 * writes a message, emitting each present field in field-number order. Each field keeps a presence
 * flag beside its value, and presence, not a nonzero value, decides what is written, hashed and
 * compared. The Builder works copy-on-write: it shares a read-only message until the first change,
 * then copies it into a private instance.
 */
using pbc=global::Google.ProtocolBuffers.Collections;
using pb=global::Google.ProtocolBuffers;
using pbd=global::Google.ProtocolBuffers.Descriptors;
using scg=global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_PROMOTION_RECV_DAILY_GEM_REQ : pb::GeneratedMessageLite<P_PROMOTION_RECV_DAILY_GEM_REQ, P_PROMOTION_RECV_DAILY_GEM_REQ.Builder> {
    private P_PROMOTION_RECV_DAILY_GEM_REQ() { }
    /// <summary>
    /// Shared empty instance with no field present; its setters throw, and a new Builder starts
    /// from it as its read-only result.
    /// </summary>
    private static readonly P_PROMOTION_RECV_DAILY_GEM_REQ defaultInstance = new P_PROMOTION_RECV_DAILY_GEM_REQ().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sorted order so that Array.BinarySearch in MergeFrom works on them;
    /// the tag array below runs parallel to this one, so any reorder must move both together.
    /// </summary>
    private static readonly string[] _pPROMOTIONRECVDAILYGEMREQFieldNames = new string[] { "GainGem", "Guid", "PromotionSN" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint): GainGem is
    /// field 3, so 3&lt;&lt;3 = 24; Guid gives 1&lt;&lt;3 = 8; PromotionSN gives 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _pPROMOTIONRECVDAILYGEMREQFieldTags = new uint[] { 24, 8, 16 };
    
    public static P_PROMOTION_RECV_DAILY_GEM_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_PROMOTION_RECV_DAILY_GEM_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_PROMOTION_RECV_DAILY_GEM_REQ ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field numbers 1 to 3 set the order in which WriteTo emits the fields and make up the tags in
    /// the table above.
    /// </summary>
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      set {
        // The shared default instance must stay empty, so writing to it throws; otherwise the
        // field is marked present and the cached size is reset to -1 so the next SerializedSize
        // recomputes it.
        if (ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance cannot be modified.");
        hasGuid = true;
        memoizedSerializedSize = -1;
        guid_ = value;
      }
    }
    
    public const int PromotionSNFieldNumber = 2;
    private bool hasPromotionSN;
    private uint promotionSN_;
    public bool HasPromotionSN {
      get { return hasPromotionSN; }
    }
    [global::System.CLSCompliant(false)]
    public uint PromotionSN {
      get { return promotionSN_; }
      set {
        if (ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance cannot be modified.");
        hasPromotionSN = true;
        memoizedSerializedSize = -1;
        promotionSN_ = value;
      }
    }
    
    public const int GainGemFieldNumber = 3;
    private bool hasGainGem;
    private uint gainGem_;
    public bool HasGainGem {
      get { return hasGainGem; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainGem {
      get { return gainGem_; }
      set {
        if (ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance cannot be modified.");
        hasGainGem = true;
        memoizedSerializedSize = -1;
        gainGem_ = value;
      }
    }
    
    /// <summary>
    /// False unless all three fields are present, whatever their values; a message with Guid and
    /// PromotionSN set but GainGem never set is not initialized, even when every set value is 0.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasPromotionSN) return false;
        if (!hasGainGem) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before writing; the local itself is not
      // used afterwards.
      int size = SerializedSize;
      string[] field_names = _pPROMOTIONRECVDAILYGEMREQFieldNames;
      if (hasGuid) {
        // The name index follows the sorted names array, not the field number: Guid sits at index
        // 1, PromotionSN at 2 and GainGem at 0.
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasPromotionSN) {
        output.WriteUInt32(2, field_names[2], PromotionSN);
      }
      if (hasGainGem) {
        output.WriteUInt32(3, field_names[0], GainGem);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. The value setters reset the cached value, so it
    /// stays correct when a field changes after the first size query.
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
    /// Sums the encoded tag and varint value of each present field. With all three set to values
    /// under 128, each field takes one tag byte plus one value byte, so the total is 6. The sum is
    /// cached for later reads.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasPromotionSN) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, PromotionSN);
      }
      if (hasGainGem) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GainGem);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field; since a uint of 0 hashes to 0,
      // an unset field and a field set to 0 give the same hash, and Equals tells them apart.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasPromotionSN) hash ^= promotionSN_.GetHashCode();
      if (hasGainGem) hash ^= gainGem_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_PROMOTION_RECV_DAILY_GEM_REQ other = obj as P_PROMOTION_RECV_DAILY_GEM_REQ;
      if (other == null) return false;
      // A field must be present in both messages or in neither, and values are compared only when
      // present, so an explicit 0 does not equal an unset field.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasPromotionSN != other.hasPromotionSN || (hasPromotionSN && !promotionSN_.Equals(other.promotionSN_))) return false;
      if (hasGainGem != other.hasGainGem || (hasGainGem && !gainGem_.Equals(other.gainGem_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("PromotionSN", hasPromotionSN, promotionSN_, writer);
      PrintField("GainGem", hasGainGem, gainGem_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom overload builds a fresh Builder, merges the input into it, then calls
    /// BuildParsed, so fields absent from the input stay unset.
    /// </summary>
    public static P_PROMOTION_RECV_DAILY_GEM_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can follow one
    /// another in a single stream.
    /// </summary>
    public static P_PROMOTION_RECV_DAILY_GEM_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Returns the same object unchanged; read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_PROMOTION_RECV_DAILY_GEM_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change, then copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_PROMOTION_RECV_DAILY_GEM_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_PROMOTION_RECV_DAILY_GEM_REQ, Builder> {
      /// <summary>
      /// True while result is DefaultInstance or may be held by callers; any write must go through
      /// PrepareBuilder first.
      /// </summary>
      bool resultIsReadOnly;
      P_PROMOTION_RECV_DAILY_GEM_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_PROMOTION_RECV_DAILY_GEM_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: on the first mutation it creates a private message and merges the
      /// shared one into it, so the original object that others may hold is not altered. Later
      /// calls return that same private instance.
      /// </summary>
      private P_PROMOTION_RECV_DAILY_GEM_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_PROMOTION_RECV_DAILY_GEM_REQ original = result;
          result = new P_PROMOTION_RECV_DAILY_GEM_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reports the state of the current result, so it stays false until all three fields have
      /// been set or merged in.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_PROMOTION_RECV_DAILY_GEM_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to sharing DefaultInstance instead of clearing fields in place, so a message
      /// returned earlier by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied so that the two
      /// builders never write into the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_PROMOTION_RECV_DAILY_GEM_REQ DefaultInstanceForType {
        get { return global::AC.P_PROMOTION_RECV_DAILY_GEM_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so a later setter on this Builder copies first
      /// and the returned message keeps its values. No required-field check happens here.
      /// </summary>
      public override P_PROMOTION_RECV_DAILY_GEM_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type are passed to the library's base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_PROMOTION_RECV_DAILY_GEM_REQ) {
          return MergeFrom((P_PROMOTION_RECV_DAILY_GEM_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_PROMOTION_RECV_DAILY_GEM_REQ other) {
        // Merging the empty default would change nothing, so it returns before PrepareBuilder
        // copies anything.
        if (other == global::AC.P_PROMOTION_RECV_DAILY_GEM_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite; fields absent there keep this builder's values.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasPromotionSN) {
          PromotionSN = other.PromotionSN;
        }
        if (other.HasGainGem) {
          GainGem = other.GainGem;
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
        // ReadTag returns false at the end of input. A tag of 0 with a field name comes from
        // name-keyed input: the name is looked up in the sorted names array and turned into the
        // matching tag, or handed on as an unknown field if no name matches.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pPROMOTIONRECVDAILYGEMREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pPROMOTIONRECVDAILYGEMREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that has no field name is invalid input and throws.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; any other
              // unrecognised tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Writes straight into result, bypassing the setters; if the input repeats a field,
              // each read overwrites the last, so the final value wins. The has flag takes the
              // success flag returned by ReadUInt32.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasPromotionSN = input.ReadUInt32(ref result.promotionSN_);
              break;
            }
            case 24: {
              result.hasGainGem = input.ReadUInt32(ref result.gainGem_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGuid(uint value) {
        // PrepareBuilder runs first so that a shared message is copied before its fields are
        // written.
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        // Clearing sets presence to false and the value back to 0, so the field is neither written
        // nor compared.
        result.guid_ = 0;
        return this;
      }
      
      public bool HasPromotionSN {
        get { return result.hasPromotionSN; }
      }
      [global::System.CLSCompliant(false)]
      public uint PromotionSN {
        get { return result.PromotionSN; }
        set { SetPromotionSN(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPromotionSN(uint value) {
        PrepareBuilder();
        result.hasPromotionSN = true;
        result.promotionSN_ = value;
        return this;
      }
      public Builder ClearPromotionSN() {
        PrepareBuilder();
        result.hasPromotionSN = false;
        result.promotionSN_ = 0;
        return this;
      }
      
      public bool HasGainGem {
        get { return result.hasGainGem; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainGem {
        get { return result.GainGem; }
        set { SetGainGem(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainGem(uint value) {
        PrepareBuilder();
        result.hasGainGem = true;
        result.gainGem_ = value;
        return this;
      }
      public Builder ClearGainGem() {
        PrepareBuilder();
        result.hasGainGem = false;
        result.gainGem_ = 0;
        return this;
      }
    }
    static P_PROMOTION_RECV_DAILY_GEM_REQ() {
      // Reads AC.Protocol.Descriptor only so that its static initialization runs before this type
      // is used; the comparison result is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
