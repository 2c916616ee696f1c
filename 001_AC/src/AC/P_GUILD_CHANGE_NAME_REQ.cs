/*
 * Holds a protocol-buffers lite message with two unsigned 32-bit numbers and one string, all three
 * required, together with the builder that creates it. Callers either fill in a Builder and build,
 * or call a static ParseFrom overload, which makes a builder, merges wire data into it and returns
 * the parsed message. A builder shares its current message until the first edit, then edits a
 * private copy; building marks that copy read-only again. WriteTo emits the fields in field-number
 * order, and the serialized size is cached on the message until one of its setters clears it.
 */
using System;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_CHANGE_NAME_REQ : Google.ProtocolBuffers.GeneratedMessageLite<P_GUILD_CHANGE_NAME_REQ, P_GUILD_CHANGE_NAME_REQ.Builder> {
    private P_GUILD_CHANGE_NAME_REQ() { }
    /// <summary>
    /// The shared empty instance that Builder() and Clear() start from. Its property setters throw
    /// InvalidOperationException, so it stays empty.
    /// </summary>
    private static readonly P_GUILD_CHANGE_NAME_REQ defaultInstance = new P_GUILD_CHANGE_NAME_REQ().MakeReadOnly();
    public static P_GUILD_CHANGE_NAME_REQ DefaultInstance { get { return defaultInstance; } }
    public override P_GUILD_CHANGE_NAME_REQ DefaultInstanceForType { get { return DefaultInstance; } }
    protected override P_GUILD_CHANGE_NAME_REQ ThisMessage { get { return this; } }

    /// <summary>
    /// Sorted by ordinal string order, not by field number, because the parser binary-searches this
    /// array. Each entry lines up with the tag at the same index in the next array.
    /// </summary>
    static readonly string[] _pGUILDCHANGENAMEREQFieldNames = new string[] { "Guid", "GuildGuid", "GuildName" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type. Guid is 1&lt;&lt;3|0 = 8, GuildGuid is
    /// 3&lt;&lt;3|0 = 24 and GuildName is 2&lt;&lt;3|2 = 18, where wire type 2 means
    /// length-delimited.
    /// </summary>
    static readonly uint[] _pGUILDCHANGENAMEREQFieldTags = new uint[] { 8, 24, 18 };

    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Guid {
      get { return guid_; }
      // Each field change resets the cached size to -1, so the next read of SerializedSize
      // computes it again.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }

    public const int GuildNameFieldNumber = 2;
    private bool hasGuildName;
    private string guildName_ = "";
    public bool HasGuildName {
      get { return hasGuildName; }
    }
    public string GuildName {
      get { return guildName_; }
      // Null is refused, so an unset name is always the empty string and never null.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); guildName_ = value; hasGuildName = true; memoizedSerializedSize = -1; }
    }

    public const int GuildGuidFieldNumber = 3;
    private bool hasGuildGuid;
    private uint guildGuid_;
    public bool HasGuildGuid {
      get { return hasGuildGuid; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint GuildGuid {
      get { return guildGuid_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guildGuid_ = value; hasGuildGuid = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// All three fields are required. A message missing any one of them reports false, even when
    /// the missing value would equal its default.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasGuildName) return false;
        if (!hasGuildGuid) return false;
        return true;
      }
    }

    /// <summary>
    /// Fields are written in field-number order, 1, 2, 3. The field_names index is the position in
    /// the sorted name array, so field 2 uses index 2 and field 3 uses index 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pGUILDCHANGENAMEREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasGuildName) {
        output.WriteString(2, field_names[2], GuildName);
      }
      if (hasGuildGuid) {
        output.WriteUInt32(3, field_names[1], GuildGuid);
      }
    }

    /// <summary>
    /// -1 marks the size as not yet computed, because no real size can be negative.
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
    /// Each present field adds its tag and value size. For example, Guid = 5 adds 1 tag byte plus 1
    /// varint byte, so it adds 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasGuildName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, GuildName);
      }
      if (hasGuildGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GuildGuid);
      }
      // The size is cached once computed; the property setters reset it when a field changes.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, which makes the
    /// result match Equals, since only present fields are compared.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasGuildName) hash ^= guildName_.GetHashCode();
      if (hasGuildGuid) hash ^= guildGuid_.GetHashCode();
      return hash;
    }
    /// <summary>
    /// Two messages are equal only if the same fields are present and every present field matches.
    /// An absent field and a field explicitly set to its default therefore count as different.
    /// </summary>
    public override bool Equals(object obj) {
      P_GUILD_CHANGE_NAME_REQ other = obj as P_GUILD_CHANGE_NAME_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasGuildName != other.hasGuildName || (hasGuildName && !guildName_.Equals(other.guildName_))) return false;
      if (hasGuildGuid != other.hasGuildGuid || (hasGuildGuid && !guildGuid_.Equals(other.guildGuid_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field is passed to PrintField along with its presence flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("GuildName", hasGuildName, guildName_, writer);
      PrintField("GuildGuid", hasGuildGuid, guildGuid_, writer);
    }
    #region MessageLite Methods
    /// <summary>
    /// Each ParseFrom overload follows the same pattern: a fresh builder merges in the input, then
    /// BuildParsed produces the result.
    /// </summary>
    public static P_GUILD_CHANGE_NAME_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can be read one after another from a single
    /// stream.
    /// </summary>
    public static P_GUILD_CHANGE_NAME_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object without copying it. The builder's resultIsReadOnly flag is what
    /// stops later edits to a built message.
    /// </summary>
    private P_GUILD_CHANGE_NAME_REQ MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// ToBuilder starts from this message, while CreateBuilderForType starts empty.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_CHANGE_NAME_REQ prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Edits a working message in place and hands it out when BuildPartial or a build call runs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<P_GUILD_CHANGE_NAME_REQ, Builder> {
      /// <summary>
      /// When true, result may be shared with callers or be the default instance, so it must be
      /// copied before any write.
      /// </summary>
      bool resultIsReadOnly;
      P_GUILD_CHANGE_NAME_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_CHANGE_NAME_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator runs first. The flag is cleared before
      /// MergeFrom(original) runs, so the PrepareBuilder call inside MergeFrom returns at once
      /// instead of recursing. Merging the default instance returns early and leaves the copy
      /// empty.
      /// </summary>
      private P_GUILD_CHANGE_NAME_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_CHANGE_NAME_REQ original = result;
          result = new P_GUILD_CHANGE_NAME_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override P_GUILD_CHANGE_NAME_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the default instance instead of clearing fields, so a message that was
      /// already built is left unchanged.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A result that is being edited is copied
      /// by merging, so the two builders never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_CHANGE_NAME_REQ DefaultInstanceForType {
        get { return global::AC.P_GUILD_CHANGE_NAME_REQ.DefaultInstance; }
      }

      /// <summary>
      /// Hands out the current message without checking required fields, and marks it read-only so
      /// the builder's next edit copies it first.
      /// </summary>
      public override P_GUILD_CHANGE_NAME_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_CHANGE_NAME_REQ) {
          return MergeFrom((P_GUILD_CHANGE_NAME_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_GUILD_CHANGE_NAME_REQ other) {
        // Merging the default instance changes nothing, so this skips the copy as well.
        if (other == global::AC.P_GUILD_CHANGE_NAME_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasGuildName) {
          GuildName = other.GuildName;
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
      /// Each value read from the stream overwrites the field for its tag, so if a tag repeats, its
      /// last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs supply a field name instead of a numeric tag (tag 0). The name is mapped
          // to its tag through the sorted name array; a name that is not found is handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDCHANGENAMEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDCHANGENAMEREQFieldTags[field_ordinal];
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
              // An end-group tag ends this message when it is nested as a group. Any other unknown
              // tag is passed to ParseUnknownField so the rest of the input can still be read.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read method fills the field through ref and returns whether it read a value,
              // and that result becomes the presence flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 18: {
              result.hasGuildName = input.ReadString(ref result.guildName_);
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
      
      
      /// <summary>
      /// Builder accessors read straight from the working message, so they show edits that have not
      /// been built yet.
      /// </summary>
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
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasGuildName {
        get { return result.hasGuildName; }
      }
      public string GuildName {
        get { return result.GuildName; }
        set { SetGuildName(value); }
      }
      /// <summary>
      /// Checks for null before PrepareBuilder, so a rejected value leaves the builder without a
      /// copy.
      /// </summary>
      public Builder SetGuildName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuildName = true;
        result.guildName_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the empty string, the same default a new message has, so an unset name never
      /// reads as null.
      /// </summary>
      public Builder ClearGuildName() {
        PrepareBuilder();
        result.hasGuildName = false;
        result.guildName_ = "";
        return this;
      }
      
      public bool HasGuildGuid {
        get { return result.hasGuildGuid; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint GuildGuid {
        get { return result.GuildGuid; }
        set { SetGuildGuid(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
    /// Reading AC.Protocol.Descriptor makes the Protocol type run its static initialization before
    /// this message is used. The comparison result is discarded.
    /// </summary>
    static P_GUILD_CHANGE_NAME_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
