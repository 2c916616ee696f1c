/*
 * Defines a protocol-buffer reply message with three varint fields and its Builder. Result (field
 * 1, an EResultCode) is required, while StageId (field 2) and UsedGem (field 3) are optional
 * unsigned values. Instances come either from the static parse methods or from a Builder. The
 * Builder keeps a shared read-only instance until the first setter, then works on a private copy,
 * which BuildPartial marks read-only again. Output and size computation cover only fields whose
 * presence flag is set, and the computed size is cached after first use.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_EVOLUTIONSTONE_STAGE_START_ACK : pb::GeneratedMessageLite<P_EVOLUTIONSTONE_STAGE_START_ACK, P_EVOLUTIONSTONE_STAGE_START_ACK.Builder> {
    private P_EVOLUTIONSTONE_STAGE_START_ACK() {}
    /// <summary>
    /// Shared message with all three fields absent. Builders start from it, and setters copy it
    /// before writing, so it stays unchanged.
    /// </summary>
    private static readonly P_EVOLUTIONSTONE_STAGE_START_ACK defaultInstance = new P_EVOLUTIONSTONE_STAGE_START_ACK().MakeReadOnly();
    /// <summary>
    /// Name and tag tables used when input identifies fields by name. Names must remain in ordinal
    /// order ("Result" &lt; "StageId" &lt; "UsedGem") for the binary search in MergeFrom. Each tag
    /// is the field number shifted left by 3 with wire type 0: 1 -&gt; 8, 2 -&gt; 16, 3 -&gt; 24.
    /// </summary>
    private static readonly string[] _pEVOLUTIONSTONESTAGESTARTACKFieldNames = new string[] { "Result", "StageId", "UsedGem" };
    private static readonly uint[] _pEVOLUTIONSTONESTAGESTARTACKFieldTags = new uint[] { 8, 16, 24 };
    public static P_EVOLUTIONSTONE_STAGE_START_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_EVOLUTIONSTONE_STAGE_START_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_EVOLUTIONSTONE_STAGE_START_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values of the Result field. They travel as their integer values 0 to 6, and RC_SUCCESS (0)
      /// is also the value read back when Result is absent.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_STAGE = 4,
        RC_NOT_ENOUGH_PRICE = 5,
        RC_INVALID_DAY_OF_WEEK = 6,
      }
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Defaults to RC_SUCCESS even when no result was set or parsed, so HasResult is the only way
    /// to tell a real success from an absent field.
    /// </summary>
    private global::AC.P_EVOLUTIONSTONE_STAGE_START_ACK.Types.EResultCode result_ = global::AC.P_EVOLUTIONSTONE_STAGE_START_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_EVOLUTIONSTONE_STAGE_START_ACK.Types.EResultCode Result {
      get { return result_; }
    }
    
    public const int StageIdFieldNumber = 2;
    /// <summary>
    /// Each optional field has its own presence flag, so a StageId or UsedGem of 0 that was set is
    /// still written and compared.
    /// </summary>
    private bool hasStageId;
    private uint stageId_;
    public bool HasStageId {
      get { return hasStageId; }
    }
    [global::System.CLSCompliant(false)]
    public uint StageId {
      get { return stageId_; }
    }
    
    public const int UsedGemFieldNumber = 3;
    private bool hasUsedGem;
    private uint usedGem_;
    public bool HasUsedGem {
      get { return hasUsedGem; }
    }
    [global::System.CLSCompliant(false)]
    public uint UsedGem {
      get { return usedGem_; }
    }
    
    /// <summary>
    /// Only Result is required. StageId and UsedGem may be absent in a complete message.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order and only when present. The enum goes out as its
    /// integer value, and the enum itself is passed alongside for writers that print names.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before writing, so SerializedSize returns the stored value
      // afterwards.
      CalcSerializedSize();
      string[] field_names = _pEVOLUTIONSTONESTAGESTARTACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[0], (int) Result, Result);
      }
      if (hasStageId) {
        output.WriteUInt32(2, field_names[1], StageId);
      }
      if (hasUsedGem) {
        output.WriteUInt32(3, field_names[2], UsedGem);
      }
    }
    
    /// <summary>
    /// -1 means no size has been computed yet.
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
    /// Each present field costs one tag byte plus its varint length. For example, Result =
    /// RC_NOT_ENOUGH_PRICE (5) gives 2 bytes, StageId = 1000 gives 1 + 2 = 3, and an absent UsedGem
    /// adds nothing, for a total of 5. The total is then stored for later calls.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasStageId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, StageId);
      }
      if (hasUsedGem) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, UsedGem);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type hash and XORs in the hash of each present field. Different messages can
    /// share a hash, for example StageId 7 with UsedGem 7 against an otherwise equal message with
    /// neither field, but Equals still tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasStageId) hash ^= stageId_.GetHashCode();
      if (hasUsedGem) hash ^= usedGem_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_EVOLUTIONSTONE_STAGE_START_ACK other = obj as P_EVOLUTIONSTONE_STAGE_START_ACK;
      if (other == null) return false;
      // Each field must match in presence and, when present, in value. An absent Result is not
      // equal to an explicit RC_SUCCESS.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasStageId != other.hasStageId || (hasStageId && !stageId_.Equals(other.stageId_))) return false;
      if (hasUsedGem != other.hasUsedGem || (hasUsedGem && !usedGem_.Equals(other.usedGem_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the three fields by name, passing each presence flag so the printer can tell set
    /// fields from unset ones.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("StageId", hasStageId, stageId_, writer);
      PrintField("UsedGem", hasUsedGem, usedGem_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Each parse overload merges the input into a new Builder and finishes with BuildParsed. The
    /// cast narrows the base return type to this Builder.
    /// </summary>
    public static P_EVOLUTIONSTONE_STAGE_START_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_START_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_START_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_START_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_START_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_START_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// These forms first read a length prefix, which allows several replies to be read one after
    /// another from a single stream.
    /// </summary>
    public static P_EVOLUTIONSTONE_STAGE_START_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_START_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_START_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_START_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same object. Read-only status lives only in the Builder's resultIsReadOnly flag.
    /// </summary>
    private P_EVOLUTIONSTONE_STAGE_START_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this message and copies it only when a field is first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_EVOLUTIONSTONE_STAGE_START_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_EVOLUTIONSTONE_STAGE_START_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_EVOLUTIONSTONE_STAGE_START_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may also be referenced by DefaultInstance, a prototype or an already
      /// built message. Any write must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_EVOLUTIONSTONE_STAGE_START_ACK result;
      
      /// <summary>
      /// Swaps a shared result for a new instance, clears the flag, then merges the old values in.
      /// The flag must be cleared before MergeFrom, because MergeFrom and the property setters call
      /// this method again, and with the flag still set that would recurse without end.
      /// </summary>
      private P_EVOLUTIONSTONE_STAGE_START_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_EVOLUTIONSTONE_STAGE_START_ACK original = result;
          result = new P_EVOLUTIONSTONE_STAGE_START_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code always receives a private, writable instance.
      /// </summary>
      protected override P_EVOLUTIONSTONE_STAGE_START_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the empty shared message, discarding local edits without allocating.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone. A writable result is merged into a new
      /// builder so each builder keeps its own copy.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_EVOLUTIONSTONE_STAGE_START_ACK DefaultInstanceForType {
        get { return global::AC.P_EVOLUTIONSTONE_STAGE_START_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the flag before returning result, so further setters on this builder copy first and
      /// the returned message keeps its values. Required-field checks are not made here.
      /// </summary>
      public override P_EVOLUTIONSTONE_STAGE_START_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type use the typed merge below; other message types go to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_EVOLUTIONSTONE_STAGE_START_ACK) {
          return MergeFrom((P_EVOLUTIONSTONE_STAGE_START_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies each present field of other, in field order, through the setters. Fields absent in
      /// other leave the current values untouched. Merging DefaultInstance returns before
      /// PrepareBuilder, avoiding a needless copy.
      /// </summary>
      public override Builder MergeFrom(P_EVOLUTIONSTONE_STAGE_START_ACK other) {
        if (other == global::AC.P_EVOLUTIONSTONE_STAGE_START_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasStageId) {
          StageId = other.StageId;
        }
        if (other.HasUsedGem) {
          UsedGem = other.UsedGem;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes an enclosing group. A tag of 0
      /// with a name is mapped to its wire tag through the sorted tables, and unmatched names are
      /// skipped via ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pEVOLUTIONSTONESTAGESTARTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pEVOLUTIONSTONESTAGESTARTACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 on its own does not name a field, so the input is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized tags are passed to ParseUnknownField, and parsing continues.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // hasResult is set only when ReadEnum reports a recognized EResultCode. For any
              // other number, the presence flag and result_ keep whatever they held before this
              // read.
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The optional counters are read straight into the private instance, and their
              // presence follows the read's success flag. If a field repeats, its last value wins.
              result.hasStageId = input.ReadUInt32(ref result.stageId_);
              break;
            }
            case 24: {
              result.hasUsedGem = input.ReadUInt32(ref result.usedGem_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_EVOLUTIONSTONE_STAGE_START_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Every setter runs PrepareBuilder first so a shared instance is never written, and returns
      /// the builder for chaining.
      /// </summary>
      public Builder SetResult(global::AC.P_EVOLUTIONSTONE_STAGE_START_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and puts back RC_SUCCESS. Since Result is required, the builder reports
      /// not initialized afterwards.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_EVOLUTIONSTONE_STAGE_START_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasStageId {
        get { return result.hasStageId; }
      }
      [global::System.CLSCompliant(false)]
      public uint StageId {
        get { return result.StageId; }
        set { SetStageId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStageId(uint value) {
        PrepareBuilder();
        result.hasStageId = true;
        result.stageId_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and zeroes the value, so StageId is left out of output, hashing and
      /// equality.
      /// </summary>
      public Builder ClearStageId() {
        PrepareBuilder();
        result.hasStageId = false;
        result.stageId_ = 0;
        return this;
      }
      
      public bool HasUsedGem {
        get { return result.hasUsedGem; }
      }
      [global::System.CLSCompliant(false)]
      public uint UsedGem {
        get { return result.UsedGem; }
        set { SetUsedGem(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetUsedGem(uint value) {
        PrepareBuilder();
        result.hasUsedGem = true;
        result.usedGem_ = value;
        return this;
      }
      /// <summary>
      /// Same reset for UsedGem. The message stays initialized, because the field is optional.
      /// </summary>
      public Builder ClearUsedGem() {
        PrepareBuilder();
        result.hasUsedGem = false;
        result.usedGem_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor triggers that type's static initialization when this class is
    /// first used. The comparison's result is unused.
    /// </summary>
    static P_EVOLUTIONSTONE_STAGE_START_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
