/*
 * Defines a protobuf-lite reply message with a required enum result code and an optional unsigned
 * stage number, together with a builder that creates, merges and parses it. The builder starts on
 * a shared read-only default instance and copies it on the first change, so a message it has
 * already handed out is not altered later. Parsing reads tags from a coded stream, maps name-keyed
 * fields to their wire tags, and fills fields directly into the builder's result. Serialization
 * writes only fields marked present and caches the computed size in the message until a setter
 * resets it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_TOWER_INFO_ACK : pb::GeneratedMessageLite<P_TOWER_INFO_ACK, P_TOWER_INFO_ACK.Builder> {
    private P_TOWER_INFO_ACK() {}
    /// <summary>
    /// Shared empty instance that every new builder starts from; the message's Stage setter throws
    /// when called on it, so it is never changed.
    /// </summary>
    private static readonly P_TOWER_INFO_ACK defaultInstance = new P_TOWER_INFO_ACK().MakeReadOnly();
    /// <summary>
    /// Binary search in MergeFrom looks names up here, so the names must stay in ordinal order
    /// ("Result" before "Stage") and parallel to the tag array below.
    /// </summary>
    private static readonly string[] _pTOWERINFOACKFieldNames = new string[] { "Result", "Stage" };
    /// <summary>
    /// Tags are field number shifted left three bits OR'd with varint wire type 0: 1&lt;&lt;3 = 8
    /// for Result, 2&lt;&lt;3 = 16 for Stage.
    /// </summary>
    private static readonly uint[] _pTOWERINFOACKFieldTags = new uint[] { 8, 16 };
    public static P_TOWER_INFO_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_TOWER_INFO_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_TOWER_INFO_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values travel on the wire as their integer numbers, so changing a number changes how
      /// existing data is read.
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
    /// Defaults to RC_SUCCESS, so an absent Result reads back as success; HasResult is the only way
    /// to tell the two apart.
    /// </summary>
    private global::AC.P_TOWER_INFO_ACK.Types.EResultCode result_ = global::AC.P_TOWER_INFO_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    /// <summary>
    /// There is no setter here, so Result is set only through the builder or by parsing.
    /// </summary>
    public global::AC.P_TOWER_INFO_ACK.Types.EResultCode Result {
      get { return result_; }
    }
    
    public const int StageFieldNumber = 2;
    private bool hasStage;
    private uint stage_;
    public bool HasStage {
      get { return hasStage; }
    }
    [global::System.CLSCompliant(false)]
    public uint Stage {
      get { return stage_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); stage_ = value; hasStage = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is required; a message with no Stage still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any field is written.
      CalcSerializedSize();
      string[] field_names = _pTOWERINFOACKFieldNames;
      if (hasResult) {
        // The enum goes out as its integer value under field number 1.
        output.WriteEnum(1, field_names[0], (int) Result, Result);
      }
      if (hasStage) {
        output.WriteUInt32(2, field_names[1], Stage);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; the Stage setter resets it to -1 so the next
    /// read recomputes it.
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
    /// For example, Result = RC_NOT_EXIST_ACCOUNT (3) costs 1 tag byte plus 1 varint byte, and
    /// Stage = 300 costs 1 plus 2, for a total of 5; an absent field adds nothing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasStage) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Stage);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and mixes in only present fields, which keeps the hash
      // consistent with Equals.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasStage) hash ^= stage_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_TOWER_INFO_ACK other = obj as P_TOWER_INFO_ACK;
      if (other == null) return false;
      // Presence is compared as well as value, so an absent Result is not equal to a present
      // RC_SUCCESS.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasStage != other.hasStage || (hasStage && !stage_.Equals(other.stage_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Stage", hasStage, stage_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    public static P_TOWER_INFO_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_TOWER_INFO_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_TOWER_INFO_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_TOWER_INFO_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_TOWER_INFO_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_TOWER_INFO_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_TOWER_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_TOWER_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_TOWER_INFO_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_TOWER_INFO_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// There are no collections to freeze, so this only returns the same instance.
    /// </summary>
    private P_TOWER_INFO_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_TOWER_INFO_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_TOWER_INFO_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_TOWER_INFO_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_TOWER_INFO_ACK result;
      
      /// <summary>
      /// Copy-on-write: while the result is shared (the default instance or a built message), a
      /// fresh instance is made and the old present fields are merged in, so setters never change
      /// an object other code holds.
      /// </summary>
      private P_TOWER_INFO_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_TOWER_INFO_ACK original = result;
          result = new P_TOWER_INFO_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_TOWER_INFO_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the new builder; one still being edited must be
      /// copied, or both builders would change the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_TOWER_INFO_ACK DefaultInstanceForType {
        get { return global::AC.P_TOWER_INFO_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// No required-field check is made here; marking the result read-only again means a later
      /// edit through this builder copies it first.
      /// </summary>
      public override P_TOWER_INFO_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_TOWER_INFO_ACK) {
          return MergeFrom((P_TOWER_INFO_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_TOWER_INFO_ACK other) {
        // Merging the default instance adds nothing, so this returns before forcing a copy.
        if (other == global::AC.P_TOWER_INFO_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasStage) {
          Stage = other.Stage;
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
          // A stream that reports fields by name gives tag 0 plus a name; the name is mapped to
          // its wire tag so the switch handles both forms alike, and an unknown name is passed on
          // as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pTOWERINFOACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pTOWERINFOACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is never a valid field tag, so reaching it means the input is malformed.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group; returning here leaves the rest of the
              // stream to the caller that opened it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum returns true; otherwise the has-flag is left
              // as it was.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The has-flag takes the read's result, so Stage counts as present only when a value
              // was actually read.
              result.hasStage = input.ReadUInt32(ref result.stage_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_TOWER_INFO_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_TOWER_INFO_ACK.Types.EResultCode value) {
        PrepareBuilder();
        // Setting the has-flag is what makes Result count as present for IsInitialized,
        // serialization and equality.
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Clearing restores both the flag and the RC_SUCCESS default, so a cleared Result reads
        // back as success with HasResult false.
        result.result_ = global::AC.P_TOWER_INFO_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasStage {
        get { return result.hasStage; }
      }
      [global::System.CLSCompliant(false)]
      public uint Stage {
        get { return result.Stage; }
        set { SetStage(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStage(uint value) {
        PrepareBuilder();
        result.hasStage = true;
        result.stage_ = value;
        return this;
      }
      public Builder ClearStage() {
        PrepareBuilder();
        // Clearing resets the value as well as the flag, so a cleared Stage reads back as 0.
        result.hasStage = false;
        result.stage_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading Protocol.Descriptor forces that type's static initialization to run before this
    /// message is used.
    /// </summary>
    static P_TOWER_INFO_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
