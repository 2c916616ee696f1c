/*
 * Defines a protocol buffer message that carries a list of notice records, each with Id, Title,
 * Content, an optional URL, StartTime and EndTime, plus a Builder for each level. Built messages
 * are meant to stay unchanged: a Builder holds a read-only reference to a shared or prototype
 * message, copies it on its first change, and marks it read-only again in BuildPartial. Parsing
 * creates a Builder, runs MergeFrom over the tagged fields of the input, and then calls
 * BuildParsed. Writing emits only the fields whose has-flag is set. Each message caches its
 * serialized size, and its own property setters reset that cache.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  /// <summary>
  /// Outer message. Its only field is a repeated NoticeList (field 1) of S_NOTICE records.
  /// Instances come only from its Builder or from the static parse methods.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SERVER_NOTICE_LIST_ACK : pb::GeneratedMessageLite<P_SERVER_NOTICE_LIST_ACK, P_SERVER_NOTICE_LIST_ACK.Builder> {
    /// <summary>
    /// Shared empty instance. Every new Builder starts from it, and the property setters throw if
    /// anyone tries to change it.
    /// </summary>
    private static readonly P_SERVER_NOTICE_LIST_ACK defaultInstance = new P_SERVER_NOTICE_LIST_ACK().MakeReadOnly();
    /// <summary>
    /// Name and tag are parallel arrays used when an input stream reports fields by name. Tag 10 is
    /// field 1 shifted left by 3, OR wire type 2 (length-delimited), as the protobuf wire format
    /// defines.
    /// </summary>
    private static readonly string[] _pSERVERNOTICELISTACKFieldNames = new string[] { "NoticeList" };
    private static readonly uint[] _pSERVERNOTICELISTACKFieldTags = new uint[] { 10 };
    
    /// <summary>
    /// The private constructor means outside code can obtain an instance only through
    /// DefaultInstance, a Builder or ParseFrom.
    /// </summary>
    private P_SERVER_NOTICE_LIST_ACK() { }
    
    static P_SERVER_NOTICE_LIST_ACK() {
      // Reading AC.Protocol.Descriptor makes AC.Protocol's static initialization run before this
      // type is used. The comparison result is thrown away.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    /// <summary>
    /// Returns the one shared empty message. Builder.Clear and new Builders point back at this same
    /// object.
    /// </summary>
    public static P_SERVER_NOTICE_LIST_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SERVER_NOTICE_LIST_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SERVER_NOTICE_LIST_ACK ThisMessage {
      get { return this; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class S_NOTICE : pb::GeneratedMessageLite<S_NOTICE, S_NOTICE.Builder> {
        private static readonly S_NOTICE defaultInstance = new S_NOTICE().MakeReadOnly();
        /// <summary>
        /// BinarySearch in MergeFrom depends on these names being in ordinal order, which they are
        /// (C, E, I, S, T, U). Each tag sits at the same index as its name: "Id" at index 2 maps to
        /// 8 (field 1, varint), and "Content" at index 0 maps to 26 (field 3 shifted by 3, OR wire
        /// type 2).
        /// </summary>
        private static readonly string[] _sNOTICEFieldNames = new string[] { "Content", "EndTime", "Id", "StartTime", "Title", "URL" };
        private static readonly uint[] _sNOTICEFieldTags = new uint[] { 26, 48, 8, 40, 18, 34 };
        
        private S_NOTICE() { }
        
        static S_NOTICE() {
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
        
        public static S_NOTICE DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override S_NOTICE DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override S_NOTICE ThisMessage {
          get { return this; }
        }
        
        /// <summary>
        /// Each field keeps a separate has-flag, so an Id explicitly set to 0 is told apart from
        /// one never set. A set 0 is still written and counts toward Equals.
        /// </summary>
        public const int IdFieldNumber = 1;
        private bool hasId;
        private uint id_;
        public bool HasId {
          get { return hasId; }
        }
        [global::System.CLSCompliant(false)]
        public uint Id {
          get { return id_; }
          // Changing the shared default instance throws InvalidOperationException. Every
          // successful set marks the field present and resets the cached size so it is recomputed.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); id_ = value; hasId = true; memoizedSerializedSize = -1; }
        }
        
        public const int TitleFieldNumber = 2;
        private bool hasTitle;
        /// <summary>
        /// Starts as an empty string rather than null. The setters reject null, so Title is never
        /// null when read.
        /// </summary>
        private string title_ = string.Empty;
        public bool HasTitle {
          get { return hasTitle; }
        }
        public string Title {
          get { return title_; }
          // The null check runs after the default-instance check. A null value therefore throws
          // without changing the field or its has-flag.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); title_ = value; hasTitle = true; memoizedSerializedSize = -1; }
        }
        
        public const int ContentFieldNumber = 3;
        private bool hasContent;
        private string content_ = string.Empty;
        public bool HasContent {
          get { return hasContent; }
        }
        public string Content {
          get { return content_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); content_ = value; hasContent = true; memoizedSerializedSize = -1; }
        }
        
        public const int URLFieldNumber = 4;
        private bool hasURL;
        private string uRL_ = string.Empty;
        public bool HasURL {
          get { return hasURL; }
        }
        public string URL {
          get { return uRL_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); uRL_ = value; hasURL = true; memoizedSerializedSize = -1; }
        }
        
        public const int StartTimeFieldNumber = 5;
        private bool hasStartTime;
        private uint startTime_;
        public bool HasStartTime {
          get { return hasStartTime; }
        }
        [global::System.CLSCompliant(false)]
        public uint StartTime {
          get { return startTime_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); startTime_ = value; hasStartTime = true; memoizedSerializedSize = -1; }
        }
        
        public const int EndTimeFieldNumber = 6;
        private bool hasEndTime;
        private uint endTime_;
        public bool HasEndTime {
          get { return hasEndTime; }
        }
        [global::System.CLSCompliant(false)]
        public uint EndTime {
          get { return endTime_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); endTime_ = value; hasEndTime = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Returns false as soon as any required field is missing. URL is never checked, so a
        /// notice without it still counts as complete.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasId) return false;
            if (!hasTitle) return false;
            if (!hasContent) return false;
            if (!hasStartTime) return false;
            if (!hasEndTime) return false;
            return true;
          }
        }
        
        /// <summary>
        /// Writes fields in field-number order. field_names indexes the sorted name array, so Id
        /// uses index 2, Title 4, Content 0, URL 5, StartTime 3 and EndTime 1.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _sNOTICEFieldNames;
          if (hasId) {
            output.WriteUInt32(1, field_names[2], Id);
          }
          if (hasTitle) {
            output.WriteString(2, field_names[4], Title);
          }
          if (hasContent) {
            output.WriteString(3, field_names[0], Content);
          }
          if (hasURL) {
            output.WriteString(4, field_names[5], URL);
          }
          if (hasStartTime) {
            output.WriteUInt32(5, field_names[3], StartTime);
          }
          if (hasEndTime) {
            output.WriteUInt32(6, field_names[1], EndTime);
          }
        }
        
        /// <summary>
        /// A value of -1 means "not yet computed". The property setters reset the cache.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Returns the cached size when it is not -1; otherwise CalcSerializedSize computes it and
        /// stores it.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Adds the tag-plus-value size of each present field. For example, with only Id = 5 set,
        /// the total is 1 tag byte plus 1 varint byte, which is 2 and is cached.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, Id);
          }
          if (hasTitle) {
            size += pb::CodedOutputStream.ComputeStringSize(2, Title);
          }
          if (hasContent) {
            size += pb::CodedOutputStream.ComputeStringSize(3, Content);
          }
          if (hasURL) {
            size += pb::CodedOutputStream.ComputeStringSize(4, URL);
          }
          if (hasStartTime) {
            size += pb::CodedOutputStream.ComputeUInt32Size(5, StartTime);
          }
          if (hasEndTime) {
            size += pb::CodedOutputStream.ComputeUInt32Size(6, EndTime);
          }
          memoizedSerializedSize = size;
          return size;
        }
        
        /// <summary>
        /// Starts from the type's hash and XORs in each present field. Absent fields add nothing,
        /// which matches Equals ignoring the values of unset fields.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasId) hash ^= id_.GetHashCode();
          if (hasTitle) hash ^= title_.GetHashCode();
          if (hasContent) hash ^= content_.GetHashCode();
          if (hasURL) hash ^= uRL_.GetHashCode();
          if (hasStartTime) hash ^= startTime_.GetHashCode();
          if (hasEndTime) hash ^= endTime_.GetHashCode();
          return hash;
        }
        
        /// <summary>
        /// Two notices are equal only if both have the same set of present fields and the same
        /// value in each one. Strings are compared with string.Equals, which is ordinal.
        /// </summary>
        public override bool Equals(object obj) {
          S_NOTICE other = obj as S_NOTICE;
          if (other == null) return false;
          if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
          if (hasTitle != other.hasTitle || (hasTitle && !title_.Equals(other.title_))) return false;
          if (hasContent != other.hasContent || (hasContent && !content_.Equals(other.content_))) return false;
          if (hasURL != other.hasURL || (hasURL && !uRL_.Equals(other.uRL_))) return false;
          if (hasStartTime != other.hasStartTime || (hasStartTime && !startTime_.Equals(other.startTime_))) return false;
          if (hasEndTime != other.hasEndTime || (hasEndTime && !endTime_.Equals(other.endTime_))) return false;
          return true;
        }
        
        /// <summary>
        /// Passes each has-flag along with its value, so PrintField can see whether the field was
        /// set.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("Id", hasId, id_, writer);
          PrintField("Title", hasTitle, title_, writer);
          PrintField("Content", hasContent, content_, writer);
          PrintField("URL", hasURL, uRL_, writer);
          PrintField("StartTime", hasStartTime, startTime_, writer);
          PrintField("EndTime", hasEndTime, endTime_, writer);
        }
        
        /// <summary>
        /// Every ParseFrom overload follows the same path: a new Builder merges the input and then
        /// returns it through BuildParsed.
        /// </summary>
        public static S_NOTICE ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_NOTICE ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_NOTICE ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_NOTICE ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_NOTICE ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_NOTICE ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// The delimited variants first read a length prefix, so several messages written one after
        /// another on a single stream can be read back one at a time.
        /// </summary>
        public static S_NOTICE ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static S_NOTICE ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_NOTICE ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_NOTICE ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns the instance itself; S_NOTICE holds no collections that need freezing.
        /// </summary>
        private S_NOTICE MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The returned Builder shares this instance until its first change, and only then copies
        /// it.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_NOTICE prototype) {
          return new Builder(prototype);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<S_NOTICE, Builder> {
          /// <summary>
          /// When true, result may be shared (the default instance, a prototype or an already built
          /// message) and must not be written. PrepareBuilder copies it before any write.
          /// </summary>
          private bool resultIsReadOnly;
          private S_NOTICE result;
          
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(S_NOTICE cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          /// <summary>
          /// Copy-on-write step. resultIsReadOnly is cleared before MergeFrom(original) runs, so
          /// the PrepareBuilder call inside MergeFrom returns at once instead of copying again.
          /// </summary>
          private S_NOTICE PrepareBuilder() {
            if (resultIsReadOnly) {
              S_NOTICE original = result;
              result = new S_NOTICE();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override S_NOTICE MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Points back at the shared default instance, dropping all changes without allocating
          /// anything.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by the clone. A result still being edited is copied
          /// by merging it into a new Builder, so later edits to either Builder do not reach the
          /// other.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override S_NOTICE DefaultInstanceForType {
            get { return global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE.DefaultInstance; }
          }
          
          /// <summary>
          /// Does not check IsInitialized, so it can return a notice with required fields missing.
          /// Marking the result read-only means that a later change on this Builder copies it
          /// first, and the returned message stays as it was.
          /// </summary>
          public override S_NOTICE BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// S_NOTICE values take the typed merge below. Any other message type goes to the base
          /// class handling.
          /// </summary>
          public override Builder MergeFrom(pb::IMessageLite other) {
            if (other is S_NOTICE) {
              return MergeFrom((S_NOTICE) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Merging the default instance has no effect, and returning early avoids an unneeded
          /// copy in PrepareBuilder.
          /// </summary>
          public override Builder MergeFrom(S_NOTICE other) {
            if (other == global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE.DefaultInstance) return this;
            PrepareBuilder();
            // Only fields present in other overwrite this builder's values. Fields absent in other
            // keep what the builder already had, for example a previously set URL.
            if (other.HasId) {
              Id = other.Id;
            }
            if (other.HasTitle) {
              Title = other.Title;
            }
            if (other.HasContent) {
              Content = other.Content;
            }
            if (other.HasURL) {
              URL = other.URL;
            }
            if (other.HasStartTime) {
              StartTime = other.StartTime;
            }
            if (other.HasEndTime) {
              EndTime = other.EndTime;
            }
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tags until the input reports the end. It writes straight into result's fields,
          /// so if a field appears twice, the later value wins.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A tag of 0 together with a name comes from a name-keyed input. The name is turned
              // into its wire tag through the sorted arrays above.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_sNOTICEFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sNOTICEFieldTags[field_ordinal];
                else {
                  // Names that are not in the array are handed to ParseUnknownField, and the loop
                  // continues.
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A numeric tag of 0 is never valid in the wire format, so parsing stops with
                // InvalidProtocolBufferException.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is being read as a group. Any other
                  // unknown tag is skipped through ParseUnknownField.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    return this;
                  }
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  // ReadUInt32 fills the field by reference and returns whether it read a value,
                  // and that result becomes the has-flag.
                  result.hasId = input.ReadUInt32(ref result.id_);
                  break;
                }
                case 18: {
                  result.hasTitle = input.ReadString(ref result.title_);
                  break;
                }
                case 26: {
                  result.hasContent = input.ReadString(ref result.content_);
                  break;
                }
                case 34: {
                  result.hasURL = input.ReadString(ref result.uRL_);
                  break;
                }
                case 40: {
                  result.hasStartTime = input.ReadUInt32(ref result.startTime_);
                  break;
                }
                case 48: {
                  result.hasEndTime = input.ReadUInt32(ref result.endTime_);
                  break;
                }
              }
            }
            return this;
          }
          
          
          public bool HasId {
            get { return result.hasId; }
          }
          [global::System.CLSCompliant(false)]
          public uint Id {
            get { return result.Id; }
            set { SetId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetId(uint value) {
            PrepareBuilder();
            result.hasId = true;
            result.id_ = value;
            return this;
          }
          /// <summary>
          /// Clears the has-flag and resets the value to 0, so the field is neither written nor
          /// counted in Equals.
          /// </summary>
          public Builder ClearId() {
            PrepareBuilder();
            result.hasId = false;
            result.id_ = 0;
            return this;
          }
          
          public bool HasTitle {
            get { return result.hasTitle; }
          }
          public string Title {
            get { return result.Title; }
            set { SetTitle(value); }
          }
          /// <summary>
          /// The null check comes before PrepareBuilder, so a null value throws without triggering
          /// a copy or changing the builder.
          /// </summary>
          public Builder SetTitle(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasTitle = true;
            result.title_ = value;
            return this;
          }
          /// <summary>
          /// Resets Title to an empty string, not null, which keeps Title non-null for readers.
          /// </summary>
          public Builder ClearTitle() {
            PrepareBuilder();
            result.hasTitle = false;
            result.title_ = "";
            return this;
          }
          
          public bool HasContent {
            get { return result.hasContent; }
          }
          public string Content {
            get { return result.Content; }
            set { SetContent(value); }
          }
          public Builder SetContent(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasContent = true;
            result.content_ = value;
            return this;
          }
          public Builder ClearContent() {
            PrepareBuilder();
            result.hasContent = false;
            result.content_ = "";
            return this;
          }
          
          public bool HasURL {
            get { return result.hasURL; }
          }
          public string URL {
            get { return result.URL; }
            set { SetURL(value); }
          }
          public Builder SetURL(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasURL = true;
            result.uRL_ = value;
            return this;
          }
          public Builder ClearURL() {
            PrepareBuilder();
            result.hasURL = false;
            result.uRL_ = "";
            return this;
          }
          
          public bool HasStartTime {
            get { return result.hasStartTime; }
          }
          [global::System.CLSCompliant(false)]
          public uint StartTime {
            get { return result.StartTime; }
            set { SetStartTime(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetStartTime(uint value) {
            PrepareBuilder();
            result.hasStartTime = true;
            result.startTime_ = value;
            return this;
          }
          public Builder ClearStartTime() {
            PrepareBuilder();
            result.hasStartTime = false;
            result.startTime_ = 0;
            return this;
          }
          
          public bool HasEndTime {
            get { return result.hasEndTime; }
          }
          [global::System.CLSCompliant(false)]
          public uint EndTime {
            get { return result.EndTime; }
            set { SetEndTime(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetEndTime(uint value) {
            PrepareBuilder();
            result.hasEndTime = true;
            result.endTime_ = value;
            return this;
          }
          public Builder ClearEndTime() {
            PrepareBuilder();
            result.hasEndTime = false;
            result.endTime_ = 0;
            return this;
          }
        }
      }
      
    }
    
    /// <summary>
    /// True when every element is initialized. An empty list counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE element in NoticeListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public const int NoticeListFieldNumber = 1;
    /// <summary>
    /// A PopsicleList can be made read-only. MakeReadOnly does this when the message is built,
    /// after which the list can no longer be changed.
    /// </summary>
    private pbc::PopsicleList<global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE> noticeList_ = new pbc::PopsicleList<global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE>();
    /// <summary>
    /// Returns the list itself. After build it is the frozen list, so callers should change
    /// elements through the Builder instead.
    /// </summary>
    public scg::IList<global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE> NoticeListList {
      get { return noticeList_; }
    }
    public int NoticeListCount {
      get { return noticeList_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0 to NoticeListCount - 1 throws from the
    /// list.
    /// </summary>
    public global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE GetNoticeList(int index) {
      return noticeList_[index];
    }
    
    /// <summary>
    /// Writes nothing for an empty list. Otherwise each element goes out as its own field-1,
    /// length-delimited entry.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pSERVERNOTICELISTACKFieldNames;
      if (noticeList_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], noticeList_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds, for each element, its tag, its length prefix and its body. For example, one element
    /// whose own size is 2 gives 1 + 1 + 2 = 4.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE element in NoticeListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR does not depend on order, so lists holding the same elements in a different order hash
    /// alike. Equals still treats them as different.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(Types.S_NOTICE i in noticeList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Order matters: lists are equal only if they have the same length and equal elements at every
    /// position.
    /// </summary>
    public override bool Equals(object obj) {
      P_SERVER_NOTICE_LIST_ACK other = obj as P_SERVER_NOTICE_LIST_ACK;
      if (other == null) return false;
      if(noticeList_.Count != other.noticeList_.Count) return false;
      for (int ix=0; ix < noticeList_.Count; ix++) {
        if(!noticeList_[ix].Equals(other.noticeList_[ix])) return false;
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("NoticeList", noticeList_, writer);
    }
    
    public static P_SERVER_NOTICE_LIST_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the notice list so the built message cannot be changed through NoticeListList.
    /// </summary>
    private P_SERVER_NOTICE_LIST_ACK MakeReadOnly() {
      noticeList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SERVER_NOTICE_LIST_ACK prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SERVER_NOTICE_LIST_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_SERVER_NOTICE_LIST_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SERVER_NOTICE_LIST_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Same copy-on-write step as in S_NOTICE. MergeFrom(original) appends the original's notices
      /// to the new message's empty list.
      /// </summary>
      private P_SERVER_NOTICE_LIST_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SERVER_NOTICE_LIST_ACK original = result;
          result = new P_SERVER_NOTICE_LIST_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SERVER_NOTICE_LIST_ACK MessageBeingBuilt {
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
      
      public override P_SERVER_NOTICE_LIST_ACK DefaultInstanceForType {
        get { return global::AC.P_SERVER_NOTICE_LIST_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// After BuildPartial the list is frozen, so any further change on this Builder first goes
      /// through PrepareBuilder and gets a new message.
      /// </summary>
      public override P_SERVER_NOTICE_LIST_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SERVER_NOTICE_LIST_ACK) {
          return MergeFrom((P_SERVER_NOTICE_LIST_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Skips the shared default instance, which is always empty, so merging it adds nothing.
      /// </summary>
      public override Builder MergeFrom(P_SERVER_NOTICE_LIST_ACK other) {
        if (other == global::AC.P_SERVER_NOTICE_LIST_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.noticeList_.Count != 0) {
          // Appends the other message's notices after the current ones, without replacing or
          // removing duplicates. Merging two lists of 2 and 3 notices gives 5.
          result.noticeList_.Add(other.noticeList_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as in S_NOTICE, with name lookup, the tag-0 error and the end-group return.
      /// Only tag 10 is handled here.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSERVERNOTICELISTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSERVERNOTICELISTACKFieldTags[field_ordinal];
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
            case 10: {
              // Reads the field-1 notices and appends them to result's list, using the S_NOTICE
              // default instance as the prototype for each element.
              input.ReadMessageArray(tag, field_name, result.noticeList_, global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder before returning the list, so the list is this builder's own copy and
      /// edits through it change only this builder.
      /// </summary>
      public pbc::IPopsicleList<global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE> NoticeListList {
        get { return PrepareBuilder().noticeList_; }
      }
      /// <summary>
      /// Reads without PrepareBuilder, so asking for the count or an element never triggers a copy.
      /// </summary>
      public int NoticeListCount {
        get { return result.NoticeListCount; }
      }
      public global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE GetNoticeList(int index) {
        return result.GetNoticeList(index);
      }
      /// <summary>
      /// Replaces the notice at index, which must already exist. The null check comes before any
      /// copy is made.
      /// </summary>
      public Builder SetNoticeList(int index, global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.noticeList_[index] = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the element builder, not BuildPartial, so the notice must pass
      /// IsInitialized before it is stored.
      /// </summary>
      public Builder SetNoticeList(int index, global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.noticeList_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddNoticeList(global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.noticeList_.Add(value);
        return this;
      }
      public Builder AddNoticeList(global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.noticeList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every notice from values after the existing ones. There is no null check on the
      /// sequence itself here.
      /// </summary>
      public Builder AddRangeNoticeList(scg::IEnumerable<global::AC.P_SERVER_NOTICE_LIST_ACK.Types.S_NOTICE> values) {
        PrepareBuilder();
        result.noticeList_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties this builder's own list; PrepareBuilder makes sure a shared or frozen list is
      /// never cleared.
      /// </summary>
      public Builder ClearNoticeList() {
        PrepareBuilder();
        result.noticeList_.Clear();
        return this;
      }
    }
  }
  
}

#endregion
