/*
 * Defines a protocol-buffer message with three required unsigned fields and its Builder: Guid is a
 * uint32 in field 1, and CharacterSerial and EmptySoulStoneSerial are uint64 values in fields 2
 * and 3. Incoming bytes or streams go through the static ParseFrom overloads, which fill a fresh
 * Builder and then build the message. Outgoing messages are put together by setting fields on a
 * Builder and building it. The Builder shares its current message until the first change and then
 * works on a copy. Each field has a has-flag, and equality, hashing, sizing and writing all skip
 * fields that are not set.
 */
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SOULSTONE_MAKE_REQ : pb::GeneratedMessageLite<P_SOULSTONE_MAKE_REQ, P_SOULSTONE_MAKE_REQ.Builder> {
    private P_SOULSTONE_MAKE_REQ() { }

    /// <summary>
    /// The shared empty message: every setter refuses to change it, and each new or cleared Builder
    /// starts from it.
    /// </summary>
    private static readonly P_SOULSTONE_MAKE_REQ defaultInstance = new P_SOULSTONE_MAKE_REQ().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so MergeFrom can binary-search them, and the tag array
    /// below is parallel to them. Each tag is the field number shifted left three bits with wire
    /// type 0 (varint): CharacterSerial is field 2, so its tag is 16; Guid is field 1, tag 8;
    /// EmptySoulStoneSerial is field 3, tag 24.
    /// </summary>
    static readonly string[] _pSOULSTONEMAKEREQFieldNames = new string[] { "CharacterSerial", "EmptySoulStoneSerial", "Guid" };
    static readonly uint[] _pSOULSTONEMAKEREQFieldTags = new uint[] { 16, 24, 8 };
    public static P_SOULSTONE_MAKE_REQ DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_SOULSTONE_MAKE_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_SOULSTONE_MAKE_REQ ThisMessage {
      get { return this; }
    }

    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_ = 0;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Setting a field marks it present and sets the cached size back to -1, so the next
      // SerializedSize call recomputes it.
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance cannot be modified.");
        guid_ = value;
        hasGuid = true;
        memoizedSerializedSize = -1;
      }
    }

    public const int CharacterSerialFieldNumber = 2;
    private bool hasCharacterSerial;
    private ulong characterSerial_ = 0;
    public bool HasCharacterSerial {
      get { return hasCharacterSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CharacterSerial {
      get { return characterSerial_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance cannot be modified.");
        characterSerial_ = value;
        hasCharacterSerial = true;
        memoizedSerializedSize = -1;
      }
    }

    public const int EmptySoulStoneSerialFieldNumber = 3;
    private bool hasEmptySoulStoneSerial;
    private ulong emptySoulStoneSerial_ = 0;
    public bool HasEmptySoulStoneSerial {
      get { return hasEmptySoulStoneSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong EmptySoulStoneSerial {
      get { return emptySoulStoneSerial_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance cannot be modified.");
        emptySoulStoneSerial_ = value;
        hasEmptySoulStoneSerial = true;
        memoizedSerializedSize = -1;
      }
    }

    /// <summary>
    /// False unless all three fields have been set. An unset field still reads as 0, so HasX is the
    /// only way to tell it apart from an explicit 0.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasCharacterSerial) return false;
        if (!hasEmptySoulStoneSerial) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. field_names is indexed by the alphabetical array,
    /// so Guid is at index 2 and CharacterSerial at index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pSOULSTONEMAKEREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[2], Guid);
      }
      if (hasCharacterSerial) {
        output.WriteUInt64(2, field_names[0], CharacterSerial);
      }
      if (hasEmptySoulStoneSerial) {
        output.WriteUInt64(3, field_names[1], EmptySoulStoneSerial);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; the size is cached after the first call and reset to -1 when a
    /// field is assigned on the message.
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
    /// Sums the tag plus varint bytes for each set field and caches the total. Example: Guid=5
    /// takes 1+1 bytes, CharacterSerial=300 takes 1+2 bytes (300 needs two 7-bit groups), and
    /// EmptySoulStoneSerial=1 takes 1+1 bytes, for a total of 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasCharacterSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, CharacterSerial);
      }
      if (hasEmptySoulStoneSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, EmptySoulStoneSerial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only the set fields. This matches Equals, which also
    /// ignores unset fields, so equal messages hash equally.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasCharacterSerial) hash ^= characterSerial_.GetHashCode();
      if (hasEmptySoulStoneSerial) hash ^= emptySoulStoneSerial_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if each field has the same has-flag and, where set, the same
    /// value. A field explicitly set to 0 therefore differs from an unset one.
    /// </summary>
    public override bool Equals(object obj) {
      P_SOULSTONE_MAKE_REQ other = obj as P_SOULSTONE_MAKE_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasCharacterSerial != other.hasCharacterSerial || (hasCharacterSerial && !characterSerial_.Equals(other.characterSerial_))) return false;
      if (hasEmptySoulStoneSerial != other.hasEmptySoulStoneSerial || (hasEmptySoulStoneSerial && !emptySoulStoneSerial_.Equals(other.emptySoulStoneSerial_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("CharacterSerial", hasCharacterSerial, characterSerial_, writer);
      PrintField("EmptySoulStoneSerial", hasEmptySoulStoneSerial, emptySoulStoneSerial_, writer);
    }
    
    #region Parsing Methods
    
    /// <summary>
    /// Each overload merges the input into a new Builder and finishes with BuildParsed, so the
    /// parsed message holds whatever fields the input carried. A field that appears more than once
    /// keeps its last value.
    /// </summary>
    public static P_SOULSTONE_MAKE_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged. Whether a message may still be changed is tracked by the
    /// Builder's resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private P_SOULSTONE_MAKE_REQ MakeReadOnly() {
      return this;
    }
    #endregion
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SOULSTONE_MAKE_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SOULSTONE_MAKE_REQ, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// While true, result may be shared with a built message or the default instance, so the next
      /// change must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SOULSTONE_MAKE_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SOULSTONE_MAKE_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change after construction, Clear or a build, this replaces the shared result
      /// with a new message and copies the old field values into it. Without this step, changes
      /// would leak into messages already handed out. MergeFrom can run here without recursing,
      /// because the flag is cleared first.
      /// </summary>
      private P_SOULSTONE_MAKE_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SOULSTONE_MAKE_REQ original = result;
          result = new P_SOULSTONE_MAKE_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SOULSTONE_MAKE_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can simply be shared, since both builders will copy before changing it.
      /// A result still being edited is copied into a new Builder so the two do not share state.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_SOULSTONE_MAKE_REQ DefaultInstanceForType {
        get { return global::AC.P_SOULSTONE_MAKE_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized, so the result may be missing required fields. Marking it
      /// read-only makes the next change on this Builder work on a copy, which keeps the returned
      /// message fixed.
      /// </summary>
      public override P_SOULSTONE_MAKE_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SOULSTONE_MAKE_REQ) {
          return MergeFrom((P_SOULSTONE_MAKE_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SOULSTONE_MAKE_REQ other) {
        // Merging the empty default instance is a no-op. Otherwise only fields set on other are
        // copied, and they overwrite this Builder's values.
        if (other == global::AC.P_SOULSTONE_MAKE_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasCharacterSerial) {
          CharacterSerial = other.CharacterSerial;
        }
        if (other.HasEmptySoulStoneSerial) {
          EmptySoulStoneSerial = other.EmptySoulStoneSerial;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. Known fields are stored straight into result, which
      /// PrepareBuilder has made private to this Builder.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 together with a field name means the input identified the field by name.
          // The name is mapped to its numeric tag, and an unknown name is passed on as an unknown
          // field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSOULSTONEMAKEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSOULSTONEMAKEREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A genuine tag 0 is invalid. An end-group tag stops the merge and returns to the caller
          // that opened the group. Any other unrecognized tag is handed to ParseUnknownField.
          switch (tag) {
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
              // The has-flag takes the reader's return value, so the field counts as set only when
              // a value was read.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasCharacterSerial = input.ReadUInt64(ref result.characterSerial_);
              break;
            }
            case 24: {
              result.hasEmptySoulStoneSerial = input.ReadUInt64(ref result.emptySoulStoneSerial_);
              break;
            }
          }
        }
        return this;
      }
      
      #region Protobuffs.P_SOULSTONE_MAKE_REQ members
      /// <summary>
      /// Builder getters read result directly and never trigger a copy.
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
      /// Removes the field entirely: the has-flag goes false and the value returns to 0, so
      /// IsInitialized becomes false again.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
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
        result.characterSerial_ = 0;
        return this;
      }

      public bool HasEmptySoulStoneSerial {
        get { return result.hasEmptySoulStoneSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong EmptySoulStoneSerial {
        get { return result.EmptySoulStoneSerial; }
        set { SetEmptySoulStoneSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEmptySoulStoneSerial(ulong value) {
        PrepareBuilder();
        result.hasEmptySoulStoneSerial = true;
        result.emptySoulStoneSerial_ = value;
        return this;
      }
      public Builder ClearEmptySoulStoneSerial() {
        PrepareBuilder();
        result.hasEmptySoulStoneSerial = false;
        result.emptySoulStoneSerial_ = 0;
        return this;
      }
      #endregion
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor forces that type's static initialization to run before any
    /// member of this message is first used.
    /// </summary>
    static P_SOULSTONE_MAKE_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  
  #endregion
  
}

#endregion Designer generated code
