/*
 * Defines a protocol buffers lite message with a required result code and two optional unsigned
 * numbers (entry number and mission id), plus a nested Builder. Messages are only filled through
 * the Builder, which shares a read-only instance until the first write and then copies it (copy on
 * write). Parsing runs through the Builder's stream MergeFrom, which maps each wire tag to a
 * field. Writing reads the presence flags, and the encoded size is cached until a property setter
 * changes a value.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;

namespace AC {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ABYSS_MISSION_CANCEL_ACK : pb::GeneratedMessageLite<P_ABYSS_MISSION_CANCEL_ACK, P_ABYSS_MISSION_CANCEL_ACK.Builder> {

    public const int ResultFieldNumber = 1;
    public const int EntryNoFieldNumber = 2;
    public const int MissionIdFieldNumber = 3;
    /// <summary>
    /// One shared empty instance, handed out by DefaultInstance and used as every new Builder's
    /// starting state; CheckNotDefault makes its setters throw so it can never change.
    /// </summary>
    private static readonly P_ABYSS_MISSION_CANCEL_ACK defaultInstance = new P_ABYSS_MISSION_CANCEL_ACK().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order because MergeFrom looks them up with Array.BinarySearch;
    /// adding a field means keeping this order and the tag array beside it in step.
    /// </summary>
    private static readonly string[] _pABYSSMISSIONCANCELACKFieldNames = new string[] { "EntryNo", "MissionId", "Result" };
    /// <summary>
    /// Each tag sits at the same index as its name and equals field number shifted left three bits
    /// with wire type 0 (varint): EntryNo is 2&lt;&lt;3 = 16, MissionId 3&lt;&lt;3 = 24, Result
    /// 1&lt;&lt;3 = 8.
    /// </summary>
    private static readonly uint[] _pABYSSMISSIONCANCELACKFieldTags = new uint[] { 16, 24, 8 };

    private P_ABYSS_MISSION_CANCEL_ACK() { }

    public static P_ABYSS_MISSION_CANCEL_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_ABYSS_MISSION_CANCEL_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ABYSS_MISSION_CANCEL_ACK ThisMessage {
      get { return this; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_MISSION = 4,
        RC_ALREADY_END_MISSION = 5,
      }
      
    }
    #endregion
    
    public bool HasResult {
      get { return hasResult; }
    }
    /// <summary>
    /// Presence is tracked apart from the value, because RC_SUCCESS and 0 are also the unset
    /// defaults and could not otherwise be told from an explicit value.
    /// </summary>
    private bool hasResult;
    private P_ABYSS_MISSION_CANCEL_ACK.Types.EResultCode result_ = P_ABYSS_MISSION_CANCEL_ACK.Types.EResultCode.RC_SUCCESS;
    public P_ABYSS_MISSION_CANCEL_ACK.Types.EResultCode Result {
      get { return result_; }
      // Resetting the cached size to -1 forces the next SerializedSize call to recompute with the
      // new value.
      set { CheckNotDefault(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }

    public bool HasEntryNo {
      get { return hasEntryNo; }
    }
    private bool hasEntryNo;
    private uint entryNo_;
    [global::System.CLSCompliant(false)]
    public uint EntryNo {
      get { return entryNo_; }
      set { CheckNotDefault(); entryNo_ = value; hasEntryNo = true; memoizedSerializedSize = -1; }
    }

    public bool HasMissionId {
      get { return hasMissionId; }
    }
    private bool hasMissionId;
    private uint missionId_;
    [global::System.CLSCompliant(false)]
    public uint MissionId {
      get { return missionId_; }
      set { CheckNotDefault(); missionId_ = value; hasMissionId = true; memoizedSerializedSize = -1; }
    }

    private void CheckNotDefault() {
      if (object.ReferenceEquals(this, defaultInstance)) {
        throw new global::System.InvalidOperationException("The default instance is read-only.");
      }
    }

    /// <summary>
    /// Only Result is required; a message without EntryNo or MissionId still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The name array is indexed by sorted position, not field number, so Result uses index 2,
    /// EntryNo 0 and MissionId 1; fields are still written in field-number order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pABYSSMISSIONCANCELACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[2], (int) Result, Result);
      }
      if (hasEntryNo) {
        output.WriteUInt32(2, field_names[0], EntryNo);
      }
      if (hasMissionId) {
        output.WriteUInt32(3, field_names[1], MissionId);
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
    /// Each present field adds one tag byte plus its varint length. For example, EntryNo = 300
    /// takes 1 + 2 = 3 bytes, and Result = RC_NOT_EXIST_MISSION (4) takes 1 + 1 = 2, giving 5 in
    /// total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasEntryNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, EntryNo);
      }
      if (hasMissionId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, MissionId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only present fields are mixed in, matching Equals, which also ignores the stored values of
    /// absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasEntryNo) hash ^= entryNo_.GetHashCode();
      if (hasMissionId) hash ^= missionId_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence must match as well as value, so a field explicitly set to 0 is not equal to the
    /// same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      P_ABYSS_MISSION_CANCEL_ACK other = obj as P_ABYSS_MISSION_CANCEL_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasEntryNo != other.hasEntryNo || (hasEntryNo && !entryNo_.Equals(other.entryNo_))) return false;
      if (hasMissionId != other.hasMissionId || (hasMissionId && !missionId_.Equals(other.missionId_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("EntryNo", hasEntryNo, entryNo_, writer);
      PrintField("MissionId", hasMissionId, missionId_, writer);
    }

    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload takes the same path: a fresh Builder, a
    /// MergeFrom over the input, then BuildParsed.
    /// </summary>
    public static P_ABYSS_MISSION_CANCEL_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object without setting any flag; the message stays unchanged only because
    /// the Builder stops writing to it once resultIsReadOnly is true.
    /// </summary>
    private P_ABYSS_MISSION_CANCEL_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder holds a reference to this instance, and PrepareBuilder copies it only on the
    /// first modification.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ABYSS_MISSION_CANCEL_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ABYSS_MISSION_CANCEL_ACK, Builder> {
      /// <summary>
      /// Starts out sharing the default instance and marked read-only, so nothing is allocated
      /// until a field is written.
      /// </summary>
      private bool resultIsReadOnly = true;
      private P_ABYSS_MISSION_CANCEL_ACK result = P_ABYSS_MISSION_CANCEL_ACK.DefaultInstance;

      public Builder() { }
      /// <summary>
      /// The prototype is shared, not copied; resultIsReadOnly stays true so the first write copies
      /// it instead of changing it.
      /// </summary>
      internal Builder(P_ABYSS_MISSION_CANCEL_ACK cloneFrom) {
        result = cloneFrom;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy on write. The flag is cleared before MergeFrom(original) because that MergeFrom calls
      /// PrepareBuilder again; with the flag already false it returns at once instead of recursing.
      /// If original is the default instance, MergeFrom copies nothing and the new object stays
      /// empty.
      /// </summary>
      private P_ABYSS_MISSION_CANCEL_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ABYSS_MISSION_CANCEL_ACK original = result;
          result = new P_ABYSS_MISSION_CANCEL_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ABYSS_MISSION_CANCEL_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current message by pointing back at the shared default instance rather than
      /// clearing each field.
      /// </summary>
      public override Builder Clear() {
        result = P_ABYSS_MISSION_CANCEL_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only message can be shared by both builders; a message still being written has to
      /// be copied into a new Builder so the two do not change each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ABYSS_MISSION_CANCEL_ACK DefaultInstanceForType {
        get { return P_ABYSS_MISSION_CANCEL_ACK.DefaultInstance; }
      }

      /// <summary>
      /// Marking the message read-only means any later setter on this Builder copies it first, so
      /// the returned message does not change afterwards.
      /// </summary>
      public override P_ABYSS_MISSION_CANCEL_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ABYSS_MISSION_CANCEL_ACK) {
          return MergeFrom((P_ABYSS_MISSION_CANCEL_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values; absent ones are left as they
      /// are. The message setters used here would throw on the shared default instance, so
      /// PrepareBuilder first swaps in a writable copy.
      /// </summary>
      public override Builder MergeFrom(P_ABYSS_MISSION_CANCEL_ACK other) {
        if (other == global::AC.P_ABYSS_MISSION_CANCEL_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasEntryNo) {
          EntryNo = other.EntryNo;
        }
        if (other.HasMissionId) {
          MissionId = other.MissionId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// ReadTag returns false at the end of input, which ends the loop. A tag of 0 with a field
      /// name comes from input that gives names instead of tags; the name is turned into its tag
      /// through the sorted arrays, and an unknown name is skipped as an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pABYSSMISSIONCANCELACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pABYSSMISSIONCANCELACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that could not be resolved from a name is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's parsing and leaves the rest of the input to
              // the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // When ReadEnum returns false, the value is not stored and hasResult keeps its
              // previous state.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag takes ReadUInt32's return value, so a field counts as present
              // only when a value was actually read.
              result.hasEntryNo = input.ReadUInt32(ref result.entryNo_);
              break;
            }
            case 24: {
              result.hasMissionId = input.ReadUInt32(ref result.missionId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public P_ABYSS_MISSION_CANCEL_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes straight to the message's fields after PrepareBuilder, so a read-only message
      /// shared with other holders is copied instead of changed.
      /// </summary>
      public Builder SetResult(P_ABYSS_MISSION_CANCEL_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Both the flag and the value go back to their defaults, so Equals, GetHashCode and the
      /// writer all treat the field as absent.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = P_ABYSS_MISSION_CANCEL_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasEntryNo {
        get { return result.hasEntryNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint EntryNo {
        get { return result.EntryNo; }
        set { SetEntryNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEntryNo(uint value) {
        PrepareBuilder();
        result.hasEntryNo = true;
        result.entryNo_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and sets the stored number back to 0, the same state as a new message.
      /// </summary>
      public Builder ClearEntryNo() {
        PrepareBuilder();
        result.hasEntryNo = false;
        result.entryNo_ = 0;
        return this;
      }
      
      public bool HasMissionId {
        get { return result.hasMissionId; }
      }
      [global::System.CLSCompliant(false)]
      public uint MissionId {
        get { return result.MissionId; }
        set { SetMissionId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMissionId(uint value) {
        PrepareBuilder();
        result.hasMissionId = true;
        result.missionId_ = value;
        return this;
      }
      public Builder ClearMissionId() {
        PrepareBuilder();
        result.hasMissionId = false;
        result.missionId_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor and discards the comparison result, so that type's static setup
    /// runs before this message type is first used.
    /// </summary>
    static P_ABYSS_MISSION_CANCEL_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
