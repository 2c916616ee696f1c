/*
 * Defines a protocol buffer message with three required unsigned fields: a 32-bit Guid (field 1)
 * and two 64-bit serials, CharacterSerial (field 2) and SoulStoneSerial (field 3). Instances are
 * built and parsed through the nested Builder, which edits a private result copy-on-write, so the
 * shared default instance and any built message are never changed in place. Parsing reads tags
 * from a coded stream into the result's fields, and serialization writes only the fields whose
 * has-flag is set. The serialized size is cached in memoizedSerializedSize, and the message's own
 * setters reset that cache.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SOULSTONE_EQUIP_REQ : pb::GeneratedMessageLite<P_SOULSTONE_EQUIP_REQ, P_SOULSTONE_EQUIP_REQ.Builder> {
    private P_SOULSTONE_EQUIP_REQ() { }
    /// <summary>
    /// Shared empty message: all has-flags are false and every value is zero. Builders start from
    /// it and treat it as read-only.
    /// </summary>
    private static readonly P_SOULSTONE_EQUIP_REQ defaultInstance = new P_SOULSTONE_EQUIP_REQ().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can binary-search it, and index-aligned with
    /// _pSOULSTONEEQUIPREQFieldTags. Index 1 is Guid, so WriteTo passes field_names[1] for field 1.
    /// </summary>
    private static readonly string[] _pSOULSTONEEQUIPREQFieldNames = new string[] { "CharacterSerial", "Guid", "SoulStoneSerial" };
    
    static P_SOULSTONE_EQUIP_REQ() {
      // The comparison result is discarded; reading the static Descriptor makes the runtime run
      // AC.Protocol's static initializer before this type is used.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_SOULSTONE_EQUIP_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SOULSTONE_EQUIP_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SOULSTONE_EQUIP_REQ ThisMessage {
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
        // Guards the shared default instance, which every new Builder points at until its first
        // edit.
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance cannot be modified.");
        hasGuid = true;
        guid_ = value;
        // Any change invalidates the cached size, so the next SerializedSize call recomputes it.
        memoizedSerializedSize = -1;
      }
    }
    
    public const int CharacterSerialFieldNumber = 2;
    private bool hasCharacterSerial;
    private ulong characterSerial_;
    public bool HasCharacterSerial {
      get { return hasCharacterSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CharacterSerial {
      get { return characterSerial_; }
      // Same rule as the Guid setter: the default instance may not be changed, and setting a value
      // marks the field present and clears the cached size.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); characterSerial_ = value; hasCharacterSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int SoulStoneSerialFieldNumber = 3;
    private bool hasSoulStoneSerial;
    private ulong soulStoneSerial_;
    public bool HasSoulStoneSerial {
      get { return hasSoulStoneSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong SoulStoneSerial {
      get { return soulStoneSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); soulStoneSerial_ = value; hasSoulStoneSerial = true; memoizedSerializedSize = -1; }
    }
    
    public override bool IsInitialized {
      get {
        // All three fields count as required. A message missing any of them, even one explicitly
        // set to 0 and then cleared, reports false.
        if (!hasGuid) return false;
        if (!hasCharacterSerial) return false;
        if (!hasSoulStoneSerial) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _pSOULSTONEEQUIPREQFieldNames;
      if (hasGuid) {
        // Passes the field number, its name from the sorted names array and the value. The names
        // array is ordered CharacterSerial, Guid, SoulStoneSerial, so the indices 1, 0, 2 are not
        // the field numbers.
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasCharacterSerial) {
        output.WriteUInt64(2, field_names[0], CharacterSerial);
      }
      if (hasSoulStoneSerial) {
        output.WriteUInt64(3, field_names[2], SoulStoneSerial);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The property setters reset it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Each present field costs one tag byte plus its varint. For example, Guid=1 and
      // CharacterSerial=300 give 2 + 3 = 5 bytes, and a message with no fields set has size 0.
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasCharacterSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, CharacterSerial);
      }
      if (hasSoulStoneSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, SoulStoneSerial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XORs the type's hash with the hash of each present field, so two messages that are Equal
      // get the same hash.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasCharacterSerial) hash ^= characterSerial_.GetHashCode();
      if (hasSoulStoneSerial) hash ^= soulStoneSerial_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      P_SOULSTONE_EQUIP_REQ other = obj as P_SOULSTONE_EQUIP_REQ;
      if (other == null) return false;
      // Presence must match as well as value, so a field set to 0 is not equal to the same field
      // left unset.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasCharacterSerial != other.hasCharacterSerial || (hasCharacterSerial && !characterSerial_.Equals(other.characterSerial_))) return false;
      if (hasSoulStoneSerial != other.hasSoulStoneSerial || (hasSoulStoneSerial && !soulStoneSerial_.Equals(other.soulStoneSerial_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("CharacterSerial", hasCharacterSerial, characterSerial_, writer);
      PrintField("SoulStoneSerial", hasSoulStoneSerial, soulStoneSerial_, writer);
    }
    #region MergeFrom
    public static P_SOULSTONE_EQUIP_REQ ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload merges the input into a fresh builder and finishes with
      // BuildParsed, which returns the parsed message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SOULSTONE_EQUIP_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_EQUIP_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SOULSTONE_EQUIP_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_EQUIP_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SOULSTONE_EQUIP_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_EQUIP_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SOULSTONE_EQUIP_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_EQUIP_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SOULSTONE_EQUIP_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_SOULSTONE_EQUIP_REQ MakeReadOnly() {
      return this;
    }
    public static Builder CreateBuilder() {return new Builder();}
    public override Builder ToBuilder() {return CreateBuilder(this);}
    public override Builder CreateBuilderForType() {return new Builder();}
    public static Builder CreateBuilder(P_SOULSTONE_EQUIP_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SOULSTONE_EQUIP_REQ, Builder> {

      private bool resultIsReadOnly;
      private P_SOULSTONE_EQUIP_REQ result;
      /// <summary>
      /// Starts by sharing the default instance; PrepareBuilder copies it before the first edit.
      /// </summary>
      public Builder() {
        result = P_SOULSTONE_EQUIP_REQ.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SOULSTONE_EQUIP_REQ cloneFrom) {
        // Shares the prototype rather than copying it. resultIsReadOnly makes the first edit copy
        // it, so the prototype is left unchanged.
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: if result is shared, it is replaced by a new private message and the
      /// old values are merged in. Every mutator calls this first.
      /// </summary>
      private P_SOULSTONE_EQUIP_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SOULSTONE_EQUIP_REQ original = result;
          result = new P_SOULSTONE_EQUIP_REQ();
          resultIsReadOnly = false;
          // If original is the default instance, MergeFrom returns at once and the new message
          // stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SOULSTONE_EQUIP_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current values by pointing back at the shared default instance; nothing is
      /// copied until the next edit.
      /// </summary>
      public override Builder Clear() {
        result = P_SOULSTONE_EQUIP_REQ.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders. A private result is copied so that
        // edits through one builder do not show in the other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SOULSTONE_EQUIP_REQ DefaultInstanceForType {
        get { return global::AC.P_SOULSTONE_EQUIP_REQ.DefaultInstance; }
      }
      
      public override P_SOULSTONE_EQUIP_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks the result shared, so later edits through this builder copy it first and do not
        // change the message returned here. The required-field check is not applied in this
        // method.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SOULSTONE_EQUIP_REQ) {
          return MergeFrom((P_SOULSTONE_EQUIP_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SOULSTONE_EQUIP_REQ other) {
        // Merging the empty default changes nothing, so the copy is skipped.
        if (other == global::AC.P_SOULSTONE_EQUIP_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder's values; fields absent there keep
        // their current values.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasCharacterSerial) {
          CharacterSerial = other.CharacterSerial;
        }
        if (other.HasSoulStoneSerial) {
          SoulStoneSerial = other.SoulStoneSerial;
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
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name means the reader identified the field by name rather than by
          // number. The name is mapped to its wire tag through the two parallel arrays, and
          // unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSOULSTONEEQUIPREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSOULSTONEEQUIPREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A numeric tag of 0 is never valid in the wire format.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag is passed to ParseUnknownField. This includes a known field number
              // sent with the wrong wire type, for example tag 10 (field 1, length-delimited).
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag = field number × 8 + wire type 0 (varint): 1×8 = 8, 2×8 = 16, 3×8 = 24.
            case 8: {
              // The read's success result becomes the has-flag. If a field appears more than once,
              // the last value read wins.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasCharacterSerial = input.ReadUInt64(ref result.characterSerial_);
              break;
            }
            case 24: {
              result.hasSoulStoneSerial = input.ReadUInt64(ref result.soulStoneSerial_);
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
        // Writes the result fields directly, after PrepareBuilder has made sure result is private
        // to this builder.
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        // Clearing resets both presence and value, so a cleared field is neither written nor
        // counted as set.
        result.guid_ = 0;
        return this;
      }
      
      public bool HasCharacterSerial {
        get { return result.hasCharacterSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CharacterSerial {
        get { return result.CharacterSerial; }
        set { SetCharacterSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharacterSerial(ulong value) {
        PrepareBuilder();
        result.hasCharacterSerial = true;
        result.characterSerial_ = value;
        return this;
      }
      public Builder ClearCharacterSerial() {
        PrepareBuilder();
        result.hasCharacterSerial = false;
        result.characterSerial_ = 0UL;
        return this;
      }
      
      public bool HasSoulStoneSerial {
        get { return result.hasSoulStoneSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong SoulStoneSerial {
        get { return result.SoulStoneSerial; }
        set { SetSoulStoneSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSoulStoneSerial(ulong value) {
        PrepareBuilder();
        result.hasSoulStoneSerial = true;
        result.soulStoneSerial_ = value;
        return this;
      }
      public Builder ClearSoulStoneSerial() {
        PrepareBuilder();
        result.hasSoulStoneSerial = false;
        result.soulStoneSerial_ = 0UL;
        return this;
      }
    }
    
    /// <summary>
    /// Wire tags matching the sorted names at the same index: CharacterSerial→16, Guid→8,
    /// SoulStoneSerial→24.
    /// </summary>
    private static readonly uint[] _pSOULSTONEEQUIPREQFieldTags = new uint[] { 16, 8, 24 };
    #endregion
    
  }
  
  #endregion
  
}
