/*
 * Defines a message with two required fields, TargetGuid (uint, field 1) and Serial (ulong, field
 * 2), and the Builder used to create, copy and parse it. A Builder starts by pointing at the
 * shared read-only default and copies it into a fresh instance only on its first change.
 * BuildPartial hands out that instance and marks it read-only again, so any later edit copies it
 * first. Parsing runs through the Builder's stream MergeFrom, which fills fields by wire tag, or
 * by name for input that carries names. WriteTo writes the fields back by field number, and the
 * encoded size is cached.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  
  /// <summary>
  /// DebuggerNonUserCode makes the debugger step over this class; instances come only from
  /// DefaultInstance or a Builder, since the constructor is private.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_USER_DETAIL_INVEN_INFO_REQ : pb::GeneratedMessageLite<P_USER_DETAIL_INVEN_INFO_REQ, P_USER_DETAIL_INVEN_INFO_REQ.Builder> {
    /// <summary>
    /// The single shared empty message. Its own property setters throw, and Builders return it
    /// unchanged until a change forces a copy.
    /// </summary>
    private static readonly P_USER_DETAIL_INVEN_INFO_REQ defaultInstance = new P_USER_DETAIL_INVEN_INFO_REQ().MakeReadOnly();
    /// <summary>
    /// These names are kept in ordinal order so MergeFrom can binary-search them, and
    /// _pUSERDETAILINVENINFOREQFieldTags is parallel: "Serial" maps to 16 (field 2 &lt;&lt; 3,
    /// varint) and "TargetGuid" to 8 (field 1 &lt;&lt; 3).
    /// </summary>
    private static readonly string[] _pUSERDETAILINVENINFOREQFieldNames = new string[] { "Serial", "TargetGuid" };
    private static readonly uint[] _pUSERDETAILINVENINFOREQFieldTags = new uint[] { 16, 8 };
    private P_USER_DETAIL_INVEN_INFO_REQ() { }
    
    public static P_USER_DETAIL_INVEN_INFO_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_USER_DETAIL_INVEN_INFO_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_USER_DETAIL_INVEN_INFO_REQ ThisMessage {
      get { return this; }
    }
    
    public const int TargetGuidFieldNumber = 1;
    private bool hasTargetGuid;
    private uint targetGuid_;
    public bool HasTargetGuid {
      get { return hasTargetGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint TargetGuid {
      get { return targetGuid_; }
      // Writing to the shared default is refused; on any other instance the field is marked
      // present and the cached size is cleared so it is recomputed.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); targetGuid_ = value; hasTargetGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int SerialFieldNumber = 2;
    private bool hasSerial;
    private ulong serial_;
    public bool HasSerial {
      get { return hasSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Serial {
      get { return serial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); serial_ = value; hasSerial = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Both fields are required, so a message missing either one reports false, whatever values the
    /// other fields hold.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasTargetGuid) return false;
        if (!hasSerial) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before anything is written.
      int size = SerializedSize;
      string[] field_names = _pUSERDETAILINVENINFOREQFieldNames;
      if (hasTargetGuid) {
        // field_names[1] is "TargetGuid" because the names array is sorted, so this index differs
        // from the field number.
        output.WriteUInt32(1, field_names[1], TargetGuid);
      }
      if (hasSerial) {
        output.WriteUInt64(2, field_names[0], Serial);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. It is stored on the first call and reset by
    /// the property setters.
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
    /// Each present field adds its tag size plus its varint size. For example, TargetGuid = 5 gives
    /// 1 + 1 = 2 bytes and Serial = 300 gives 1 + 2 = 3 bytes, so the total is 5. An absent field
    /// adds nothing, and a message with no fields set has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasTargetGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, TargetGuid);
      }
      if (hasSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, Serial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR of the present field hashes, seeded with the type's hash, so equal messages under Equals
    /// produce equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasTargetGuid) hash ^= targetGuid_.GetHashCode();
      if (hasSerial) hash ^= serial_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_USER_DETAIL_INVEN_INFO_REQ other = obj as P_USER_DETAIL_INVEN_INFO_REQ;
      if (other == null) return false;
      // Presence must match first, and values are compared only when the field is present, so an
      // unset field counts as equal to another unset field whatever its stored value.
      if (hasTargetGuid != other.hasTargetGuid || (hasTargetGuid && !targetGuid_.Equals(other.targetGuid_))) return false;
      if (hasSerial != other.hasSerial || (hasSerial && !serial_.Equals(other.serial_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("TargetGuid", hasTargetGuid, targetGuid_, writer);
      PrintField("Serial", hasSerial, serial_, writer);
    }
    #region MessageLite methods
    
    
    public static P_USER_DETAIL_INVEN_INFO_REQ ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_REQ ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_REQ ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying; read-only status is tracked by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private P_USER_DETAIL_INVEN_INFO_REQ MakeReadOnly() {
      return this;
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_USER_DETAIL_INVEN_INFO_REQ prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_USER_DETAIL_INVEN_INFO_REQ, Builder> {
      private bool resultIsReadOnly;
      private P_USER_DETAIL_INVEN_INFO_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_USER_DETAIL_INVEN_INFO_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. resultIsReadOnly must be cleared before MergeFrom(original), because
      /// that MergeFrom calls PrepareBuilder again and would otherwise keep copying without end.
      /// Only fields present on the original are copied into the new instance.
      /// </summary>
      private P_USER_DETAIL_INVEN_INFO_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_USER_DETAIL_INVEN_INFO_REQ original = result;
          result = new P_USER_DETAIL_INVEN_INFO_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reads result directly without copying, so checking completeness never allocates.
        get { return result.IsInitialized; }
      }
      
      protected override P_USER_DETAIL_INVEN_INFO_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default without allocating, and the next change copies it again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied through
      /// MergeFrom so the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_USER_DETAIL_INVEN_INFO_REQ DefaultInstanceForType {
        get { return global::AC.P_USER_DETAIL_INVEN_INFO_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the builder treats result as frozen, and its next change copies it. The
      /// message returned here is therefore not affected by later builder calls.
      /// </summary>
      public override P_USER_DETAIL_INVEN_INFO_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_USER_DETAIL_INVEN_INFO_REQ) {
          return MergeFrom((P_USER_DETAIL_INVEN_INFO_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_USER_DETAIL_INVEN_INFO_REQ other) {
        // Merging the empty default would change nothing, so it returns early without forcing a
        // copy.
        if (other == global::AC.P_USER_DETAIL_INVEN_INFO_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields the other message has set overwrite this builder's values; unset ones leave
        // the current values as they are.
        if (other.HasTargetGuid) {
          TargetGuid = other.TargetGuid;
        }
        if (other.HasSerial) {
          Serial = other.Serial;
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
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input. The name is mapped to its wire tag
          // through the sorted names array, and unknown names are passed to ParseUnknownField and
          // skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pUSERDETAILINVENINFOREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pUSERDETAILINVENINFOREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that could not be resolved from a name is not valid protobuf and raises
              // an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of this message when it is nested as a group, so
              // parsing stops there and leaves the rest of the stream unread.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read writes straight into result's fields, which PrepareBuilder has already
              // made private to this builder. The return value records whether the field is
              // present.
              result.hasTargetGuid = input.ReadUInt32(ref result.targetGuid_);
              break;
            }
            case 16: {
              result.hasSerial = input.ReadUInt64(ref result.serial_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Like IsInitialized, this reads result without copying.
      /// </summary>
      public bool HasTargetGuid {
        get { return result.hasTargetGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint TargetGuid {
        get { return result.TargetGuid; }
        set { SetTargetGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTargetGuid(uint value) {
        PrepareBuilder();
        result.hasTargetGuid = true;
        result.targetGuid_ = value;
        return this;
      }
      public Builder ClearTargetGuid() {
        PrepareBuilder();
        result.hasTargetGuid = false;
        // Clearing sets both the presence flag and the value back to zero, so Equals and WriteTo
        // treat the field as never set.
        result.targetGuid_ = 0;
        return this;
      }
      
      public bool HasSerial {
        get { return result.hasSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Serial {
        get { return result.Serial; }
        set { SetSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSerial(ulong value) {
        PrepareBuilder();
        result.hasSerial = true;
        result.serial_ = value;
        return this;
      }
      public Builder ClearSerial() {
        PrepareBuilder();
        result.hasSerial = false;
        result.serial_ = 0UL;
        return this;
      }
    }
    static P_USER_DETAIL_INVEN_INFO_REQ() {
      // Reading AC.Protocol.Descriptor makes that class's static initializer run before this type
      // is used; the comparison result is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion
