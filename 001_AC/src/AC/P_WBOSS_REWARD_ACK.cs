/*
 * Defines the reply message for a world-boss reward request, in the Google.ProtocolBuffers lite
 * style. It carries a required result code plus six optional reward and ranking numbers, each with
 * its own presence flag. The message class holds the values, computes and caches its wire size,
 * and writes itself out. The nested Builder fills in a message, either by setters or by parsing a
 * stream. The Builder shares a read-only instance until the first change, then copies it, so a
 * built message is never altered afterwards. Parsing always goes through the Builder's MergeFrom
 * and then BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_WBOSS_REWARD_ACK : pb::GeneratedMessageLite<P_WBOSS_REWARD_ACK, P_WBOSS_REWARD_ACK.Builder> {
    private P_WBOSS_REWARD_ACK() { }
    /// <summary>
    /// A shared empty instance that serves as the starting state for every new Builder and as the
    /// value returned when nothing has been set. Every setter on the message compares against this
    /// reference and throws InvalidOperationException, so this instance is never changed.
    /// </summary>
    private static readonly P_WBOSS_REWARD_ACK defaultInstance = new P_WBOSS_REWARD_ACK().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal (alphabetical) order, because the parse loop looks names up with
    /// Array.BinarySearch. Adding a field means keeping this sort order and moving the matching tag
    /// in the tag array to the same index.
    /// </summary>
    private static readonly string[] _pWBOSSREWARDACKFieldNames = new string[] { "Percent", "Rank", "Result", "RewardCount", "RewardId", "RewardUCube", "TitleId" };
    /// <summary>
    /// Wire tags parallel to the name array, each computed as field number shifted left by three
    /// bits with varint wire type 0. For example, Percent is field 7, so its tag is 7*8+0 = 56, and
    /// Result is field 1, so its tag is 8.
    /// </summary>
    private static readonly uint[] _pWBOSSREWARDACKFieldTags = new uint[] { 56, 32, 8, 24, 16, 48, 40 };
    public static P_WBOSS_REWARD_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_WBOSS_REWARD_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_WBOSS_REWARD_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// RC_SUCCESS is 0, so it is both the unset default of result_ and the value that ClearResult
      /// restores. A message with HasResult false therefore still reads as RC_SUCCESS from the
      /// Result getter.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_REDIS_ERROR_RETAY_AGAIN = 4,
        RC_WEEKLY_INIT_TIME = 5,
        RC_WBOSS_END = 6,
        RC_ALREADY_RECV_REWARD = 7,
        RC_NOT_JOIN_WBOSS = 8,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_WBOSS_REWARD_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_WBOSS_REWARD_ACK.Types.EResultCode Result {
      get { return result_; }
      set {
        // Each message setter follows the same steps: refuse to change the shared default, store
        // the value, mark the field present, and reset the cached size to -1 so the next
        // SerializedSize call recomputes it.
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        result_ = value;
        hasResult = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int RewardIdFieldNumber = 2;
    private bool hasRewardId;
    private global::WelviVik.ERewardType rewardId_;
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    public global::WelviVik.ERewardType RewardId {
      get { return rewardId_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        rewardId_ = value;
        hasRewardId = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int RewardCountFieldNumber = 3;
    private bool hasRewardCount;
    private uint rewardCount_;
    public bool HasRewardCount {
      get { return hasRewardCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint RewardCount {
      get { return rewardCount_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        rewardCount_ = value;
        hasRewardCount = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int RankFieldNumber = 4;
    private bool hasRank;
    /// <summary>
    /// Rank is the only signed field. A negative rank takes a 10-byte sign-extended varint on the
    /// wire instead of a short one.
    /// </summary>
    private int rank_;
    public bool HasRank {
      get { return hasRank; }
    }
    public int Rank {
      get { return rank_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        rank_ = value;
        hasRank = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int TitleIdFieldNumber = 5;
    private bool hasTitleId;
    private uint titleId_;
    public bool HasTitleId {
      get { return hasTitleId; }
    }
    [global::System.CLSCompliant(false)]
    public uint TitleId {
      get { return titleId_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        titleId_ = value;
        hasTitleId = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int RewardUCubeFieldNumber = 6;
    private bool hasRewardUCube;
    private uint rewardUCube_;
    public bool HasRewardUCube {
      get { return hasRewardUCube; }
    }
    [global::System.CLSCompliant(false)]
    public uint RewardUCube {
      get { return rewardUCube_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        rewardUCube_ = value;
        hasRewardUCube = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int PercentFieldNumber = 7;
    private bool hasPercent;
    private uint percent_;
    public bool HasPercent {
      get { return hasPercent; }
    }
    [global::System.CLSCompliant(false)]
    public uint Percent {
      get { return percent_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        percent_ = value;
        hasPercent = true;
        memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Only Result is required. A message with any mix of the other six fields, including none,
    /// passes as long as Result is present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the fields in field-number order (1 through 7), skipping any field whose presence
    /// flag is clear. The name array is indexed by alphabetical position rather than field number,
    /// so Result uses index 2 and Percent uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pWBOSSREWARDACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[2], (int) Result, Result);
      }
      if (hasRewardId) {
        output.WriteEnum(2, field_names[4], (int) RewardId, RewardId);
      }
      if (hasRewardCount) {
        output.WriteUInt32(3, field_names[3], RewardCount);
      }
      if (hasRank) {
        output.WriteInt32(4, field_names[1], Rank);
      }
      if (hasTitleId) {
        output.WriteUInt32(5, field_names[6], TitleId);
      }
      if (hasRewardUCube) {
        output.WriteUInt32(6, field_names[5], RewardUCube);
      }
      if (hasPercent) {
        output.WriteUInt32(7, field_names[0], Percent);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Holds -1 to mean "not yet computed". Any non-negative value is the byte count from the last
    /// calculation, and every message setter invalidates it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds up tag bytes plus value bytes for each present field, then caches the total. For
    /// example, Result=RC_SUCCESS (1 tag byte + 1 value byte) plus RewardCount=300 (1 tag byte + 2
    /// varint bytes) gives 5. An absent field adds nothing, so an empty message has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasRewardId) {
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) RewardId);
      }
      if (hasRewardCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, RewardCount);
      }
      if (hasRank) {
        // A negative Rank makes this term 11 bytes: 1 for the tag and 10 for the sign-extended
        // value.
        size += pb::CodedOutputStream.ComputeInt32Size(4, Rank);
      }
      if (hasTitleId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, TitleId);
      }
      if (hasRewardUCube) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, RewardUCube);
      }
      if (hasPercent) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, Percent);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field's value, so fields that are
    /// absent do not affect the result. Because XOR is order-free, two messages with the same field
    /// values swapped between fields can produce equal hashes. Equals still tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasRewardId) hash ^= rewardId_.GetHashCode();
      if (hasRewardCount) hash ^= rewardCount_.GetHashCode();
      if (hasRank) hash ^= rank_.GetHashCode();
      if (hasTitleId) hash ^= titleId_.GetHashCode();
      if (hasRewardUCube) hash ^= rewardUCube_.GetHashCode();
      if (hasPercent) hash ^= percent_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence flag and, where present,
    /// the same value. A field set to 0 is therefore not equal to the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      P_WBOSS_REWARD_ACK other = obj as P_WBOSS_REWARD_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasRewardId != other.hasRewardId || (hasRewardId && !rewardId_.Equals(other.rewardId_))) return false;
      if (hasRewardCount != other.hasRewardCount || (hasRewardCount && !rewardCount_.Equals(other.rewardCount_))) return false;
      if (hasRank != other.hasRank || (hasRank && !rank_.Equals(other.rank_))) return false;
      if (hasTitleId != other.hasTitleId || (hasTitleId && !titleId_.Equals(other.titleId_))) return false;
      if (hasRewardUCube != other.hasRewardUCube || (hasRewardUCube && !rewardUCube_.Equals(other.rewardUCube_))) return false;
      if (hasPercent != other.hasPercent || (hasPercent && !percent_.Equals(other.percent_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints all seven fields in field-number order. PrintField receives each presence flag along
    /// with the value, so the base class can decide what to show for absent fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("RewardId", hasRewardId, rewardId_, writer);
      PrintField("RewardCount", hasRewardCount, rewardCount_, writer);
      PrintField("Rank", hasRank, rank_, writer);
      PrintField("TitleId", hasTitleId, titleId_, writer);
      PrintField("RewardUCube", hasRewardUCube, rewardUCube_, writer);
      PrintField("Percent", hasPercent, percent_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the input into it, and finishes with
    /// BuildParsed. The overloads differ only in input type and in whether an extension registry is
    /// passed.
    /// </summary>
    public static P_WBOSS_REWARD_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_WBOSS_REWARD_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_WBOSS_REWARD_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_WBOSS_REWARD_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_WBOSS_REWARD_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_WBOSS_REWARD_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Unlike ParseFrom, this overload reads a length prefix first and consumes only that many
    /// bytes from the stream. Several messages can therefore follow one another on a single stream.
    /// </summary>
    public static P_WBOSS_REWARD_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_WBOSS_REWARD_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_WBOSS_REWARD_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_WBOSS_REWARD_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the Builder's flag, not
    /// by any state on the message itself.
    /// </summary>
    private P_WBOSS_REWARD_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_WBOSS_REWARD_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_WBOSS_REWARD_ACK, Builder> {
      /// <summary>
      /// True while result is shared with the default instance, a prototype, or a message already
      /// returned by BuildPartial. Any change must first go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private P_WBOSS_REWARD_ACK result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_WBOSS_REWARD_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Called at the start of every change. On the first change after a share, it swaps in a new
      /// empty message and copies the old one's present fields into it. Later calls return the
      /// private copy directly.
      /// </summary>
      private P_WBOSS_REWARD_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_WBOSS_REWARD_ACK original = result;
          result = new P_WBOSS_REWARD_ACK();
          resultIsReadOnly = false;
          // The flag must be cleared before this MergeFrom runs. MergeFrom calls PrepareBuilder
          // again, and with the flag still true it would allocate another copy and recurse without
          // end.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_WBOSS_REWARD_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only Builder can hand its shared message to the clone unchanged. A Builder that
      /// holds a private copy must give the clone its own copy through MergeFrom, so that later
      /// edits on either Builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_WBOSS_REWARD_ACK DefaultInstanceForType {
        get { return global::AC.P_WBOSS_REWARD_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking IsInitialized, so a reply missing Result can come out
      /// of here. The Builder flips back to read-only, so any later change makes a new copy and the
      /// returned message stays as it is.
      /// </summary>
      public override P_WBOSS_REWARD_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_WBOSS_REWARD_ACK) {
          return MergeFrom((P_WBOSS_REWARD_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting the same fields here. Fields absent
      /// in other keep whatever this Builder already had.
      /// </summary>
      public override Builder MergeFrom(P_WBOSS_REWARD_ACK other) {
        // Merging the empty default could not change anything, so this returns early and skips
        // PrepareBuilder and its copy.
        if (other == global::AC.P_WBOSS_REWARD_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasRewardId) {
          RewardId = other.RewardId;
        }
        if (other.HasRewardCount) {
          RewardCount = other.RewardCount;
        }
        if (other.HasRank) {
          Rank = other.Rank;
        }
        if (other.HasTitleId) {
          TitleId = other.TitleId;
        }
        if (other.HasRewardUCube) {
          RewardUCube = other.RewardUCube;
        }
        if (other.HasPercent) {
          Percent = other.Percent;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Each known tag is decoded
      /// into the Builder's private message, and everything else goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name means the input gave the field by name. The name is mapped back
        // to its numeric tag through the two parallel arrays, so the same switch handles both
        // forms. An unmatched name is skipped as an unknown field.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_pWBOSSREWARDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pWBOSSREWARDACKFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        // Tags not listed here fall to default. They are either skipped as unknown or, for an
        // end-group tag, end this message's parse.
        switch (tag) {
          // A zero tag that was not resolved from a name is not a legal protocol buffer tag, so
          // parsing stops with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // When this message is nested as a group inside another, the end-group tag marks its
            // end. Returning here leaves the tag for the enclosing parser.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 8: {
            object unknown;
            // ReadEnum sets the presence flag only when it reports success. Otherwise hasResult
            // and result_ stay as they were before this tag. The RewardId case below follows the
            // same rule.
            if(input.ReadEnum(ref result.result_, out unknown)) {
              result.hasResult = true;
            } else if(unknown is int) {
            }
            break;
          }
          case 16: {
            object unknown;
            if(input.ReadEnum(ref result.rewardId_, out unknown)) {
              result.hasRewardId = true;
            } else if(unknown is int) {
            }
            break;
          }
          case 24: {
            // ReadUInt32's return value becomes the presence flag directly. If the same field
            // appears twice, the later value wins.
            result.hasRewardCount = input.ReadUInt32(ref result.rewardCount_);
            break;
          }
          case 32: {
            // ReadInt32 accepts the 10-byte sign-extended form, so a negative Rank written by
            // WriteTo comes back with the same value.
            result.hasRank = input.ReadInt32(ref result.rank_);
            break;
          }
          case 40: {
            result.hasTitleId = input.ReadUInt32(ref result.titleId_);
            break;
          }
          case 48: {
            result.hasRewardUCube = input.ReadUInt32(ref result.rewardUCube_);
            break;
          }
          case 56: {
            result.hasPercent = input.ReadUInt32(ref result.percent_);
            break;
          }
        }
        }
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_WBOSS_REWARD_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Builder setters write straight into the private message, after PrepareBuilder, rather than
      /// calling the message's own setter. Each setter returns the Builder, so calls can be
      /// chained.
      /// </summary>
      public Builder SetResult(global::AC.P_WBOSS_REWARD_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the presence flag and the value to the field's default. The Clear
      /// methods for the other fields below do the same with ERT_NONE or 0.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_WBOSS_REWARD_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasRewardId {
        get { return result.hasRewardId; }
      }
      public global::WelviVik.ERewardType RewardId {
        get { return result.RewardId; }
        set { SetRewardId(value); }
      }
      public Builder SetRewardId(global::WelviVik.ERewardType value) {
        PrepareBuilder();
        result.hasRewardId = true;
        result.rewardId_ = value;
        return this;
      }
      public Builder ClearRewardId() {
        PrepareBuilder();
        result.hasRewardId = false;
        result.rewardId_ = global::WelviVik.ERewardType.ERT_NONE;
        return this;
      }
      
      public bool HasRewardCount {
        get { return result.hasRewardCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint RewardCount {
        get { return result.RewardCount; }
        set { SetRewardCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRewardCount(uint value) {
        PrepareBuilder();
        result.hasRewardCount = true;
        result.rewardCount_ = value;
        return this;
      }
      public Builder ClearRewardCount() {
        PrepareBuilder();
        result.hasRewardCount = false;
        result.rewardCount_ = 0;
        return this;
      }
      
      public bool HasRank {
        get { return result.hasRank; }
      }
      public int Rank {
        get { return result.Rank; }
        set { SetRank(value); }
      }
      public Builder SetRank(int value) {
        PrepareBuilder();
        result.hasRank = true;
        result.rank_ = value;
        return this;
      }
      public Builder ClearRank() {
        PrepareBuilder();
        result.hasRank = false;
        result.rank_ = 0;
        return this;
      }
      
      public bool HasTitleId {
        get { return result.hasTitleId; }
      }
      [global::System.CLSCompliant(false)]
      public uint TitleId {
        get { return result.TitleId; }
        set { SetTitleId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTitleId(uint value) {
        PrepareBuilder();
        result.hasTitleId = true;
        result.titleId_ = value;
        return this;
      }
      public Builder ClearTitleId() {
        PrepareBuilder();
        result.hasTitleId = false;
        result.titleId_ = 0;
        return this;
      }
      
      public bool HasRewardUCube {
        get { return result.hasRewardUCube; }
      }
      [global::System.CLSCompliant(false)]
      public uint RewardUCube {
        get { return result.RewardUCube; }
        set { SetRewardUCube(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRewardUCube(uint value) {
        PrepareBuilder();
        result.hasRewardUCube = true;
        result.rewardUCube_ = value;
        return this;
      }
      public Builder ClearRewardUCube() {
        PrepareBuilder();
        result.hasRewardUCube = false;
        result.rewardUCube_ = 0;
        return this;
      }
      
      public bool HasPercent {
        get { return result.hasPercent; }
      }
      [global::System.CLSCompliant(false)]
      public uint Percent {
        get { return result.Percent; }
        set { SetPercent(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPercent(uint value) {
        PrepareBuilder();
        result.hasPercent = true;
        result.percent_ = value;
        return this;
      }
      public Builder ClearPercent() {
        PrepareBuilder();
        result.hasPercent = false;
        result.percent_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor and discards the result. Touching it makes that type's static
    /// initialization run before this message type is first used.
    /// </summary>
    static P_WBOSS_REWARD_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion
