/*
 * Defines an immutable tower-end acknowledgement message with eight optional fields (a result
 * code, stage id, win flag, gold amounts, clear time and reward data) on the
 * Google.ProtocolBuffers lite runtime. Each field pairs a value with a has-flag, and only flagged
 * fields are written, counted in the size, hashed or compared. Messages are normally made through
 * the nested Builder, which shares a read-only instance until the first edit and then copies it
 * into a private one. Parsing runs the Builder's stream MergeFrom, which maps wire tags to fields
 * and hands unknown tags to the base class. BuildPartial then seals the result so later builder
 * edits copy rather than mutate it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  /// <summary>
  /// Holds one acknowledgement; the eight has-flags decide which fields are on the wire. Only
  /// Result is required, so a message with nothing else set is still complete.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_TOWER_END_ACK : pb::GeneratedMessageLite<P_TOWER_END_ACK, P_TOWER_END_ACK.Builder> {
    /// <summary>
    /// Shared empty instance with every has-flag false. Builders start from it and Clear returns to
    /// it, so it must never be modified; the property setters throw when called on it.
    /// </summary>
    private static readonly P_TOWER_END_ACK defaultInstance = new P_TOWER_END_ACK().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal (alphabetical) order so Array.BinarySearch can find them while
    /// parsing. The tag array below is parallel: entry i is the tag for name i, so both arrays must
    /// be edited together and kept sorted by name.
    /// </summary>
    private static readonly string[] _pTOWERENDACKFieldNames = new string[] { "ClearTime", "GainGold", "Result", "RewardType", "RewardValue", "StageId", "VipBonusGold", "Win" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type, and every field here is a varint (type
    /// 0). StageId, field 2, is 2 &lt;&lt; 3 = 16, and ClearTime, field 5, is 40, matching the
    /// names at the same index above.
    /// </summary>
    private static readonly uint[] _pTOWERENDACKFieldTags = new uint[] { 40, 32, 8, 48, 56, 16, 64, 24 };
    public static P_TOWER_END_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_TOWER_END_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_TOWER_END_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// RC_SUCCESS (0) is also the value an unset Result reads as and the value ClearResult
      /// restores, so a missing code cannot be told from success without HasResult.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0, 
        RC_INVALID_PACKET = 1, 
        RC_DB_ERROR_RETAY_AGAIN = 2, 
        RC_NOT_EXIST_ACCOUNT = 3, 
        RC_WEEKLY_INIT_TIME = 4, 
        RC_REDIS_ERROR_RETAY_AGAIN = 5, 
        RC_LOCK_STAGE = 6, 
        RC_NOT_EXIST_STAGE = 7, 
        RC_EXCEED_DROP_GOLD = 8, 
        RC_EXCEED_POINT = 9, 
        RC_NOT_EXIST_REWARD = 10, 
      }
      
    }
    #endregion
    
    public override pb::IBuilderLite WeakCreateBuilderForType() {return new Builder();}
    public override pb::IBuilderLite WeakToBuilder() {return CreateBuilder(this);}
    /// <summary>
    /// Cached byte size, where -1 means not yet computed. Every setter resets it to -1 so a change
    /// is never serialized with a stale length.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private P_TOWER_END_ACK() { }
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_TOWER_END_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_TOWER_END_ACK.Types.EResultCode Result {
      get { return result_; }
      // Setting a value also raises its has-flag, so even a value of 0 or false is then
      // serialized. The check keeps the shared default instance from being changed.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int StageIdFieldNumber = 2;
    private bool hasStageId;
    private uint stageId_;
    public bool HasStageId {
      get { return hasStageId; }
    }
    [global::System.CLSCompliant(false)]
    public uint StageId {
      get { return stageId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); stageId_ = value; hasStageId = true; memoizedSerializedSize = -1; }
    }
    
    public const int WinFieldNumber = 3;
    private bool hasWin;
    private bool win_;
    public bool HasWin {
      get { return hasWin; }
    }
    public bool Win {
      get { return win_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); win_ = value; hasWin = true; memoizedSerializedSize = -1; }
    }
    
    public const int GainGoldFieldNumber = 4;
    private bool hasGainGold;
    private uint gainGold_;
    public bool HasGainGold {
      get { return hasGainGold; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainGold {
      get { return gainGold_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gainGold_ = value; hasGainGold = true; memoizedSerializedSize = -1; }
    }
    
    public const int ClearTimeFieldNumber = 5;
    private bool hasClearTime;
    private uint clearTime_;
    public bool HasClearTime {
      get { return hasClearTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint ClearTime {
      get { return clearTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); clearTime_ = value; hasClearTime = true; memoizedSerializedSize = -1; }
    }
    
    public const int RewardTypeFieldNumber = 6;
    private bool hasRewardType;
    private global::WelviVik.ERewardType rewardType_;
    public bool HasRewardType {
      get { return hasRewardType; }
    }
    public global::WelviVik.ERewardType RewardType {
      get { return rewardType_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rewardType_ = value; hasRewardType = true; memoizedSerializedSize = -1; }
    }
    
    public const int RewardValueFieldNumber = 7;
    private bool hasRewardValue;
    private uint rewardValue_;
    public bool HasRewardValue {
      get { return hasRewardValue; }
    }
    [global::System.CLSCompliant(false)]
    public uint RewardValue {
      get { return rewardValue_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rewardValue_ = value; hasRewardValue = true; memoizedSerializedSize = -1; }
    }
    
    public const int VipBonusGoldFieldNumber = 8;
    private bool hasVipBonusGold;
    private uint vipBonusGold_;
    public bool HasVipBonusGold {
      get { return hasVipBonusGold; }
    }
    [global::System.CLSCompliant(false)]
    public uint VipBonusGold {
      get { return vipBonusGold_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); vipBonusGold_ = value; hasVipBonusGold = true; memoizedSerializedSize = -1; }
    }
    
    public override bool IsInitialized {
      get {
        // Result is the only required field, so IsInitialized is false exactly when hasResult is
        // false. Parse methods rely on this check when they build.
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, each only if its flag is set. The field_names
    /// index follows the alphabetical name array, not the field number: Result is field 1 but name
    /// index 2.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pTOWERENDACKFieldNames;
      if (hasResult) {
        // The enum goes out both as its int number and as the typed value, so a writer can use
        // either form.
        output.WriteEnum(1, field_names[2], (int) Result, Result);
      }
      if (hasStageId) {
        output.WriteUInt32(2, field_names[5], StageId);
      }
      if (hasWin) {
        output.WriteBool(3, field_names[7], Win);
      }
      if (hasGainGold) {
        output.WriteUInt32(4, field_names[1], GainGold);
      }
      if (hasClearTime) {
        output.WriteUInt32(5, field_names[0], ClearTime);
      }
      if (hasRewardType) {
        output.WriteEnum(6, field_names[3], (int) RewardType, RewardType);
      }
      if (hasRewardValue) {
        output.WriteUInt32(7, field_names[4], RewardValue);
      }
      if (hasVipBonusGold) {
        output.WriteUInt32(8, field_names[6], VipBonusGold);
      }
    }
    
    public override int SerializedSize {
      get {
        // -1 marks "not yet computed"; the size is cached after the first calculation and reset
        // by the property setters.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the tag-plus-varint size of each present field and caches the total. For example,
    /// Result = RC_SUCCESS takes 1 tag byte plus 1 value byte, and StageId = 300 takes 1 tag byte
    /// plus 2 varint bytes (300 is above 127), so the total is 5.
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
      if (hasWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, Win);
      }
      if (hasGainGold) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, GainGold);
      }
      if (hasClearTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, ClearTime);
      }
      if (hasRewardType) {
        size += pb::CodedOutputStream.ComputeEnumSize(6, (int) RewardType);
      }
      if (hasRewardValue) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, RewardValue);
      }
      if (hasVipBonusGold) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, VipBonusGold);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with the hash of each present field. An unset field adds nothing, and so
    /// does a field set to 0, because 0u hashes to 0; Equals still separates those two cases.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasStageId) hash ^= stageId_.GetHashCode();
      if (hasWin) hash ^= win_.GetHashCode();
      if (hasGainGold) hash ^= gainGold_.GetHashCode();
      if (hasClearTime) hash ^= clearTime_.GetHashCode();
      if (hasRewardType) hash ^= rewardType_.GetHashCode();
      if (hasRewardValue) hash ^= rewardValue_.GetHashCode();
      if (hasVipBonusGold) hash ^= vipBonusGold_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_TOWER_END_ACK other = obj as P_TOWER_END_ACK;
      if (other == null) return false;
      // Presence must match before values are compared. A message with StageId explicitly set to 0
      // is therefore not equal to one where StageId was never set.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasStageId != other.hasStageId || (hasStageId && !stageId_.Equals(other.stageId_))) return false;
      if (hasWin != other.hasWin || (hasWin && !win_.Equals(other.win_))) return false;
      if (hasGainGold != other.hasGainGold || (hasGainGold && !gainGold_.Equals(other.gainGold_))) return false;
      if (hasClearTime != other.hasClearTime || (hasClearTime && !clearTime_.Equals(other.clearTime_))) return false;
      if (hasRewardType != other.hasRewardType || (hasRewardType && !rewardType_.Equals(other.rewardType_))) return false;
      if (hasRewardValue != other.hasRewardValue || (hasRewardValue && !rewardValue_.Equals(other.rewardValue_))) return false;
      if (hasVipBonusGold != other.hasVipBonusGold || (hasVipBonusGold && !vipBonusGold_.Equals(other.vipBonusGold_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints fields in field-number order; PrintField receives each has-flag so it can skip fields
    /// that are not set.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("StageId", hasStageId, stageId_, writer);
      PrintField("Win", hasWin, win_, writer);
      PrintField("GainGold", hasGainGold, gainGold_, writer);
      PrintField("ClearTime", hasClearTime, clearTime_, writer);
      PrintField("RewardType", hasRewardType, rewardType_, writer);
      PrintField("RewardValue", hasRewardValue, rewardValue_, writer);
      PrintField("VipBonusGold", hasVipBonusGold, vipBonusGold_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload fills a fresh Builder from the input and finishes with BuildParsed,
    /// so the result is read-only and checked against IsInitialized.
    /// </summary>
    public static P_TOWER_END_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_TOWER_END_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_TOWER_END_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_TOWER_END_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_TOWER_END_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_TOWER_END_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a varint length prefix first and then only that many bytes, so
    /// several messages can be read one after another from the same stream.
    /// </summary>
    public static P_TOWER_END_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_TOWER_END_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_TOWER_END_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_TOWER_END_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance itself; being read-only is tracked by the Builder's resultIsReadOnly
    /// flag, not by the message.
    /// </summary>
    private P_TOWER_END_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_TOWER_END_ACK prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable front for the message, using copy-on-write. The constructors and Clear only point at
    /// an existing read-only message; PrepareBuilder copies it into a private instance before the
    /// first write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_TOWER_END_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts from the shared default instance without allocating; the flag makes the first edit
      /// copy it.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message instead of copying it, so ToBuilder costs nothing until a field
      /// is changed.
      /// </summary>
      internal Builder(P_TOWER_END_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be seen by others (the default instance, a prototype, or a message
      /// already returned by BuildPartial); writes must then go to a copy.
      /// </summary>
      private bool resultIsReadOnly;
      private P_TOWER_END_ACK result;
      
      /// <summary>
      /// Copy-on-write step called by every mutating method. Returns result, ready to be written
      /// to.
      /// </summary>
      private P_TOWER_END_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_TOWER_END_ACK original = result;
          result = new P_TOWER_END_ACK();
          // The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder
          // again. With the flag already false that call does nothing; set after the merge, it
          // would recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_TOWER_END_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops every field by pointing back at the default instance; nothing is allocated until the
      /// next edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by the clone. A private one is copied through MergeFrom
      /// so the two builders do not write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_TOWER_END_ACK DefaultInstanceForType {
        get { return global::AC.P_TOWER_END_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking IsInitialized. Marking result read-only makes the
      /// next edit on this builder copy it, so the returned message never changes afterwards.
      /// </summary>
      public override P_TOWER_END_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same-type messages take the field-by-field path below; any other message type is handled
      /// by the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_TOWER_END_ACK) {
          return MergeFrom((P_TOWER_END_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields flagged in other, overwriting this builder's values for those
      /// fields. With StageId = 3 here and only Win set in other, StageId stays 3 and Win is
      /// replaced.
      /// </summary>
      public override Builder MergeFrom(P_TOWER_END_ACK other) {
        // The default instance has no fields set, so merging it changes nothing and skips the
        // copy-on-write.
        if (other == global::AC.P_TOWER_END_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasStageId) {
          StageId = other.StageId;
        }
        if (other.HasWin) {
          Win = other.Win;
        }
        if (other.HasGainGold) {
          GainGold = other.GainGold;
        }
        if (other.HasClearTime) {
          ClearTime = other.ClearTime;
        }
        if (other.HasRewardType) {
          RewardType = other.RewardType;
        }
        if (other.HasRewardValue) {
          RewardValue = other.RewardValue;
        }
        if (other.HasVipBonusGold) {
          VipBonusGold = other.VipBonusGold;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until the input ends or an end-group tag arrives, setting fields on the private
      /// result directly. A field that appears twice keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs report a field by name with tag 0. The name is looked up in the sorted
          // name array and replaced by its tag; an unknown name is passed to ParseUnknownField and
          // the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pTOWERENDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pTOWERENDACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Matches the full tag, so a known field number arriving with a different wire type does
          // not match its case and falls to default as an unknown field.
          switch (tag) {
            case 0: {
              // Tag 0 is never a valid field tag, so the parse stops with an
              // InvalidProtocolBufferException.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside
              // another; control returns to the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum returns true only for a number that ERESultCode defines. Any other number
              // leaves hasResult unchanged, so such a value is not marked present.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The has-flag takes ReadUInt32's return value, so it is set only when a value was
              // actually read.
              result.hasStageId = input.ReadUInt32(ref result.stageId_);
              break;
            }
            case 24: {
              result.hasWin = input.ReadBool(ref result.win_);
              break;
            }
            case 32: {
              result.hasGainGold = input.ReadUInt32(ref result.gainGold_);
              break;
            }
            case 40: {
              result.hasClearTime = input.ReadUInt32(ref result.clearTime_);
              break;
            }
            case 48: {
              object unknown;
              if(input.ReadEnum(ref result.rewardType_, out unknown)) {
                result.hasRewardType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 56: {
              result.hasRewardValue = input.ReadUInt32(ref result.rewardValue_);
              break;
            }
            case 64: {
              result.hasVipBonusGold = input.ReadUInt32(ref result.vipBonusGold_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Getters read result directly without PrepareBuilder, so reading a field never triggers a
      /// copy.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_TOWER_END_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// PrepareBuilder comes first so the write never reaches a shared read-only message such as
      /// the default instance or an already built one.
      /// </summary>
      public Builder SetResult(global::AC.P_TOWER_END_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to the field default (RC_SUCCESS here), so the
      /// field is no longer serialized, hashed or compared.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_TOWER_END_ACK.Types.EResultCode.RC_SUCCESS;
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
      public Builder ClearStageId() {
        PrepareBuilder();
        result.hasStageId = false;
        result.stageId_ = 0;
        return this;
      }
      
      public bool HasWin {
        get { return result.hasWin; }
      }
      public bool Win {
        get { return result.Win; }
        set { SetWin(value); }
      }
      public Builder SetWin(bool value) {
        PrepareBuilder();
        result.hasWin = true;
        result.win_ = value;
        return this;
      }
      public Builder ClearWin() {
        PrepareBuilder();
        result.hasWin = false;
        result.win_ = false;
        return this;
      }
      
      public bool HasGainGold {
        get { return result.hasGainGold; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainGold {
        get { return result.GainGold; }
        set { SetGainGold(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainGold(uint value) {
        PrepareBuilder();
        result.hasGainGold = true;
        result.gainGold_ = value;
        return this;
      }
      public Builder ClearGainGold() {
        PrepareBuilder();
        result.hasGainGold = false;
        result.gainGold_ = 0;
        return this;
      }
      
      public bool HasClearTime {
        get { return result.hasClearTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint ClearTime {
        get { return result.ClearTime; }
        set { SetClearTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetClearTime(uint value) {
        PrepareBuilder();
        result.hasClearTime = true;
        result.clearTime_ = value;
        return this;
      }
      public Builder ClearClearTime() {
        PrepareBuilder();
        result.hasClearTime = false;
        result.clearTime_ = 0;
        return this;
      }
      
      public bool HasRewardType {
        get { return result.hasRewardType; }
      }
      public global::WelviVik.ERewardType RewardType {
        get { return result.RewardType; }
        set { SetRewardType(value); }
      }
      public Builder SetRewardType(global::WelviVik.ERewardType value) {
        PrepareBuilder();
        result.hasRewardType = true;
        result.rewardType_ = value;
        return this;
      }
      public Builder ClearRewardType() {
        PrepareBuilder();
        result.hasRewardType = false;
        result.rewardType_ = global::WelviVik.ERewardType.ERT_NONE;
        return this;
      }
      
      public bool HasRewardValue {
        get { return result.hasRewardValue; }
      }
      [global::System.CLSCompliant(false)]
      public uint RewardValue {
        get { return result.RewardValue; }
        set { SetRewardValue(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRewardValue(uint value) {
        PrepareBuilder();
        result.hasRewardValue = true;
        result.rewardValue_ = value;
        return this;
      }
      public Builder ClearRewardValue() {
        PrepareBuilder();
        result.hasRewardValue = false;
        result.rewardValue_ = 0;
        return this;
      }
      
      public bool HasVipBonusGold {
        get { return result.hasVipBonusGold; }
      }
      [global::System.CLSCompliant(false)]
      public uint VipBonusGold {
        get { return result.VipBonusGold; }
        set { SetVipBonusGold(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetVipBonusGold(uint value) {
        PrepareBuilder();
        result.hasVipBonusGold = true;
        result.vipBonusGold_ = value;
        return this;
      }
      public Builder ClearVipBonusGold() {
        PrepareBuilder();
        result.hasVipBonusGold = false;
        result.vipBonusGold_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading Protocol.Descriptor runs the static initialization of the Protocol class before this
    /// type is used. The ReferenceEquals result itself is discarded.
    /// </summary>
    static P_TOWER_END_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}
