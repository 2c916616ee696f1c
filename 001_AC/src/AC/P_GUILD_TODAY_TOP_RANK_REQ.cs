/*
 * Defines a request message with two required unsigned 32-bit values, Guid (field 1) and GuildGuid
 * (field 2), together with the Builder that creates or parses it. Callers get a Builder from
 * CreateBuilder, set both fields and call Build. The ParseFrom methods instead feed bytes through
 * Builder.MergeFrom and finish with BuildParsed. The Builder shares the default or prototype
 * instance until its first change, then works on a private copy. It hands the message back
 * read-only from BuildPartial, and serialization writes only the fields that are present, then
 * caches the byte size.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_TODAY_TOP_RANK_REQ : pb::GeneratedMessageLite<P_GUILD_TODAY_TOP_RANK_REQ, P_GUILD_TODAY_TOP_RANK_REQ.Builder> {
    private P_GUILD_TODAY_TOP_RANK_REQ() {}
    private static readonly P_GUILD_TODAY_TOP_RANK_REQ defaultInstance = new P_GUILD_TODAY_TOP_RANK_REQ().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sorted order because MergeFrom looks them up with
    /// Array.BinarySearch. The tag at the same index in the next array must stay paired with its
    /// name, so a new field needs its name and tag inserted at matching positions.
    /// </summary>
    private static readonly string[] _pGUILDTODAYTOPRANKREQFieldNames = new string[] { "Guid", "GuildGuid" };
    /// <summary>
    /// Each tag is the field number times 8 plus wire type 0 (varint), so field 1 gives 8 and field
    /// 2 gives 16, matching the case labels in Builder.MergeFrom.
    /// </summary>
    private static readonly uint[] _pGUILDTODAYTOPRANKREQFieldTags = new uint[] { 8, 16 };
    public static P_GUILD_TODAY_TOP_RANK_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_TODAY_TOP_RANK_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_TODAY_TOP_RANK_REQ ThisMessage {
      get { return this; }
    }
    
    public const int GuidFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an explicit 0 can be told apart from an unset
    /// field; Equals, GetHashCode, WriteTo and CalcSerializedSize all check this flag.
    /// </summary>
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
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
    }
    
    /// <summary>
    /// Both fields are required, so a message missing either one reports false here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasGuildGuid) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The size pass runs first so memoizedSerializedSize is filled. The field_names indexes
      // follow the sorted name array rather than field numbers.
      CalcSerializedSize();
      string[] field_names = _pGUILDTODAYTOPRANKREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasGuildGuid) {
        output.WriteUInt32(2, field_names[1], GuildGuid);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; once set, both SerializedSize and CalcSerializedSize
    /// return the stored value without recomputing it.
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
    /// Each present field costs one tag byte plus its varint. For example, Guid = 300 takes 1 + 2 =
    /// 3 bytes and GuildGuid = 5 takes 1 + 1 = 2, giving 5; with neither field set the size is 0.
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
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the fields that are present, so messages that
      // Equals treats as equal get the same hash.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasGuildGuid) hash ^= guildGuid_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_GUILD_TODAY_TOP_RANK_REQ other = obj as P_GUILD_TODAY_TOP_RANK_REQ;
      if (other == null) return false;
      // Presence must match first, and values are compared only when the field is set, so two
      // messages that both lack Guid are equal whatever guid_ holds.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasGuildGuid != other.hasGuildGuid || (hasGuildGuid && !guildGuid_.Equals(other.guildGuid_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("GuildGuid", hasGuildGuid, guildGuid_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Each overload merges the input into a fresh Builder and ends with BuildParsed, which rejects
    /// a message whose required fields are missing instead of returning it partly filled.
    /// </summary>
    public static P_GUILD_TODAY_TOP_RANK_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_TODAY_TOP_RANK_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_TODAY_TOP_RANK_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_TODAY_TOP_RANK_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_TODAY_TOP_RANK_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_TODAY_TOP_RANK_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length prefix before the message bytes, so several messages can be read one
    /// after another from the same stream.
    /// </summary>
    public static P_GUILD_TODAY_TOP_RANK_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_TODAY_TOP_RANK_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_TODAY_TOP_RANK_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_GUILD_TODAY_TOP_RANK_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private P_GUILD_TODAY_TOP_RANK_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_TODAY_TOP_RANK_REQ prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Copy-on-write builder. result begins as the shared default or a prototype with
    /// resultIsReadOnly true, and only the first mutating call makes a private message through
    /// PrepareBuilder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_TODAY_TOP_RANK_REQ, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_TODAY_TOP_RANK_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_GUILD_TODAY_TOP_RANK_REQ result;
      
      /// <summary>
      /// On the first write this swaps in a new message and merges the old values into it.
      /// resultIsReadOnly is cleared before MergeFrom because MergeFrom and the setters call
      /// PrepareBuilder again, and with the flag cleared that call just returns result.
      /// </summary>
      private P_GUILD_TODAY_TOP_RANK_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_TODAY_TOP_RANK_REQ original = result;
          result = new P_GUILD_TODAY_TOP_RANK_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_TODAY_TOP_RANK_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default without allocating; the next setter copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone, but a private, still-changing result is
      /// merged into a new builder so that the two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_TODAY_TOP_RANK_REQ DefaultInstanceForType {
        get { return global::AC.P_GUILD_TODAY_TOP_RANK_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before returning it, so a later setter on this builder copies
      /// first and the returned message stays unchanged. A second call with no changes in between
      /// returns the same instance.
      /// </summary>
      public override P_GUILD_TODAY_TOP_RANK_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_TODAY_TOP_RANK_REQ) {
          return MergeFrom((P_GUILD_TODAY_TOP_RANK_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_GUILD_TODAY_TOP_RANK_REQ other) {
        // The default instance has no fields set, so merging it is skipped. Otherwise only the
        // fields present in other overwrite this builder's values.
        if (other == global::AC.P_GUILD_TODAY_TOP_RANK_REQ.DefaultInstance) return this;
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
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is input keyed by name. The name is mapped to
          // its numeric tag; an unknown name goes to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDTODAYTOPRANKREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDTODAYTOPRANKREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group. Any other
              // unexpected tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 writes straight into the message's field, and its return value becomes
              // the presence flag.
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
      /// Clearing removes presence and resets the value to 0, the same state as a new message.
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
    /// <summary>
    /// Reads AC.Protocol.Descriptor so that class's static initialization runs before this type is
    /// used; the result of the comparison itself is discarded.
    /// </summary>
    static P_GUILD_TODAY_TOP_RANK_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
