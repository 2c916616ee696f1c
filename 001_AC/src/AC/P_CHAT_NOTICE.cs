/*
 * Defines a protocol buffers lite message with one required string field, ChatNotice, and its
 * nested Builder. The static ParseFrom and ParseDelimitedFrom overloads fill a new Builder from
 * bytes, a stream or a coded input, then build the message. The Builder copies its shared result
 * before the first change, so built messages and DefaultInstance are left as they were.
 * Serialization writes ChatNotice only when it has been set, and it caches the byte size until the
 * property setter changes the field.
 */
using pbd = global::Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {
   #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_CHAT_NOTICE : pb::GeneratedMessageLite<P_CHAT_NOTICE, P_CHAT_NOTICE.Builder> {
    private P_CHAT_NOTICE() { }
    /// <summary>
    /// Shared empty message that every new or cleared Builder starts from. The ChatNotice setter
    /// throws rather than change it.
    /// </summary>
    private static readonly P_CHAT_NOTICE defaultInstance = new P_CHAT_NOTICE().MakeReadOnly();
    /// <summary>
    /// Single-entry name array with a parallel tag array. Field 1 as a length-delimited string
    /// gives tag 1&lt;&lt;3|2 = 10.
    /// </summary>
    private static readonly string[] _pCHATNOTICEFieldNames = new string[] { "ChatNotice" };
    private static readonly uint[] _pCHATNOTICEFieldTags = new uint[] { 10 };
    
    static P_CHAT_NOTICE() {
      // Reading AC.Protocol.Descriptor makes that class's static initialization run before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }

    public static P_CHAT_NOTICE DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CHAT_NOTICE DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CHAT_NOTICE ThisMessage {
      get { return this; }
    }

    public const int ChatNoticeFieldNumber = 1;
    private bool hasChatNotice;
    private string chatNotice_ = "";
    public bool HasChatNotice {
      get { return hasChatNotice; }
    }
    public string ChatNotice {
      get { return chatNotice_; }
      // Throws for the default instance and for null. It then marks the field present and resets
      // the cached size.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); chatNotice_ = value; hasChatNotice = true; memoizedSerializedSize = -1; }
    }
    
    public override bool IsInitialized {
      get {
        // The message counts as initialized only once ChatNotice has been set, even if it was set
        // to an empty string.
        if (!hasChatNotice) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the size cache before the field is written.
      int size = SerializedSize;
      string[] field_names = _pCHATNOTICEFieldNames;
      if (hasChatNotice) {
        output.WriteString(1, field_names[0], ChatNotice);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int _size = memoizedSerializedSize;
        if (_size != -1) return _size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// With ChatNotice "hi" the size is 1 tag byte + 1 length byte + 2 data bytes = 4. A notice set
    /// to "" still takes 2 bytes, while an unset one gives 0. The total is kept in
    /// memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int _size = memoizedSerializedSize;
      if (_size != -1) return _size;
      
      _size = 0;
      if (hasChatNotice) {
        _size += pb::CodedOutputStream.ComputeStringSize(1, ChatNotice);
      }
      memoizedSerializedSize = _size;
      return _size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The type's hash is XORed with the notice's hash only when it is set, so an unset message
      // hashes as the type alone.
      if (hasChatNotice) hash ^= chatNotice_.GetHashCode();
      return hash;
    }
    public override bool Equals(object obj) {
      P_CHAT_NOTICE other = obj as P_CHAT_NOTICE;
      if (other == null) return false;
      // Equal only when both have the same presence and, if set, the same text.
      if (hasChatNotice != other.hasChatNotice || (hasChatNotice && !chatNotice_.Equals(other.chatNotice_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ChatNotice", hasChatNotice, chatNotice_, writer);
    }
    /// <summary>
    /// Each overload fills a new Builder through MergeFrom and finishes with BuildParsed.
    /// </summary>
    public static P_CHAT_NOTICE ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHAT_NOTICE ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_NOTICE ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHAT_NOTICE ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_NOTICE ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHAT_NOTICE ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_NOTICE ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_CHAT_NOTICE ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_NOTICE ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHAT_NOTICE ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only state is tracked by the Builder's resultIsReadOnly
    /// flag.
    /// </summary>
    private P_CHAT_NOTICE MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHAT_NOTICE prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_CHAT_NOTICE, Builder> {
      /// <summary>
      /// True while result may be shared with a built message or DefaultInstance, which forces a
      /// copy before the next write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_CHAT_NOTICE result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_CHAT_NOTICE cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Clears the flag before MergeFrom(original) so that the nested PrepareBuilder call inside
      /// MergeFrom does not copy a second time.
      /// </summary>
      private P_CHAT_NOTICE PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHAT_NOTICE original = result;
          result = new P_CHAT_NOTICE();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_CHAT_NOTICE MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared read-only result is passed along as is. A writable one is copied so that the two
      /// builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override P_CHAT_NOTICE DefaultInstanceForType {
        get { return global::AC.P_CHAT_NOTICE.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, result is read-only, so later setter calls copy it and the returned message
      /// keeps its value.
      /// </summary>
      public override P_CHAT_NOTICE BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHAT_NOTICE) {
          return MergeFrom((P_CHAT_NOTICE) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_CHAT_NOTICE other) {
        // Merging the default instance is a no-op and skips the copy. Otherwise a set ChatNotice
        // in other replaces this one.
        if (other == global::AC.P_CHAT_NOTICE.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChatNotice) {
          ChatNotice = other.ChatNotice;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// A tag of 0 with a name means the input named the field. The name is looked up and turned
      /// into tag 10, and unknown names are skipped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHATNOTICEFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHATNOTICEFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 without a name is rejected. An end-group tag ends the read, any other unknown
          // tag is skipped, and tag 10 reads the string straight into result.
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
            case 10: {
              result.hasChatNotice = input.ReadString(ref result.chatNotice_);
              break;
            }
          }
        }
        

        return this;
      }
      
      
      public bool HasChatNotice {
        get { return result.hasChatNotice; }
      }
      public string ChatNotice {
        get { return result.ChatNotice; }
        set { SetChatNotice(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call makes no copy and leaves the
      /// builder as it was.
      /// </summary>
      public Builder SetChatNotice(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChatNotice = true;
        result.chatNotice_ = value;
        return this;
      }
      public Builder ClearChatNotice() {
        PrepareBuilder();
        result.hasChatNotice = false;
        result.chatNotice_ = "";
        return this;
      }
    }
  }
  
  #endregion
  
}
