/*
 * Defines a request message with three required unsigned 32-bit fields, plus a Builder that
 * creates and fills it, on the Google.ProtocolBuffers lite runtime. Values reach the message
 * through the Builder's setters, through MergeFrom of another message, or through MergeFrom of a
 * coded stream, which maps wire tags 8, 16 and 24 to fields 1, 2 and 3. BuildPartial then hands
 * out the message. The Builder shares its result with DefaultInstance or a prototype until the
 * first change, when PrepareBuilder copies it, so later Builder calls leave already built messages
 * untouched. The message caches its encoded size and writes the fields in number order.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ : pb::GeneratedMessageLite<P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ, P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ.Builder> {
    public const int GuidFieldNumber = 1;
    public const int SrcIdFieldNumber = 2;
    public const int DestIdFieldNumber = 3;
    /// <summary>
    /// Shared instance with every field unset; each Builder starts from it, and the message's own
    /// setters refuse to change it.
    /// </summary>
    private static readonly P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ defaultInstance = new P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom looks them up with
    /// Array.BinarySearch; the tag array below is parallel, so DestId maps to 24, Guid to 8 and
    /// SrcId to 16 (field number shifted left by 3, plus wire type 0 for varint).
    /// </summary>
    private static readonly string[] _pEVOLUTIONSTONEUPGRADERETRYREQFieldNames = new string[] { "DestId", "Guid", "SrcId" };
    private static readonly uint[] _pEVOLUTIONSTONEUPGRADERETRYREQFieldTags = new uint[] { 24, 8, 16 };
    /// <summary>
    /// Each has-flag separates an unset field from one explicitly set to 0; equality, hashing, size
    /// and writing all check the flag rather than the value.
    /// </summary>
    private bool hasGuid;
    private uint guid_;
    private bool hasSrcId;
    private uint srcId_;
    private bool hasDestId;
    private uint destId_;
    /// <summary>
    /// The value -1 means the size has not been computed yet. Once computed, it is cached until a
    /// property setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Private, so instances come only from the static default or from a Builder.
    /// </summary>
    private P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ() { }
    
    static P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ() {
      // Reading AC.Protocol.Descriptor makes that class run its static initialization before this
      // type is used; the comparison result itself is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ ThisMessage {
      get { return this; }
    }
    
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      set {
        // Writing to the shared default would change what every new Builder starts from, so it
        // throws instead.
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasGuid = true;
        guid_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public bool HasSrcId {
      get { return hasSrcId; }
    }
    [global::System.CLSCompliant(false)]
    public uint SrcId {
      get { return srcId_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasSrcId = true;
        srcId_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public bool HasDestId {
      get { return hasDestId; }
    }
    [global::System.CLSCompliant(false)]
    public uint DestId {
      get { return destId_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasDestId = true;
        destId_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// True only when all three fields have been set, even if some were set to 0.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasSrcId) return false;
        if (!hasDestId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Filling the size cache here lets a later SerializedSize read return at once without
      // recomputing.
      CalcSerializedSize();
      string[] field_names = _pEVOLUTIONSTONEUPGRADERETRYREQFieldNames;
      if (hasGuid) {
        // Index 1 is "Guid" in the sorted name array; SrcId uses index 2 and DestId index 0 for
        // the same reason.
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasSrcId) {
        output.WriteUInt32(2, field_names[2], SrcId);
      }
      if (hasDestId) {
        output.WriteUInt32(3, field_names[0], DestId);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each set field costs one tag byte plus its varint, so Guid = 5 adds 2 bytes and SrcId = 300
    /// adds 3 (300 needs two 7-bit groups), giving 5 before DestId.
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
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each set field, so equal values in two fields
      // cancel out: Guid = 3 with SrcId = 3 hashes the same as neither set.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasSrcId) hash ^= srcId_.GetHashCode();
      if (hasDestId) hash ^= destId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ other = obj as P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ;
      if (other == null) return false;
      // Two messages differ if one has a field set and the other doesn't, even when both stored
      // values are 0.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasSrcId != other.hasSrcId || (hasSrcId && !srcId_.Equals(other.srcId_))) return false;
      if (hasDestId != other.hasDestId || (hasDestId && !destId_.Equals(other.destId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("SrcId", hasSrcId, srcId_, writer);
      PrintField("DestId", hasDestId, destId_, writer);
    }
    
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ ParseFrom(pb::ByteString data) {
      // Every parse overload follows this pattern: a fresh Builder merges the input, then
      // BuildParsed produces the message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged; read-only status is tracked by the Builder's flag, not
    /// inside the message.
    /// </summary>
    private P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ, Builder> {
      /// <summary>
      /// While true, result may be shared with DefaultInstance, a prototype or a message already
      /// handed out, so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutating Builder method calls first: it swaps in a new
      /// message and merges the old one in. Once the flag is false it returns at once, so nested
      /// calls cost nothing.
      /// </summary>
      private P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ original = result;
          result = new P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A read-only result can be shared by both builders, since either one copies before
          // writing.
          return new Builder(result);
        } else {
          // A writable result is copied through MergeFrom so the two builders never share mutable
          // state.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ DefaultInstanceForType {
        get { return global::AC.P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it, so the next change through this Builder copies
      /// first and the returned message stays as it was.
      /// </summary>
      public override P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ) {
          return MergeFrom((P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ other) {
        // Merging the default would change nothing; returning early also stops PrepareBuilder's
        // own merge of the default from copying for no reason.
        if (other == global::AC.P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          // Goes through the Builder's Guid property to SetGuid, so only fields set in other
          // overwrite this Builder's values.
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
      /// Reads tags until ReadTag reports the end of input, setting matching fields and passing
      /// anything else to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a name-keyed input; the name is mapped back to its
          // numeric tag so the switch below can handle it.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pEVOLUTIONSTONEUPGRADERETRYREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pEVOLUTIONSTONEUPGRADERETRYREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's fields inside an enclosing group, so control
              // returns to the caller without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 writes straight into the message field and returns whether a value was
              // read, which becomes the has-flag.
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
        // Sets fields on result directly rather than through the message setter, after
        // PrepareBuilder has made result a private copy.
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 along with the flag, so Equals and GetHashCode see the same state as
      /// a field never set.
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
      /// <summary>
      /// Like the other Clear methods, it copies first, so a message already built keeps its
      /// DestId.
      /// </summary>
      public Builder ClearDestId() {
        PrepareBuilder();
        result.hasDestId = false;
        result.destId_ = 0;
        return this;
      }
    }
  }
}
