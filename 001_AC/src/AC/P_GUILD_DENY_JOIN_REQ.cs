/*
 * Defines a protocol-buffers lite message that carries three required unsigned 32-bit values,
 * Guid, JoinGuid and GuildGuid, under field numbers 1, 2 and 3, together with its nested Builder.
 * Instances come from the Builder or from the ParseFrom family, which fill a fresh builder from
 * bytes or a stream and then build it. WriteTo and SerializedSize turn a message back into wire
 * bytes and share one cached size. The Builder keeps a single result instance copy-on-write: it
 * shares a read-only message until the first change, when PrepareBuilder copies it into a new
 * instance. Building marks the result read-only again, so later builder edits go to a copy rather
 * than to the message already returned.
 */
using System;

using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;

namespace AC {
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class P_GUILD_DENY_JOIN_REQ : GeneratedMessageLite<P_GUILD_DENY_JOIN_REQ, P_GUILD_DENY_JOIN_REQ.Builder> {
    private P_GUILD_DENY_JOIN_REQ() { }
    /// <summary>
    /// Shared empty message with no fields set; builders start from it, and the property setters
    /// refuse to change it.
    /// </summary>
    private static readonly P_GUILD_DENY_JOIN_REQ defaultInstance = new P_GUILD_DENY_JOIN_REQ().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the stream parser binary-searches this array by name;
    /// each tag at the same index in the next array is field number times 8, since all three are
    /// varints (wire type 0), e.g. GuildGuid is field 3, so 3 * 8 = 24.
    /// </summary>
    private static readonly string[] _pGUILDDENYJOINREQFieldNames = new string[] { "Guid", "GuildGuid", "JoinGuid" };
    private static readonly uint[] _pGUILDDENYJOINREQFieldTags = new uint[] { 8, 24, 16 };
    
    /// <summary>
    /// Reads Protocol.Descriptor only for its side effect, so that type's static initialization
    /// runs before this message is used; the comparison result is discarded.
    /// </summary>
    static P_GUILD_DENY_JOIN_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_GUILD_DENY_JOIN_REQ DefaultInstance {
      get { return defaultInstance; }
      }

    public override P_GUILD_DENY_JOIN_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
      }
      
    protected override P_GUILD_DENY_JOIN_REQ ThisMessage {
      get { return this; }
      }

