/*
 * Defines a lite protocol buffer message that reports the outcome of an arena reward request: a
 * required result code and six optional reward and ranking fields, each with its own presence
 * flag. Messages are built through the nested Builder, which shares an instance until the first
 * change and then copies it, so a built message is not changed afterwards. Parsing goes through
 * Builder.MergeFrom, which maps wire tags, or field names for named input, onto fields. WriteTo
 * and CalcSerializedSize emit and measure only fields whose presence flag is set, and the computed
 * size is cached until a message setter clears it.
 */
namespace AC {
  using pb = global::Google.ProtocolBuffers;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ARENA_REWARD_ACK : pb::GeneratedMessageLite<P_ARENA_REWARD_ACK, P_ARENA_REWARD_ACK.Builder> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values travel as varints on field 1. RC_SUCCESS (0) is also the value ClearResult
      /// restores, so a cleared result and a success code differ only in HasResult.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_WEEKLY_INIT_TIME = 4,
        RC_REDIS_ERROR_RETAY_AGAIN = 5,
        RC_ALREADY_RECV_REWARD = 6,
        RC_NOT_JOIN_ARENA = 7,
      }
      
    }
    #region Static variables
    
    /// <summary>
    /// Shared empty instance. Every message setter throws on it, and new builders start from it, so
    /// nothing is allocated until a field is set.
    /// </summary>
    private static readonly P_ARENA_REWARD_ACK defaultInstance = new P_ARENA_REWARD_ACK().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order because the parser binary-searches them.
    /// _pARENAREWARDACKFieldTags is parallel, so index 2 ("Result") pairs with tag 8. A new field
    /// needs its name inserted in sort order and its tag at the same index.
    /// </summary>
    private static readonly string[] _pARENAREWARDACKFieldNames = new string[] { "Percent", "Rank", "Result", "RewardCount", "RewardId", "RewardUCube", "TitleId" };
    /// <summary>
    /// Each tag is the field number shifted left by three with wire type 0 (varint). Percent is
    /// field 7, so 7 &lt;&lt; 3 = 56.
    /// </summary>
    private static readonly uint[] _pARENAREWARDACKFieldTags = new uint[] { 56, 32, 8, 24, 16, 48, 40 };
    #endregion
    
    #region Constructors
    private P_ARENA_REWARD_ACK() {
    }
    /// <summary>
    /// Reads Protocol.Descriptor and discards the comparison. Its only effect is that
    /// Protocol.Descriptor is accessed before this type is first used.
    /// </summary>
    static P_ARENA_REWARD_ACK() {
      object.ReferenceEquals(Protocol.Descriptor, null);
    }
    #endregion
    
    public static P_ARENA_REWARD_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ARENA_REWARD_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ARENA_REWARD_ACK ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Only Result is required. A message with every other field unset still counts as initialized,
    /// while one lacking Result is rejected when parsed through BuildParsed.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// These numbers must agree with the tag table and the switch in MergeFrom: tag = number × 8.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_ARENA_REWARD_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ARENA_REWARD_ACK.Types.EResultCode Result {
      get { return result_; }
      // Every message setter follows this shape. It refuses to touch the shared default, stores
      // the value, marks presence, and resets the size cache to -1 so that SerializedSize
      // recomputes.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int RewardIdFieldNumber = 2;
    private bool hasRewardId;
    private WelviVik.ERewardType rewardId_;
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    public WelviVik.ERewardType RewardId {
      get { return rewardId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rewardId_ = value; hasRewardId = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rewardCount_ = value; hasRewardCount = true; memoizedSerializedSize = -1; }
    }
    
    public const int RankFieldNumber = 4;
    private bool hasRank;
    private int rank_;
    public bool HasRank {
      get { return hasRank; }
    }
    /// <summary>
    /// Rank is the only signed field. Under the protobuf standard a negative int32 is sign-extended
    /// to a ten-byte varint, so a rank of -1 costs 11 bytes with its tag.
    /// </summary>
    public int Rank {
      get { return rank_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rank_ = value; hasRank = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); titleId_ = value; hasTitleId = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rewardUCube_ = value; hasRewardUCube = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); percent_ = value; hasPercent = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Fields are written in field-number order, 1 to 7. The field_names indices look shuffled
    /// because the array is sorted by name: index 2 is "Result", 4 is "RewardId" and 0 is
    /// "Percent". Reading SerializedSize first fills the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pARENAREWARDACKFieldNames;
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
    
    /// <summary>
    /// -1 marks the size as unknown. Any message setter resets it to this value.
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
    /// Adds the tag length plus the varint length for each present field. Example: with only Result
    /// = RC_ALREADY_RECV_REWARD (6), the tag takes 1 byte and the value 1, giving 2. Adding
    /// RewardCount = 300 adds 1 + 2 bytes, giving 5. An empty message measures 0.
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
    /// Starts from the type's hash and XORs in each present field, so unset fields add nothing.
    /// With XOR, two fields whose values have equal hashes cancel each other out. The result stays
    /// consistent with Equals but can collide.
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
    /// Presence is compared as well as value. A message with Rank explicitly set to 0 is not equal
    /// to one where Rank was never set, even though both read back 0.
    /// </summary>
    public override bool Equals(object obj) {
      P_ARENA_REWARD_ACK other = obj as P_ARENA_REWARD_ACK;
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
    /// Fields are handed over in field-number order, each with its presence flag.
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
    /// Each ParseFrom overload fills a fresh builder and finishes with BuildParsed. In this library
    /// BuildParsed throws InvalidProtocolBufferException when the required Result is missing,
    /// rather than returning a partial message.
    /// </summary>
    public static P_ARENA_REWARD_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ARENA_REWARD_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_REWARD_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ARENA_REWARD_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_REWARD_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ARENA_REWARD_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants expect a varint length prefix before the message bytes, so several
    /// messages can be read one after another from one stream.
    /// </summary>
    public static P_ARENA_REWARD_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ARENA_REWARD_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_REWARD_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ARENA_REWARD_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying. Read-only state is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_ARENA_REWARD_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message. Its first change makes a copy, so this message stays as
    /// it is.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ARENA_REWARD_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ARENA_REWARD_ACK, Builder> {
      public Builder() {
        result = defaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom rather than copying it; the flag forces a copy on the first change.
      /// </summary>
      internal Builder(P_ARENA_REWARD_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_ARENA_REWARD_ACK result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// When the current result is shared, allocates a new message and merges the old one into it;
      /// later calls reuse that copy. The flag must be cleared before MergeFrom, because MergeFrom
      /// calls PrepareBuilder again and would otherwise recurse.
      /// </summary>
      private P_ARENA_REWARD_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ARENA_REWARD_ACK original = result;
          result = new P_ARENA_REWARD_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }   
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ARENA_REWARD_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of resetting fields one by one, so nothing is
      /// allocated until the next change.
      /// </summary>
      public override Builder Clear() {
        result = defaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can simply be shared again. A private one is copied into the new builder
      /// so the two builders do not see each other's changes.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ARENA_REWARD_ACK DefaultInstanceForType {
        get { return global::AC.P_ARENA_REWARD_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current instance and marks it read-only, so the next setter on this builder
      /// copies first and the returned message stays fixed. Unlike BuildParsed, this does not check
      /// that Result is set.
      /// </summary>
      public override P_ARENA_REWARD_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the field-by-field path below; other message types go to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ARENA_REWARD_ACK) {
          return MergeFrom((P_ARENA_REWARD_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other. Those fields overwrite this builder's values, and
      /// the rest are left alone. Merging the default instance returns at once and skips the copy
      /// in PrepareBuilder.
      /// </summary>
      public override Builder MergeFrom(P_ARENA_REWARD_ACK other) {
        if (other == global::AC.P_ARENA_REWARD_ACK.DefaultInstance) return this;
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
      /// Reads tag and value pairs until ReadTag reports the end of input or an end-group tag
      /// arrives. When a field occurs more than once, the last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input that identifies fields by name reports tag 0. The name is mapped to its tag
          // through the sorted name array, and unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pARENAREWARDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pARENAREWARDACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no field name cannot identify any field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group. Any other
              // unrecognised tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Field 1 is a varint. If ReadEnum does not recognise the number, hasResult is left as
            // it was and the number returned in unknown is not stored.
            case 8: {
              object unknown;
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
            // Scalar cases take the presence flag from the return value of the read.
            case 24: {
              result.hasRewardCount = input.ReadUInt32(ref result.rewardCount_);
              break;
            }
            case 32: {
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
      public global::AC.P_ARENA_REWARD_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Builder setters write the private copy's fields directly after PrepareBuilder, rather than
      /// going through the message's guarded setters.
      /// </summary>
      public Builder SetResult(global::AC.P_ARENA_REWARD_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Restores RC_SUCCESS and drops presence, so both HasResult and IsInitialized become false.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_ARENA_REWARD_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasRewardId {
        get { return result.hasRewardId; }
      }
      public WelviVik.ERewardType RewardId {
        get { return result.RewardId; }
        set { SetRewardId(value); }
      }
      public Builder SetRewardId(WelviVik.ERewardType value) {
        PrepareBuilder();
        result.hasRewardId = true;
        result.rewardId_ = value;
        return this;
      }
      public Builder ClearRewardId() {
        PrepareBuilder();
        result.hasRewardId = false;
        result.rewardId_ = WelviVik.ERewardType.ERT_NONE;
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
      /// <summary>
      /// Any int is accepted, including negatives, which cost the full ten-byte varint when
      /// written.
      /// </summary>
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
      /// <summary>
      /// Like every Clear method here, this forces a private copy through PrepareBuilder even when
      /// Percent was never set.
      /// </summary>
      public Builder ClearPercent() {
        PrepareBuilder();
        result.hasPercent = false;
        result.percent_ = 0;
        return this;
      }
    }
    #endregion
    
  }
  
}
