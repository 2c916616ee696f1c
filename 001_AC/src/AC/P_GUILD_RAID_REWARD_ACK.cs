/*
 * A protobuf-lite message reporting the outcome of a guild raid reward request: a required result
 * code plus an optional reward type, count and box grade. The message is treated as immutable and
 * is filled through its nested Builder. The Builder starts from a shared instance and copies it on
 * the first write (PrepareBuilder). Fields are then set by setters, merged from another message,
 * or parsed from a coded stream, and BuildPartial hands the message back and marks the builder
 * read-only again. Serialization emits only fields whose presence flag is set, in field-number
 * order, and caches the byte size in memoizedSerializedSize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  /// <summary>
  /// Message type; each field keeps a separate has-flag, so a field holding its default value can
  /// still be told apart from an absent one when writing, comparing or merging.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_RAID_REWARD_ACK : pb::GeneratedMessageLite<P_GUILD_RAID_REWARD_ACK, P_GUILD_RAID_REWARD_ACK.Builder> {
    private P_GUILD_RAID_REWARD_ACK() {}
    /// <summary>
    /// Shared empty instance used as the starting point of every new Builder and as the target of
    /// Clear; MakeReadOnly only returns the same object.
    /// </summary>
    private static readonly P_GUILD_RAID_REWARD_ACK defaultInstance = new P_GUILD_RAID_REWARD_ACK().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so MergeFrom can BinarySearch them, and the tag array
    /// is parallel to it: "RewardBoxGrade" at index 1 pairs with tag 32, which is field 4 shifted
    /// left by 3 with varint wire type 0.
    /// </summary>
    private static readonly string[] _pGUILDRAIDREWARDACKFieldNames = new string[] { "Result", "RewardBoxGrade", "RewardCount", "RewardId" };
    private static readonly uint[] _pGUILDRAIDREWARDACKFieldTags = new uint[] { 8, 32, 24, 16 };

    public static P_GUILD_RAID_REWARD_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_GUILD_RAID_REWARD_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_GUILD_RAID_REWARD_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Result codes carried in field 1; RC_SUCCESS is 0, which is also the value an unset Result
      /// reads as.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_INIT_TIME = 4,
        RC_REDIS_ERROR_RETAY_AGAIN = 5,
        RC_ALREADY_RECV_REWARD = 6,
        RC_NOT_JOIN_GUILD_RAID = 7,
        RC_NOT_EXIST_REWARD = 8,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// An unset Result still reads as RC_SUCCESS, so callers must check HasResult to tell success
    /// from a missing field.
    /// </summary>
    private global::AC.P_GUILD_RAID_REWARD_ACK.Types.EResultCode result_ = global::AC.P_GUILD_RAID_REWARD_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_GUILD_RAID_REWARD_ACK.Types.EResultCode Result {
      get { return result_; }
      // Writing to the shared default instance throws; any other write marks the field present and
      // invalidates the cached size so it is recomputed.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int RewardIdFieldNumber = 2;
    private bool hasRewardId;
    /// <summary>
    /// The default is ERT_NONE, which is also restored by the Builder's ClearRewardId.
    /// </summary>
    private global::WelviVik.ERewardType rewardId_ = global::WelviVik.ERewardType.ERT_NONE;
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    public global::WelviVik.ERewardType RewardId {
      get { return rewardId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rewardId_ = value; hasRewardId = true; memoizedSerializedSize = -1; }
    }
    
    public const int RewardCountFieldNumber = 3;
    private bool hasRewardCount;
    private uint rewardCount_;
    public bool HasRewardCount {
      get { return hasRewardCount; }
    }
    /// <summary>
    /// Marked non-CLS-compliant because the property type is uint.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint RewardCount {
      get { return rewardCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rewardCount_ = value; hasRewardCount = true; memoizedSerializedSize = -1; }
    }
    
    public const int RewardBoxGradeFieldNumber = 4;
    private bool hasRewardBoxGrade;
    private int rewardBoxGrade_;
    public bool HasRewardBoxGrade {
      get { return hasRewardBoxGrade; }
    }
    public int RewardBoxGrade {
      get { return rewardBoxGrade_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rewardBoxGrade_ = value; hasRewardBoxGrade = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is required; a message with just the result code counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, but the names array is sorted alphabetically,
    /// hence indexes 0, 3, 2, 1. Reading SerializedSize first fills the size cache before writing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pGUILDRAIDREWARDACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[0], (int) Result, Result);
      }
      if (hasRewardId) {
        output.WriteEnum(2, field_names[3], (int) RewardId, RewardId);
      }
      if (hasRewardCount) {
        output.WriteUInt32(3, field_names[2], RewardCount);
      }
      if (hasRewardBoxGrade) {
        output.WriteInt32(4, field_names[1], RewardBoxGrade);
      }
    }
    
    /// <summary>
    /// Returns the cached size when it is not -1; otherwise it computes the size and stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums the tag plus varint size of each present field. Example: only Result =
    /// RC_NOT_EXIST_REWARD (8) gives 1 tag byte + 1 value byte = 2. Adding RewardCount = 300 adds 1
    /// + 2 = 3, for a total of 5. Absent fields add nothing.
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
      if (hasRewardBoxGrade) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, RewardBoxGrade);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields, so two messages that Equals
    /// treats as equal also produce the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasRewardId) hash ^= rewardId_.GetHashCode();
      if (hasRewardCount) hash ^= rewardCount_.GetHashCode();
      if (hasRewardBoxGrade) hash ^= rewardBoxGrade_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence flag and, where present,
    /// the same value.
    /// </summary>
    public override bool Equals(object obj) {
      P_GUILD_RAID_REWARD_ACK other = obj as P_GUILD_RAID_REWARD_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasRewardId != other.hasRewardId || (hasRewardId && !rewardId_.Equals(other.rewardId_))) return false;
      if (hasRewardCount != other.hasRewardCount || (hasRewardCount && !rewardCount_.Equals(other.rewardCount_))) return false;
      if (hasRewardBoxGrade != other.hasRewardBoxGrade || (hasRewardBoxGrade && !rewardBoxGrade_.Equals(other.rewardBoxGrade_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each has-flag so PrintField can decide whether to emit the field.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("RewardId", hasRewardId, rewardId_, writer);
      PrintField("RewardCount", hasRewardCount, rewardCount_, writer);
      PrintField("RewardBoxGrade", hasRewardBoxGrade, rewardBoxGrade_, writer);
    }

    /// <summary>
    /// All parse overloads build a fresh Builder, merge the input into it, and finish with
    /// BuildParsed.
    /// </summary>
    public static P_GUILD_RAID_REWARD_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_RAID_REWARD_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_RAID_REWARD_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_RAID_REWARD_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_RAID_REWARD_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_RAID_REWARD_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_RAID_REWARD_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_RAID_REWARD_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_RAID_REWARD_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_RAID_REWARD_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private P_GUILD_RAID_REWARD_ACK MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// ToBuilder starts a builder that shares this message until its first write, so no copy is
    /// made unless something changes.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_RAID_REWARD_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_RAID_REWARD_ACK, Builder> {
      /// <summary>
      /// While resultIsReadOnly is true, result is shared with the default instance, a prototype,
      /// or an already-built message, and must not be modified in place.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_RAID_REWARD_ACK result;
      public Builder() {
        result = P_GUILD_RAID_REWARD_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_RAID_REWARD_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write. It swaps in a fresh message, clears the read-only flag, then merges the
      /// original's present fields into it. The flag must drop before MergeFrom, because MergeFrom
      /// calls PrepareBuilder and the setters, which would otherwise copy again and recurse.
      /// </summary>
      private P_GUILD_RAID_REWARD_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_RAID_REWARD_ACK original = result;
          result = new P_GUILD_RAID_REWARD_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_RAID_REWARD_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance without allocating; the next write copies it.
      /// </summary>
      public override Builder Clear() {
        result = P_GUILD_RAID_REWARD_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only builder can share its message with the clone. A builder with pending edits has
      /// its fields copied into a new builder, so later edits on either one do not affect the
      /// other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_RAID_REWARD_ACK DefaultInstanceForType {
        get { return global::AC.P_GUILD_RAID_REWARD_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current message and sets the read-only flag, so any later setter on this
      /// builder copies first instead of changing the returned message.
      /// </summary>
      public override P_GUILD_RAID_REWARD_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the typed merge; any other message type goes to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_RAID_REWARD_ACK) {
          return MergeFrom((P_GUILD_RAID_REWARD_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance is skipped because it has no present fields. Otherwise each
      /// present field of other overwrites the builder's value, and absent fields leave the
      /// builder's value untouched.
      /// </summary>
      public override Builder MergeFrom(P_GUILD_RAID_REWARD_ACK other) {
        if (other == global::AC.P_GUILD_RAID_REWARD_ACK.DefaultInstance) return this;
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
        if (other.HasRewardBoxGrade) {
          RewardBoxGrade = other.RewardBoxGrade;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag is reached. Each known tag is stored
      /// straight into the private fields of the copied message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from name-keyed input. The name is mapped to its
          // wire tag through the sorted name table, and an unknown name is passed to
          // ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDRAIDREWARDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDRAIDREWARDACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a resolvable name is rejected as invalid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed inside a group. Any other
              // unrecognized tag is skipped as an unknown field.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum sets the flag only when the number maps to an EResultCode member. An
              // unrecognized number comes back in unknown and is dropped by the empty branch,
              // leaving Result unset.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              object unknown;
              // The same enum handling applies to RewardId: an unrecognized number leaves
              // hasRewardId false.
              if(input.ReadEnum(ref result.rewardId_, out unknown)) {
                result.hasRewardId = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 24: {
              // The presence flag takes ReadUInt32's success result, so a failed read leaves the
              // field marked absent.
              result.hasRewardCount = input.ReadUInt32(ref result.rewardCount_);
              break;
            }
            case 32: {
              result.hasRewardBoxGrade = input.ReadInt32(ref result.rewardBoxGrade_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_GUILD_RAID_REWARD_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes the private fields directly after PrepareBuilder, so the builder's own copy is
      /// changed and never the shared instance.
      /// </summary>
      public Builder SetResult(global::AC.P_GUILD_RAID_REWARD_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clears the has-flag and restores the default value, so the field is neither written nor
      /// compared.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_GUILD_RAID_REWARD_ACK.Types.EResultCode.RC_SUCCESS;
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
      /// <summary>
      /// Resets RewardId to ERT_NONE and marks it absent; the copy-on-write step runs first, as in
      /// every setter.
      /// </summary>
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
      /// <summary>
      /// Zeroes the count and marks it absent; a count explicitly set to 0 differs from this
      /// because its flag stays set.
      /// </summary>
      public Builder ClearRewardCount() {
        PrepareBuilder();
        result.hasRewardCount = false;
        result.rewardCount_ = 0;
        return this;
      }
      
      public bool HasRewardBoxGrade {
        get { return result.hasRewardBoxGrade; }
      }
      public int RewardBoxGrade {
        get { return result.RewardBoxGrade; }
        set { SetRewardBoxGrade(value); }
      }
      public Builder SetRewardBoxGrade(int value) {
        PrepareBuilder();
        result.hasRewardBoxGrade = true;
        result.rewardBoxGrade_ = value;
        return this;
      }
      /// <summary>
      /// Zeroes the grade and marks it absent, so it is left out of serialization, hashing and
      /// equality.
      /// </summary>
      public Builder ClearRewardBoxGrade() {
        PrepareBuilder();
        result.hasRewardBoxGrade = false;
        result.rewardBoxGrade_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor forces that type's static initialization to run before this
    /// message is first used; the comparison result itself is discarded.
    /// </summary>
    static P_GUILD_RAID_REWARD_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
