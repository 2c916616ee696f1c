/*
 * Defines a protocol-buffer lite message that carries three required numbers: a uint Guid and two
 * ulong serials, a source and a destination. It also defines a Builder that creates or edits the
 * message before it is sealed. The message reads and writes the protobuf wire format, caches its
 * encoded size, and compares by field presence and value. The Builder uses copy-on-write. It holds
 * a shared read-only instance until the first change, then edits a private copy. BuildPartial
 * hands that copy out and marks it read-only again, so later edits start a new copy.
 */
using pbc = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SOULSTONE_UPGRADE_REQ : pbc::GeneratedMessageLite<P_SOULSTONE_UPGRADE_REQ, P_SOULSTONE_UPGRADE_REQ.Builder> {
    /// <summary>
    /// The shared empty instance. The setters below throw on it, and the Builder's MergeFrom treats
    /// it as having nothing to merge.
    /// </summary>
    private static readonly P_SOULSTONE_UPGRADE_REQ defaultInstance = new P_SOULSTONE_UPGRADE_REQ().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal (alphabetical) order so MergeFrom can binary-search it. Index i pairs with
    /// the tag at index i of the next array, and WriteTo picks names by these indexes.
    /// </summary>
    private static readonly string[] _pSOULSTONEUPGRADEREQFieldNames = new string[] { "DestSoulStoneSerial", "Guid", "SrcSoulStoneSerial" };
    /// <summary>
    /// Each tag is field number shifted left three bits with varint wire type 0: field 1 gives 8,
    /// field 2 gives 16 and field 3 gives 24.
    /// </summary>
    private static readonly uint[] _pSOULSTONEUPGRADEREQFieldTags = new uint[] { 24, 8, 16 };
    
    #region Constructors
    static P_SOULSTONE_UPGRADE_REQ() {
      // The result is discarded. The read exists only to force the static initializer of
      // AC.Protocol to run before this type is used.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    private P_SOULSTONE_UPGRADE_REQ() {}
    #endregion
    
    public static P_SOULSTONE_UPGRADE_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SOULSTONE_UPGRADE_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SOULSTONE_UPGRADE_REQ ThisMessage {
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
      // The has-flag records presence separately from the value, so setting 0 still counts as
      // present. Clearing the cached size makes the next SerializedSize recompute it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int SrcSoulStoneSerialFieldNumber = 2;
    private bool hasSrcSoulStoneSerial;
    private ulong srcSoulStoneSerial_;
    public bool HasSrcSoulStoneSerial {
      get { return hasSrcSoulStoneSerial; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public ulong SrcSoulStoneSerial {
      get { return srcSoulStoneSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); srcSoulStoneSerial_ = value; hasSrcSoulStoneSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int DestSoulStoneSerialFieldNumber = 3;
    private bool hasDestSoulStoneSerial;
    private ulong destSoulStoneSerial_;
    public bool HasDestSoulStoneSerial {
      get { return hasDestSoulStoneSerial; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public ulong DestSoulStoneSerial {
      get { return destSoulStoneSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); destSoulStoneSerial_ = value; hasDestSoulStoneSerial = true; memoizedSerializedSize = -1; }
    }
    
    public override bool IsInitialized {
      get {
        // All three fields are required, so any one missing makes the message uninitialized.
        if (!hasGuid) return false;
        if (!hasSrcSoulStoneSerial) return false;
        if (!hasDestSoulStoneSerial) return false;
        return true;
      }
    }
    
    public override void WriteTo(pbc::ICodedOutputStream output) {
      // The returned size is not used here. The call only fills the size cache before writing.
      CalcSerializedSize();
      string[] field_names = _pSOULSTONEUPGRADEREQFieldNames;
      if (hasGuid) {
        // field_names is sorted by name, so index 1 is "Guid", index 2 "SrcSoulStoneSerial" and
        // index 0 "DestSoulStoneSerial".
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasSrcSoulStoneSerial) {
        output.WriteUInt64(2, field_names[2], SrcSoulStoneSerial);
      }
      if (hasDestSoulStoneSerial) {
        output.WriteUInt64(3, field_names[0], DestSoulStoneSerial);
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
    /// Sums the encoded size of each present field, and unset fields add nothing. For example, only
    /// Guid = 300 gives one tag byte plus a two-byte varint, which is 3. The result is stored for
    /// later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pbc::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasSrcSoulStoneSerial) {
        size += pbc::CodedOutputStream.ComputeUInt64Size(2, SrcSoulStoneSerial);
      }
      if (hasDestSoulStoneSerial) {
        size += pbc::CodedOutputStream.ComputeUInt64Size(3, DestSoulStoneSerial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the fields that are set. Unset fields leave
      // the hash unchanged, which matches Equals ignoring their stored values.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasSrcSoulStoneSerial) hash ^= srcSoulStoneSerial_.GetHashCode();
      if (hasDestSoulStoneSerial) hash ^= destSoulStoneSerial_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_SOULSTONE_UPGRADE_REQ other = obj as P_SOULSTONE_UPGRADE_REQ;
      if (other == null) return false;
      // Both messages must agree on presence, and values are compared only when the field is
      // present.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasSrcSoulStoneSerial != other.hasSrcSoulStoneSerial || (hasSrcSoulStoneSerial && !srcSoulStoneSerial_.Equals(other.srcSoulStoneSerial_))) return false;
      if (hasDestSoulStoneSerial != other.hasDestSoulStoneSerial || (hasDestSoulStoneSerial && !destSoulStoneSerial_.Equals(other.destSoulStoneSerial_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("SrcSoulStoneSerial", hasSrcSoulStoneSerial, srcSoulStoneSerial_, writer);
      PrintField("DestSoulStoneSerial", hasDestSoulStoneSerial, destSoulStoneSerial_, writer);
    }
    #endregion
    
    public static P_SOULSTONE_UPGRADE_REQ ParseFrom(pbc::ByteString data) {
      // Each parse overload merges the input into a fresh builder and then finishes with
      // BuildParsed.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_SOULSTONE_UPGRADE_REQ ParseFrom(pbc::ByteString data, pbc::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SOULSTONE_UPGRADE_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_SOULSTONE_UPGRADE_REQ ParseFrom(byte[] data, pbc::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SOULSTONE_UPGRADE_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_SOULSTONE_UPGRADE_REQ ParseFrom(global::System.IO.Stream input, pbc::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_SOULSTONE_UPGRADE_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_SOULSTONE_UPGRADE_REQ ParseDelimitedFrom(global::System.IO.Stream input, pbc::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_SOULSTONE_UPGRADE_REQ ParseFrom(pbc::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_SOULSTONE_UPGRADE_REQ ParseFrom(pbc::ICodedInputStream input, pbc::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged. Read-only state is tracked only by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_SOULSTONE_UPGRADE_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SOULSTONE_UPGRADE_REQ prototype) {
      return new Builder(prototype);
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pbc::GeneratedBuilderLite<P_SOULSTONE_UPGRADE_REQ, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts out sharing the default instance. Nothing is copied until the first change goes
        // through PrepareBuilder.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SOULSTONE_UPGRADE_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_SOULSTONE_UPGRADE_REQ result;
      
      /// <summary>
      /// On the first change after construction, Clear or BuildPartial, this replaces the shared
      /// message with a new one and copies the old fields in. MergeFrom does not recurse back here,
      /// because the flag is already false. When the original is the default instance, the merge
      /// returns at once.
      /// </summary>
      private P_SOULSTONE_UPGRADE_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SOULSTONE_UPGRADE_REQ original = result;
          result = new P_SOULSTONE_UPGRADE_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SOULSTONE_UPGRADE_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by the new builder. An editable one is copied by
        // merging, so the two builders never edit the same object.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SOULSTONE_UPGRADE_REQ DefaultInstanceForType {
        get { return global::AC.P_SOULSTONE_UPGRADE_REQ.DefaultInstance; }
      }
      
      public override P_SOULSTONE_UPGRADE_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks the result read-only, so any later setter makes a fresh copy instead of changing
        // the message just returned.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pbc::IMessageLite other) {
        // Messages of this type take the field-by-field merge below. Any other message type is
        // passed to the base class.
        if (other is P_SOULSTONE_UPGRADE_REQ) {
          return MergeFrom((P_SOULSTONE_UPGRADE_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SOULSTONE_UPGRADE_REQ other) {
        // Merging the default instance is a no-op and does not trigger a copy. Otherwise only
        // fields present in other overwrite this builder's values.
        if (other == global::AC.P_SOULSTONE_UPGRADE_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasSrcSoulStoneSerial) {
          SrcSoulStoneSerial = other.SrcSoulStoneSerial;
        }
        if (other.HasDestSoulStoneSerial) {
          DestSoulStoneSerial = other.DestSoulStoneSerial;
        }
        return this;
      }
      
      public override Builder MergeFrom(pbc::ICodedInputStream input) {
        return MergeFrom(input, pbc::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pbc::ICodedInputStream input, pbc::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 together with a field name means the input identifies fields by name. The
          // name is turned into its tag through the sorted name array. Unknown names are handed to
          // ParseUnknownField, and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSOULSTONEUPGRADEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSOULSTONEUPGRADEREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never valid on the wire, so it is reported as an invalid tag.
              throw pbc::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the input, and control returns to the
              // caller without reading further.
              if (pbc::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes the result of the read. A field that appears more than once
              // keeps its last value.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasSrcSoulStoneSerial = input.ReadUInt64(ref result.srcSoulStoneSerial_);
              break;
            }
            case 24: {
              result.hasDestSoulStoneSerial = input.ReadUInt64(ref result.destSoulStoneSerial_);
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
        // Writes the fields of the private copy directly after PrepareBuilder has made sure the
        // builder no longer shares a read-only message.
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        // Clearing resets both the presence flag and the value, so Equals and WriteTo treat the
        // field as absent.
        result.guid_ = 0;
        return this;
      }
      
      public bool HasSrcSoulStoneSerial {
        get { return result.hasSrcSoulStoneSerial; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public ulong SrcSoulStoneSerial {
        get { return result.SrcSoulStoneSerial; }
        set { SetSrcSoulStoneSerial(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetSrcSoulStoneSerial(ulong value) {
        PrepareBuilder();
        result.hasSrcSoulStoneSerial = true;
        result.srcSoulStoneSerial_ = value;
        return this;
      }
      public Builder ClearSrcSoulStoneSerial() {
        PrepareBuilder();
        result.hasSrcSoulStoneSerial = false;
        // The value goes back to zero as well as the flag, so a later read of the property returns
        // 0.
        result.srcSoulStoneSerial_ = 0UL;
        return this;
      }
      
      public bool HasDestSoulStoneSerial {
        get { return result.hasDestSoulStoneSerial; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public ulong DestSoulStoneSerial {
        get { return result.DestSoulStoneSerial; }
        set { SetDestSoulStoneSerial(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetDestSoulStoneSerial(ulong value) {
        PrepareBuilder();
        result.hasDestSoulStoneSerial = true;
        result.destSoulStoneSerial_ = value;
        return this;
      }
      public Builder ClearDestSoulStoneSerial() {
        PrepareBuilder();
        result.hasDestSoulStoneSerial = false;
        // Like the other clear methods, this copies first if needed, so messages already built are
        // never changed.
        result.destSoulStoneSerial_ = 0UL;
        return this;
      }
    }
    #endregion
  }
}