    #region P_GUILD_DENY_JOIN_REQ 
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Every setter throws only on the shared default instance, marks the field as present and
      // drops the cached size to -1 so the next size query recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int JoinGuidFieldNumber = 2;
    private bool hasJoinGuid;
    private uint joinGuid_;
    public bool HasJoinGuid {
      get { return hasJoinGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint JoinGuid {
      get { return joinGuid_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); joinGuid_ = value; hasJoinGuid = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guildGuid_ = value; hasGuildGuid = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// A message counts as complete only when all three fields have been set; a zero value that was
    /// set still counts.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasJoinGuid) return false;
        if (!hasGuildGuid) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing. The property setters reset it.
      CalcSerializedSize();
      // The name array is in sorted order, not field order, so JoinGuid is at index 2 and
      // GuildGuid at index 1; fields are still written in field-number order 1, 2, 3.
      string[] field_names = _pGUILDDENYJOINREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasJoinGuid) {
        output.WriteUInt32(2, field_names[2], JoinGuid);
      }
      if (hasGuildGuid) {
        output.WriteUInt32(3, field_names[1], GuildGuid);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed yet; any other value is reused as is.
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
    /// Adds, for each present field, the bytes for its tag plus its varint-encoded value; for
    /// example Guid = 300 alone takes 1 tag byte plus 2 value bytes, so the size is 3. Absent
    /// fields add nothing, so an empty message has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasJoinGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, JoinGuid);
      }
      if (hasGuildGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GuildGuid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present value, so two messages with the same
    /// fields set to the same values hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasJoinGuid) hash ^= joinGuid_.GetHashCode();
      if (hasGuildGuid) hash ^= guildGuid_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when each field is present in both with the same value or absent
    /// in both; a field set to 0 does not equal an absent field.
    /// </summary>
    public override bool Equals(object obj) {
      P_GUILD_DENY_JOIN_REQ other = obj as P_GUILD_DENY_JOIN_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasJoinGuid != other.hasJoinGuid || (hasJoinGuid && !joinGuid_.Equals(other.joinGuid_))) return false;
      if (hasGuildGuid != other.hasGuildGuid || (hasGuildGuid && !guildGuid_.Equals(other.guildGuid_))) return false;
      return true;
    }

    /// <summary>
    /// Writes each field through the base class's PrintField, passing its presence flag along with
    /// its name and value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("JoinGuid", hasJoinGuid, joinGuid_, writer);
      PrintField("GuildGuid", hasGuildGuid, guildGuid_, writer);
    }
    #endregion
    
    #region Static methods
    /// <summary>
    /// Each overload fills a new builder from its input and finishes it with BuildParsed; the
    /// delimited variants read a length prefix first, so several messages can share one stream.
    /// </summary>
    public static P_GUILD_DENY_JOIN_REQ ParseFrom(pb::ByteString data) {
      return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_REQ ParseFrom(byte[] data) {
      return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder)CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying; the builder relies on its own resultIsReadOnly
    /// flag to stop further edits to a built result.
    /// </summary>
    private P_GUILD_DENY_JOIN_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_DENY_JOIN_REQ prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds messages copy-on-write: result is shared while resultIsReadOnly is true and is copied
    /// by PrepareBuilder before the first change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<P_GUILD_DENY_JOIN_REQ, Builder> {
      private bool resultIsReadOnly;
      private P_GUILD_DENY_JOIN_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message instead of copying it; the copy happens only if this builder is
      /// later changed.
      /// </summary>
      internal Builder(P_GUILD_DENY_JOIN_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

    protected override Builder ThisBuilder {
      get { return this; }
      }
      
      /// <summary>
      /// On the first change after sharing, creates a new instance and copies the set fields from
      /// the shared one into it. Calling MergeFrom here does not recurse, because resultIsReadOnly
      /// is already false when MergeFrom calls back in. When the shared instance is the default,
      /// MergeFrom returns at once and the new instance stays empty.
      /// </summary>
      private P_GUILD_DENY_JOIN_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_DENY_JOIN_REQ original = result;
          result = new P_GUILD_DENY_JOIN_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
          }
        return result;
      }
      
    public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
    protected override P_GUILD_DENY_JOIN_REQ MessageBeingBuilt {
      get { return PrepareBuilder(); }
      }

    /// <summary>
    /// Drops the current result and goes back to sharing the default instance, so no existing
    /// message is touched.
    /// </summary>
    public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can simply be shared with the new builder; a result still being edited
      /// is copied field by field so the two builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_GUILD_DENY_JOIN_REQ DefaultInstanceForType {
        get { return global::AC.P_GUILD_DENY_JOIN_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the result without checking IsInitialized and marks it read-only, so the next
      /// builder change copies it first instead of altering the returned message.
      /// </summary>
      public override P_GUILD_DENY_JOIN_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_DENY_JOIN_REQ) {
          return MergeFrom((P_GUILD_DENY_JOIN_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values; fields other lacks keep
      /// their current values. Merging the default instance changes nothing and does not even copy
      /// the shared result.
      /// </summary>
      public override Builder MergeFrom(P_GUILD_DENY_JOIN_REQ other) {
        if (other == global::AC.P_GUILD_DENY_JOIN_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasJoinGuid) {
          JoinGuid = other.JoinGuid;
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
      /// Reads tags until the input ends or an end-group tag appears; a field seen more than once
      /// keeps its last value, and unrecognized tags are passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a field name comes from an input that identifies fields by name; the
          // name is mapped to its binary tag, and names not in the list are handed on as unknown
          // fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDDENYJOINREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDDENYJOINREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 with no name left to resolve is not a valid field tag, so parsing stops with an
          // exception.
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
            // ReadUInt32 stores the value straight into the result and returns whether it read
            // one, which becomes the presence flag.
            case 8: {
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasJoinGuid = input.ReadUInt32(ref result.joinGuid_);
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
      
      #region P_GUILD_DENY_JOIN_REQ 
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
      /// Marks the field absent and resets its value to 0, so the field is left out when written
      /// and IsInitialized becomes false until it is set again.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasJoinGuid {
        get { return result.hasJoinGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint JoinGuid {
        get { return result.JoinGuid; }
        set { SetJoinGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetJoinGuid(uint value) {
        PrepareBuilder();
        result.hasJoinGuid = true;
        result.joinGuid_ = value;
        return this;
      }
      public Builder ClearJoinGuid() {
        PrepareBuilder();
        result.hasJoinGuid = false;
        result.joinGuid_ = 0;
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
      #endregion
      
    }
    #endregion
    
  }
  
}
