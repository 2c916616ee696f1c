/*
 * Defines a protocol-buffer lite message with two required unsigned identifiers, Guid (field 1)
 * and GuildGuid (field 2), together with its Builder. The static ParseFrom helpers feed input to a
 * new Builder, whose MergeFrom(ICodedInputStream) stores varint tags 8 and 16 directly into a
 * private instance before BuildParsed returns it. To send a message, its fields are filled through
 * Builder setters and WriteTo writes only the present ones. Builders treat a shared instance as
 * read-only and copy it in PrepareBuilder before the first write.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
using System.IO;

namespace AC {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_LEAVE_REQ : pb::GeneratedMessageLite<P_GUILD_LEAVE_REQ, P_GUILD_LEAVE_REQ.Builder> {
    /// <summary>
    /// Empty shared instance behind DefaultInstance. Builders start from it, and the message
    /// setters refuse to modify it.
    /// </summary>
    private static readonly P_GUILD_LEAVE_REQ defaultInstance = new P_GUILD_LEAVE_REQ().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in the parser. "Guid" comes before "GuildGuid"
    /// because 'd' sorts below 'l' at the fourth character. The tags line up index for index: 8 is
    /// field 1 and 16 is field 2, both varints.
    /// </summary>
    private static readonly string[] _pGUILDLEAVEREQFieldNames = new string[] { "Guid", "GuildGuid" };
    private static readonly uint[] _pGUILDLEAVEREQFieldTags = new uint[] { 8, 16 };

    private P_GUILD_LEAVE_REQ() { }
    public static P_GUILD_LEAVE_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_LEAVE_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_LEAVE_REQ ThisMessage {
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
        // Message setters write in place, so they refuse the shared default instance, and they
        // reset the cached size after storing the value. Builder setters skip this check because
        // they work on their own copy.
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("DefaultInstance is read-only.");
        hasGuid = true;
        guid_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int GuildGuidFieldNumber = 2;
    private bool hasGuildGuid;
    private uint guildGuid_;
    public bool HasGuildGuid {
      get { return hasGuildGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint GuildGuid {
      get { return guildGuid_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("DefaultInstance is read-only.");
        hasGuildGuid = true;
        guildGuid_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Both fields are required, so a message holding only one of them reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasGuildGuid) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes Guid and then GuildGuid in field-number order, each only when present. Here the
    /// field_names index is the field number minus one, because the sorted names happen to match
    /// field order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pGUILDLEAVEREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasGuildGuid) {
        output.WriteUInt32(2, field_names[1], GuildGuid);
      }
    }
    
    /// <summary>
    /// Cached after the first computation using -1 as the marker; a setter called later resets
    /// it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums one tag byte plus the varint length for each present field. Example: Guid = 5 takes 1 +
    /// 1 = 2 bytes and GuildGuid = 200 takes 1 + 2 = 3 bytes (200 is above 127), giving 5. The sum
    /// is cached until a setter clears it.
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
    
    /// <summary>
    /// XORs in only present fields, so messages that compare Equals hash alike. GuildGuid = 0 and
    /// an unset GuildGuid also collide, but Equals separates them.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasGuildGuid) hash ^= guildGuid_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_GUILD_LEAVE_REQ other = obj as P_GUILD_LEAVE_REQ;
      if (other == null) return false;
      // A field counts as equal only when both sides agree on presence and, if present, on value.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasGuildGuid != other.hasGuildGuid || (hasGuildGuid && !guildGuid_.Equals(other.guildGuid_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("GuildGuid", hasGuildGuid, guildGuid_, writer);
    }

    /// <summary>
    /// Every parse overload creates a Builder, merges the input through MergeFrom and returns the
    /// result of BuildParsed.
    /// </summary>
    public static P_GUILD_LEAVE_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_LEAVE_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_LEAVE_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_LEAVE_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_LEAVE_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_LEAVE_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_LEAVE_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_LEAVE_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_LEAVE_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_LEAVE_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private P_GUILD_LEAVE_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_LEAVE_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_LEAVE_REQ, Builder> {
      
      private bool resultIsReadOnly;
      /// <summary>
      /// Instance under construction. While resultIsReadOnly is true it may be shared with
      /// DefaultInstance, a prototype or a built message, so it is never written to directly.
      /// </summary>
      private P_GUILD_LEAVE_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Wraps the prototype without copying it. PrepareBuilder copies it on the first change, so
      /// editing after ToBuilder leaves the original untouched.
      /// </summary>
      internal Builder(P_GUILD_LEAVE_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first write after construction, Clear or BuildPartial, replaces the shared instance
      /// with a new one and merges the old values into it. The flag is cleared before that merge so
      /// that MergeFrom's own PrepareBuilder call returns immediately.
      /// </summary>
      private P_GUILD_LEAVE_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_LEAVE_REQ cloneFrom = result;
          result = new P_GUILD_LEAVE_REQ();
          resultIsReadOnly = false;
          MergeFrom(cloneFrom);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_LEAVE_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
        
      /// <summary>
      /// Returns to the shared default instead of zeroing fields, so messages already handed out
      /// keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
    
      /// <summary>
      /// Sharing is harmless while the result is read-only. Otherwise the values are merged into a
      /// new builder so the two builders never mutate the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
    
      public override P_GUILD_LEAVE_REQ DefaultInstanceForType {
        get { return global::AC.P_GUILD_LEAVE_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and flags it read-only, so any later builder change copies
      /// first and the returned message stays as it was.
      /// </summary>
      public override P_GUILD_LEAVE_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();  
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_LEAVE_REQ) {
          return MergeFrom((P_GUILD_LEAVE_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_GUILD_LEAVE_REQ other) {
        // Skips the default instance, since it has no fields set. Otherwise it copies each field
        // that other has, overwriting values already in this builder.
        if (other == global::AC.P_GUILD_LEAVE_REQ.DefaultInstance) return this;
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
      /// Loops until ReadTag returns false. A tag of 0 with a name is resolved through the sorted
      /// name and tag tables, and unmatched names are skipped with ParseUnknownField. A tag of 0
      /// without a name throws, an end-group tag returns early, and other unknown tags are skipped.
      /// A field repeated in the input keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDLEAVEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDLEAVEREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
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
            // Field 1 as a varint. The presence flag is whatever ReadUInt32 returns.
            case 8: {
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
      /// Clears presence and zeroes the value. Because Guid is required, IsInitialized stays false
      /// until Guid is set again.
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
      /// Same pattern as ClearGuid: GuildGuid is also required, so clearing it makes the message
      /// uninitialized.
      /// </summary>
      public Builder ClearGuildGuid() {
        PrepareBuilder();
        result.hasGuildGuid = false;
        result.guildGuid_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads Protocol.Descriptor when this type is first initialized and throws the result away, so
    /// Protocol's static initialization runs first.
    /// </summary>
    static P_GUILD_LEAVE_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  #endregion
  
}
