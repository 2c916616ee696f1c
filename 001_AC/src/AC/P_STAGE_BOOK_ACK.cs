/*
 * Defines a protocol buffer lite message holding a required result code and a repeated list of
 * S_STAGE entries. S_STAGE is a nested message with a required Id and an optional ClearGrade. Both
 * message types use the same builder pattern: a builder shares a read-only instance until its
 * first write, PrepareBuilder then copies it, and BuildPartial freezes the copy and returns it.
 * For the outer message, freezing also makes its PopsicleList of stages read-only. Parsing reads
 * each stage as a length-delimited embedded message, and the outer IsInitialized is true only when
 * Result is set and every stage is itself initialized.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_STAGE_BOOK_ACK : pb::GeneratedMessageLite<P_STAGE_BOOK_ACK, P_STAGE_BOOK_ACK.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from DefaultInstance, parsing or a
    /// Builder.
    /// </summary>
    private P_STAGE_BOOK_ACK() {}
    /// <summary>
    /// MakeReadOnly runs here, so the shared default's empty stage list is frozen from the start.
    /// </summary>
    private static readonly P_STAGE_BOOK_ACK defaultInstance = new P_STAGE_BOOK_ACK().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal order so that MergeFrom can binary-search them, and each index
    /// pairs with the tag at the same index below.
    /// </summary>
    private static readonly string[] _pSTAGEBOOKACKFieldNames = new string[] { "Result", "StageList" };
    /// <summary>
    /// Tag 8 is field 1 with varint wire type 0. Tag 18 is field 2 (2 &lt;&lt; 3 = 16) with wire
    /// type 2, the length-delimited type used for embedded messages.
    /// </summary>
    private static readonly uint[] _pSTAGEBOOKACKFieldTags = new uint[] { 8, 18 };
    public static P_STAGE_BOOK_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_STAGE_BOOK_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_STAGE_BOOK_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    /// <summary>
    /// This holds the result-code enum and the nested stage message. Enum numbers travel as
    /// varints, so existing numbers must not change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
      }
      /// <summary>
      /// An embedded message for one list entry. It has its own builder, and the outer message
      /// stores only built, read-only S_STAGE instances.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class S_STAGE : pb::GeneratedMessageLite<S_STAGE, S_STAGE.Builder> {
        private S_STAGE() {}
        /// <summary>
        /// This shared empty stage never gets written to, because its builder copies it first. It
        /// also serves as the prototype when stages are parsed.
        /// </summary>
        private static readonly S_STAGE defaultInstance = new S_STAGE().MakeReadOnly();
        /// <summary>
        /// "ClearGrade" sorts ordinally before "Id", so the name order is the reverse of the field
        /// numbers. The tag array follows that order: 16 for ClearGrade (field 2) and 8 for Id
        /// (field 1).
        /// </summary>
        private static readonly string[] _sSTAGEFieldNames = new string[] { "ClearGrade", "Id" };
        private static readonly uint[] _sSTAGEFieldTags = new uint[] { 16, 8 };
        public static S_STAGE DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override S_STAGE DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override S_STAGE ThisMessage {
          get { return this; }
        }
        
        public const int IdFieldNumber = 1;
        /// <summary>
        /// The presence flag is separate from id_, so an Id of 0 that was set explicitly still
        /// counts as present.
        /// </summary>
        private bool hasId;
        private uint id_;
        public bool HasId {
          get { return hasId; }
        }
        [global::System.CLSCompliant(false)]
        public uint Id {
          get { return id_; }
        }
        
        public const int ClearGradeFieldNumber = 2;
        private bool hasClearGrade;
        private uint clearGrade_;
        public bool HasClearGrade {
          get { return hasClearGrade; }
        }
        [global::System.CLSCompliant(false)]
        public uint ClearGrade {
          get { return clearGrade_; }
        }
        
        /// <summary>
        /// Only Id is required. A stage without Id fails here, and that also makes any outer
        /// message holding it fail IsInitialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasId) return false;
            return true;
          }
        }
        
        /// <summary>
        /// Id is written before ClearGrade, in field-number order. Because the name array is
        /// sorted, that means index 1 and then index 0.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _sSTAGEFieldNames;
          if (hasId) {
            output.WriteUInt32(1, field_names[1], Id);
          }
          if (hasClearGrade) {
            output.WriteUInt32(2, field_names[0], ClearGrade);
          }
        }
        
        /// <summary>
        /// The value -1 means the size has not been computed yet. The outer size calculation asks
        /// each element for its size, so the cached value is reused there.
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
        /// Each set field costs one tag byte plus its varint. With Id = 1 and ClearGrade = 3 the
        /// total is 2 + 2 = 4 bytes, and with Id = 200 alone it is 1 + 2 = 3 bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
        
          size = 0;
          if (hasId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, Id);
          }
          if (hasClearGrade) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, ClearGrade);
          }
          memoizedSerializedSize = size;
          return size;
        }
        
        /// <summary>
        /// The type hash is combined by XOR with the hash of each present field, so stages that are
        /// equal under Equals hash the same.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasId) hash ^= id_.GetHashCode();
          if (hasClearGrade) hash ^= clearGrade_.GetHashCode();
          return hash;
        }
        
        /// <summary>
        /// Stages are equal when their presence flags agree for both fields and any present values
        /// match.
        /// </summary>
        public override bool Equals(object obj) {
          S_STAGE other = obj as S_STAGE;
          if (other == null) return false;
          if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
          if (hasClearGrade != other.hasClearGrade || (hasClearGrade && !clearGrade_.Equals(other.clearGrade_))) return false;
          return true;
        }
        
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("Id", hasId, id_, writer);
          PrintField("ClearGrade", hasClearGrade, clearGrade_, writer);
        }
        
        #region MessageLite methods fixed up for Builder
        /// <summary>
        /// Each parse overload merges into a new stage Builder and ends with BuildParsed, which
        /// applies IsInitialized, so a stage without Id fails there.
        /// </summary>
        public static S_STAGE ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_STAGE ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_STAGE ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_STAGE ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_STAGE ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_STAGE ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_STAGE ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static S_STAGE ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_STAGE ParseFrom(pb::ICodedInputStream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static S_STAGE ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Both fields are scalars, so this returns the instance unchanged.
        /// </summary>
        private S_STAGE MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_STAGE prototype) {
          return new Builder(prototype);
        }
        #endregion
        
        /// <summary>
        /// This builder either shares a read-only stage or owns a private copy, as tracked by
        /// resultIsReadOnly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<S_STAGE, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(S_STAGE cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          private bool resultIsReadOnly;
          private S_STAGE result;
          
          /// <summary>
          /// A shared stage is replaced with a new one and its fields are merged in. The flag is
          /// cleared first so that the inner MergeFrom does not copy again.
          /// </summary>
          private S_STAGE PrepareBuilder() {
            if (resultIsReadOnly) {
              S_STAGE original = result;
              result = new S_STAGE();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override S_STAGE MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// The result can be shared with the clone only while it is read-only. Otherwise a fresh
          /// builder gets a merged copy.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override S_STAGE DefaultInstanceForType {
            get { return global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE.DefaultInstance; }
          }
          
          /// <summary>
          /// This freezes and returns the stage without checking IsInitialized. Any later setter
          /// copies before it writes.
          /// </summary>
          public override S_STAGE BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          public override Builder MergeFrom(pb::IMessageLite other) {
            if (other is S_STAGE) {
              return MergeFrom((S_STAGE) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// The default stage is skipped without copying. Only fields present in other overwrite
          /// this builder's values.
          /// </summary>
          public override Builder MergeFrom(S_STAGE other) {
            if (other == global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasId) {
              Id = other.Id;
            }
            if (other.HasClearGrade) {
              ClearGrade = other.ClearGrade;
            }
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reading stops at the end of input, or when an end-group tag ends the stage early. For
          /// example, bytes 08 05 10 03 set Id to 5 and ClearGrade to 3.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag with a name is resolved through the sorted name table. Names that are
              // not found go to ParseUnknownField.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_sSTAGEFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sSTAGEFieldTags[field_ordinal];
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
                  // The presence flag is set from whether ReadUInt32 produced a value.
                  result.hasId = input.ReadUInt32(ref result.id_);
                  break;
                }
                case 16: {
                  result.hasClearGrade = input.ReadUInt32(ref result.clearGrade_);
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
            // The stage is copied before the write if it is shared.
            PrepareBuilder();
            result.hasId = true;
            result.id_ = value;
            return this;
          }
          /// <summary>
          /// This clears presence and zeroes the value, which makes the stage fail IsInitialized
          /// until Id is set again.
          /// </summary>
          public Builder ClearId() {
            PrepareBuilder();
            result.hasId = false;
            result.id_ = 0;
            return this;
          }
          
          public bool HasClearGrade {
            get { return result.hasClearGrade; }
          }
          [global::System.CLSCompliant(false)]
          public uint ClearGrade {
            get { return result.ClearGrade; }
            set { SetClearGrade(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetClearGrade(uint value) {
            PrepareBuilder();
            result.hasClearGrade = true;
            result.clearGrade_ = value;
            return this;
          }
          /// <summary>
          /// Only the grade is reset, and Id is left as it was.
          /// </summary>
          public Builder ClearClearGrade() {
            PrepareBuilder();
            result.hasClearGrade = false;
            result.clearGrade_ = 0;
            return this;
          }
          
        }
        /// <summary>
        /// Reading Protocol.Descriptor triggers that class's static initialization before S_STAGE
        /// is first used. The comparison result is discarded.
        /// </summary>
        static S_STAGE() {
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// When unset, the result reads RC_SUCCESS (0), so HasResult is the only way to tell a missing
    /// result from success.
    /// </summary>
    private global::AC.P_STAGE_BOOK_ACK.Types.EResultCode result_ = global::AC.P_STAGE_BOOK_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_STAGE_BOOK_ACK.Types.EResultCode Result {
      get { return result_; }
    }
    
    public const int StageListFieldNumber = 2;
    /// <summary>
    /// A PopsicleList can be frozen. MakeReadOnly freezes it when the message is built, after which
    /// the list can no longer be changed.
    /// </summary>
    private pbc::PopsicleList<global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE> stageList_ = new pbc::PopsicleList<global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE>();
    /// <summary>
    /// This gives the list itself, not a copy. On a built message it is frozen.
    /// </summary>
    public scg::IList<global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE> StageListList {
      get { return stageList_; }
    }
    public int StageListCount {
      get { return stageList_.Count; }
    }
    /// <summary>
    /// The index must be in the range 0 to StageListCount - 1.
    /// </summary>
    public global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE GetStageList(int index) {
      return stageList_[index];
    }
    
    /// <summary>
    /// A message is valid only with Result present and every stage valid. One stage missing Id
    /// makes the whole message fail, while an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        foreach (global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE element in StageListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Result goes out first, then the stages, in list order. field_names[1] is "StageList" because
    /// of the sorted order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pSTAGEBOOKACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[0], (int) Result, Result);
      }
      // An empty list writes nothing. Otherwise each stage is written as a tag 18 entry that
      // carries its own length.
      if (stageList_.Count > 0) {
        output.WriteMessageArray<global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE>(2, field_names[1], stageList_);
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
    /// Each stage adds its tag, its length varint and its body. With Result set and two stages each
    /// 4 bytes in the body, the total is 2 + (1 + 1 + 4) × 2 = 14 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      // ComputeMessageSize asks each element for its size, which fills the element's cached value
      // on the way.
      foreach (global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE element in StageListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Stage hashes are combined with XOR, so order does not matter and equal pairs cancel out. A
    /// list of [A, B] hashes like [B, A], and [A, A] hashes like an empty list.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      foreach(global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE i in stageList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// The list comparison depends on order, unlike the hash. [A, B] and [B, A] are not equal, even
    /// though they share a hash.
    /// </summary>
    public override bool Equals(object obj) {
      P_STAGE_BOOK_ACK other = obj as P_STAGE_BOOK_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      // A difference in length returns false before any element is compared.
      if(stageList_.Count != other.stageList_.Count) return false;
      for(int ix=0; ix < stageList_.Count; ix++)
        if(!stageList_[ix].Equals(other.stageList_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// The presence flag is passed with Result. The stage list is printed from the list itself.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("StageList", stageList_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Each parse overload merges the input into a new Builder and finishes with BuildParsed, which
    /// applies IsInitialized to Result and to every parsed stage.
    /// </summary>
    public static P_STAGE_BOOK_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_STAGE_BOOK_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_BOOK_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_STAGE_BOOK_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_BOOK_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_STAGE_BOOK_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_BOOK_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_STAGE_BOOK_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_BOOK_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_STAGE_BOOK_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The stage list is frozen here, so a built message's list stays fixed. The stages in it are
    /// built messages already.
    /// </summary>
    private P_STAGE_BOOK_ACK MakeReadOnly() {
      stageList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_STAGE_BOOK_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// This builder either shares a read-only message or owns a private copy with its own list, and
    /// resultIsReadOnly tracks which.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_STAGE_BOOK_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_STAGE_BOOK_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_STAGE_BOOK_ACK result;
      
      /// <summary>
      /// A new instance comes with a fresh list. Merging the original appends its stages to that
      /// list, so edits never touch the frozen list of the shared instance.
      /// </summary>
      private P_STAGE_BOOK_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_STAGE_BOOK_ACK original = result;
          result = new P_STAGE_BOOK_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_STAGE_BOOK_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clear goes back to the shared default, and stages already added are dropped from this
      /// builder.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared directly with the clone. A private one is merged into a fresh
      /// builder, which gets its own list holding the same stage instances.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_STAGE_BOOK_ACK DefaultInstanceForType {
        get { return global::AC.P_STAGE_BOOK_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// This freezes the list and returns the message without checking IsInitialized. After that,
      /// the builder copies again on its next change.
      /// </summary>
      public override P_STAGE_BOOK_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_STAGE_BOOK_ACK) {
          return MergeFrom((P_STAGE_BOOK_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The default instance returns at once. Result is overwritten only when other has it, while
      /// other's stages are appended after the existing ones, not used in their place.
      /// </summary>
      public override Builder MergeFrom(P_STAGE_BOOK_ACK other) {
        if (other == global::AC.P_STAGE_BOOK_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        // Merging a message with two stages into a builder that holds one leaves three stages, in
        // that order.
        if (other.stageList_.Count != 0) {
          result.stageList_.Add(other.stageList_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tags are read until the input ends. Each tag 18 occurrence adds more stages, and a later
      /// tag 8 replaces the result read earlier.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSTAGEBOOKACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSTAGEBOOKACKFieldTags[field_ordinal];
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
            // ReadEnum sets hasResult only for a number it accepts as an EResultCode. Other
            // numbers leave Result unset, and the empty branch takes no action.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              // Each length-delimited stage is parsed using the S_STAGE default as the prototype
              // and appended to the list.
              input.ReadMessageArray(tag, field_name, result.stageList_, global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_STAGE_BOOK_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_STAGE_BOOK_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_STAGE_BOOK_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      /// <summary>
      /// PrepareBuilder runs first, so the list returned is the builder's private, writable one.
      /// Edits made through it change this builder directly.
      /// </summary>
      public pbc::IPopsicleList<global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE> StageListList {
        get { return PrepareBuilder().stageList_; }
      }
      /// <summary>
      /// Reads use result without PrepareBuilder, so counting or indexing never triggers a copy.
      /// </summary>
      public int StageListCount {
        get { return result.StageListCount; }
      }
      public global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE GetStageList(int index) {
        return result.GetStageList(index);
      }
      /// <summary>
      /// The value must not be null. The index must already exist, and the entry at that position
      /// is replaced.
      /// </summary>
      public Builder SetStageList(int index, global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stageList_[index] = value;
        return this;
      }
      /// <summary>
      /// The given builder is built right away. Later changes to that builder do not reach the
      /// stored stage, and Build rejects a stage that lacks Id.
      /// </summary>
      public Builder SetStageList(int index, global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stageList_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends a non-null, already built stage to the end of the list.
      /// </summary>
      public Builder AddStageList(global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stageList_.Add(value);
        return this;
      }
      /// <summary>
      /// The stage is built from the given builder at this moment, so only its current state is
      /// added.
      /// </summary>
      public Builder AddStageList(global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stageList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// All values are appended in order after the existing stages.
      /// </summary>
      public Builder AddRangeStageList(scg::IEnumerable<global::AC.P_STAGE_BOOK_ACK.Types.S_STAGE> values) {
        PrepareBuilder();
        result.stageList_.Add(values);
        return this;
      }
      /// <summary>
      /// Removes every stage and leaves Result as it is. An empty list is written as nothing.
      /// </summary>
      public Builder ClearStageList() {
        PrepareBuilder();
        result.stageList_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading Protocol.Descriptor runs that class's static initialization before this type is
    /// first used. The comparison result is discarded.
    /// </summary>
    static P_STAGE_BOOK_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
