/*
 * Defines a chat message with three required fields, a uint ChannelId (field 1) and two strings,
 * Nick (field 2) and Message (field 3), plus a builder for it on the Google.ProtocolBuffers lite
 * runtime. Each field keeps a has-flag next to its value, and WriteTo, CalcSerializedSize,
 * GetHashCode, Equals and PrintTo act only on fields whose flag is set. Parsing runs a new
 * Builder's MergeFrom over the input, which maps each tag to a field and sets the value and its
 * flag together, and then calls BuildParsed. Builders start from the shared read-only default and
 * copy it on their first change.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CHAT_NORMAL : pb::GeneratedMessageLite<P_CHAT_NORMAL, P_CHAT_NORMAL.Builder> {
    private P_CHAT_NORMAL() {}
    private static readonly P_CHAT_NORMAL defaultInstance = new P_CHAT_NORMAL().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sorted order so that Array.BinarySearch works, and each tag sits at
    /// the same index as its name. A tag is the field number shifted left three bits plus the wire
    /// type: ChannelId is 1&lt;&lt;3|0 (varint) = 8, Nick is 2&lt;&lt;3|2 (length-delimited) = 18,
    /// and Message is 3&lt;&lt;3|2 = 26.
    /// </summary>
    private static readonly string[] _pCHATNORMALFieldNames = new string[] { "ChannelId", "Message", "Nick" };
    private static readonly uint[] _pCHATNORMALFieldTags = new uint[] { 8, 26, 18 };
    public static P_CHAT_NORMAL DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CHAT_NORMAL DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CHAT_NORMAL ThisMessage {
      get { return this; }
    }
    
    public const int ChannelIdFieldNumber = 1;
    /// <summary>
    /// hasChannelId tells a field explicitly set to 0 apart from an unset one; the getter returns 0
    /// in both cases.
    /// </summary>
    private bool hasChannelId;
    private uint channelId_;
    public bool HasChannelId {
      get { return hasChannelId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChannelId {
      get { return channelId_; }
    }
    
    public const int NickFieldNumber = 2;
    private bool hasNick;
    /// <summary>
    /// Starts as "", so Nick returns "" for a message in which the field was never set.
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
    
    /// <summary>
    /// All three fields are required. A message with only ChannelId and Nick set, for example,
    /// reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasChannelId) return false;
        if (!hasNick) return false;
        if (!hasMessage) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order 1, 2, 3. The names come from the sorted array, so
    /// Nick uses index 2 and Message uses index 1, which differ from their field numbers.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pCHATNORMALFieldNames;
      if (hasChannelId) {
        output.WriteUInt32(1, field_names[0], ChannelId);
      }
      if (hasNick) {
        output.WriteString(2, field_names[2], Nick);
      }
      if (hasMessage) {
        output.WriteString(3, field_names[1], Message);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet computed; CalcSerializedSize caches its total here.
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
    /// Adds the tag size plus the encoded value for each set field and caches the total. For
    /// example, ChannelId 300 takes 1 tag byte and 2 varint bytes (3), and Nick "abc" takes 1 tag
    /// byte, 1 length byte and 3 data bytes (5), so the two together give 8.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasChannelId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ChannelId);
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
    /// XORs the type's hash with the hash of each set field. Unset fields leave the result
    /// unchanged, and the order of the fields does not matter.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasChannelId) hash ^= channelId_.GetHashCode();
      if (hasNick) hash ^= nick_.GetHashCode();
      if (hasMessage) hash ^= message_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match field by field, and values are compared only where both sides have the
    /// field set. Two messages with ChannelId unset are therefore equal on that field whatever
    /// channelId_ holds.
    /// </summary>
    public override bool Equals(object obj) {
      P_CHAT_NORMAL other = obj as P_CHAT_NORMAL;
      if (other == null) return false;
      if (hasChannelId != other.hasChannelId || (hasChannelId && !channelId_.Equals(other.channelId_))) return false;
      if (hasNick != other.hasNick || (hasNick && !nick_.Equals(other.nick_))) return false;
      if (hasMessage != other.hasMessage || (hasMessage && !message_.Equals(other.message_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives each field's has-flag together with its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ChannelId", hasChannelId, channelId_, writer);
      PrintField("Nick", hasNick, nick_, writer);
      PrintField("Message", hasMessage, message_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Every parse overload builds through a new Builder, merges the input and returns the result
    /// of BuildParsed. Only the ICodedInputStream overloads skip the cast, because Builder
    /// overrides that MergeFrom to return Builder.
    /// </summary>
    public static P_CHAT_NORMAL ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHAT_NORMAL ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_NORMAL ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHAT_NORMAL ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_NORMAL ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHAT_NORMAL ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_NORMAL ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_CHAT_NORMAL ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_NORMAL ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_CHAT_NORMAL ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged; the builder's resultIsReadOnly flag is what stops later edits from
    /// reaching a built message.
    /// </summary>
    private P_CHAT_NORMAL MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHAT_NORMAL prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// result holds the message being built, and resultIsReadOnly says whether it is shared (the
    /// default, a prototype or an already built message) and so must be copied before it is
    /// written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_CHAT_NORMAL, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_CHAT_NORMAL cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_CHAT_NORMAL result;
      
      /// <summary>
      /// Replaces a shared result with a new instance filled from it before any write. The flag is
      /// cleared first because the MergeFrom call below runs PrepareBuilder again, and with the
      /// flag still set that call would copy again without end.
      /// </summary>
      private P_CHAT_NORMAL PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHAT_NORMAL original = result;
          result = new P_CHAT_NORMAL();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_CHAT_NORMAL MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without allocating; the next setter makes the copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can stay shared by the clone. A private one is copied field by field
      /// through MergeFrom so that the two builders don't affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_CHAT_NORMAL DefaultInstanceForType {
        get { return global::AC.P_CHAT_NORMAL.DefaultInstance; }
      }
      
      /// <summary>
      /// Skips the IsInitialized check, so the result can lack required fields. Setting the flag
      /// makes the next change on this builder copy first, so the returned message keeps its
      /// values.
      /// </summary>
      public override P_CHAT_NORMAL BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHAT_NORMAL) {
          return MergeFrom((P_CHAT_NORMAL) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies each field that is set in other through the setters and overwrites the value here;
      /// fields not set in other keep their current values. For example, merging a message that has
      /// only Message set into a builder holding all three fields changes only Message.
      /// </summary>
      public override Builder MergeFrom(P_CHAT_NORMAL other) {
        if (other == global::AC.P_CHAT_NORMAL.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChannelId) {
          ChannelId = other.ChannelId;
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
      /// Each known tag reads its value straight into result's field and stores the has-flag
      /// returned by the read call. When a field appears twice, the value read last is kept.
      /// Unknown tags go to ParseUnknownField, a zero tag with no name throws, and an end-group tag
      /// returns before the stream is used up.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is resolved by name. "Nick", for example, is
          // found at index 2 and becomes tag 18; a name not in the array is passed to
          // ParseUnknownField and skipped here.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHATNORMALFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHATNORMALFieldTags[field_ordinal];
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
              result.hasChannelId = input.ReadUInt32(ref result.channelId_);
              break;
            }
            case 18: {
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
      
      
      /// <summary>
      /// Reads result directly without PrepareBuilder, so checking a field does not force a copy.
      /// </summary>
      public bool HasChannelId {
        get { return result.hasChannelId; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChannelId {
        get { return result.ChannelId; }
        set { SetChannelId(value); }
      }
      /// <summary>
      /// Any uint is accepted; setting 0 still marks the field present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetChannelId(uint value) {
        PrepareBuilder();
        result.hasChannelId = true;
        result.channelId_ = value;
        return this;
      }
      /// <summary>
      /// Runs PrepareBuilder before writing so that the shared default is never changed; it resets
      /// the value to 0 and marks the field absent.
      /// </summary>
      public Builder ClearChannelId() {
        PrepareBuilder();
        result.hasChannelId = false;
        result.channelId_ = 0;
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
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder as it was. ""
      /// is accepted and counts as present.
      /// </summary>
      public Builder SetNick(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNick = true;
        result.nick_ = value;
        return this;
      }
      /// <summary>
      /// Resets Nick to "" and marks it absent, which makes IsInitialized false until it is set
      /// again.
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
      /// Follows the same rules as SetNick: null throws before any copy, and "" counts as set.
      /// </summary>
      public Builder SetMessage(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMessage = true;
        result.message_ = value;
        return this;
      }
      /// <summary>
      /// Resets Message to "" and marks it absent; a later BuildPartial would yield a message that
      /// fails IsInitialized.
      /// </summary>
      public Builder ClearMessage() {
        PrepareBuilder();
        result.hasMessage = false;
        result.message_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Accessing AC.Protocol.Descriptor makes that class finish its static initialization before
    /// this type is used; the comparison result is ignored.
    /// </summary>
    static P_CHAT_NORMAL() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
