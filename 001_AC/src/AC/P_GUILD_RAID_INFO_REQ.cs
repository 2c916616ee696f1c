/*
 * Defines a protocol buffers lite message with two uint32 fields, Guid (field 1) and GuildGuid
 * (field 2), and its Builder. IsInitialized treats both fields as required. Instances come from
 * the static ParseFrom overloads or from a Builder. The Builder shares an existing read-only
 * instance until its first change, then copies it into a private one. Serialization writes only
 * fields whose has-flag is set, and the byte count is cached in memoizedSerializedSize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region EnumsNested
  #endregion
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_RAID_INFO_REQ : pb::GeneratedMessageLite<P_GUILD_RAID_INFO_REQ, P_GUILD_RAID_INFO_REQ.Builder> {
    private P_GUILD_RAID_INFO_REQ() { }
    /// <summary>
    /// The shared empty instance returned by DefaultInstance. Both fields are unset here, and the
    /// message's own property setters throw InvalidOperationException if called on it.
    /// </summary>
    private static readonly P_GUILD_RAID_INFO_REQ defaultInstance = new P_GUILD_RAID_INFO_REQ().MakeReadOnly();
    /// <summary>
    /// The parser binary-searches these names with ordinal comparison, so the array must stay
    /// ordinally sorted ("Guid" sorts before "GuildGuid" because 'd' precedes 'l'). Each index must
    /// line up with the tag at the same index in _pGUILDRAIDINFOREQFieldTags.
    /// </summary>
    private static readonly string[] _pGUILDRAIDINFOREQFieldNames = new string[] { "Guid", "GuildGuid" };
    /// <summary>
    /// Each tag is the field number shifted left by three, ORed with wire type 0 (varint):
    /// 1&lt;&lt;3 = 8 and 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _pGUILDRAIDINFOREQFieldTags = new uint[] { 8, 16 };
    public static P_GUILD_RAID_INFO_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_RAID_INFO_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_RAID_INFO_REQ ThisMessage {
      get { return this; }
    }
    
    private bool hasGuid;
    public const int GuidFieldNumber = 1;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    private bool hasGuildGuid;
    public const int GuildGuidFieldNumber = 2;
    private uint guildGuid_;
    public bool HasGuildGuid {
      get { return hasGuildGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint GuildGuid {
      get { return guildGuid_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guildGuid_ = value; hasGuildGuid = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Returns false unless both fields have been set. A field explicitly set to 0 still counts as
    /// present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasGuildGuid) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Calls CalcSerializedSize first to fill the size cache, then writes the fields in ascending
    /// field-number order, skipping any field whose has-flag is false.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pGUILDRAIDINFOREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasGuildGuid) {
        output.WriteUInt32(2, field_names[1], GuildGuid);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed". The property setters clear the cached value.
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
    /// Sums the encoded size of each present field, tag included. For example, Guid = 300 takes 1
    /// tag byte plus 2 varint bytes (3), and GuildGuid = 5 takes 1 plus 1 (2), so the result is 5.
    /// The sum is stored so later calls return it directly.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasGuildGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, GuildGuid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Starts from the type's hash and XORs in each present field. If both fields are set to the
    /// same value, their hashes cancel and only the type hash remains.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasGuildGuid) hash ^= guildGuid_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares presence as well as value, so a message with Guid set to 0 is not equal to one
    /// where Guid is unset.
    /// </summary>
    public override bool Equals(object obj) {
      P_GUILD_RAID_INFO_REQ other = obj as P_GUILD_RAID_INFO_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasGuildGuid != other.hasGuildGuid || (hasGuildGuid && !guildGuid_.Equals(other.guildGuid_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("GuildGuid", hasGuildGuid, guildGuid_, writer);
    }
    #endregion
    
    public static P_GUILD_RAID_INFO_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private P_GUILD_RAID_INFO_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_RAID_INFO_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_RAID_INFO_REQ, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with other code, such as DefaultInstance, a prototype, or
      /// a message already returned by BuildPartial. Any mutation must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_RAID_INFO_REQ result;
      
      public Builder() {
        result = P_GUILD_RAID_INFO_REQ.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_RAID_INFO_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) runs. Without that
      /// order, MergeFrom's own PrepareBuilder call would see the flag still set and recurse again.
      /// </summary>
      private P_GUILD_RAID_INFO_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_RAID_INFO_REQ original = result;
          result = new P_GUILD_RAID_INFO_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_RAID_INFO_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of resetting fields in place. A message
      /// previously returned by BuildPartial is therefore left untouched.
      /// </summary>
      public override Builder Clear() {
        result = P_GUILD_RAID_INFO_REQ.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied field by field,
      /// so later edits to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_RAID_INFO_REQ DefaultInstanceForType {
        get { return global::AC.P_GUILD_RAID_INFO_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and hands it out. The caller and this builder share the object
      /// until the next setter or merge triggers a fresh copy.
      /// </summary>
      public override P_GUILD_RAID_INFO_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the field-by-field merge below. Any other message type is
      /// handed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_RAID_INFO_REQ) {
          return MergeFrom((P_GUILD_RAID_INFO_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance returns early because it has no fields set. Otherwise each
      /// field present in other overwrites this builder's value, and absent fields are left as they
      /// are.
      /// </summary>
      public override Builder MergeFrom(P_GUILD_RAID_INFO_REQ other) {
        if (other == global::AC.P_GUILD_RAID_INFO_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasGuildGuid) {
          GuildGuid = other.GuildGuid;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. When a tag of 0 comes with a
      /// field name, the name is mapped to its numeric tag through the sorted name table. Names not
      /// in the table are passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDRAIDINFOREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDRAIDINFOREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A literal tag of 0 with no usable field name is malformed input and aborts the
              // merge.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group. Returning here
              // leaves the remaining input for the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 fills the field through the ref argument and returns whether a value
              // was read. That result becomes the has-flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasGuildGuid = input.ReadUInt32(ref result.guildGuid_);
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
      /// Restores the unset state: the flag goes false and the value returns to 0, matching a
      /// freshly parsed message without this field.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasGuildGuid {
        get { return result.hasGuildGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint GuildGuid {
        get { return result.GuildGuid; }
        set { SetGuildGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGuildGuid(uint value) {
        PrepareBuilder();
        result.hasGuildGuid = true;
        result.guildGuid_ = value;
        return this;
      }
      /// <summary>
      /// Same reset as ClearGuid, applied to field 2.
      /// </summary>
      public Builder ClearGuildGuid() {
        PrepareBuilder();
        result.hasGuildGuid = false;
        result.guildGuid_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor and discards the comparison. The access makes the runtime run
    /// AC.Protocol's static initialization before this type is first used.
    /// </summary>
    static P_GUILD_RAID_INFO_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
