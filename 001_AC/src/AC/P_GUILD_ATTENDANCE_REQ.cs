/*
 * Defines a two-field request message of unsigned integers, Guid and GuildGuid, that can be
 * encoded to and decoded from the Protocol Buffers format. An instance is read-only once built,
 * and the shared default instance is never changed. Changes go through the nested Builder, which
 * shares a message until its first edit and then copies it. Parsing runs through a Builder: its
 * MergeFrom reads each tag into the private fields and BuildParsed returns the result. WriteTo and
 * CalcSerializedSize emit and measure only the fields whose has-flag is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  /// <summary>
  /// Both fields must be set for IsInitialized to be true, so either one alone is not a complete
  /// message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_ATTENDANCE_REQ : pb::GeneratedMessageLite<P_GUILD_ATTENDANCE_REQ, P_GUILD_ATTENDANCE_REQ.Builder> {
    private P_GUILD_ATTENDANCE_REQ() {}
    /// <summary>
    /// Every fresh or cleared Builder starts from this shared empty instance, so nothing may write
    /// into it.
    /// </summary>
    private static readonly P_GUILD_ATTENDANCE_REQ defaultInstance = new P_GUILD_ATTENDANCE_REQ().MakeReadOnly();
    /// <summary>
    /// The names must stay in ordinal sorted order, with "Guid" before "GuildGuid", because
    /// MergeFrom binary-searches them and uses the index into the parallel tag array. Each tag is
    /// the field number shifted left by three with varint wire type 0, so field 1 gives 8 and field
    /// 2 gives 16.
    /// </summary>
    private static readonly string[] _pGUILDATTENDANCEREQFieldNames = new string[] { "Guid", "GuildGuid" };
    private static readonly uint[] _pGUILDATTENDANCEREQFieldTags = new uint[] { 8, 16 };

    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;

    public const int GuildGuidFieldNumber = 2;
    private bool hasGuildGuid;
    private uint guildGuid_;

    /// <summary>
    /// A value of -1 means the size is not cached. The setters reset it to -1 so the next
    /// SerializedSize call recomputes it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public static P_GUILD_ATTENDANCE_REQ DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_GUILD_ATTENDANCE_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_GUILD_ATTENDANCE_REQ ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reading Protocol.Descriptor forces that type's static initialization to run before this
    /// message is used.
    /// </summary>
    static P_GUILD_ATTENDANCE_REQ() {
      object.ReferenceEquals(Protocol.Descriptor, null);
    }

    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // This refuses to change the shared default instance. Setting the value also sets its
      // has-flag, so the field is written even when the value is 0.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }

    public bool HasGuildGuid {
      get { return hasGuildGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint GuildGuid {
      get { return guildGuid_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guildGuid_ = value; hasGuildGuid = true; memoizedSerializedSize = -1; }
    }

    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasGuildGuid) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. An unset field is left out rather than written as
    /// 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pGUILDATTENDANCEREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasGuildGuid) {
        output.WriteUInt32(2, field_names[1], GuildGuid);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1)
          return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// For example, Guid = 1 costs one tag byte plus one varint byte, which is 2. GuildGuid = 300
    /// costs one tag byte plus two varint bytes, which is 3. The cached total is then 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1)
        return size;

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
    #region object methods
    /// <summary>
    /// The hash XORs the type's hash with the hash of each set field. If both fields hold the same
    /// value, those two hashes cancel and only the type's hash is left.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasGuildGuid) hash ^= guildGuid_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if each field is either unset in both or set in both to the same
    /// value. A field set to 0 is therefore not equal to an unset field.
    /// </summary>
    public override bool Equals(object obj) {
      P_GUILD_ATTENDANCE_REQ other = obj as P_GUILD_ATTENDANCE_REQ;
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
    
    /// <summary>
    /// Each overload fills a new Builder from the input and finishes it with BuildParsed. A message
    /// that lacks either field fails IsInitialized.
    /// </summary>
    public static P_GUILD_ATTENDANCE_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged. Read-only behaviour comes from the Builder's
    /// resultIsReadOnly flag and the default-instance check in the setters.
    /// </summary>
    private P_GUILD_ATTENDANCE_REQ MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_ATTENDANCE_REQ prototype) {
      return new Builder(prototype);
    }
    /// <summary>
    /// The Builder keeps a single message in result. While resultIsReadOnly is true, that message
    /// may be shared with other code, so the Builder must not write into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_ATTENDANCE_REQ, Builder> {
      private bool resultIsReadOnly;
      private P_GUILD_ATTENDANCE_REQ result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(P_GUILD_ATTENDANCE_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// On the first edit, this copy-on-write step swaps the shared message for a new private one
      /// and merges the old values in. Without it, a setter would change a message that has already
      /// been built, or the default instance.
      /// </summary>
      private P_GUILD_ATTENDANCE_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_ATTENDANCE_REQ original = result;
          result = new P_GUILD_ATTENDANCE_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get {
          return result.IsInitialized;
        }
      }
      
      protected override P_GUILD_ATTENDANCE_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A Builder that is still sharing its message can share it again. A Builder that has edits
      /// gets a separate copy through MergeFrom, so the two Builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_GUILD_ATTENDANCE_REQ DefaultInstanceForType {
        get { return global::AC.P_GUILD_ATTENDANCE_REQ.DefaultInstance; }
      }

      /// <summary>
      /// The built message is handed out and the Builder is marked read-only again. Any later edit
      /// to the Builder then copies first and leaves the returned message unchanged.
      /// </summary>
      public override P_GUILD_ATTENDANCE_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_ATTENDANCE_REQ) {
          return MergeFrom((P_GUILD_ATTENDANCE_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(P_GUILD_ATTENDANCE_REQ other) {
        // The default instance has no fields set, so merging it would change nothing. Skipping it
        // also avoids a needless copy.
        if (other == global::AC.P_GUILD_ATTENDANCE_REQ.DefaultInstance) return this;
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
      /// This loop reads tags until the input ends or an end-group tag is found. A repeated field
      /// overwrites the earlier value, so the last value read wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs identify fields by name and give tag 0. A known name is mapped to its tag;
          // an unknown name is skipped as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDATTENDANCEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDATTENDANCEREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 with no name is invalid input and throws. Any other tag that does not match is
          // skipped through ParseUnknownField.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group, so reading stops and
              // the caller continues with the outer message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 returns whether it read a value, and that result becomes the has-flag.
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
      /// Clearing a field resets both the flag and the value. The message then fails IsInitialized
      /// until the field is set again.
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
      public Builder ClearGuildGuid() {
        PrepareBuilder();
        result.hasGuildGuid = false;
        result.guildGuid_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
