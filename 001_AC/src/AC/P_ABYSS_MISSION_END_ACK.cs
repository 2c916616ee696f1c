/*
 * A message with a required result code, two optional unsigned numbers and a repeated list of
 * S_REWARD entries, which it writes to and reads from the protocol buffers wire format. Each
 * instance is treated as immutable once built. Changes go through the nested Builder, which copies
 * the shared instance on first write and freezes it again on build. Parsing runs through a fresh
 * Builder's MergeFrom and then BuildParsed. The cached serialized size is shared between WriteTo
 * and CalcSerializedSize, and any setter on the message resets it.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ABYSS_MISSION_END_ACK : pb::GeneratedMessageLite<P_ABYSS_MISSION_END_ACK, P_ABYSS_MISSION_END_ACK.Builder> {
    /// <summary>
    /// The empty instance shared by every new Builder and by Clear. MakeReadOnly freezes its reward
    /// list, and the message setters throw when called on it, so nothing can change it.
    /// </summary>
    private static readonly P_ABYSS_MISSION_END_ACK defaultInstance = new P_ABYSS_MISSION_END_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order ("A" &lt; "E" &lt; "M" &lt; "R") because MergeFrom looks names up
    /// with Array.BinarySearch. Each index matches the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _pABYSSMISSIONENDACKFieldNames = new string[] { "AbyssRewardList", "EntryNo", "MissionId", "Result" };
    /// <summary>
    /// Each tag is field number shifted left three bits plus wire type. For example,
    /// AbyssRewardList is field 4, length-delimited (type 2), so 4*8+2 = 34, and Result is field 1,
    /// varint (type 0), so 8.
    /// </summary>
    private static readonly uint[] _pABYSSMISSIONENDACKFieldTags = new uint[] { 34, 16, 24, 8 };

    private P_ABYSS_MISSION_END_ACK() { }

    public static P_ABYSS_MISSION_END_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_ABYSS_MISSION_END_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_ABYSS_MISSION_END_ACK ThisMessage {
      get { return this; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_MISSION = 4,
        RC_INVALID_MISSION_ID = 5,
        RC_NOT_ENOUGH_ENDTIME = 6,
        RC_ALREADY_END_MISSION = 7,
        RC_NOT_EXIST_REWARD_GRADE = 8,
        RC_NOT_EXIST_DIFFICULTY = 10,
      }
    }

    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_ABYSS_MISSION_END_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ABYSS_MISSION_END_ACK.Types.EResultCode Result {
      get { return result_; }
      set {
        // Stops writes to the shared default instance, which every Builder starts from and must
        // stay empty.
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        result_ = value;
        hasResult = true;
        // Drops the cached size so the next SerializedSize recomputes it with the new value.
        memoizedSerializedSize = -1;
      }
    }

    public const int EntryNoFieldNumber = 2;
    private bool hasEntryNo;
    private uint entryNo_;
    public bool HasEntryNo {
      get { return hasEntryNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint EntryNo {
      get { return entryNo_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        entryNo_ = value;
        hasEntryNo = true;
        memoizedSerializedSize = -1;
      }
    }

    public const int MissionIdFieldNumber = 3;
    private bool hasMissionId;
    private uint missionId_;
    public bool HasMissionId {
      get { return hasMissionId; }
    }
    [global::System.CLSCompliant(false)]
    public uint MissionId {
      get { return missionId_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        missionId_ = value;
        hasMissionId = true;
        memoizedSerializedSize = -1;
      }
    }

    public const int AbyssRewardListFieldNumber = 4;
    /// <summary>
    /// Starts mutable and is frozen by MakeReadOnly when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::AC.S_REWARD> abyssRewardList_ = new pbc::PopsicleList<global::AC.S_REWARD>();
    public scg::IList<global::AC.S_REWARD> AbyssRewardListList {
      get { return abyssRewardList_; }
    }
    public int AbyssRewardListCount {
      get { return abyssRewardList_.Count; }
    }
    public global::AC.S_REWARD GetAbyssRewardList(int index) {
      return abyssRewardList_[index];
    }

    /// <summary>
    /// Result is the only field whose absence fails this check. EntryNo and MissionId may be
    /// missing, while every reward in the list must itself be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        foreach (global::AC.S_REWARD element in AbyssRewardListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize here fills the size cache before any bytes are written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pABYSSMISSIONENDACKFieldNames;
      if (hasResult) {
        // field_names is indexed by sorted name position, not field number, so Result uses index
        // 3.
        output.WriteEnum(1, field_names[3], (int) Result, Result);
      }
      if (hasEntryNo) {
        output.WriteUInt32(2, field_names[1], EntryNo);
      }
      if (hasMissionId) {
        output.WriteUInt32(3, field_names[2], MissionId);
      }
      // An empty list writes nothing, so readers cannot tell an empty list from one that was never
      // set.
      if (abyssRewardList_.Count > 0) {
        output.WriteMessageArray(4, field_names[0], abyssRewardList_);
      }
    }

    /// <summary>
    /// The value -1 marks the size as not yet computed. Any other value is returned as is until a
    /// setter resets it.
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
    /// Adds the encoded size of each set field, plus one entry per reward with its length prefix,
    /// then caches the total.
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
      foreach (global::AC.S_REWARD element in AbyssRewardListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Combines fields with XOR, so reordering the reward list leaves the hash the same, although
    /// Equals compares the list in order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasEntryNo) hash ^= entryNo_.GetHashCode();
      if (hasMissionId) hash ^= missionId_.GetHashCode();
      foreach(global::AC.S_REWARD i in abyssRewardList_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      P_ABYSS_MISSION_END_ACK other = obj as P_ABYSS_MISSION_END_ACK;
      if (other == null) return false;
      // Values are compared only when both sides have the field set, so an unset field equals
      // another unset field whatever its stored value.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasEntryNo != other.hasEntryNo || (hasEntryNo && !entryNo_.Equals(other.entryNo_))) return false;
      if (hasMissionId != other.hasMissionId || (hasMissionId && !missionId_.Equals(other.missionId_))) return false;
      // Lists must have the same length and equal elements at each position.
      if(abyssRewardList_.Count != other.abyssRewardList_.Count) return false;
      for (int ix=0; ix < abyssRewardList_.Count; ix++) {
        if (!abyssRewardList_[ix].Equals(other.abyssRewardList_[ix])) return false;
      }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("EntryNo", hasEntryNo, entryNo_, writer);
      PrintField("MissionId", hasMissionId, missionId_, writer);
      PrintField("AbyssRewardList", abyssRewardList_, writer);
    }
    /// <summary>
    /// Each ParseFrom overload merges the input into an empty Builder and finishes with
    /// BuildParsed.
    /// </summary>
    public static P_ABYSS_MISSION_END_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can follow one another on the same stream.
    /// </summary>
    public static P_ABYSS_MISSION_END_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    /// <summary>
    /// Freezes the reward list so later Adds through a shared reference fail. Scalar fields are
    /// protected by the Builder's copy-on-write instead.
    /// </summary>
    private P_ABYSS_MISSION_END_ACK MakeReadOnly() {
      abyssRewardList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance and copies it only when a change is first made.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ABYSS_MISSION_END_ACK prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ABYSS_MISSION_END_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_ABYSS_MISSION_END_ACK result;
      public Builder() {
        result = P_ABYSS_MISSION_END_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ABYSS_MISSION_END_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutating method calls first. It swaps in a fresh, writable
      /// message and merges the old one's fields and rewards into it.
      /// </summary>
      private P_ABYSS_MISSION_END_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ABYSS_MISSION_END_ACK original = result;
          result = new P_ABYSS_MISSION_END_ACK();
          resultIsReadOnly = false;
          // When the original is DefaultInstance, MergeFrom returns at once and the fresh message
          // stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ABYSS_MISSION_END_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared empty instance instead of clearing fields in place, because a
      /// message already handed out by BuildPartial must not change.
      /// </summary>
      public override Builder Clear() {
        result = P_ABYSS_MISSION_END_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is merged into a new
      /// Builder so the two never edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_ABYSS_MISSION_END_ACK DefaultInstanceForType {
        get { return global::AC.P_ABYSS_MISSION_END_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It freezes the current message and marks it read-only, so
      /// the next change through this Builder works on a copy and the returned message is not
      /// altered.
      /// </summary>
      public override P_ABYSS_MISSION_END_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types fall back to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ABYSS_MISSION_END_ACK) {
          return MergeFrom((P_ABYSS_MISSION_END_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalar fields in other overwrite this Builder's values, and unset ones are left alone.
      /// Rewards are appended: merging 3 rewards into a Builder holding 2 leaves 5.
      /// </summary>
      public override Builder MergeFrom(P_ABYSS_MISSION_END_ACK other) {
        if (other == global::AC.P_ABYSS_MISSION_END_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // Result here is the Builder's property, so the assignment goes through SetResult on the
          // writable copy.
          Result = other.Result;
        }
        if (other.HasEntryNo) {
          EntryNo = other.EntryNo;
        }
        if (other.HasMissionId) {
          MissionId = other.MissionId;
        }
        if (other.abyssRewardList_.Count != 0) {
          result.abyssRewardList_.Add(other.abyssRewardList_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag is reached. A known tag fills the
      /// matching field, and any other tag is passed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the field came by name. The name is turned into its tag
          // through the sorted arrays, and unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pABYSSMISSIONENDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pABYSSMISSIONENDACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag left after the name lookup is invalid input and aborts the merge.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends this message when it is being read as a group inside an outer message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum returns true. Otherwise the flag keeps
              // whatever value it had before.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag takes the read's return value, so a failed read clears it.
              result.hasEntryNo = input.ReadUInt32(ref result.entryNo_);
              break;
            }
            case 24: {
              result.hasMissionId = input.ReadUInt32(ref result.missionId_);
              break;
            }
            case 34: {
              // Reads one or more rewards with this tag and appends them, so repeated entries
              // accumulate instead of replacing the list.
              input.ReadMessageArray(tag, field_name, result.abyssRewardList_, global::AC.S_REWARD.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_ABYSS_MISSION_END_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_ABYSS_MISSION_END_ACK.Types.EResultCode value) {
        // Sets the field on the writable copy directly. The message's own setter is not used, so
        // the cached size is left as it is.
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Clearing resets the value to RC_SUCCESS, the zero member, and marks it absent, so the
        // message no longer passes IsInitialized.
        result.result_ = global::AC.P_ABYSS_MISSION_END_ACK.Types.EResultCode.RC_SUCCESS;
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
      public Builder ClearEntryNo() {
        PrepareBuilder();
        result.hasEntryNo = false;
        // The unset value is zero, the same as a fresh message.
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
      
      /// <summary>
      /// Goes through PrepareBuilder first, so the list returned is the writable copy. Edits to it
      /// change this Builder but no message already built.
      /// </summary>
      public pbc::IPopsicleList<global::AC.S_REWARD> AbyssRewardListList {
        get { return PrepareBuilder().abyssRewardList_; }
      }
      public int AbyssRewardListCount {
        // Reads without copying, because counting changes nothing.
        get { return result.AbyssRewardListCount; }
      }
      public global::AC.S_REWARD GetAbyssRewardList(int index) {
        return result.GetAbyssRewardList(index);
      }
      public Builder SetAbyssRewardList(int index, global::AC.S_REWARD value) {
        // Null is rejected before the copy so a failed call leaves the Builder untouched. An index
        // outside the list throws from the indexer.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.abyssRewardList_[index] = value;
        return this;
      }
      public Builder SetAbyssRewardList(int index, global::AC.S_REWARD.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds the nested Builder now, so later changes to that Builder do not reach this list.
        result.abyssRewardList_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAbyssRewardList(global::AC.S_REWARD value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.abyssRewardList_.Add(value);
        return this;
      }
      public Builder AddAbyssRewardList(global::AC.S_REWARD.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.abyssRewardList_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeAbyssRewardList(scg::IEnumerable<global::AC.S_REWARD> values) {
        PrepareBuilder();
        // Appends every item of values after any rewards already present.
        result.abyssRewardList_.Add(values);
        return this;
      }
      public Builder ClearAbyssRewardList() {
        PrepareBuilder();
        // Empties only the list. The scalar fields keep their values.
        result.abyssRewardList_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor forces that class's static initialization before this type is
    /// first used. The comparison's result is discarded.
    /// </summary>
    static P_ABYSS_MISSION_END_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}
#endregion


#pragma warning restore 1591, 0612
