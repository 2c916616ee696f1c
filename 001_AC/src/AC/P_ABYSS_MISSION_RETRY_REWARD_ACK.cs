/*
 * Holds one reply message with a required result code, four optional scalar values and a repeated
 * list of S_REWARD entries, and converts it to and from the protocol buffer wire format through
 * the Google.ProtocolBuffers lite runtime. Messages come from the static ParseFrom methods or are
 * assembled through the nested Builder. The Builder copies its message on the first change, so a
 * shared prototype or an already built message is not altered through it. Each scalar field has a
 * has-flag that decides whether it is written, sized, hashed, compared and merged. The serialized
 * size is cached in the message and reused by WriteTo.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  /// <summary>
  /// The reply to a reward retry. It is built by way of its Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ABYSS_MISSION_RETRY_REWARD_ACK : pb::GeneratedMessageLite<P_ABYSS_MISSION_RETRY_REWARD_ACK, P_ABYSS_MISSION_RETRY_REWARD_ACK.Builder> {
    /// <summary>
    /// Private so that instances are created only by this class and its nested Builder.
    /// </summary>
    private P_ABYSS_MISSION_RETRY_REWARD_ACK() {}
    /// <summary>
    /// Shared empty message returned by DefaultInstance; every property setter throws
    /// InvalidOperationException when called on it, and MakeReadOnly freezes its reward list.
    /// </summary>
    private static readonly P_ABYSS_MISSION_RETRY_REWARD_ACK defaultInstance = new P_ABYSS_MISSION_RETRY_REWARD_ACK().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because the parser looks them up with
    /// Array.BinarySearch; index i here pairs with index i of the tag array below.
    /// </summary>
    private static readonly string[] _pABYSSMISSIONRETRYREWARDACKFieldNames = new string[] { "AbyssRewardList", "EntryNo", "Gem", "IsSuccess", "MissionId", "Result" };
    /// <summary>
    /// Each wire tag is the field number shifted left three bits plus the wire type: Result is
    /// field 1 with varint type 0, giving 8, and AbyssRewardList is field 6 with length-delimited
    /// type 2, giving 6*8+2 = 50.
    /// </summary>
    private static readonly uint[] _pABYSSMISSIONRETRYREWARDACKFieldTags = new uint[] { 50, 16, 40, 32, 24, 8 };

    public static P_ABYSS_MISSION_RETRY_REWARD_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_ABYSS_MISSION_RETRY_REWARD_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_ABYSS_MISSION_RETRY_REWARD_ACK ThisMessage {
      get { return this; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// The value 0, RC_SUCCESS, is what Result reads as when it was never set and what
      /// ClearResult restores.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_MISSION = 4,
        RC_INVALID_MISSION_ID = 5,
        RC_NOT_END_MISSION = 6,
        RC_NOT_ENOUGH_PRICE = 7,
        RC_NOT_EXIST_REWARD_GRADE = 8,
      }

    }
    #endregion

    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_ABYSS_MISSION_RETRY_REWARD_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ABYSS_MISSION_RETRY_REWARD_ACK.Types.EResultCode Result {
      get { return result_; }
      // Each scalar setter follows the same pattern: reject the shared default instance, store the
      // value, mark the field present and reset the cached size to -1 so the next size query
      // recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }

    public const int EntryNoFieldNumber = 2;
    private bool hasEntryNo;
    private uint entryNo_ = 0;
    public bool HasEntryNo {
      get { return hasEntryNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint EntryNo {
      get { return entryNo_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); entryNo_ = value; hasEntryNo = true; memoizedSerializedSize = -1; }
    }

    public const int MissionIdFieldNumber = 3;
    private bool hasMissionId;
    private uint missionId_ = 0;
    public bool HasMissionId {
      get { return hasMissionId; }
    }
    [global::System.CLSCompliant(false)]
    public uint MissionId {
      get { return missionId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); missionId_ = value; hasMissionId = true; memoizedSerializedSize = -1; }
    }

    public const int IsSuccessFieldNumber = 4;
    private bool hasIsSuccess;
    private bool isSuccess_;
    public bool HasIsSuccess {
      get { return hasIsSuccess; }
    }
    public bool IsSuccess {
      get { return isSuccess_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); isSuccess_ = value; hasIsSuccess = true; memoizedSerializedSize = -1; }
    }

    public const int GemFieldNumber = 5;
    private bool hasGem;
    private uint gem_ = 0;
    public bool HasGem {
      get { return hasGem; }
    }
    [global::System.CLSCompliant(false)]
    public uint Gem {
      get { return gem_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gem_ = value; hasGem = true; memoizedSerializedSize = -1; }
    }

    public const int AbyssRewardListFieldNumber = 6;
    /// <summary>
    /// Repeated field with no has-flag; an empty list means nothing is written for field 6.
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

    public override bool IsInitialized {
      get {
        // Result is the only required field, so a message without it fails this check even if
        // everything else is set; an empty reward list passes, but a single uninitialized reward
        // fails the whole message.
        if (!hasResult) return false;
        foreach (global::AC.S_REWARD element in AbyssRewardListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Ensures memoizedSerializedSize is filled before output; the field_names indices below are
      // positions in the alphabetical name array, for example 5 is Result and 0 is
      // AbyssRewardList.
      CalcSerializedSize();
      string[] field_names = _pABYSSMISSIONRETRYREWARDACKFieldNames;
      // Fields are written in field number order, each optional one only when its has-flag is set,
      // so an unset field and one set to 0 differ on the wire.
      if (hasResult) {
        output.WriteEnum(1, field_names[5], (int) Result, Result);
      }
      if (hasEntryNo) {
        output.WriteUInt32(2, field_names[1], EntryNo);
      }
      if (hasMissionId) {
        output.WriteUInt32(3, field_names[4], MissionId);
      }
      if (hasIsSuccess) {
        output.WriteBool(4, field_names[3], IsSuccess);
      }
      if (hasGem) {
        output.WriteUInt32(5, field_names[2], Gem);
      }
      // The list is written as one length-delimited entry per reward, each under tag 50.
      if (abyssRewardList_.Count > 0) {
        output.WriteMessageArray(6, field_names[0], abyssRewardList_);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// A value of -1 means not yet computed. After the first call the size is cached. The property
    /// setters reset it.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Each present field adds its tag size plus its encoded value size; for example Result =
      // RC_NOT_ENOUGH_PRICE (7) costs one tag byte and one varint byte, 2 bytes in all, while a
      // uint of 300 needs two varint bytes.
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
      if (hasIsSuccess) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, IsSuccess);
      }
      if (hasGem) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Gem);
      }
      // Every reward contributes its tag, a length prefix and its own serialized size.
      foreach (global::AC.S_REWARD element in AbyssRewardListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // Starts from the type hash and XORs in only the present fields, so messages that Equals
      // treats as equal get the same hash.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasEntryNo) hash ^= entryNo_.GetHashCode();
      if (hasMissionId) hash ^= missionId_.GetHashCode();
      if (hasIsSuccess) hash ^= isSuccess_.GetHashCode();
      if (hasGem) hash ^= gem_.GetHashCode();
      foreach(global::AC.S_REWARD i in abyssRewardList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_ABYSS_MISSION_RETRY_REWARD_ACK other = obj as P_ABYSS_MISSION_RETRY_REWARD_ACK;
      if (other == null) return false;
      // Presence must match as well as value: a message with EntryNo explicitly set to 0 is not
      // equal to one where EntryNo was never set.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasEntryNo != other.hasEntryNo || (hasEntryNo && !entryNo_.Equals(other.entryNo_))) return false;
      if (hasMissionId != other.hasMissionId || (hasMissionId && !missionId_.Equals(other.missionId_))) return false;
      if (hasIsSuccess != other.hasIsSuccess || (hasIsSuccess && !isSuccess_.Equals(other.isSuccess_))) return false;
      if (hasGem != other.hasGem || (hasGem && !gem_.Equals(other.gem_))) return false;
      // Reward lists must have the same length and equal elements in the same order.
      if (abyssRewardList_.Count != other.abyssRewardList_.Count) return false;
      for (int ix=0; ix < abyssRewardList_.Count; ix++)
        if (!abyssRewardList_[ix].Equals(other.abyssRewardList_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Fields are printed in field number order, with the has-flag passed for each scalar.
      PrintField("Result", hasResult, result_, writer);
      PrintField("EntryNo", hasEntryNo, entryNo_, writer);
      PrintField("MissionId", hasMissionId, missionId_, writer);
      PrintField("IsSuccess", hasIsSuccess, isSuccess_, writer);
      PrintField("Gem", hasGem, gem_, writer);
      PrintField("AbyssRewardList", abyssRewardList_, writer);
    }
    #endregion
    
    /// <summary>
    /// Every ParseFrom overload creates a fresh Builder, merges the input into it and returns the
    /// message from BuildParsed.
    /// </summary>
    public static P_ABYSS_MISSION_RETRY_REWARD_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RETRY_REWARD_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RETRY_REWARD_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RETRY_REWARD_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RETRY_REWARD_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RETRY_REWARD_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can be read
    /// one after another from one stream.
    /// </summary>
    public static P_ABYSS_MISSION_RETRY_REWARD_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RETRY_REWARD_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RETRY_REWARD_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RETRY_REWARD_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the reward list is frozen here. The scalar property setters still work on the returned
    /// message.
    /// </summary>
    private P_ABYSS_MISSION_RETRY_REWARD_ACK MakeReadOnly() {
      abyssRewardList_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder start from an existing message without copying it;
    /// the copy is made on the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ABYSS_MISSION_RETRY_REWARD_ACK prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ABYSS_MISSION_RETRY_REWARD_ACK, Builder> {
      /// <summary>
      /// True while result may be shared with a caller or be the default instance; any change must
      /// first go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ABYSS_MISSION_RETRY_REWARD_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ABYSS_MISSION_RETRY_REWARD_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step: a shared result is replaced by a fresh message with the old one merged
      /// in. For example, ToBuilder on message m followed by SetGem(5) copies m's fields into a new
      /// message before Gem is set, and m keeps its own Gem.
      /// </summary>
      private P_ABYSS_MISSION_RETRY_REWARD_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ABYSS_MISSION_RETRY_REWARD_ACK original = result;
          result = new P_ABYSS_MISSION_RETRY_REWARD_ACK();
          // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder itself and
          // would otherwise start another copy and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ABYSS_MISSION_RETRY_REWARD_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops the current message rather than emptying it, so a message already returned by
      /// BuildPartial keeps its fields.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again at no cost; a private, still-changing result is copied
      /// into a new Builder so the two builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ABYSS_MISSION_RETRY_REWARD_ACK DefaultInstanceForType {
        get { return global::AC.P_ABYSS_MISSION_RETRY_REWARD_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message and marks it shared, so a later change to this Builder triggers the
      /// copy in PrepareBuilder and does not alter the returned message. No IsInitialized check
      /// happens here.
      /// </summary>
      public override P_ABYSS_MISSION_RETRY_REWARD_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ABYSS_MISSION_RETRY_REWARD_ACK) {
          return MergeFrom((P_ABYSS_MISSION_RETRY_REWARD_ACK) other);
        } else {
          // Messages of another type go to the base class implementation.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_ABYSS_MISSION_RETRY_REWARD_ACK other) {
        // Merging the empty default instance changes nothing and skips the copy PrepareBuilder
        // would make.
        if (other == global::AC.P_ABYSS_MISSION_RETRY_REWARD_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars present in other overwrite ours; absent ones leave ours untouched.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasEntryNo) {
          EntryNo = other.EntryNo;
        }
        if (other.HasMissionId) {
          MissionId = other.MissionId;
        }
        if (other.HasIsSuccess) {
          IsSuccess = other.IsSuccess;
        }
        if (other.HasGem) {
          Gem = other.Gem;
        }
        // Reward lists are concatenated, not replaced: 2 rewards here merged with 3 from other
        // give 5, in their original order.
        if (other.abyssRewardList_.Count != 0) {
          result.abyssRewardList_.Add(other.abyssRewardList_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Tags are read until the input ends, and fields are stored directly into result, which
        // PrepareBuilder has just made private.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name comes from input that identifies fields by name; the name is
          // mapped to its wire tag through the sorted name array, and a name not found is passed
          // to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pABYSSMISSIONRETRYREWARDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pABYSSMISSIONRETRYREWARDACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real zero tag is invalid in the wire format and aborts parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read inside an enclosing group; any
              // other unrecognized tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum accepts the value; otherwise the value goes
              // into unknown and hasResult stays as it was.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // Each scalar's has-flag takes the read call's return value, and a field that occurs
              // again in the input overwrites the earlier value.
              result.hasEntryNo = input.ReadUInt32(ref result.entryNo_);
              break;
            }
            case 24: {
              result.hasMissionId = input.ReadUInt32(ref result.missionId_);
              break;
            }
            case 32: {
              result.hasIsSuccess = input.ReadBool(ref result.isSuccess_);
              break;
            }
            case 40: {
              result.hasGem = input.ReadUInt32(ref result.gem_);
              break;
            }
            case 50: {
              // Appends the parsed S_REWARD entries to the list rather than replacing it.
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
      public global::AC.P_ABYSS_MISSION_RETRY_REWARD_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Builder setters call PrepareBuilder first and then write the fields directly, so they work
      /// on the builder's private copy and never touch the shared default instance.
      /// </summary>
      public Builder SetResult(global::AC.P_ABYSS_MISSION_RETRY_REWARD_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to the field's default, here RC_SUCCESS, so
      /// the message reads the same as one where Result was never set.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_ABYSS_MISSION_RETRY_REWARD_ACK.Types.EResultCode.RC_SUCCESS;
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
      
      public bool HasIsSuccess {
        get { return result.hasIsSuccess; }
      }
      public bool IsSuccess {
        get { return result.IsSuccess; }
        set { SetIsSuccess(value); }
      }
      public Builder SetIsSuccess(bool value) {
        PrepareBuilder();
        result.hasIsSuccess = true;
        result.isSuccess_ = value;
        return this;
      }
      public Builder ClearIsSuccess() {
        PrepareBuilder();
        result.hasIsSuccess = false;
        result.isSuccess_ = false;
        return this;
      }
      
      public bool HasGem {
        get { return result.hasGem; }
      }
      [global::System.CLSCompliant(false)]
      public uint Gem {
        get { return result.Gem; }
        set { SetGem(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGem(uint value) {
        PrepareBuilder();
        result.hasGem = true;
        result.gem_ = value;
        return this;
      }
      public Builder ClearGem() {
        PrepareBuilder();
        result.hasGem = false;
        result.gem_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own mutable list, so even reading this property triggers the copy in
      /// PrepareBuilder; the count and indexed getters below read result without copying.
      /// </summary>
      public pbc::IPopsicleList<global::AC.S_REWARD> AbyssRewardListList {
        get { return PrepareBuilder().abyssRewardList_; }
      }
      public int AbyssRewardListCount {
        get { return result.AbyssRewardListCount; }
      }
      public global::AC.S_REWARD GetAbyssRewardList(int index) {
        return result.GetAbyssRewardList(index);
      }
      /// <summary>
      /// Null values are rejected before any copy is made; the index must already exist in the
      /// list.
      /// </summary>
      public Builder SetAbyssRewardList(int index, global::AC.S_REWARD value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.abyssRewardList_[index] = value;
        return this;
      }
      public Builder SetAbyssRewardList(int index, global::AC.S_REWARD.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built at call time, so later changes to builderForValue do not
        // reach this list.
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
        result.abyssRewardList_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's private list; a message returned earlier by BuildPartial keeps
      /// its rewards.
      /// </summary>
      public Builder ClearAbyssRewardList() {
        PrepareBuilder();
        result.abyssRewardList_.Clear();
        return this;
      }
    }
    static P_ABYSS_MISSION_RETRY_REWARD_ACK() {
      // Reading AC.Protocol.Descriptor runs that class's static initialization before this message
      // type is used; the comparison result itself is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
