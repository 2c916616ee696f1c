/*
 * Defines a request message that carries three unsigned 32-bit fields (Guid, SrcId, DestId), and a
 * builder that creates, merges and parses it using the Google.ProtocolBuffers lite runtime. The
 * builder shares one message instance read-only until the first edit. At that point PrepareBuilder
 * copies it into a private writable instance, and BuildPartial later hands that instance out and
 * marks it read-only again. Serialization writes each present field as a varint under its field
 * number and caches the total size until a setter clears it. Parsing reads tags from a coded
 * stream and stores values straight into the builder's instance.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ : pb::GeneratedMessageLite<P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ, P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ.Builder> {
    private P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ() { }
    /// <summary>
    /// Every new Builder starts by pointing at this single shared empty instance, so the property
    /// setters below refuse to modify it.
    /// </summary>
    private static readonly P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ defaultInstance = new P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order, not field-number order, because MergeFrom looks names up with
    /// Array.BinarySearch.
    /// </summary>
    private static readonly string[] _pEVOLUTIONSTONE_UPGRADE_MUTANT_REQFieldNames = new string[] { "DestId", "Guid", "SrcId" };
    /// <summary>
    /// Parallel to the names array: index i holds the wire tag for name i. A tag is the field
    /// number shifted left by 3 with wire type 0 (varint), so DestId 3 gives 24, Guid 1 gives 8 and
    /// SrcId 2 gives 16.
    /// </summary>
    private static readonly uint[] _pEVOLUTIONSTONE_UPGRADE_MUTANT_REQFieldTags = new uint[] { 24, 8, 16 };

    public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ ThisMessage {
      get { return this; }
    }

    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Guid {
      get { return guid_; }
      // Setting a value marks the field present and sets the cached size to -1, so the next size
      // query recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }

    public const int SrcIdFieldNumber = 2;
    private bool hasSrcId;
    private uint srcId_;
    public bool HasSrcId {
      get { return hasSrcId; }
    }
    [global::System.CLSCompliantAttribute(false)]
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
    [global::System.CLSCompliantAttribute(false)]
    public uint DestId {
      get { return destId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); destId_ = value; hasDestId = true; memoizedSerializedSize = -1; }
    }

    public override bool IsInitialized {
      get {
        // All three fields must have been set, even to zero, because only the presence flags are
        // checked here.
        if (!hasGuid) return false;
        if (!hasSrcId) return false;
        if (!hasDestId) return false;
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called for its side effect of filling memoizedSerializedSize before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _pEVOLUTIONSTONE_UPGRADE_MUTANT_REQFieldNames;
      if (hasGuid) {
        // The index into field_names follows the sorted names array, where position 1 is "Guid"
        // and position 2 is "SrcId".
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasSrcId) {
        output.WriteUInt32(2, field_names[2], SrcId);
      }
      if (hasDestId) {
        // DestId uses index 0 because it sorts first among the names.
        output.WriteUInt32(3, field_names[0], DestId);
      }
    }

    /// <summary>
    /// A value of -1 means the size has not been computed since the last change.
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
    /// Sums, for each present field, its one-byte tag plus the varint length of its value. With
    /// only Guid set to 300, that is 1 + 2 = 3 bytes. The result is cached until a setter resets
    /// it.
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

    #region Lite runtime methods
    public override int GetHashCode() {
      // XORs in the hash of each present field's value onto the type hash. As a result, two
      // present fields with equal values cancel each other out.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasSrcId) hash ^= srcId_.GetHashCode();
      if (hasDestId) hash ^= destId_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ other = obj as P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ;
      if (other == null) return false;
      // Presence flags must match, and stored values are compared only when the field is present,
      // so leftover values in absent fields never matter.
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
    #endregion

    public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload creates a fresh builder, merges the input into it and returns the
      // result of BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a length prefix first and then only that many bytes, so several messages can follow
      // one another on one stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked only by the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ, Builder> {
      /// <summary>
      /// When true, result may be shared with built messages or with DefaultInstance, so it must be
      /// copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares the prototype without copying it, and copying is deferred to PrepareBuilder.
      /// </summary>
      internal Builder(P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: the first mutating call swaps in a new instance and copies the old values
      /// into it. The flag is cleared before MergeFrom runs, so MergeFrom's own PrepareBuilder call
      /// does not copy again. An original that is DefaultInstance leaves the new instance empty.
      /// </summary>
      private P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ original = result;
          result = new P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the reference to the current instance without changing it, so messages already built
      /// from it stay intact.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared between both builders. A writable one is copied so that
      /// later edits on either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ DefaultInstanceForType {
        get { return global::AC.P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Setting the flag makes the next edit copy first, so the
      /// returned message is not changed by later builder calls.
      /// </summary>
      public override P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ) {
          return MergeFrom((P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ other) {
        // Merging the empty default adds nothing, so the copy step is skipped.
        if (other == global::AC.P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in the other message overwrite this builder's values, and absent
        // ones are left as they are.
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
      /// Reads tags until the stream ends or an end-group tag appears, writing each known field
      /// directly into result.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped to its wire tag, and names not in the table are passed on as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pEVOLUTIONSTONE_UPGRADE_MUTANT_REQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pEVOLUTIONSTONE_UPGRADE_MUTANT_REQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot identify any field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returns at an end-group tag, leaving the remaining input for the caller that
              // opened the group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 fills the field by reference, and its boolean result becomes the
              // field's presence flag.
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
      [global::System.CLSCompliantAttribute(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetGuid(uint value) {
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        // Resets the value to 0 and marks the field absent, so it is no longer serialized and
        // IsInitialized fails until it is set again.
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasSrcId {
        get { return result.hasSrcId; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint SrcId {
        get { return result.SrcId; }
        set { SetSrcId(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint DestId {
        get { return result.DestId; }
        set { SetDestId(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
    /// Reading Protocol.Descriptor forces that type's static initialization to run before this
    /// message type is first used. The result is discarded.
    /// </summary>
    static P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ() {
      object.ReferenceEquals(Protocol.Descriptor, null);
    }
  }
  #endregion
  
}
