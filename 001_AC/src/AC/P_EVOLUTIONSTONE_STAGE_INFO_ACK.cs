/*
 * Defines one protocol buffer lite message carrying a result code plus two optional unsigned
 * counts (day of week and try count), along with a Builder that creates and fills it. Parsing runs
 * through the static ParseFrom overloads, which create a Builder, merge wire data into it, and
 * finish with BuildParsed. The Builder copies on write: it shares an existing message until the
 * first change, then copies it into a private instance. Each field has a has-flag, so "absent" and
 * "set to zero" stay distinct for serialization, equality and hashing. The serialized size is
 * cached and reset by the message's setters.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_EVOLUTIONSTONE_STAGE_INFO_ACK : pb::GeneratedMessageLite<P_EVOLUTIONSTONE_STAGE_INFO_ACK, P_EVOLUTIONSTONE_STAGE_INFO_ACK.Builder> {
    private P_EVOLUTIONSTONE_STAGE_INFO_ACK() {}
    /// <summary>
    /// The shared empty instance; getters on it return field defaults, and the message setters
    /// refuse to change it.
    /// </summary>
    private static readonly P_EVOLUTIONSTONE_STAGE_INFO_ACK defaultInstance = new P_EVOLUTIONSTONE_STAGE_INFO_ACK().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom binary-searches this array; the tag
    /// array below is parallel to it.
    /// </summary>
    private static readonly string[] _pEVOLUTIONSTONESTAGEINFOACKFieldNames = new string[] { "DayOfWeek", "Result", "TryCount" };
    /// <summary>
    /// Each tag is field number shifted left by three with varint wire type 0: DayOfWeek is field
    /// 2, giving 16; Result is field 1, giving 8; TryCount is field 3, giving 24.
    /// </summary>
    private static readonly uint[] _pEVOLUTIONSTONESTAGEINFOACKFieldTags = new uint[] { 16, 8, 24 };
    public static P_EVOLUTIONSTONE_STAGE_INFO_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_EVOLUTIONSTONE_STAGE_INFO_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_EVOLUTIONSTONE_STAGE_INFO_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// When Result is absent it reads as RC_SUCCESS (0), so callers must check HasResult to tell
      /// a real success from a missing field.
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
    private global::AC.P_EVOLUTIONSTONE_STAGE_INFO_ACK.Types.EResultCode result_ = global::AC.P_EVOLUTIONSTONE_STAGE_INFO_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_EVOLUTIONSTONE_STAGE_INFO_ACK.Types.EResultCode Result {
      get { return result_; }
    }
    
    public const int DayOfWeekFieldNumber = 2;
    private bool hasDayOfWeek;
    private uint dayOfWeek_;
    public bool HasDayOfWeek {
      get { return hasDayOfWeek; }
    }
    [global::System.CLSCompliant(false)]
    public uint DayOfWeek {
      get { return dayOfWeek_; }
      // Setting marks the field present and resets the cached size to -1, so the next
      // SerializedSize call recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); dayOfWeek_ = value; hasDayOfWeek = true; memoizedSerializedSize = -1; }
    }
    
    public const int TryCountFieldNumber = 3;
    private bool hasTryCount;
    private uint tryCount_;
    public bool HasTryCount {
      get { return hasTryCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint TryCount {
      get { return tryCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); tryCount_ = value; hasTryCount = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Result is the only field that must be present; DayOfWeek and TryCount may be missing.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Computes the size first so it is cached before writing; fields are written in field-number
    /// order and only when present. Result uses index 1 of the sorted name array.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pEVOLUTIONSTONESTAGEINFOACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[1], (int) Result, Result);
      }
      if (hasDayOfWeek) {
        output.WriteUInt32(2, field_names[0], DayOfWeek);
      }
      if (hasTryCount) {
        output.WriteUInt32(3, field_names[2], TryCount);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size is not yet computed; any other value is the cached byte count.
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
    /// Adds tag plus varint size for each present field, e.g. Result RC_INVALID_PACKET and TryCount
    /// 300 give 2 + 3 = 5 bytes, then stores the total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasDayOfWeek) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, DayOfWeek);
      }
      if (hasTryCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, TryCount);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with the hash of each present field, so absent fields contribute
    /// nothing.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasDayOfWeek) hash ^= dayOfWeek_.GetHashCode();
      if (hasTryCount) hash ^= tryCount_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence counts as well as value: a message with TryCount explicitly set to 0 is not equal
    /// to one with TryCount absent.
    /// </summary>
    public override bool Equals(object obj) {
      P_EVOLUTIONSTONE_STAGE_INFO_ACK other = obj as P_EVOLUTIONSTONE_STAGE_INFO_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasDayOfWeek != other.hasDayOfWeek || (hasDayOfWeek && !dayOfWeek_.Equals(other.dayOfWeek_))) return false;
      if (hasTryCount != other.hasTryCount || (hasTryCount && !tryCount_.Equals(other.tryCount_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives each has-flag along with the value, so printing can tell absent fields
    /// from zero values.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("DayOfWeek", hasDayOfWeek, dayOfWeek_, writer);
      PrintField("TryCount", hasTryCount, tryCount_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder merges the input, then
    /// BuildParsed returns the message.
    /// </summary>
    public static P_EVOLUTIONSTONE_STAGE_INFO_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_INFO_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_INFO_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_INFO_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_INFO_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_INFO_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_INFO_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_INFO_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying; read-only handling is done by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private P_EVOLUTIONSTONE_STAGE_INFO_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_EVOLUTIONSTONE_STAGE_INFO_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_EVOLUTIONSTONE_STAGE_INFO_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the empty instance; nothing is allocated until the first change calls
      /// PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype instead of copying it; the read-only flag makes the first change copy
      /// the prototype, so the prototype stays unchanged.
      /// </summary>
      internal Builder(P_EVOLUTIONSTONE_STAGE_INFO_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_EVOLUTIONSTONE_STAGE_INFO_ACK result;
      
      /// <summary>
      /// Copy-on-write step: when the current result is shared, a new message is made and the old
      /// fields are merged into it. Every mutator calls this before writing to result.
      /// </summary>
      private P_EVOLUTIONSTONE_STAGE_INFO_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_EVOLUTIONSTONE_STAGE_INFO_ACK original = result;
          result = new P_EVOLUTIONSTONE_STAGE_INFO_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_EVOLUTIONSTONE_STAGE_INFO_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared empty instance, not by clearing fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again; a private one being edited is copied so the two
      /// builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_EVOLUTIONSTONE_STAGE_INFO_ACK DefaultInstanceForType {
        get { return global::AC.P_EVOLUTIONSTONE_STAGE_INFO_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current result and marks it shared, so any later change on this builder
      /// copies it first and the returned message is not altered.
      /// </summary>
      public override P_EVOLUTIONSTONE_STAGE_INFO_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_EVOLUTIONSTONE_STAGE_INFO_ACK) {
          return MergeFrom((P_EVOLUTIONSTONE_STAGE_INFO_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields present in other overwrite this builder's values; absent ones keep theirs. The
      /// empty instance has no fields set, so merging it returns early.
      /// </summary>
      public override Builder MergeFrom(P_EVOLUTIONSTONE_STAGE_INFO_ACK other) {
        if (other == global::AC.P_EVOLUTIONSTONE_STAGE_INFO_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasDayOfWeek) {
          DayOfWeek = other.DayOfWeek;
        }
        if (other.HasTryCount) {
          TryCount = other.TryCount;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears; repeated fields overwrite, so
      /// the last value on the wire wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from a reader that supplies names instead of
          // numbers; the name is mapped to its tag through the sorted name array, and unknown
          // names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pEVOLUTIONSTONESTAGEINFOACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pEVOLUTIONSTONESTAGEINFOACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A zero tag at this point means no number and no known name, which is rejected as
          // invalid.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group, leaving the
              // rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum writes straight into the message field and reports success; only a
              // recognised value sets hasResult.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The has-flag takes the read result directly, so a failed read leaves the field
              // marked absent.
              result.hasDayOfWeek = input.ReadUInt32(ref result.dayOfWeek_);
              break;
            }
            case 24: {
              result.hasTryCount = input.ReadUInt32(ref result.tryCount_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_EVOLUTIONSTONE_STAGE_INFO_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Each setter copies a shared result first, then writes the value and its has-flag together
      /// so they cannot disagree.
      /// </summary>
      public Builder SetResult(global::AC.P_EVOLUTIONSTONE_STAGE_INFO_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores the default value as well as the flag, so a later read matches the empty
      /// instance.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_EVOLUTIONSTONE_STAGE_INFO_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasDayOfWeek {
        get { return result.hasDayOfWeek; }
      }
      [global::System.CLSCompliant(false)]
      public uint DayOfWeek {
        get { return result.DayOfWeek; }
        set { SetDayOfWeek(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDayOfWeek(uint value) {
        PrepareBuilder();
        result.hasDayOfWeek = true;
        result.dayOfWeek_ = value;
        return this;
      }
      public Builder ClearDayOfWeek() {
        PrepareBuilder();
        result.hasDayOfWeek = false;
        result.dayOfWeek_ = 0;
        return this;
      }
      
      public bool HasTryCount {
        get { return result.hasTryCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint TryCount {
        get { return result.TryCount; }
        set { SetTryCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTryCount(uint value) {
        PrepareBuilder();
        result.hasTryCount = true;
        result.tryCount_ = value;
        return this;
      }
      public Builder ClearTryCount() {
        PrepareBuilder();
        result.hasTryCount = false;
        result.tryCount_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor forces that type's static initialization to run before this
    /// message type is first used.
    /// </summary>
    static P_EVOLUTIONSTONE_STAGE_INFO_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
