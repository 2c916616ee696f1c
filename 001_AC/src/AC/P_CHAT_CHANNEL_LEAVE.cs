/*
 * Defines two wire messages for leaving a chat channel: a request that needs one unsigned channel
 * id, and an acknowledgement that needs a result code plus the channel id. Each message is filled
 * through its nested Builder, which shares a message read-only until its first change and then
 * copies it. Parsing runs ParseFrom into a fresh Builder, whose MergeFrom loop reads tags from the
 * input and stores each known field. WriteTo and SerializedSize work the other way, writing
 * present fields in field-number order and caching the byte count.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace AC {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CHAT_CHANNEL_LEAVE_REQ : pb::GeneratedMessageLite<P_CHAT_CHANNEL_LEAVE_REQ, P_CHAT_CHANNEL_LEAVE_REQ.Builder> {
    /// <summary>
    /// The shared empty instance. New builders start from it, and the message setters throw if
    /// called on it, so it keeps no fields set.
    /// </summary>
    private static readonly P_CHAT_CHANNEL_LEAVE_REQ defaultInstance = new P_CHAT_CHANNEL_LEAVE_REQ().MakeReadOnly();
    /// <summary>
    /// Field names are sorted by ordinal comparison for the binary search in MergeFrom. This array
    /// and the tags array below must stay index-aligned.
    /// </summary>
    private static readonly string[] _pCHATCHANNELLEAVEREQFieldNames = new string[] { "ChatChannelId" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits, ORed with the wire type. Field 1 as
    /// a varint gives (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    private static readonly uint[] _pCHATCHANNELLEAVEREQFieldTags = new uint[] { 8 };

    private int memoizedSerializedSize = -1;
    private P_CHAT_CHANNEL_LEAVE_REQ() { }

    static P_CHAT_CHANNEL_LEAVE_REQ() {
      // Reading AC.Protocol.Descriptor makes that class's static initialization run before this
      // type is first used. The comparison result itself is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_CHAT_CHANNEL_LEAVE_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CHAT_CHANNEL_LEAVE_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CHAT_CHANNEL_LEAVE_REQ ThisMessage {
      get { return this; }
    }
    
    public const int ChatChannelIdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an explicit 0 and an absent field differ on the
    /// wire, in Equals and in IsInitialized.
    /// </summary>
    private bool hasChatChannelId;
    private uint chatChannelId_;
    public bool HasChatChannelId {
      get { return hasChatChannelId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChatChannelId {
      get { return chatChannelId_; }
      // Setting marks the field present and drops the cached size, so the next SerializedSize
      // recomputes it. The default-instance check keeps the shared empty message unchanged.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); chatChannelId_ = value; hasChatChannelId = true; memoizedSerializedSize = -1; }
    }
    
    public override bool IsInitialized {
      get {
        // A request without a channel id counts as incomplete, even though WriteTo can still
        // encode it with no fields.
        if (!hasChatChannelId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pCHATCHANNELLEAVEREQFieldNames;
      // Absent fields are skipped entirely, so a message with nothing set encodes to zero bytes.
      if (hasChatChannelId) {
        output.WriteUInt32(1, field_names[0], ChatChannelId);
      }
    }
    public override int SerializedSize {
      get {
        // The size is computed once and cached; -1 means not yet computed. The property setter resets
        // it when a field changes.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the tag byte plus the varint length of each present field. For example, ChatChannelId
    /// 300 costs one tag byte and two varint bytes, 3 in total, while any value under 128 costs 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasChatChannelId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ChatChannelId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starting from the type's hash makes an empty REQ and an empty ACK hash differently; each
      // present field's value is then XORed in.
      int hash = GetType().GetHashCode();
      if (hasChatChannelId) hash ^= chatChannelId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_CHAT_CHANNEL_LEAVE_REQ other = obj as P_CHAT_CHANNEL_LEAVE_REQ;
      if (other == null) return false;
      // Equality needs the same fields present, with equal values in them; the stored value of an
      // unset field is ignored.
      if (hasChatChannelId != other.hasChatChannelId || (hasChatChannelId && !chatChannelId_.Equals(other.chatChannelId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ChatChannelId", hasChatChannelId, chatChannelId_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload follows one path: a fresh builder merges the input, then
    /// BuildParsed returns the message.
    /// </summary>
    public static P_CHAT_CHANNEL_LEAVE_REQ ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_REQ ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_REQ ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can be read one after
    /// another from one stream.
    /// </summary>
    public static P_CHAT_CHANNEL_LEAVE_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Nothing on the message itself changes here; read-only state is kept by the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private P_CHAT_CHANNEL_LEAVE_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The message is handed to a builder without copying; the copy happens only on that builder's
    /// first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHAT_CHANNEL_LEAVE_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_CHAT_CHANNEL_LEAVE_REQ, Builder> {
      /// <summary>
      /// True while result may be shared: the default instance, a prototype or a message already
      /// returned. Any change must first pass through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private P_CHAT_CHANNEL_LEAVE_REQ result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_CHAT_CHANNEL_LEAVE_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// On the first change, swaps the shared message for a fresh one and merges the old values
      /// in, so neither the shared message nor one already returned by BuildPartial is altered. The
      /// flag is cleared before MergeFrom, so the nested PrepareBuilder call inside it returns at
      /// once instead of recursing.
      /// </summary>
      private P_CHAT_CHANNEL_LEAVE_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHAT_CHANNEL_LEAVE_REQ original = result;
          result = new P_CHAT_CHANNEL_LEAVE_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_CHAT_CHANNEL_LEAVE_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared empty instance without allocating; the next change triggers a copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied, so the two
      /// builders never change the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_CHAT_CHANNEL_LEAVE_REQ DefaultInstanceForType {
        get { return global::AC.P_CHAT_CHANNEL_LEAVE_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it without checking required fields. A later change
      /// on this builder copies first, leaving the returned message as it was.
      /// </summary>
      public override P_CHAT_CHANNEL_LEAVE_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type merge field by field; any other message type is passed to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHAT_CHANNEL_LEAVE_REQ) {
          return MergeFrom((P_CHAT_CHANNEL_LEAVE_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_CHAT_CHANNEL_LEAVE_REQ other) {
        // The empty default instance has nothing to copy, and this early return also spares
        // PrepareBuilder a needless copy.
        if (other == global::AC.P_CHAT_CHANNEL_LEAVE_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder; fields absent there keep their
        // current values.
        if (other.HasChatChannelId) {
          ChatChannelId = other.ChatChannelId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tag by tag until ReadTag reports end of input or an end-group tag closes the
      /// message. A field repeated in the input overwrites the earlier value, so the last one wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from inputs that identify fields by name. The name
          // is mapped to its binary tag through the sorted names array, and unmatched names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHATCHANNELLEAVEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal >= 0)
              tag = _pCHATCHANNELLEAVEREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is never a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, and the outer
              // reader continues from there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Other tags go to ParseUnknownField rather than failing, so input with extra fields
              // still parses.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 stores the value directly into the message, and its return value
              // becomes the presence flag.
              result.hasChatChannelId = input.ReadUInt32(ref result.chatChannelId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasChatChannelId {
        get { return result.hasChatChannelId; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChatChannelId {
        get { return result.ChatChannelId; }
        set { SetChatChannelId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChatChannelId(uint value) {
        PrepareBuilder();
        result.hasChatChannelId = true;
        result.chatChannelId_ = value;
        return this;
      }
      public Builder ClearChatChannelId() {
        PrepareBuilder();
        result.hasChatChannelId = false;
        // Clearing resets both the flag and the value, so a cleared field matches an unset one in
        // Equals and GetHashCode.
        result.chatChannelId_ = 0;
        return this;
      }
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CHAT_CHANNEL_LEAVE_ACK : pb::GeneratedMessageLite<P_CHAT_CHANNEL_LEAVE_ACK, P_CHAT_CHANNEL_LEAVE_ACK.Builder> {
    private static readonly P_CHAT_CHANNEL_LEAVE_ACK defaultInstance = new P_CHAT_CHANNEL_LEAVE_ACK().MakeReadOnly();
    /// <summary>
    /// Sorted by name for the binary search, so ChatChannelId comes first. The aligned tags map
    /// ChatChannelId to 16 (field 2) and Result to 8 (field 1).
    /// </summary>
    private static readonly string[] _pCHATCHANNELLEAVEACKFieldNames = new string[] { "ChatChannelId", "Result" };
    private static readonly uint[] _pCHATCHANNELLEAVEACKFieldTags = new uint[] { 16, 8 };

    private int memoizedSerializedSize = -1;
    private P_CHAT_CHANNEL_LEAVE_ACK() { }

    static P_CHAT_CHANNEL_LEAVE_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_CHAT_CHANNEL_LEAVE_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CHAT_CHANNEL_LEAVE_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CHAT_CHANNEL_LEAVE_ACK ThisMessage {
      get { return this; }
    }
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      
      /// <summary>
      /// Outcome codes for the leave request; the numeric values are what is written on the wire.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Starts at RC_SUCCESS, value 0, so an unset Result reads as success. Only HasResult tells it
    /// apart from an explicit success.
    /// </summary>
    private global::AC.P_CHAT_CHANNEL_LEAVE_ACK.Types.EResultCode result_ = global::AC.P_CHAT_CHANNEL_LEAVE_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_CHAT_CHANNEL_LEAVE_ACK.Types.EResultCode Result {
      get { return result_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int ChatChannelIdFieldNumber = 2;
    private bool hasChatChannelId;
    private uint chatChannelId_;
    public bool HasChatChannelId {
      get { return hasChatChannelId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChatChannelId {
      get { return chatChannelId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); chatChannelId_ = value; hasChatChannelId = true; memoizedSerializedSize = -1; }
    }
    
    public override bool IsInitialized {
      get {
        // Both the result code and the channel id must be set for an acknowledgement to count as
        // complete.
        if (!hasResult) return false;
        if (!hasChatChannelId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pCHATCHANNELLEAVEACKFieldNames;
      if (hasResult) {
        // Fields are written in field-number order, Result (1) then ChatChannelId (2).
        // field_names[1] is "Result" because the names array is alphabetical.
        output.WriteEnum(1, field_names[1], (int) Result, Result);
      }
      if (hasChatChannelId) {
        output.WriteUInt32(2, field_names[0], ChatChannelId);
      }
    }
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        // An enum is sized as the varint of its int value. For example, RC_NOT_EXIST_ACCOUNT = 3
        // takes one tag byte and one value byte, 2 in total.
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasChatChannelId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ChatChannelId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Each present field is XORed into the type's hash, the same way as in the request.
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasChatChannelId) hash ^= chatChannelId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_CHAT_CHANNEL_LEAVE_ACK other = obj as P_CHAT_CHANNEL_LEAVE_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasChatChannelId != other.hasChatChannelId || (hasChatChannelId && !chatChannelId_.Equals(other.chatChannelId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("ChatChannelId", hasChatChannelId, chatChannelId_, writer);
    }
    
    public static P_CHAT_CHANNEL_LEAVE_ACK ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_ACK ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_ACK ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_CHAT_CHANNEL_LEAVE_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private P_CHAT_CHANNEL_LEAVE_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHAT_CHANNEL_LEAVE_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_CHAT_CHANNEL_LEAVE_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_CHAT_CHANNEL_LEAVE_ACK result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_CHAT_CHANNEL_LEAVE_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private P_CHAT_CHANNEL_LEAVE_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHAT_CHANNEL_LEAVE_ACK original = result;
          result = new P_CHAT_CHANNEL_LEAVE_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_CHAT_CHANNEL_LEAVE_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_CHAT_CHANNEL_LEAVE_ACK DefaultInstanceForType {
        get { return global::AC.P_CHAT_CHANNEL_LEAVE_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Both required fields may still be missing here; IsInitialized is what reports that.
      /// </summary>
      public override P_CHAT_CHANNEL_LEAVE_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHAT_CHANNEL_LEAVE_ACK) {
          return MergeFrom((P_CHAT_CHANNEL_LEAVE_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_CHAT_CHANNEL_LEAVE_ACK other) {
        if (other == global::AC.P_CHAT_CHANNEL_LEAVE_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Result and ChatChannelId are copied independently, each only when other has it set.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasChatChannelId) {
          ChatChannelId = other.ChatChannelId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Runs the same loop as the request's parser, with two known tags instead of one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHATCHANNELLEAVEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal >= 0)
              tag = _pCHATCHANNELLEAVEACKFieldTags[field_ordinal];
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
              object unknown;
              // hasResult is set only when ReadEnum reports success. Otherwise the raw value comes
              // back in unknown, and hasResult keeps its previous value.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // Tag 16 is field 2 as a varint: (2 << 3) | 0.
              result.hasChatChannelId = input.ReadUInt32(ref result.chatChannelId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_CHAT_CHANNEL_LEAVE_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_CHAT_CHANNEL_LEAVE_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Clearing restores RC_SUCCESS, the same value an unset field holds.
        result.result_ = global::AC.P_CHAT_CHANNEL_LEAVE_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasChatChannelId {
        get { return result.hasChatChannelId; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChatChannelId {
        get { return result.ChatChannelId; }
        set { SetChatChannelId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChatChannelId(uint value) {
        PrepareBuilder();
        result.hasChatChannelId = true;
        result.chatChannelId_ = value;
        return this;
      }
      public Builder ClearChatChannelId() {
        PrepareBuilder();
        // Marks the id absent and resets it to 0, so IsInitialized reports false until the id is
        // set again.
        result.hasChatChannelId = false;
        result.chatChannelId_ = 0;
        return this;
      }
    }
  }
  
}
