/*
 * Holds a guild chat message with three required fields, a guild id (uint) plus a nick and a
 * message text (strings), and converts it to and from the protocol buffers wire format. Values
 * change only through the nested Builder. The Builder begins on the shared empty DefaultInstance
 * and copies it before the first change, so a message returned by BuildPartial stays as it was.
 * Reading runs ParseFrom, then Builder.MergeFrom to decode tags into the builder's result, then
 * BuildParsed. WriteTo emits present fields in field-number order, and IsInitialized is true only
 * when all three fields are present.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CHAT_GUILD : pb::GeneratedMessageLite<P_CHAT_GUILD, P_CHAT_GUILD.Builder> {
    private P_CHAT_GUILD() {}
    private static readonly P_CHAT_GUILD defaultInstance = new P_CHAT_GUILD().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order, not field order, because MergeFrom binary-searches them.
    /// The tag at each index matches its name, so Message (field 3) pairs with 26 and Nick (field
    /// 2) pairs with 18.
    /// </summary>
    private static readonly string[] _pCHATGUILDFieldNames = new string[] { "GuildGuid", "Message", "Nick" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type. GuildGuid is a
    /// varint (1&lt;&lt;3|0 = 8); Nick and Message are length-delimited (2&lt;&lt;3|2 = 18,
    /// 3&lt;&lt;3|2 = 26).
    /// </summary>
    private static readonly uint[] _pCHATGUILDFieldTags = new uint[] { 8, 26, 18 };
    public static P_CHAT_GUILD DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CHAT_GUILD DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CHAT_GUILD ThisMessage {
      get { return this; }
    }
    
    public const int GuildGuidFieldNumber = 1;
    private bool hasGuildGuid;
    private uint guildGuid_;
    public bool HasGuildGuid {
      get { return hasGuildGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint GuildGuid {
      get { return guildGuid_; }
    }
    
    public const int NickFieldNumber = 2;
    private bool hasNick;
    /// <summary>
    /// Strings start empty rather than null, so the getters return an empty string for an unset
    /// field; presence comes from hasNick, not from the value.
    /// </summary>
    private string nick_ = "";
    public bool HasNick {
      get { return hasNick; }
    }
    public string Nick {
      get { return nick_; }
    }
    
    public const int MessageFieldNumber = 3;
    private bool hasMessage;
    private string message_ = "";
    public bool HasMessage {
      get { return hasMessage; }
    }
    public string Message {
      get { return message_; }
    }
    
    public override bool IsInitialized {
      get {
        if (!hasGuildGuid) return false;
        if (!hasNick) return false;
        if (!hasMessage) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in number order 1, 2, 3. The name indexes 2 and 1 follow the sorted name
    /// table, not field order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pCHATGUILDFieldNames;
      if (hasGuildGuid) {
        output.WriteUInt32(1, field_names[0], GuildGuid);
      }
      if (hasNick) {
        output.WriteString(2, field_names[2], Nick);
      }
      if (hasMessage) {
        output.WriteString(3, field_names[1], Message);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; after the first calculation the stored size is
    /// returned directly.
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
    /// Adds tag plus payload bytes for each present field. Example: GuildGuid 7 costs 1 plus 1, so
    /// 2; Nick "ab" costs 1 tag byte, 1 length byte and 2 bytes of text, so 4; an empty Message
    /// that is still present costs 1 plus 1, so 2. The total is 8.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasGuildGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, GuildGuid);
      }
      if (hasNick) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Nick);
      }
      if (hasMessage) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Message);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with present values only; a present empty string still adds its hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuildGuid) hash ^= guildGuid_.GetHashCode();
      if (hasNick) hash ^= nick_.GetHashCode();
      if (hasMessage) hash ^= message_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Fields must agree on presence and, when present, on value; strings are compared with
    /// string.Equals, which is ordinal and case-sensitive.
    /// </summary>
    public override bool Equals(object obj) {
      P_CHAT_GUILD other = obj as P_CHAT_GUILD;
      if (other == null) return false;
      if (hasGuildGuid != other.hasGuildGuid || (hasGuildGuid && !guildGuid_.Equals(other.guildGuid_))) return false;
      if (hasNick != other.hasNick || (hasNick && !nick_.Equals(other.nick_))) return false;
      if (hasMessage != other.hasMessage || (hasMessage && !message_.Equals(other.message_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("GuildGuid", hasGuildGuid, guildGuid_, writer);
      PrintField("Nick", hasNick, nick_, writer);
      PrintField("Message", hasMessage, message_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Every overload runs a new builder's MergeFrom over the input and then BuildParsed; the casts
    /// turn the base-typed return back into Builder.
    /// </summary>
    public static P_CHAT_GUILD ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHAT_GUILD ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_GUILD ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHAT_GUILD ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_GUILD ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHAT_GUILD ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_GUILD ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_CHAT_GUILD ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_GUILD ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_CHAT_GUILD ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; only the builder's flag records that it must not be written
    /// again.
    /// </summary>
    private P_CHAT_GUILD MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHAT_GUILD prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_CHAT_GUILD, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_CHAT_GUILD cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_CHAT_GUILD result;
      
      /// <summary>
      /// When result is shared, this replaces it with a new empty message, marks it owned, and
      /// merges the old values in. Marking it owned first keeps the nested MergeFrom from copying
      /// again.
      /// </summary>
      private P_CHAT_GUILD PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHAT_GUILD original = result;
          result = new P_CHAT_GUILD();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_CHAT_GUILD MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared empty message without allocating; the next write copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can stay shared between both builders; an owned result is copied field by
      /// field so each builder writes only to its own instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_CHAT_GUILD DefaultInstanceForType {
        get { return global::AC.P_CHAT_GUILD.DefaultInstance; }
      }
      
      /// <summary>
      /// Re-marks result as shared before returning it, so any later setter copies it instead of
      /// changing the returned message.
      /// </summary>
      public override P_CHAT_GUILD BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A P_CHAT_GUILD goes to the typed merge below; any other message type is handled by the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHAT_GUILD) {
          return MergeFrom((P_CHAT_GUILD) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other and leaves the rest as they were. Example: a
      /// builder with Nick "a" and Message "x", merged with an other holding only Message "y", ends
      /// with Nick "a" and Message "y". Merging the DefaultInstance reference returns at once,
      /// since it has nothing set.
      /// </summary>
      public override Builder MergeFrom(P_CHAT_GUILD other) {
        if (other == global::AC.P_CHAT_GUILD.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuildGuid) {
          GuildGuid = other.GuildGuid;
        }
        if (other.HasNick) {
          Nick = other.Nick;
        }
        if (other.HasMessage) {
          Message = other.Message;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag returns false. A named tag 0 is mapped through the sorted name table,
      /// and unknown names go to ParseUnknownField. A bare tag 0 throws InvalidTag. An end-group
      /// tag returns early and leaves the remaining input to the caller. A field read twice keeps
      /// its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHATGUILDFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHATGUILDFieldTags[field_ordinal];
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
            case 8: {
              result.hasGuildGuid = input.ReadUInt32(ref result.guildGuid_);
              break;
            }
            case 18: {
              // ReadString stores the decoded text by reference, and its return value sets
              // hasNick.
              result.hasNick = input.ReadString(ref result.nick_);
              break;
            }
            case 26: {
              result.hasMessage = input.ReadString(ref result.message_);
              break;
            }
          }
        }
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
        // Copies a shared result before writing, then sets the value and marks it present, even
        // when the value is 0.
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
      
      public bool HasNick {
        get { return result.hasNick; }
      }
      public string Nick {
        get { return result.Nick; }
        set { SetNick(value); }
      }
      /// <summary>
      /// ThrowIfNull runs before PrepareBuilder, so a null argument throws without copying or
      /// touching the current result. An empty string is accepted and marks the field present.
      /// </summary>
      public Builder SetNick(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNick = true;
        result.nick_ = value;
        return this;
      }
      /// <summary>
      /// Puts the field back to absent with an empty string, so a later WriteTo skips it and
      /// IsInitialized becomes false.
      /// </summary>
      public Builder ClearNick() {
        PrepareBuilder();
        result.hasNick = false;
        result.nick_ = "";
        return this;
      }
      
      public bool HasMessage {
        get { return result.hasMessage; }
      }
      public string Message {
        get { return result.Message; }
        set { SetMessage(value); }
      }
      /// <summary>
      /// As with SetNick, a null argument is rejected before any copy; a present empty Message
      /// still costs two bytes on the wire.
      /// </summary>
      public Builder SetMessage(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMessage = true;
        result.message_ = value;
        return this;
      }
      public Builder ClearMessage() {
        PrepareBuilder();
        result.hasMessage = false;
        result.message_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Touches AC.Protocol.Descriptor only to make its type initializer run before this type is
    /// first used; the comparison result is discarded.
    /// </summary>
    static P_CHAT_GUILD() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
