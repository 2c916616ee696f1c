/*
 * Defines a reply message with a required EResultCode in field 1 and a repeated list of
 * S_STORY_PAGE entries in field 2. Each entry holds a required PageId and a required Count. The
 * outer message and the nested entry share the same copy-on-write Builder scheme: a builder points
 * at a read-only instance until its first change, PrepareBuilder copies it then, and BuildPartial
 * hands the result back read-only. Parsing goes through MergeFrom, where each field-2 record is
 * decoded as a nested entry and appended to the page list. That list is frozen when the outer
 * message is built.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_STORY_PAGE_LIST_ACK : pb::GeneratedMessageLite<P_STORY_PAGE_LIST_ACK, P_STORY_PAGE_LIST_ACK.Builder> {
    private P_STORY_PAGE_LIST_ACK() {}
    /// <summary>
    /// Shared empty reply with no Result and an empty page list. It passes through MakeReadOnly, so
    /// its list is frozen before any builder starts from it.
    /// </summary>
    private static readonly P_STORY_PAGE_LIST_ACK defaultInstance = new P_STORY_PAGE_LIST_ACK().MakeReadOnly();
    /// <summary>
    /// Sorted for MergeFrom's binary search: "Result" lines up with tag 8 and "StoryPageList" with
    /// tag 18.
    /// </summary>
    private static readonly string[] _pSTORYPAGELISTACKFieldNames = new string[] { "Result", "StoryPageList" };
    /// <summary>
    /// Field 1 is a varint, giving 1*8+0 = 8. Field 2 is length-delimited (wire type 2), giving
    /// 2*8+2 = 18.
    /// </summary>
    private static readonly uint[] _pSTORYPAGELISTACKFieldTags = new uint[] { 8, 18 };
    public static P_STORY_PAGE_LIST_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_STORY_PAGE_LIST_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_STORY_PAGE_LIST_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// RC_SUCCESS (0) is both the field's starting value and what ClearResult restores. A reply
      /// that never set Result therefore still reads as RC_SUCCESS through the getter, and only
      /// HasResult tells the two apart.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class S_STORY_PAGE : pb::GeneratedMessageLite<S_STORY_PAGE, S_STORY_PAGE.Builder> {
        private S_STORY_PAGE() {}
        private static readonly S_STORY_PAGE defaultInstance = new S_STORY_PAGE().MakeReadOnly();
        /// <summary>
        /// Sorted for binary search, so "Count" sits at index 0 with tag 16 and "PageId" at index 1
        /// with tag 8.
        /// </summary>
        private static readonly string[] _sSTORYPAGEFieldNames = new string[] { "Count", "PageId" };
        private static readonly uint[] _sSTORYPAGEFieldTags = new uint[] { 16, 8 };
        public static S_STORY_PAGE DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override S_STORY_PAGE DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override S_STORY_PAGE ThisMessage {
          get { return this; }
        }
        
        public const int PageIdFieldNumber = 1;
        private bool hasPageId;
        private uint pageId_;
        public bool HasPageId {
          get { return hasPageId; }
        }
        [global::System.CLSCompliant(false)]
        public uint PageId {
          get { return pageId_; }
        }
        
        public const int CountFieldNumber = 2;
        private bool hasCount;
        private uint count_;
        public bool HasCount {
          get { return hasCount; }
        }
        [global::System.CLSCompliant(false)]
        public uint Count {
          get { return count_; }
        }
        
        /// <summary>
        /// Both fields are required. The outer IsInitialized checks every entry this way, so one
        /// incomplete page makes the whole reply uninitialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasPageId) return false;
            if (!hasCount) return false;
            return true;
          }
        }
        
        /// <summary>
        /// Field names are taken from the sorted array by index, which is why PageId uses index 1
        /// and Count uses index 0.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _sSTORYPAGEFieldNames;
          if (hasPageId) {
            output.WriteUInt32(1, field_names[1], PageId);
          }
          if (hasCount) {
            output.WriteUInt32(2, field_names[0], Count);
          }
        }
        
        /// <summary>
        /// -1 means not computed yet. The cached value holds because a built entry is no longer
        /// changed by its builder.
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
        /// Example: PageId 1 and Count 2 each take one tag byte and one value byte, so the entry
        /// encodes in 4 bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
        
          size = 0;
          if (hasPageId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, PageId);
          }
          if (hasCount) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, Count);
          }
          memoizedSerializedSize = size;
          return size;
        }
        
        /// <summary>
        /// XORs present values onto the type hash. Equal values cancel, so PageId 7 with Count 7
        /// hashes the same as an entry with neither field set. Equality is still decided by Equals.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasPageId) hash ^= pageId_.GetHashCode();
          if (hasCount) hash ^= count_.GetHashCode();
          return hash;
        }
        
        /// <summary>
        /// Entries are equal only when presence matches for both fields and each present value
        /// matches.
        /// </summary>
        public override bool Equals(object obj) {
          S_STORY_PAGE other = obj as S_STORY_PAGE;
          if (other == null) return false;
          if (hasPageId != other.hasPageId || (hasPageId && !pageId_.Equals(other.pageId_))) return false;
          if (hasCount != other.hasCount || (hasCount && !count_.Equals(other.count_))) return false;
          return true;
        }
        
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("PageId", hasPageId, pageId_, writer);
          PrintField("Count", hasCount, count_, writer);
        }
        
        #region MessageLite methods fixed up for Builder
        public static S_STORY_PAGE ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_STORY_PAGE ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_STORY_PAGE ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_STORY_PAGE ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_STORY_PAGE ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_STORY_PAGE ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_STORY_PAGE ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static S_STORY_PAGE ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_STORY_PAGE ParseFrom(pb::ICodedInputStream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static S_STORY_PAGE ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Holds only scalars, so there is nothing to freeze.
        /// </summary>
        private S_STORY_PAGE MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_STORY_PAGE prototype) {
          return new Builder(prototype);
        }
        #endregion
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<S_STORY_PAGE, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(S_STORY_PAGE cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          private bool resultIsReadOnly;
          private S_STORY_PAGE result;
          
          /// <summary>
          /// The flag is cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder
          /// again. Clearing it first turns that inner call into a no-op instead of another copy.
          /// </summary>
          private S_STORY_PAGE PrepareBuilder() {
            if (resultIsReadOnly) {
              S_STORY_PAGE original = result;
              result = new S_STORY_PAGE();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override S_STORY_PAGE MessageBeingBuilt {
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
          
          public override S_STORY_PAGE DefaultInstanceForType {
            get { return global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE.DefaultInstance; }
          }
          
          /// <summary>
          /// Returns the result and marks it read-only. Any later change on this builder first
          /// copies into a new entry, so the entry already returned stays unchanged.
          /// </summary>
          public override S_STORY_PAGE BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          public override Builder MergeFrom(pb::IMessageLite other) {
            if (other is S_STORY_PAGE) {
              return MergeFrom((S_STORY_PAGE) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          public override Builder MergeFrom(S_STORY_PAGE other) {
            // Returns early for the default entry, which avoids a copy. Only fields that other has
            // set are copied over.
            if (other == global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasPageId) {
              PageId = other.PageId;
            }
            if (other.HasCount) {
              Count = other.Count;
            }
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Loops over tags until the input ends. Named fields with tag 0 are resolved through the
          /// sorted names array, and unknown names are skipped. A real tag 0 throws, and an
          /// end-group tag returns to the enclosing reader.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_sSTORYPAGEFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sSTORYPAGEFieldTags[field_ordinal];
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
                  // The presence flag follows whether a value was read. A repeated field-1 record
                  // replaces the earlier PageId.
                  result.hasPageId = input.ReadUInt32(ref result.pageId_);
                  break;
                }
                case 16: {
                  result.hasCount = input.ReadUInt32(ref result.count_);
                  break;
                }
              }
            }
            return this;
          }
          
          
          public bool HasPageId {
            get { return result.hasPageId; }
          }
          [global::System.CLSCompliant(false)]
          public uint PageId {
            get { return result.PageId; }
            set { SetPageId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetPageId(uint value) {
            PrepareBuilder();
            result.hasPageId = true;
            result.pageId_ = value;
            return this;
          }
          public Builder ClearPageId() {
            PrepareBuilder();
            result.hasPageId = false;
            result.pageId_ = 0;
            return this;
          }
          
          public bool HasCount {
            get { return result.hasCount; }
          }
          [global::System.CLSCompliant(false)]
          public uint Count {
            get { return result.Count; }
            set { SetCount(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetCount(uint value) {
            PrepareBuilder();
            result.hasCount = true;
            result.count_ = value;
            return this;
          }
          public Builder ClearCount() {
            PrepareBuilder();
            result.hasCount = false;
            result.count_ = 0;
            return this;
          }
          
        }
        /// <summary>
        /// Reading AC.Protocol.Descriptor makes that type's static initialization run before
        /// entries are used. The comparison result is discarded.
        /// </summary>
        static S_STORY_PAGE() {
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Starts at RC_SUCCESS, so the getter returns that whenever no Result was set or parsed.
    /// </summary>
    private global::AC.P_STORY_PAGE_LIST_ACK.Types.EResultCode result_ = global::AC.P_STORY_PAGE_LIST_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_STORY_PAGE_LIST_ACK.Types.EResultCode Result {
      get { return result_; }
    }
    
    public const int StoryPageListFieldNumber = 2;
    /// <summary>
    /// Always non-null. The builder appends to this list in place, and MakeReadOnly freezes it once
    /// the message is built.
    /// </summary>
    private pbc::PopsicleList<global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE> storyPageList_ = new pbc::PopsicleList<global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE>();
    /// <summary>
    /// Exposes the list object itself rather than a copy. On a built message that list is frozen,
    /// so attempts to change it are refused.
    /// </summary>
    public scg::IList<global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE> StoryPageListList {
      get { return storyPageList_; }
    }
    public int StoryPageListCount {
      get { return storyPageList_.Count; }
    }
    /// <summary>
    /// An index outside 0 to StoryPageListCount-1 throws from the list's indexer.
    /// </summary>
    public global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE GetStoryPageList(int index) {
      return storyPageList_[index];
    }
    
    /// <summary>
    /// Result is required. The page list may be empty, but every entry in it must pass its own
    /// IsInitialized check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        foreach (global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE element in StoryPageListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Each page is written as its own field-2 record. An empty list writes nothing and parses back
    /// as an empty list.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pSTORYPAGELISTACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[0], (int) Result, Result);
      }
      if (storyPageList_.Count > 0) {
        output.WriteMessageArray<global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE>(2, field_names[1], storyPageList_);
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
    /// Each page costs one tag byte, a length prefix and its own encoded size. A 4-byte entry
    /// therefore becomes 1+1+4 = 6 bytes, and Result 0 adds 2 more, for 8 in total with one such
    /// page.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      foreach (global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE element in StoryPageListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR over the pages ignores their order while Equals does not. Equal replies still hash the
    /// same, which is what the pairing with Equals needs.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      foreach(global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE i in storyPageList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Pages are compared position by position, so the same entries in a different order make two
    /// replies unequal.
    /// </summary>
    public override bool Equals(object obj) {
      P_STORY_PAGE_LIST_ACK other = obj as P_STORY_PAGE_LIST_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if(storyPageList_.Count != other.storyPageList_.Count) return false;
      for(int ix=0; ix < storyPageList_.Count; ix++)
        if(!storyPageList_[ix].Equals(other.storyPageList_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("StoryPageList", storyPageList_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Each overload merges the input into a fresh builder and ends in BuildParsed, so a missing
    /// Result or an incomplete page fails the parse.
    /// </summary>
    public static P_STORY_PAGE_LIST_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_STORY_PAGE_LIST_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_STORY_PAGE_LIST_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_STORY_PAGE_LIST_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_STORY_PAGE_LIST_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_STORY_PAGE_LIST_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_STORY_PAGE_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_STORY_PAGE_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_STORY_PAGE_LIST_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_STORY_PAGE_LIST_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the page list, so the built message can no longer be changed through
    /// StoryPageListList.
    /// </summary>
    private P_STORY_PAGE_LIST_ACK MakeReadOnly() {
      storyPageList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_STORY_PAGE_LIST_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_STORY_PAGE_LIST_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_STORY_PAGE_LIST_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_STORY_PAGE_LIST_ACK result;
      
      /// <summary>
      /// The copy is made by MergeFrom, which appends the original's pages into the new message's
      /// empty list. Clearing the flag first stops MergeFrom's own PrepareBuilder call from copying
      /// again.
      /// </summary>
      private P_STORY_PAGE_LIST_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_STORY_PAGE_LIST_ACK original = result;
          result = new P_STORY_PAGE_LIST_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_STORY_PAGE_LIST_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the clone. A mutable one is merged into a new builder,
      /// so the two never append to the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_STORY_PAGE_LIST_ACK DefaultInstanceForType {
        get { return global::AC.P_STORY_PAGE_LIST_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the list is frozen. A further change through this builder goes through
      /// PrepareBuilder, which copies the pages into a new list first.
      /// </summary>
      public override P_STORY_PAGE_LIST_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_STORY_PAGE_LIST_ACK) {
          return MergeFrom((P_STORY_PAGE_LIST_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_STORY_PAGE_LIST_ACK other) {
        // Result is overwritten only when other has one. Pages from other are appended after the
        // existing ones and never replace them: a builder holding pages A and B, merged with a
        // message holding C, ends with A, B, C.
        if (other == global::AC.P_STORY_PAGE_LIST_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.storyPageList_.Count != 0) {
          result.storyPageList_.Add(other.storyPageList_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. Tag-0 records that carry a name are mapped through the
      /// sorted names array, and unknown names are skipped. A real tag 0 throws, and an end-group
      /// tag stops reading.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSTORYPAGELISTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSTORYPAGELISTACKFieldTags[field_ordinal];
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
              // ReadEnum returns false for a number that is not an EResultCode member. hasResult
              // is then left as it was.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              // Decodes one length-delimited entry, using the default entry as its template, and
              // appends it. Each field-2 record in the stream adds exactly one page.
              input.ReadMessageArray(tag, field_name, result.storyPageList_, global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_STORY_PAGE_LIST_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_STORY_PAGE_LIST_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Restores the state of a reply that never set Result: the flag is false and the value is
      /// back to RC_SUCCESS.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_STORY_PAGE_LIST_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first, so the returned list is this builder's own copy. Edits made
      /// through it change the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE> StoryPageListList {
        get { return PrepareBuilder().storyPageList_; }
      }
      public int StoryPageListCount {
        get { return result.StoryPageListCount; }
      }
      public global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE GetStoryPageList(int index) {
        return result.GetStoryPageList(index);
      }
      /// <summary>
      /// Replaces the entry at index, which must already exist. A null value is rejected before any
      /// copy is made.
      /// </summary>
      public Builder SetStoryPageList(int index, global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.storyPageList_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-builder at call time, so an incomplete entry fails here. Later changes to
      /// that sub-builder do not reach this list.
      /// </summary>
      public Builder SetStoryPageList(int index, global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.storyPageList_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStoryPageList(global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.storyPageList_.Add(value);
        return this;
      }
      public Builder AddStoryPageList(global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.storyPageList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values in order, through the list's Add overload for sequences.
      /// </summary>
      public Builder AddRangeStoryPageList(scg::IEnumerable<global::AC.P_STORY_PAGE_LIST_ACK.Types.S_STORY_PAGE> values) {
        PrepareBuilder();
        result.storyPageList_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the builder's own copy of the list. A message built earlier keeps its pages,
      /// because PrepareBuilder copied before this change.
      /// </summary>
      public Builder ClearStoryPageList() {
        PrepareBuilder();
        result.storyPageList_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes that type's static initialization run before this reply
    /// is used. The comparison result is discarded.
    /// </summary>
    static P_STORY_PAGE_LIST_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
