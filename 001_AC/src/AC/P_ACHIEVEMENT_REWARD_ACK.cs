/*
 * Holds the reply to a claim for an achievement reward as a protocol-buffers message: a required
 * result code, the achievement id, and two pairs of reward id and count. Readers get immutable
 * instances through the static ParseFrom overloads, which fill a Builder from bytes or a stream
 * and then build it. Senders create a Builder, set fields, and call Build, then WriteTo or
 * SerializedSize on the message. Each field has a has-flag beside its value, and only flagged
 * fields are hashed, compared, printed, sized and written. The Builder copies its message before
 * the first edit, so built messages are never changed afterwards.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ACHIEVEMENT_REWARD_ACK : pb::GeneratedMessageLite<P_ACHIEVEMENT_REWARD_ACK, P_ACHIEVEMENT_REWARD_ACK.Builder> {
    private P_ACHIEVEMENT_REWARD_ACK() {}
    
    /// <summary>
    /// Shared empty instance with every has-flag false; the message setters throw when called on
    /// it, and builders start from it and copy it before their first edit.
    /// </summary>
    private static readonly P_ACHIEVEMENT_REWARD_ACK defaultInstance = new P_ACHIEVEMENT_REWARD_ACK().MakeReadOnly();
    /// <summary>
    /// Field names sorted in ordinal order so the parser can binary-search them; WriteTo indexes
    /// this array by position rather than by field number.
    /// </summary>
    private static readonly string[] _pACHIEVEMENTREWARDACKFieldNames = new string[] { "AchievementId", "Result", "RewardCount1", "RewardCount2", "RewardId1", "RewardId2" };
    /// <summary>
    /// Wire tags parallel to the names above, each being field number shifted left three bits with
    /// varint wire type 0; e.g. RewardCount1 is field 4, so 4&lt;&lt;3 = 32.
    /// </summary>
    private static readonly uint[] _pACHIEVEMENTREWARDACKFieldTags = new uint[] { 16, 8, 32, 48, 24, 40 };
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_ACHIEVEMENT = 4,
        RC_ALREADY_TAKE_REWARD = 5,
        RC_NOT_COMPLETE = 6,
        RC_EXCEED_GOLD = 7,
        RC_EXCEED_GEM = 8,
        RC_EXCEED_FRIENDPOINT = 9,
        RC_EXCEED_STAMINA = 10,
        RC_EXCEED_TICKET = 11,
        RC_NOT_EXIST_REWARD = 12,
        RC_NOT_ENOUGH_SLOT = 13,
        RC_GACHA_FAIL = 14,
        RC_NOT_EXIST_LEVEL = 15,
        RC_EXCEED_CUBE = 16,
        RC_EXCEED_PCUBE = 17,
      }
      
    }
    #region Static variables
    public static P_ACHIEVEMENT_REWARD_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ACHIEVEMENT_REWARD_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ACHIEVEMENT_REWARD_ACK ThisMessage {
      get { return this; }
    }
    
    static P_ACHIEVEMENT_REWARD_ACK() {
      // Reading a static member of AC.Protocol forces that type's static initializer to run before
      // this class is used; the comparison result itself is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #endregion
    #region Fields
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Defaults to RC_SUCCESS, so an unset Result reads as success; check HasResult to tell the two
    /// cases apart.
    /// </summary>
    private global::AC.P_ACHIEVEMENT_REWARD_ACK.Types.EResultCode result_ = global::AC.P_ACHIEVEMENT_REWARD_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ACHIEVEMENT_REWARD_ACK.Types.EResultCode Result {
      get { return result_; }
      // Each setter marks the field present and resets the cached size to -1, so the next
      // SerializedSize recomputes.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int AchievementIdFieldNumber = 2;
    private bool hasAchievementId;
    private uint achievementId_;
    public bool HasAchievementId {
      get { return hasAchievementId; }
    }
    [global::System.CLSCompliant(false)]
    public uint AchievementId {
      get { return achievementId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); achievementId_ = value; hasAchievementId = true; memoizedSerializedSize = -1; }
    }
    
    public const int RewardId1FieldNumber = 3;
    private bool hasRewardId1;
    private uint rewardId1_;
    public bool HasRewardId1 {
      get { return hasRewardId1; }
    }
    [global::System.CLSCompliant(false)]
    public uint RewardId1 {
      get { return rewardId1_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rewardId1_ = value; hasRewardId1 = true; memoizedSerializedSize = -1; }
    }
    
    public const int RewardCount1FieldNumber = 4;
    private bool hasRewardCount1;
    private uint rewardCount1_;
    public bool HasRewardCount1 {
      get { return hasRewardCount1; }
    }
    [global::System.CLSCompliant(false)]
    public uint RewardCount1 {
      get { return rewardCount1_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rewardCount1_ = value; hasRewardCount1 = true; memoizedSerializedSize = -1; }
    }
    
    public const int RewardId2FieldNumber = 5;
    private bool hasRewardId2;
    private uint rewardId2_;
    public bool HasRewardId2 {
      get { return hasRewardId2; }
    }
    [global::System.CLSCompliant(false)]
    public uint RewardId2 {
      get { return rewardId2_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rewardId2_ = value; hasRewardId2 = true; memoizedSerializedSize = -1; }
    }
    
    public const int RewardCount2FieldNumber = 6;
    private bool hasRewardCount2;
    private uint rewardCount2_;
    public bool HasRewardCount2 {
      get { return hasRewardCount2; }
    }
    [global::System.CLSCompliant(false)]
    public uint RewardCount2 {
      get { return rewardCount2_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rewardCount2_ = value; hasRewardCount2 = true; memoizedSerializedSize = -1; }
    }
    #endregion
    
    /// <summary>
    /// Result is the only required field; the five uint fields may be absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so a later SerializedSize call returns at once.
      CalcSerializedSize();
      string[] field_names = _pACHIEVEMENTREWARDACKFieldNames;
      if (hasResult) {
        // Fields go out in field-number order; field_names[1] is "Result" because the names array
        // is sorted alphabetically, not by number.
        output.WriteEnum(1, field_names[1], (int) Result, Result);
      }
      if (hasAchievementId) {
        output.WriteUInt32(2, field_names[0], AchievementId);
      }
      if (hasRewardId1) {
        output.WriteUInt32(3, field_names[4], RewardId1);
      }
      if (hasRewardCount1) {
        output.WriteUInt32(4, field_names[2], RewardCount1);
      }
      if (hasRewardId2) {
        output.WriteUInt32(5, field_names[5], RewardId2);
      }
      if (hasRewardCount2) {
        output.WriteUInt32(6, field_names[3], RewardCount2);
      }
    }
    
    /// <summary>
    /// Cache of the encoded length; -1 means not yet computed, and the message setters reset it to
    /// -1.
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
    /// Adds, for each present field, one tag byte plus the varint length of its value, then caches
    /// the total. Example: Result RC_NOT_COMPLETE (6) costs 1+1 = 2 bytes and AchievementId 300
    /// costs 1+2 = 3, since 300 is at least 128 and needs two varint bytes, giving 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasAchievementId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, AchievementId);
      }
      if (hasRewardId1) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, RewardId1);
      }
      if (hasRewardCount1) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, RewardCount1);
      }
      if (hasRewardId2) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, RewardId2);
      }
      if (hasRewardCount2) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, RewardCount2);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the fields whose has-flag is set, matching
      // the field set Equals compares.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasAchievementId) hash ^= achievementId_.GetHashCode();
      if (hasRewardId1) hash ^= rewardId1_.GetHashCode();
      if (hasRewardCount1) hash ^= rewardCount1_.GetHashCode();
      if (hasRewardId2) hash ^= rewardId2_.GetHashCode();
      if (hasRewardCount2) hash ^= rewardCount2_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_ACHIEVEMENT_REWARD_ACK other = obj as P_ACHIEVEMENT_REWARD_ACK;
      if (other == null) return false;
      // A field counts as different if it is present on one side only; its values are compared
      // only when both sides have it.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasAchievementId != other.hasAchievementId || (hasAchievementId && !achievementId_.Equals(other.achievementId_))) return false;
      if (hasRewardId1 != other.hasRewardId1 || (hasRewardId1 && !rewardId1_.Equals(other.rewardId1_))) return false;
      if (hasRewardCount1 != other.hasRewardCount1 || (hasRewardCount1 && !rewardCount1_.Equals(other.rewardCount1_))) return false;
      if (hasRewardId2 != other.hasRewardId2 || (hasRewardId2 && !rewardId2_.Equals(other.rewardId2_))) return false;
      if (hasRewardCount2 != other.hasRewardCount2 || (hasRewardCount2 && !rewardCount2_.Equals(other.rewardCount2_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Fields print in field-number order, and PrintField is passed each has-flag along with the
      // value.
      PrintField("Result", hasResult, result_, writer);
      PrintField("AchievementId", hasAchievementId, achievementId_, writer);
      PrintField("RewardId1", hasRewardId1, rewardId1_, writer);
      PrintField("RewardCount1", hasRewardCount1, rewardCount1_, writer);
      PrintField("RewardId2", hasRewardId2, rewardId2_, writer);
      PrintField("RewardCount2", hasRewardCount2, rewardCount2_, writer);
    }
    
    public static P_ACHIEVEMENT_REWARD_ACK ParseFrom(pb::ByteString data) {
      // Each overload starts a fresh Builder, merges the input into it and returns the built
      // message; the cast turns the base class's return type back into this Builder.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ACHIEVEMENT_REWARD_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ACHIEVEMENT_REWARD_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ACHIEVEMENT_REWARD_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ACHIEVEMENT_REWARD_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ACHIEVEMENT_REWARD_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ACHIEVEMENT_REWARD_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ACHIEVEMENT_REWARD_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ACHIEVEMENT_REWARD_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_ACHIEVEMENT_REWARD_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same object, so read-only state here depends on the builder not changing it
    /// after building.
    /// </summary>
    private P_ACHIEVEMENT_REWARD_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first edit, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ACHIEVEMENT_REWARD_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ACHIEVEMENT_REWARD_ACK, Builder> {
      /// <summary>
      /// True while result may be shared with callers or be the default instance, so it must be
      /// copied before any change.
      /// </summary>
      private bool resultIsReadOnly = true;
      private P_ACHIEVEMENT_REWARD_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Wraps an existing message without copying; PrepareBuilder copies it on the first edit.
      /// </summary>
      internal Builder(P_ACHIEVEMENT_REWARD_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Private helpers
      /// <summary>
      /// Copy-on-write step: on the first edit after construction, Clear or BuildPartial, swaps in
      /// a new message and merges the old one into it. The read-only flag is cleared before
      /// MergeFrom because MergeFrom calls back into this method and would otherwise recurse
      /// forever.
      /// </summary>
      private P_ACHIEVEMENT_REWARD_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ACHIEVEMENT_REWARD_ACK original = result;
          result = new P_ACHIEVEMENT_REWARD_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      #endregion
      
      public override bool IsInitialized {
        get {
          return result.IsInitialized;
        }
      }
      
      protected override P_ACHIEVEMENT_REWARD_ACK MessageBeingBuilt {
        // Calls PrepareBuilder, so reading this from the base class gives a private, editable
        // copy.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops any edits by pointing back at the shared default, without allocating a new
        // message.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. An editable one is copied into a new
      /// builder, so later edits to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ACHIEVEMENT_REWARD_ACK DefaultInstanceForType {
        get { return global::AC.P_ACHIEVEMENT_REWARD_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before handing it out, so a later edit to this builder copies
      /// it first and the returned message stays unchanged. It does not check IsInitialized.
      /// </summary>
      public override P_ACHIEVEMENT_REWARD_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of another type go to the base class merge.
        if (other is P_ACHIEVEMENT_REWARD_ACK) {
          return MergeFrom((P_ACHIEVEMENT_REWARD_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_ACHIEVEMENT_REWARD_ACK other) {
        // Merging the empty default would change nothing, so it returns early and avoids the copy
        // in PrepareBuilder.
        if (other == global::AC.P_ACHIEVEMENT_REWARD_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder's values; fields absent in other
        // keep their current values.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasAchievementId) {
          AchievementId = other.AchievementId;
        }
        if (other.HasRewardId1) {
          RewardId1 = other.RewardId1;
        }
        if (other.HasRewardCount1) {
          RewardCount1 = other.RewardCount1;
        }
        if (other.HasRewardId2) {
          RewardId2 = other.RewardId2;
        }
        if (other.HasRewardCount2) {
          RewardCount2 = other.RewardCount2;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // A plain stream merge uses the empty extension registry.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Reads tags until the input ends or an end-group tag appears. Each known tag fills its
        // field in the editable result, and other tags go to ParseUnknownField.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the field was named rather than numbered, so the name is
          // mapped to its tag through the parallel arrays, e.g. "RewardId1" at position 4 gives
          // tag 24.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pACHIEVEMENTREWARDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pACHIEVEMENTREWARDACKFieldTags[field_ordinal];
            else {
              // Unrecognised field names are handed to the unknown-field path and the loop moves
              // on to the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is never valid and aborts the parse with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, leaving the rest
              // of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum returns false for a number outside EResultCode, and the value comes back
              // through unknown instead; then hasResult stays as it was, so the message may fail
              // IsInitialized.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            case 16: {
              // The has-flag takes the read's return value, so a field repeated in the input keeps
              // the last value read.
              result.hasAchievementId = input.ReadUInt32(ref result.achievementId_);
              break;
            }
            case 24: {
              result.hasRewardId1 = input.ReadUInt32(ref result.rewardId1_);
              break;
            }
            case 32: {
              result.hasRewardCount1 = input.ReadUInt32(ref result.rewardCount1_);
              break;
            }
            case 40: {
              result.hasRewardId2 = input.ReadUInt32(ref result.rewardId2_);
              break;
            }
            case 48: {
              result.hasRewardCount2 = input.ReadUInt32(ref result.rewardCount2_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      #region Properties
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_ACHIEVEMENT_REWARD_ACK.Types.EResultCode Result {
        get { return result.Result; }
        // Builder setters write straight into the prepared copy's fields, bypassing the message
        // setters and their default-instance check.
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_ACHIEVEMENT_REWARD_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Clearing restores RC_SUCCESS, the same default the message field starts with, and drops
        // the has-flag.
        result.result_ = global::AC.P_ACHIEVEMENT_REWARD_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasAchievementId {
        get { return result.hasAchievementId; }
      }
      [global::System.CLSCompliant(false)]
      public uint AchievementId {
        get { return result.AchievementId; }
        set { SetAchievementId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAchievementId(uint value) {
        PrepareBuilder();
        result.hasAchievementId = true;
        result.achievementId_ = value;
        return this;
      }
      public Builder ClearAchievementId() {
        PrepareBuilder();
        result.hasAchievementId = false;
        // Each Clear method resets its value to zero and its has-flag to false, so the field is
        // left out when written, hashed or compared.
        result.achievementId_ = 0;
        return this;
      }
      
      public bool HasRewardId1 {
        get { return result.hasRewardId1; }
      }
      [global::System.CLSCompliant(false)]
      public uint RewardId1 {
        get { return result.RewardId1; }
        set { SetRewardId1(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRewardId1(uint value) {
        PrepareBuilder();
        result.hasRewardId1 = true;
        result.rewardId1_ = value;
        return this;
      }
      public Builder ClearRewardId1() {
        PrepareBuilder();
        result.hasRewardId1 = false;
        result.rewardId1_ = 0;
        return this;
      }
      
      public bool HasRewardCount1 {
        get { return result.hasRewardCount1; }
      }
      [global::System.CLSCompliant(false)]
      public uint RewardCount1 {
        get { return result.RewardCount1; }
        set { SetRewardCount1(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRewardCount1(uint value) {
        PrepareBuilder();
        result.hasRewardCount1 = true;
        result.rewardCount1_ = value;
        return this;
      }
      public Builder ClearRewardCount1() {
        PrepareBuilder();
        result.hasRewardCount1 = false;
        result.rewardCount1_ = 0;
        return this;
      }
      
      public bool HasRewardId2 {
        get { return result.hasRewardId2; }
      }
      [global::System.CLSCompliant(false)]
      public uint RewardId2 {
        get { return result.RewardId2; }
        set { SetRewardId2(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRewardId2(uint value) {
        PrepareBuilder();
        result.hasRewardId2 = true;
        result.rewardId2_ = value;
        return this;
      }
      public Builder ClearRewardId2() {
        PrepareBuilder();
        result.hasRewardId2 = false;
        result.rewardId2_ = 0;
        return this;
      }
      
      public bool HasRewardCount2 {
        get { return result.hasRewardCount2; }
      }
      [global::System.CLSCompliant(false)]
      public uint RewardCount2 {
        get { return result.RewardCount2; }
        set { SetRewardCount2(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRewardCount2(uint value) {
        PrepareBuilder();
        result.hasRewardCount2 = true;
        result.rewardCount2_ = value;
        return this;
      }
      /// <summary>
      /// Like every other builder mutator, this calls PrepareBuilder first, so a message already
      /// returned by BuildPartial is never changed.
      /// </summary>
      public Builder ClearRewardCount2() {
        PrepareBuilder();
        result.hasRewardCount2 = false;
        result.rewardCount2_ = 0;
        return this;
      }
      #endregion
    }
  }
  
}
