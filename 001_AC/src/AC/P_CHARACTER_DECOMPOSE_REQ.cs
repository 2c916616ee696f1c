/*
 * Holds a request message with two required unsigned fields, Guid and CharSerial, and converts it
 * to and from the protocol buffer wire format. A Builder fills a private message instance and
 * hands it out through BuildPartial or the ParseFrom helpers. The builder copies on write: it
 * shares the default or prototype instance until the first change, then works on a private copy.
 * Each field has a "has" flag that records presence separately from the value, so a field set to 0
 * is not the same as an unset field.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CHARACTER_DECOMPOSE_REQ : pb::GeneratedMessageLite<P_CHARACTER_DECOMPOSE_REQ, P_CHARACTER_DECOMPOSE_REQ.Builder> {
    private P_CHARACTER_DECOMPOSE_REQ() {}
    /// <summary>
    /// This is the single shared empty instance. The property setters refuse to change it, and
    /// builders start from it without copying it.
    /// </summary>
    private static readonly P_CHARACTER_DECOMPOSE_REQ defaultInstance = new P_CHARACTER_DECOMPOSE_REQ().MakeReadOnly();
    /// <summary>
    /// The names must stay in ordinal sorted order and line up with the tags below, because the
    /// parser runs a binary search on this array. With this order, "CharSerial" maps to tag 16 and
    /// "Guid" maps to tag 8.
    /// </summary>
    private static readonly string[] _pCHARACTERDECOMPOSEREQFieldNames = new string[] { "CharSerial", "Guid" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type. Both fields are varints (wire type 0), so
    /// Guid gives 1&lt;&lt;3 = 8 and CharSerial gives 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _pCHARACTERDECOMPOSEREQFieldTags = new uint[] { 16, 8 };
    
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    
    public const int CharSerialFieldNumber = 2;
    private bool hasCharSerial;
    private ulong charSerial_;
    
    public static P_CHARACTER_DECOMPOSE_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CHARACTER_DECOMPOSE_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CHARACTER_DECOMPOSE_REQ ThisMessage {
      get { return this; }
    }
    
    public bool HasGuid {
     get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Setting a value marks the field present and clears the cached size, so the next size
      // request recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasCharSerial {
     get { return hasCharSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CharSerial {
      get { return charSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSerial_ = value; hasCharSerial = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// The message counts as complete only when both fields are present; a value of zero is fine.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasCharSerial) return false;
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the size cache is filled before any bytes are written.
    /// field_names is indexed by sorted position, so Guid uses index 1 and CharSerial uses index 0.
    /// Fields that are absent are not written at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pCHARACTERDECOMPOSEREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasCharSerial) {
        output.WriteUInt64(2, field_names[0], CharSerial);
      }
    }
    
    /// <summary>
    /// A value of -1 means not yet computed. The property setters reset the cache.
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
    /// Each present field adds one tag byte plus its varint length. For example, Guid = 5 and
    /// CharSerial = 300 give (1+1) + (1+2) = 5 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasCharSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, CharSerial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The type hash is XORed with the hash of each present field, so an absent field and a
    /// zero-valued field affect the hash differently.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasCharSerial) hash ^= charSerial_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if they have the same presence flags and the same values for the
    /// fields that are present.
    /// </summary>
    public override bool Equals(object obj) {
      P_CHARACTER_DECOMPOSE_REQ other = obj as P_CHARACTER_DECOMPOSE_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasCharSerial != other.hasCharSerial || (hasCharSerial && !charSerial_.Equals(other.charSerial_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("CharSerial", hasCharSerial, charSerial_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Every ParseFrom overload creates a fresh builder, merges the input into it, and finishes
    /// with BuildParsed.
    /// </summary>
    public static P_CHARACTER_DECOMPOSE_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_DECOMPOSE_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_DECOMPOSE_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_DECOMPOSE_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_DECOMPOSE_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_DECOMPOSE_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_DECOMPOSE_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_DECOMPOSE_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_DECOMPOSE_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_CHARACTER_DECOMPOSE_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// The instance is returned unchanged; whether it may still be edited is tracked by the
    /// builder's resultIsReadOnly flag.
    /// </summary>
    private P_CHARACTER_DECOMPOSE_REQ MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// Reading Protocol.Descriptor forces the Protocol class to initialize before this type is
    /// used. The comparison result is thrown away.
    /// </summary>
    static P_CHARACTER_DECOMPOSE_REQ() {
      object.ReferenceEquals(Protocol.Descriptor, null);
    }
    
    public static Builder CreateBuilder() {return new Builder();}
    public override Builder ToBuilder() {return CreateBuilder(this);}
    public override Builder CreateBuilderForType() {return new Builder();}
    public static Builder CreateBuilder(P_CHARACTER_DECOMPOSE_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_CHARACTER_DECOMPOSE_REQ, Builder> {
      /// <summary>
      /// When this is true, result may be shared (the default instance, a prototype, or a message
      /// already built), so it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private P_CHARACTER_DECOMPOSE_REQ result;
      public Builder() {
        result = P_CHARACTER_DECOMPOSE_REQ.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_CHARACTER_DECOMPOSE_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// This is the copy-on-write step. It swaps a shared result for a new instance and merges the
      /// old values into it. The flag is cleared before the merge, so the MergeFrom call does not
      /// come back here and copy again.
      /// </summary>
      private P_CHARACTER_DECOMPOSE_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHARACTER_DECOMPOSE_REQ original = result;
          result = new P_CHARACTER_DECOMPOSE_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_CHARACTER_DECOMPOSE_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = P_CHARACTER_DECOMPOSE_REQ.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be handed to the clone as it is. A private result is copied through
      /// MergeFrom so the two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_CHARACTER_DECOMPOSE_REQ DefaultInstanceForType {
        get { return global::AC.P_CHARACTER_DECOMPOSE_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result read-only means any later setter on this builder copies it first. The
      /// message that was returned therefore stays unchanged.
      /// </summary>
      public override P_CHARACTER_DECOMPOSE_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHARACTER_DECOMPOSE_REQ) {
          return MergeFrom((P_CHARACTER_DECOMPOSE_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields that are present in other overwrite this builder's fields; fields that other
      /// lacks keep their current values here. Merging the default instance does nothing and does
      /// not trigger a copy.
      /// </summary>
      public override Builder MergeFrom(P_CHARACTER_DECOMPOSE_REQ other) {
        if (other == global::AC.P_CHARACTER_DECOMPOSE_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasCharSerial) {
          CharSerial = other.CharSerial;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Input that gives a field name
      /// with tag 0 is mapped to a numeric tag through the sorted name table, and a name that is
      /// not in the table goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHARACTERDECOMPOSEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHARACTERDECOMPOSEREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that is left at this point had no usable name, so it is treated as
              // invalid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so parsing stops and returns without
              // reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read writes straight into the private result, which PrepareBuilder made
              // writable at the start of this method. Its success result becomes the presence
              // flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasCharSerial = input.ReadUInt64(ref result.charSerial_);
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
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Marks the field absent and sets the stored value back to zero, so hashing, equality and
      /// output all treat it as unset.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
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
      /// Works like ClearGuid: CharSerial becomes absent and zero, which also makes IsInitialized
      /// false until the field is set again.
      /// </summary>
      public Builder ClearCharSerial() {
        PrepareBuilder();
        result.hasCharSerial = false;
        result.charSerial_ = 0UL;
        return this;
      }
    }
  }
  
}
