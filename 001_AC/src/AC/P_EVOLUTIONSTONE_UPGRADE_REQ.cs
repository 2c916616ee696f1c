/*
 * Holds a request message of three unsigned integers (Guid, SrcId, DestId) for protocol buffer
 * lite serialization, with a nested copy-on-write Builder. Parsing goes through a fresh Builder:
 * MergeFrom reads tags from a coded stream into the builder's private result instance, and
 * BuildParsed then hands the message out. Writing checks each presence flag and emits only the
 * fields that were set. The size used for that is cached in memoizedSerializedSize until a setter
 * resets it. The Builder shares a read-only instance (the default instance or a prototype) until
 * its first change, when PrepareBuilder copies it into a new one.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  
  /// <summary>
  /// All three fields must be present for IsInitialized to hold, and equality, hashing and output
  /// all treat a field's presence flag as part of its value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_EVOLUTIONSTONE_UPGRADE_REQ : pb::GeneratedMessageLite<P_EVOLUTIONSTONE_UPGRADE_REQ, P_EVOLUTIONSTONE_UPGRADE_REQ.Builder> {
    private P_EVOLUTIONSTONE_UPGRADE_REQ() { }
    /// <summary>
    /// Shared instance with no fields set; its setters throw, and Builder.MergeFrom returns early
    /// when handed this exact instance.
    /// </summary>
    private static readonly P_EVOLUTIONSTONE_UPGRADE_REQ defaultInstance = new P_EVOLUTIONSTONE_UPGRADE_REQ().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so Array.BinarySearch in Builder.MergeFrom works; index i here pairs
    /// with index i of the tag array, so DestId maps to 24, Guid to 8 and SrcId to 16.
    /// </summary>
    private static readonly string[] _pEVOLUTIONSTONEUPGRADEREQFieldNames = new string[] { "DestId", "Guid", "SrcId" };
    /// <summary>
    /// Each tag is the field number shifted left by three with wire type 0 (varint): Guid
    /// 1&lt;&lt;3=8, SrcId 2&lt;&lt;3=16, DestId 3&lt;&lt;3=24.
    /// </summary>
    private static readonly uint[] _pEVOLUTIONSTONEUPGRADEREQFieldTags = new uint[] { 24, 8, 16 };
    
    public static P_EVOLUTIONSTONE_UPGRADE_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_EVOLUTIONSTONE_UPGRADE_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_EVOLUTIONSTONE_UPGRADE_REQ ThisMessage {
      get { return this; }
    }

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
        // Only the shared default instance is guarded here. Clearing the cached size makes the
        // next SerializedSize call recount, since the varint length depends on the value.
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("DefaultInstance is read-only.");
        hasGuid = true;
        guid_ = value;
        memoizedSerializedSize = -1;
      }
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
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("DefaultInstance is read-only.");
        hasSrcId = true;
        srcId_ = value;
        memoizedSerializedSize = -1;
      }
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
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("DefaultInstance is read-only.");
        hasDestId = true;
        destId_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// A field set to 0 still counts as present, so presence flags, not values, decide the result.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasSrcId) return false;
        if (!hasDestId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Calling CalcSerializedSize first fills the size cache. field_names is indexed by sorted name
    /// order, not by field number, so Guid uses index 1, SrcId index 2 and DestId index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pEVOLUTIONSTONEUPGRADEREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasSrcId) {
        output.WriteUInt32(2, field_names[2], SrcId);
      }
      if (hasDestId) {
        output.WriteUInt32(3, field_names[0], DestId);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; 0 is a real size, for a message with no fields set.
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
    /// Each present field costs one tag byte plus its varint length, and a value below 128 takes
    /// one byte. So Guid=5 adds 2 and Guid=300 adds 3 (two varint bytes). With all three fields at
    /// small values the total is 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasSrcId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, SrcId);
      }
      if (hasDestId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, DestId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field. A uint hashes to its own bit
    /// pattern, so Guid=5 and SrcId=5 with DestId absent cancel back to the bare type hash.
    /// Messages that are equal still always get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasSrcId) hash ^= srcId_.GetHashCode();
      if (hasDestId) hash ^= destId_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence must match before values are compared, so a message with Guid explicitly 0 differs
    /// from one without Guid.
    /// </summary>
    public override bool Equals(object obj) {
      P_EVOLUTIONSTONE_UPGRADE_REQ other = obj as P_EVOLUTIONSTONE_UPGRADE_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasSrcId != other.hasSrcId || (hasSrcId && !srcId_.Equals(other.srcId_))) return false;
      if (hasDestId != other.hasDestId || (hasDestId && !destId_.Equals(other.destId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each presence flag to the base PrintField along with the value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("SrcId", hasSrcId, srcId_, writer);
      PrintField("DestId", hasDestId, destId_, writer);
    }

    /// <summary>
    /// Every overload creates an empty Builder, merges the input into it and returns BuildParsed;
    /// they differ only in the input source and whether an extension registry is passed.
    /// </summary>
    public static P_EVOLUTIONSTONE_UPGRADE_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first through MergeDelimitedFrom, so several
    /// messages can follow one another on the same stream.
    /// </summary>
    public static P_EVOLUTIONSTONE_UPGRADE_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only state is tracked by the Builder's
    /// resultIsReadOnly flag, not on the message.
    /// </summary>
    private P_EVOLUTIONSTONE_UPGRADE_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance and copies it only on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_EVOLUTIONSTONE_UPGRADE_REQ prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// While resultIsReadOnly is true, result may point at a shared message, so every mutating path
    /// calls PrepareBuilder before writing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_EVOLUTIONSTONE_UPGRADE_REQ, Builder> {
      
      private bool resultIsReadOnly;
      private P_EVOLUTIONSTONE_UPGRADE_REQ result;
      
      /// <summary>
      /// Starts out sharing the default instance, so nothing is allocated until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_EVOLUTIONSTONE_UPGRADE_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Setting resultIsReadOnly to false before MergeFrom matters: MergeFrom calls PrepareBuilder
      /// itself, and with the flag still true it would copy again and recurse without end. After
      /// this step the shared original is not written to.
      /// </summary>
      private P_EVOLUTIONSTONE_UPGRADE_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_EVOLUTIONSTONE_UPGRADE_REQ original = result;
          result = new P_EVOLUTIONSTONE_UPGRADE_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_EVOLUTIONSTONE_UPGRADE_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all changes by pointing back at the shared default instance instead of clearing
      /// fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied through
      /// MergeFrom so that later changes to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_EVOLUTIONSTONE_UPGRADE_REQ DefaultInstanceForType {
        get { return global::AC.P_EVOLUTIONSTONE_UPGRADE_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns without checking IsInitialized. Marking result read-only means the next change on
      /// this builder copies it first, so the message handed out is not altered afterwards.
      /// </summary>
      public override P_EVOLUTIONSTONE_UPGRADE_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_EVOLUTIONSTONE_UPGRADE_REQ) {
          return MergeFrom((P_EVOLUTIONSTONE_UPGRADE_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite; absent ones keep the builder's values. Example: a
      /// builder with Guid=1 and SrcId=2 merged with an other holding only SrcId=9 ends with Guid=1
      /// and SrcId=9.
      /// </summary>
      public override Builder MergeFrom(P_EVOLUTIONSTONE_UPGRADE_REQ other) {
        if (other == global::AC.P_EVOLUTIONSTONE_UPGRADE_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasSrcId) {
          SrcId = other.SrcId;
        }
        if (other.HasDestId) {
          DestId = other.DestId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag reports no more input or an end-group tag appears, writing straight
      /// into result after PrepareBuilder has made it private. A later occurrence of the same field
      /// overwrites the earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name comes from inputs that identify fields by name. The name is
          // mapped to its tag through the sorted names array, and an unknown name goes to
          // ParseUnknownField and is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pEVOLUTIONSTONEUPGRADEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pEVOLUTIONSTONEUPGRADEREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not a valid field tag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group; any other
              // unrecognised tag is handled by ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The presence flag takes ReadUInt32's return value, so flag and value are set
              // together.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasSrcId = input.ReadUInt32(ref result.srcId_);
              break;
            }
            case 24: {
              result.hasDestId = input.ReadUInt32(ref result.destId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly without PrepareBuilder, because reading never needs a
      /// private copy.
      /// </summary>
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
      /// Resets both the flag and the value, so the field looks as if it was never set.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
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
    }
    
    /// <summary>
    /// Reads AC.Protocol.Descriptor so that class's static initialization runs before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static P_EVOLUTIONSTONE_UPGRADE_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}
