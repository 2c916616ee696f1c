/*
 * Defines an immutable protocol-buffers-lite message holding three required unsigned 32-bit
 * values, and a Builder that assembles it. Parsing runs through the static ParseFrom overloads,
 * which create a Builder, merge input into it field by field, and return the built message. The
 * Builder uses copy-on-write: it shares an existing message, such as the default instance, until
 * the first change, and only then allocates a private copy. The message caches its encoded size
 * for WriteTo and the size queries, and resets that cache whenever a field is set directly.
 */
using pb = global::Google.ProtocolBuffers;
using System;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_CHANGE_MASTER_REQ : pb::GeneratedMessageLite<P_GUILD_CHANGE_MASTER_REQ, P_GUILD_CHANGE_MASTER_REQ.Builder> {
    private P_GUILD_CHANGE_MASTER_REQ() { }
    /// <summary>
    /// One shared empty instance, with no field marked present; PrepareDirectSet refuses writes to
    /// it, and builders compare against it by reference.
    /// </summary>
    private static readonly P_GUILD_CHANGE_MASTER_REQ defaultInstance = new P_GUILD_CHANGE_MASTER_REQ().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the parser binary-searches it by name; each entry's
    /// index lines up with the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _pGUILDCHANGEMASTERREQFieldNames = new string[] { "Guid", "GuildGuid", "NewMasterGuid" };
    /// <summary>
    /// Wire tags are field number shifted left three bits with varint wire type 0, so field 1 gives
    /// 8, field 2 gives 16 and field 3 gives 24, listed here in name order.
    /// </summary>
    private static readonly uint[] _pGUILDCHANGEMASTERREQFieldTags = new uint[] { 8, 24, 16 };
    
    public static P_GUILD_CHANGE_MASTER_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_CHANGE_MASTER_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_CHANGE_MASTER_REQ ThisMessage {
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
      // Setting a value also marks it present and drops the cached size; the other two setters
      // follow the same pattern.
      set { PrepareDirectSet(); hasGuid = true; guid_ = value; }
    }
    
    public const int NewMasterGuidFieldNumber = 2;
    private bool hasNewMasterGuid;
    private uint newMasterGuid_;
    public bool HasNewMasterGuid {
      get { return hasNewMasterGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint NewMasterGuid {
      get { return newMasterGuid_; }
      set { PrepareDirectSet(); hasNewMasterGuid = true; newMasterGuid_ = value; }
    }
    
    public const int GuildGuidFieldNumber = 3;
    private bool hasGuildGuid;
    private uint guildGuid_;
    public bool HasGuildGuid {
      get { return hasGuildGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint GuildGuid {
      get { return guildGuid_; }
      set { PrepareDirectSet(); hasGuildGuid = true; guildGuid_ = value; }
    }
    
    /// <summary>
    /// Guards every direct setter: writing to the shared default instance throws, and any other
    /// write resets the size cache to -1 so it is recomputed.
    /// </summary>
    private void PrepareDirectSet() {
      if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
      memoizedSerializedSize = -1;
    }
    
    /// <summary>
    /// All three fields are required, so a message missing any one of them reports false here, and
    /// the Builder forwards this same check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasNewMasterGuid) return false;
        if (!hasGuildGuid) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order, and each is written only if present; the name indexes
    /// are 2 and 1 because the names array is sorted alphabetically rather than by number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pGUILDCHANGEMASTERREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasNewMasterGuid) {
        output.WriteUInt32(2, field_names[2], NewMasterGuid);
      }
      if (hasGuildGuid) {
        output.WriteUInt32(3, field_names[1], GuildGuid);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any direct setter writes -1 back here.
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
    /// Sums the tag-plus-varint size of each present field, for example Guid 300 alone costs one
    /// tag byte plus two varint bytes, giving 3, and then stores the total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasNewMasterGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, NewMasterGuid);
      }
      if (hasGuildGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GuildGuid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present value, so messages that compare equal
    /// always hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasNewMasterGuid) hash ^= newMasterGuid_.GetHashCode();
      if (hasGuildGuid) hash ^= guildGuid_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if each field has the same presence flag on both sides and,
    /// where present, the same value; values of absent fields are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      P_GUILD_CHANGE_MASTER_REQ other = obj as P_GUILD_CHANGE_MASTER_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasNewMasterGuid != other.hasNewMasterGuid || (hasNewMasterGuid && !newMasterGuid_.Equals(other.newMasterGuid_))) return false;
      if (hasGuildGuid != other.hasGuildGuid || (hasGuildGuid && !guildGuid_.Equals(other.guildGuid_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("NewMasterGuid", hasNewMasterGuid, newMasterGuid_, writer);
      PrintField("GuildGuid", hasGuildGuid, guildGuid_, writer);
    }
    
    /// <summary>
    /// Every overload creates a fresh Builder, merges the input into it and finishes through
    /// BuildParsed; the ExtensionRegistry variants pass the registry on to the merge.
    /// </summary>
    public static P_GUILD_CHANGE_MASTER_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CHANGE_MASTER_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_MASTER_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CHANGE_MASTER_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_MASTER_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_MASTER_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_MASTER_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_MASTER_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_MASTER_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_MASTER_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged; the Builder calls it when it hands out its result.
    /// </summary>
    private P_GUILD_CHANGE_MASTER_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_CHANGE_MASTER_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_CHANGE_MASTER_REQ, Builder> {
      private bool resultIsReadOnly;
      private P_GUILD_CHANGE_MASTER_REQ result;
      
      /// <summary>
      /// Starts out sharing the default instance, so no allocation happens until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by ToBuilder and Clone; it shares the given message until PrepareBuilder copies it.
      /// </summary>
      internal Builder(P_GUILD_CHANGE_MASTER_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first change after sharing, it swaps in a new empty message and copies the shared
      /// one's present fields into it. The flag is cleared before MergeFrom so that the merge's own
      /// setters do not call back into this copy step.
      /// </summary>
      private P_GUILD_CHANGE_MASTER_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_CHANGE_MASTER_REQ original = result;
          result = new P_GUILD_CHANGE_MASTER_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_CHANGE_MASTER_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to sharing the default instance instead of zeroing fields in place, which leaves
      /// any message already built untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again, but an editable one is copied so that the two
      /// builders never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_CHANGE_MASTER_REQ DefaultInstanceForType {
        get { return global::AC.P_GUILD_CHANGE_MASTER_REQ.DefaultInstance; }
      }
      
      
      /// <summary>
      /// Marks the result as shared before returning it, so any later edit on this builder copies
      /// it first instead of altering the returned message.
      /// </summary>
      public override P_GUILD_CHANGE_MASTER_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this same type take the field-by-field path below; any other message type goes
      /// to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_CHANGE_MASTER_REQ) {
          return MergeFrom((P_GUILD_CHANGE_MASTER_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, leaving this builder's remaining fields as they
      /// were. Merging the default instance changes nothing and exits before any copy is made.
      /// </summary>
      public override Builder MergeFrom(P_GUILD_CHANGE_MASTER_REQ other) {
        if (other == global::AC.P_GUILD_CHANGE_MASTER_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasNewMasterGuid) {
          NewMasterGuid = other.NewMasterGuid;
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
      /// Reads tags until the input ends or an end-group tag appears; each known tag fills the
      /// matching field and marks it present, and a repeated field keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is resolved by name: the sorted names array
          // gives an index, and that index picks the real tag. Unknown names are handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDCHANGEMASTERREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDCHANGEMASTERREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A zero tag left over at this point, meaning one with no name, is rejected as invalid;
          // any other unmatched tag is either an end-group marker, which stops this merge, or an
          // unknown field to be skipped.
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
              // ReadUInt32 fills the field through the ref and returns whether it succeeded, which
              // becomes the presence flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasNewMasterGuid = input.ReadUInt32(ref result.newMasterGuid_);
              break;
            }
            case 24: {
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
      /// Clearing resets both the flag and the value to 0, so IsInitialized reports false until the
      /// field is set again.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasNewMasterGuid {
        get { return result.hasNewMasterGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint NewMasterGuid {
        get { return result.NewMasterGuid; }
        set { SetNewMasterGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNewMasterGuid(uint value) {
        PrepareBuilder();
        result.hasNewMasterGuid = true;
        result.newMasterGuid_ = value;
        return this;
      }
      public Builder ClearNewMasterGuid() {
        PrepareBuilder();
        result.hasNewMasterGuid = false;
        result.newMasterGuid_ = 0;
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
      public Builder ClearGuildGuid() {
        PrepareBuilder();
        result.hasGuildGuid = false;
        result.guildGuid_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading the Protocol type's descriptor forces that type's static initialization to run
    /// before this message type is first used; the comparison result itself is discarded.
    /// </summary>
    static P_GUILD_CHANGE_MASTER_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}
