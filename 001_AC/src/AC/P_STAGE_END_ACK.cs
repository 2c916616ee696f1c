/*
 * Holds a stage-end response message and converts it to and from the Protocol Buffers wire format.
 * It carries a result code, stage and clear details, gold, experience and ticket gains, account,
 * champ and minimon levels and serials, three nested S_REWARD rewards, and four further counters.
 * Result is the only required field. Each of the 34 fields has its own presence flag, and a
 * present reward counts only if it is itself complete. Callers only read the message; the nested
 * Builder copies a shared instance on its first change and fills fields through setters, merges or
 * parsing. WriteTo, CalcSerializedSize, GetHashCode, Equals and PrintTo each walk the present
 * fields in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_STAGE_END_ACK : pb::GeneratedMessageLite<P_STAGE_END_ACK, P_STAGE_END_ACK.Builder> {
    private P_STAGE_END_ACK() {}
    /// <summary>
    /// Shared empty instance. Builders start from it and MergeFrom returns early when handed it, so
    /// its fields stay at their defaults.
    /// </summary>
    private static readonly P_STAGE_END_ACK defaultInstance = new P_STAGE_END_ACK().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order for the binary search in the Builder's MergeFrom, and the
    /// tag array below is aligned with them by index. Adding a field means inserting its name at
    /// its sorted position and its tag at the same index; WriteTo's field_names indices would then
    /// shift too.
    /// </summary>
    private static readonly string[] _pSTAGEENDACKFieldNames = new string[] { "AccountExp", "AccountLv", "AnniversaryDropItemCount", "ChampLv", "ChampSerial", "ClearGrade", "ClearTime", "EventBonusExp", "EventBonusGold", "GainAccountExp", "GainCube", "GainExp", "GainGold", "GainPCube", "GainTicket", "GuildBonusExp", "GuildBonusGold", "IsClear", "Minimon1Lv", "Minimon1Serial", "Minimon2Lv", "Minimon2Serial", "Minimon3Lv", "Minimon3Serial", "PeriodItemBonusExp", "PeriodItemBonusGold", "Result", "RewardTitle", "SpiritCount", "SpiritId", "StageId", "StageReward1", "StageReward2", "StageReward3" };
    /// <summary>
    /// Each tag is the field number times eight plus the wire type. For example, 144 for AccountExp
    /// is field 18 with type 0 (varint). 226 for StageReward1 is field 28 times eight plus 2, the
    /// length-delimited type used for nested messages.
    /// </summary>
    private static readonly uint[] _pSTAGEENDACKFieldTags = new uint[] { 144, 136, 248, 192, 160, 32, 40, 128, 72, 152, 88, 104, 48, 96, 80, 120, 64, 24, 200, 168, 208, 176, 216, 184, 112, 56, 8, 256, 272, 264, 16, 226, 234, 242 };
    public static P_STAGE_END_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_STAGE_END_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_STAGE_END_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Codes carried by the Result field. RC_SUCCESS is 0, which is also what Result reads as
      /// when it is unset or cleared.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_STAGE = 4,
        RC_NOT_EXIST_CHARACTER = 5,
        RC_NOT_EXIST_REWARD = 6,
        RC_EXCEED_GOLD = 7,
        RC_EXCEED_STAMINA = 8,
        RC_EXCEED_GEM = 9,
      }
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Starts at RC_SUCCESS, so reading Result without checking HasResult gives RC_SUCCESS even
    /// when no result was received.
    /// </summary>
    private global::AC.P_STAGE_END_ACK.Types.EResultCode result_ = global::AC.P_STAGE_END_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_STAGE_END_ACK.Types.EResultCode Result {
      get { return result_; }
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
    }
    
    public const int IsClearFieldNumber = 3;
    private bool hasIsClear;
    /// <summary>
    /// An unset IsClear reads false, the same as a received false. Only HasIsClear tells the two
    /// apart.
    /// </summary>
    private bool isClear_;
    public bool HasIsClear {
      get { return hasIsClear; }
    }
    public bool IsClear {
      get { return isClear_; }
    }
    
    public const int ClearGradeFieldNumber = 4;
    private bool hasClearGrade;
    private uint clearGrade_;
    public bool HasClearGrade {
      get { return hasClearGrade; }
    }
    [global::System.CLSCompliant(false)]
    public uint ClearGrade {
      get { return clearGrade_; }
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
    }
    
    /// <summary>
    /// Like every scalar field here, the value and its flag are written only by the Builder. The
    /// message's own properties have getters only, so a built message changes only if a builder
    /// still holds it as a writable result.
    /// </summary>
    public const int GainGoldFieldNumber = 6;
    private bool hasGainGold;
    private uint gainGold_;
    public bool HasGainGold {
      get { return hasGainGold; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainGold {
      get { return gainGold_; }
    }
    
    public const int PeriodItemBonusGoldFieldNumber = 7;
    private bool hasPeriodItemBonusGold;
    private uint periodItemBonusGold_;
    public bool HasPeriodItemBonusGold {
      get { return hasPeriodItemBonusGold; }
    }
    [global::System.CLSCompliant(false)]
    public uint PeriodItemBonusGold {
      get { return periodItemBonusGold_; }
    }
    
    public const int GuildBonusGoldFieldNumber = 8;
    private bool hasGuildBonusGold;
    private uint guildBonusGold_;
    public bool HasGuildBonusGold {
      get { return hasGuildBonusGold; }
    }
    [global::System.CLSCompliant(false)]
    public uint GuildBonusGold {
      get { return guildBonusGold_; }
    }
    
    public const int EventBonusGoldFieldNumber = 9;
    private bool hasEventBonusGold;
    private uint eventBonusGold_;
    public bool HasEventBonusGold {
      get { return hasEventBonusGold; }
    }
    [global::System.CLSCompliant(false)]
    public uint EventBonusGold {
      get { return eventBonusGold_; }
    }
    
    public const int GainTicketFieldNumber = 10;
    private bool hasGainTicket;
    private uint gainTicket_;
    public bool HasGainTicket {
      get { return hasGainTicket; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainTicket {
      get { return gainTicket_; }
    }
    
    public const int GainCubeFieldNumber = 11;
    private bool hasGainCube;
    private uint gainCube_;
    public bool HasGainCube {
      get { return hasGainCube; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainCube {
      get { return gainCube_; }
    }
    
    public const int GainPCubeFieldNumber = 12;
    private bool hasGainPCube;
    private uint gainPCube_;
    public bool HasGainPCube {
      get { return hasGainPCube; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainPCube {
      get { return gainPCube_; }
    }
    
    public const int GainExpFieldNumber = 13;
    private bool hasGainExp;
    private uint gainExp_;
    public bool HasGainExp {
      get { return hasGainExp; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainExp {
      get { return gainExp_; }
    }
    
    public const int PeriodItemBonusExpFieldNumber = 14;
    private bool hasPeriodItemBonusExp;
    private uint periodItemBonusExp_;
    public bool HasPeriodItemBonusExp {
      get { return hasPeriodItemBonusExp; }
    }
    [global::System.CLSCompliant(false)]
    public uint PeriodItemBonusExp {
      get { return periodItemBonusExp_; }
    }
    
    public const int GuildBonusExpFieldNumber = 15;
    private bool hasGuildBonusExp;
    private uint guildBonusExp_;
    public bool HasGuildBonusExp {
      get { return hasGuildBonusExp; }
    }
    [global::System.CLSCompliant(false)]
    public uint GuildBonusExp {
      get { return guildBonusExp_; }
    }
    
    /// <summary>
    /// From field 16 on, the tag is 128 or more and needs two varint bytes. Each such field
    /// therefore costs at least three bytes on the wire, against two for fields 1 to 15.
    /// </summary>
    public const int EventBonusExpFieldNumber = 16;
    private bool hasEventBonusExp;
    private uint eventBonusExp_;
    public bool HasEventBonusExp {
      get { return hasEventBonusExp; }
    }
    [global::System.CLSCompliant(false)]
    public uint EventBonusExp {
      get { return eventBonusExp_; }
    }
    
    public const int AccountLvFieldNumber = 17;
    private bool hasAccountLv;
    private uint accountLv_;
    public bool HasAccountLv {
      get { return hasAccountLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint AccountLv {
      get { return accountLv_; }
    }
    
    public const int AccountExpFieldNumber = 18;
    private bool hasAccountExp;
    private uint accountExp_;
    public bool HasAccountExp {
      get { return hasAccountExp; }
    }
    [global::System.CLSCompliant(false)]
    public uint AccountExp {
      get { return accountExp_; }
    }
    
    public const int GainAccountExpFieldNumber = 19;
    private bool hasGainAccountExp;
    private uint gainAccountExp_;
    public bool HasGainAccountExp {
      get { return hasGainAccountExp; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainAccountExp {
      get { return gainAccountExp_; }
    }
    
    public const int ChampSerialFieldNumber = 20;
    private bool hasChampSerial;
    /// <summary>
    /// A 64-bit field written with WriteUInt64. Its varint can take up to ten bytes, where the uint
    /// fields need at most five.
    /// </summary>
    private ulong champSerial_;
    public bool HasChampSerial {
      get { return hasChampSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ChampSerial {
      get { return champSerial_; }
    }
    
    public const int Minimon1SerialFieldNumber = 21;
    private bool hasMinimon1Serial;
    private ulong minimon1Serial_;
    public bool HasMinimon1Serial {
      get { return hasMinimon1Serial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Minimon1Serial {
      get { return minimon1Serial_; }
    }
    
    public const int Minimon2SerialFieldNumber = 22;
    private bool hasMinimon2Serial;
    private ulong minimon2Serial_;
    public bool HasMinimon2Serial {
      get { return hasMinimon2Serial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Minimon2Serial {
      get { return minimon2Serial_; }
    }
    
    public const int Minimon3SerialFieldNumber = 23;
    private bool hasMinimon3Serial;
    private ulong minimon3Serial_;
    public bool HasMinimon3Serial {
      get { return hasMinimon3Serial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Minimon3Serial {
      get { return minimon3Serial_; }
    }
    
    public const int ChampLvFieldNumber = 24;
    private bool hasChampLv;
    private uint champLv_;
    public bool HasChampLv {
      get { return hasChampLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChampLv {
      get { return champLv_; }
    }
    
    public const int Minimon1LvFieldNumber = 25;
    private bool hasMinimon1Lv;
    private uint minimon1Lv_;
    public bool HasMinimon1Lv {
      get { return hasMinimon1Lv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon1Lv {
      get { return minimon1Lv_; }
    }
    
    public const int Minimon2LvFieldNumber = 26;
    private bool hasMinimon2Lv;
    private uint minimon2Lv_;
    public bool HasMinimon2Lv {
      get { return hasMinimon2Lv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon2Lv {
      get { return minimon2Lv_; }
    }
    
    public const int Minimon3LvFieldNumber = 27;
    private bool hasMinimon3Lv;
    private uint minimon3Lv_;
    public bool HasMinimon3Lv {
      get { return hasMinimon3Lv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon3Lv {
      get { return minimon3Lv_; }
    }
    
    public const int StageReward1FieldNumber = 28;
    private bool hasStageReward1;
    /// <summary>
    /// Null until a reward is stored. The StageReward1 getter substitutes S_REWARD.DefaultInstance,
    /// so callers never get null, and only hasStageReward1 shows whether a reward was actually
    /// received.
    /// </summary>
    private global::AC.S_REWARD stageReward1_;
    public bool HasStageReward1 {
      get { return hasStageReward1; }
    }
    public global::AC.S_REWARD StageReward1 {
      get { return stageReward1_ ?? global::AC.S_REWARD.DefaultInstance; }
    }
    
    public const int StageReward2FieldNumber = 29;
    private bool hasStageReward2;
    /// <summary>
    /// Same rule as StageReward1: null while absent, DefaultInstance through the getter.
    /// </summary>
    private global::AC.S_REWARD stageReward2_;
    public bool HasStageReward2 {
      get { return hasStageReward2; }
    }
    public global::AC.S_REWARD StageReward2 {
      get { return stageReward2_ ?? global::AC.S_REWARD.DefaultInstance; }
    }
    
    public const int StageReward3FieldNumber = 30;
    private bool hasStageReward3;
    private global::AC.S_REWARD stageReward3_;
    public bool HasStageReward3 {
      get { return hasStageReward3; }
    }
    public global::AC.S_REWARD StageReward3 {
      get { return stageReward3_ ?? global::AC.S_REWARD.DefaultInstance; }
    }
    
    public const int AnniversaryDropItemCountFieldNumber = 31;
    private bool hasAnniversaryDropItemCount;
    /// <summary>
    /// Fields 31 to 34 have field numbers above the three rewards, so they are written and sized
    /// after them.
    /// </summary>
    private uint anniversaryDropItemCount_;
    public bool HasAnniversaryDropItemCount {
      get { return hasAnniversaryDropItemCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint AnniversaryDropItemCount {
      get { return anniversaryDropItemCount_; }
    }
    
    public const int RewardTitleFieldNumber = 32;
    private bool hasRewardTitle;
    private uint rewardTitle_;
    public bool HasRewardTitle {
      get { return hasRewardTitle; }
    }
    [global::System.CLSCompliant(false)]
    public uint RewardTitle {
      get { return rewardTitle_; }
    }
    
    public const int SpiritIdFieldNumber = 33;
    private bool hasSpiritId;
    private uint spiritId_;
    public bool HasSpiritId {
      get { return hasSpiritId; }
    }
    [global::System.CLSCompliant(false)]
    public uint SpiritId {
      get { return spiritId_; }
    }
    
    public const int SpiritCountFieldNumber = 34;
    private bool hasSpiritCount;
    private uint spiritCount_;
    public bool HasSpiritCount {
      get { return hasSpiritCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint SpiritCount {
      get { return spiritCount_; }
    }
    
    /// <summary>
    /// Result must be present. Each reward is checked only when present and must then report
    /// IsInitialized itself, so a missing reward passes but an incomplete present one fails the
    /// whole message.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (HasStageReward1) {
          if (!StageReward1.IsInitialized) return false;
        }
        if (HasStageReward2) {
          if (!StageReward2.IsInitialized) return false;
        }
        if (HasStageReward3) {
          if (!StageReward3.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first, so this message's size is computed and stored before any byte
    /// is written. Computing it also asks each present reward for its size through
    /// ComputeMessageSize.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // field_names is in sorted order, so each write below picks its name by sorted index. For
      // example, Result is index 26 and StageId is index 30, not 0 and 1.
      string[] field_names = _pSTAGEENDACKFieldNames;
      if (hasResult) {
        // Passes both the enum's number and the enum value itself to the stream. The number is
        // what goes into the binary encoding.
        output.WriteEnum(1, field_names[26], (int) Result, Result);
      }
      if (hasStageId) {
        output.WriteUInt32(2, field_names[30], StageId);
      }
      if (hasIsClear) {
        output.WriteBool(3, field_names[17], IsClear);
      }
      if (hasClearGrade) {
        output.WriteUInt32(4, field_names[5], ClearGrade);
      }
      if (hasClearTime) {
        output.WriteUInt32(5, field_names[6], ClearTime);
      }
      if (hasGainGold) {
        output.WriteUInt32(6, field_names[12], GainGold);
      }
      if (hasPeriodItemBonusGold) {
        output.WriteUInt32(7, field_names[25], PeriodItemBonusGold);
      }
      if (hasGuildBonusGold) {
        output.WriteUInt32(8, field_names[16], GuildBonusGold);
      }
      if (hasEventBonusGold) {
        output.WriteUInt32(9, field_names[8], EventBonusGold);
      }
      if (hasGainTicket) {
        output.WriteUInt32(10, field_names[14], GainTicket);
      }
      if (hasGainCube) {
        output.WriteUInt32(11, field_names[10], GainCube);
      }
      if (hasGainPCube) {
        output.WriteUInt32(12, field_names[13], GainPCube);
      }
      if (hasGainExp) {
        output.WriteUInt32(13, field_names[11], GainExp);
      }
      if (hasPeriodItemBonusExp) {
        output.WriteUInt32(14, field_names[24], PeriodItemBonusExp);
      }
      if (hasGuildBonusExp) {
        output.WriteUInt32(15, field_names[15], GuildBonusExp);
      }
      if (hasEventBonusExp) {
        output.WriteUInt32(16, field_names[7], EventBonusExp);
      }
      if (hasAccountLv) {
        output.WriteUInt32(17, field_names[1], AccountLv);
      }
      if (hasAccountExp) {
        output.WriteUInt32(18, field_names[0], AccountExp);
      }
      if (hasGainAccountExp) {
        output.WriteUInt32(19, field_names[9], GainAccountExp);
      }
      if (hasChampSerial) {
        // ChampSerial and the three minimon serials, fields 20 to 23, use 64-bit varint writes.
        // All other number fields here use 32-bit ones.
        output.WriteUInt64(20, field_names[4], ChampSerial);
      }
      if (hasMinimon1Serial) {
        output.WriteUInt64(21, field_names[19], Minimon1Serial);
      }
      if (hasMinimon2Serial) {
        output.WriteUInt64(22, field_names[21], Minimon2Serial);
      }
      if (hasMinimon3Serial) {
        output.WriteUInt64(23, field_names[23], Minimon3Serial);
      }
      if (hasChampLv) {
        output.WriteUInt32(24, field_names[3], ChampLv);
      }
      if (hasMinimon1Lv) {
        output.WriteUInt32(25, field_names[18], Minimon1Lv);
      }
      if (hasMinimon2Lv) {
        output.WriteUInt32(26, field_names[20], Minimon2Lv);
      }
      if (hasMinimon3Lv) {
        output.WriteUInt32(27, field_names[22], Minimon3Lv);
      }
      if (hasStageReward1) {
        // Each present reward is written as a nested message under tags 226, 234 and 242, with its
        // own length ahead of its bytes.
        output.WriteMessage(28, field_names[31], StageReward1);
      }
      if (hasStageReward2) {
        output.WriteMessage(29, field_names[32], StageReward2);
      }
      if (hasStageReward3) {
        output.WriteMessage(30, field_names[33], StageReward3);
      }
      // Fields 31 to 34 follow the rewards, which keeps the whole output in field-number order.
      if (hasAnniversaryDropItemCount) {
        output.WriteUInt32(31, field_names[2], AnniversaryDropItemCount);
      }
      if (hasRewardTitle) {
        output.WriteUInt32(32, field_names[27], RewardTitle);
      }
      if (hasSpiritId) {
        output.WriteUInt32(33, field_names[29], SpiritId);
      }
      if (hasSpiritCount) {
        output.WriteUInt32(34, field_names[28], SpiritCount);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; a computed size is never negative.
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
    /// Adds the encoded size of each present field and stores the total. Example: with only Result
    /// = RC_SUCCESS and StageId = 1001 set, Result costs one tag byte plus one value byte (2), and
    /// StageId costs one tag byte plus a two-byte varint, since 1001 is above 127 (3), for a total
    /// of 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasResult) {
        // The enum is sized as the varint of its number, so codes 0 to 9 take a single value byte.
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasStageId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, StageId);
      }
      if (hasIsClear) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, IsClear);
      }
      if (hasClearGrade) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, ClearGrade);
      }
      if (hasClearTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, ClearTime);
      }
      if (hasGainGold) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, GainGold);
      }
      if (hasPeriodItemBonusGold) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, PeriodItemBonusGold);
      }
      if (hasGuildBonusGold) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, GuildBonusGold);
      }
      if (hasEventBonusGold) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, EventBonusGold);
      }
      if (hasGainTicket) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, GainTicket);
      }
      if (hasGainCube) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, GainCube);
      }
      if (hasGainPCube) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, GainPCube);
      }
      if (hasGainExp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, GainExp);
      }
      if (hasPeriodItemBonusExp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, PeriodItemBonusExp);
      }
      if (hasGuildBonusExp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, GuildBonusExp);
      }
      if (hasEventBonusExp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(16, EventBonusExp);
      }
      if (hasAccountLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(17, AccountLv);
      }
      if (hasAccountExp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(18, AccountExp);
      }
      if (hasGainAccountExp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(19, GainAccountExp);
      }
      if (hasChampSerial) {
        // Example: ChampSerial = 2^35 occupies 36 bits, which is six 7-bit varint groups. Adding
        // two bytes for tag 160 gives 8.
        size += pb::CodedOutputStream.ComputeUInt64Size(20, ChampSerial);
      }
      if (hasMinimon1Serial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(21, Minimon1Serial);
      }
      if (hasMinimon2Serial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(22, Minimon2Serial);
      }
      if (hasMinimon3Serial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(23, Minimon3Serial);
      }
      if (hasChampLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(24, ChampLv);
      }
      if (hasMinimon1Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(25, Minimon1Lv);
      }
      if (hasMinimon2Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(26, Minimon2Lv);
      }
      if (hasMinimon3Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(27, Minimon3Lv);
      }
      if (hasStageReward1) {
        // A reward's size covers its tag, which needs two bytes here since 226 is above 127, plus
        // its length prefix and its own serialized size.
        size += pb::CodedOutputStream.ComputeMessageSize(28, StageReward1);
      }
      if (hasStageReward2) {
        size += pb::CodedOutputStream.ComputeMessageSize(29, StageReward2);
      }
      if (hasStageReward3) {
        size += pb::CodedOutputStream.ComputeMessageSize(30, StageReward3);
      }
      if (hasAnniversaryDropItemCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(31, AnniversaryDropItemCount);
      }
      if (hasRewardTitle) {
        size += pb::CodedOutputStream.ComputeUInt32Size(32, RewardTitle);
      }
      if (hasSpiritId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(33, SpiritId);
      }
      if (hasSpiritCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(34, SpiritCount);
      }
      // Later calls to SerializedSize or CalcSerializedSize return this stored total without
      // counting again.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XORs the type's hash with the hash of each present field. Absent fields contribute
      // nothing, and because XOR ignores order, the sequence of the lines does not change the
      // result.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasStageId) hash ^= stageId_.GetHashCode();
      if (hasIsClear) hash ^= isClear_.GetHashCode();
      if (hasClearGrade) hash ^= clearGrade_.GetHashCode();
      if (hasClearTime) hash ^= clearTime_.GetHashCode();
      if (hasGainGold) hash ^= gainGold_.GetHashCode();
      if (hasPeriodItemBonusGold) hash ^= periodItemBonusGold_.GetHashCode();
      if (hasGuildBonusGold) hash ^= guildBonusGold_.GetHashCode();
      if (hasEventBonusGold) hash ^= eventBonusGold_.GetHashCode();
      if (hasGainTicket) hash ^= gainTicket_.GetHashCode();
      if (hasGainCube) hash ^= gainCube_.GetHashCode();
      if (hasGainPCube) hash ^= gainPCube_.GetHashCode();
      if (hasGainExp) hash ^= gainExp_.GetHashCode();
      if (hasPeriodItemBonusExp) hash ^= periodItemBonusExp_.GetHashCode();
      if (hasGuildBonusExp) hash ^= guildBonusExp_.GetHashCode();
      if (hasEventBonusExp) hash ^= eventBonusExp_.GetHashCode();
      if (hasAccountLv) hash ^= accountLv_.GetHashCode();
      if (hasAccountExp) hash ^= accountExp_.GetHashCode();
      if (hasGainAccountExp) hash ^= gainAccountExp_.GetHashCode();
      if (hasChampSerial) hash ^= champSerial_.GetHashCode();
      if (hasMinimon1Serial) hash ^= minimon1Serial_.GetHashCode();
      if (hasMinimon2Serial) hash ^= minimon2Serial_.GetHashCode();
      if (hasMinimon3Serial) hash ^= minimon3Serial_.GetHashCode();
      if (hasChampLv) hash ^= champLv_.GetHashCode();
      if (hasMinimon1Lv) hash ^= minimon1Lv_.GetHashCode();
      if (hasMinimon2Lv) hash ^= minimon2Lv_.GetHashCode();
      if (hasMinimon3Lv) hash ^= minimon3Lv_.GetHashCode();
      // hasStageReward1 becomes true only through a path that stores a non-null reward: the
      // setters reject null, and merging and parsing store built messages. This call therefore has
      // an object to use.
      if (hasStageReward1) hash ^= stageReward1_.GetHashCode();
      if (hasStageReward2) hash ^= stageReward2_.GetHashCode();
      if (hasStageReward3) hash ^= stageReward3_.GetHashCode();
      if (hasAnniversaryDropItemCount) hash ^= anniversaryDropItemCount_.GetHashCode();
      if (hasRewardTitle) hash ^= rewardTitle_.GetHashCode();
      if (hasSpiritId) hash ^= spiritId_.GetHashCode();
      if (hasSpiritCount) hash ^= spiritCount_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_STAGE_END_ACK other = obj as P_STAGE_END_ACK;
      if (other == null) return false;
      // For each field, presence must match and, when both sides are present, the values must be
      // equal. The first difference returns false, and values of unset fields are never compared.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasStageId != other.hasStageId || (hasStageId && !stageId_.Equals(other.stageId_))) return false;
      if (hasIsClear != other.hasIsClear || (hasIsClear && !isClear_.Equals(other.isClear_))) return false;
      if (hasClearGrade != other.hasClearGrade || (hasClearGrade && !clearGrade_.Equals(other.clearGrade_))) return false;
      if (hasClearTime != other.hasClearTime || (hasClearTime && !clearTime_.Equals(other.clearTime_))) return false;
      if (hasGainGold != other.hasGainGold || (hasGainGold && !gainGold_.Equals(other.gainGold_))) return false;
      if (hasPeriodItemBonusGold != other.hasPeriodItemBonusGold || (hasPeriodItemBonusGold && !periodItemBonusGold_.Equals(other.periodItemBonusGold_))) return false;
      if (hasGuildBonusGold != other.hasGuildBonusGold || (hasGuildBonusGold && !guildBonusGold_.Equals(other.guildBonusGold_))) return false;
      if (hasEventBonusGold != other.hasEventBonusGold || (hasEventBonusGold && !eventBonusGold_.Equals(other.eventBonusGold_))) return false;
      if (hasGainTicket != other.hasGainTicket || (hasGainTicket && !gainTicket_.Equals(other.gainTicket_))) return false;
      if (hasGainCube != other.hasGainCube || (hasGainCube && !gainCube_.Equals(other.gainCube_))) return false;
      if (hasGainPCube != other.hasGainPCube || (hasGainPCube && !gainPCube_.Equals(other.gainPCube_))) return false;
      if (hasGainExp != other.hasGainExp || (hasGainExp && !gainExp_.Equals(other.gainExp_))) return false;
      if (hasPeriodItemBonusExp != other.hasPeriodItemBonusExp || (hasPeriodItemBonusExp && !periodItemBonusExp_.Equals(other.periodItemBonusExp_))) return false;
      if (hasGuildBonusExp != other.hasGuildBonusExp || (hasGuildBonusExp && !guildBonusExp_.Equals(other.guildBonusExp_))) return false;
      if (hasEventBonusExp != other.hasEventBonusExp || (hasEventBonusExp && !eventBonusExp_.Equals(other.eventBonusExp_))) return false;
      if (hasAccountLv != other.hasAccountLv || (hasAccountLv && !accountLv_.Equals(other.accountLv_))) return false;
      if (hasAccountExp != other.hasAccountExp || (hasAccountExp && !accountExp_.Equals(other.accountExp_))) return false;
      if (hasGainAccountExp != other.hasGainAccountExp || (hasGainAccountExp && !gainAccountExp_.Equals(other.gainAccountExp_))) return false;
      if (hasChampSerial != other.hasChampSerial || (hasChampSerial && !champSerial_.Equals(other.champSerial_))) return false;
      if (hasMinimon1Serial != other.hasMinimon1Serial || (hasMinimon1Serial && !minimon1Serial_.Equals(other.minimon1Serial_))) return false;
      if (hasMinimon2Serial != other.hasMinimon2Serial || (hasMinimon2Serial && !minimon2Serial_.Equals(other.minimon2Serial_))) return false;
      if (hasMinimon3Serial != other.hasMinimon3Serial || (hasMinimon3Serial && !minimon3Serial_.Equals(other.minimon3Serial_))) return false;
      if (hasChampLv != other.hasChampLv || (hasChampLv && !champLv_.Equals(other.champLv_))) return false;
      if (hasMinimon1Lv != other.hasMinimon1Lv || (hasMinimon1Lv && !minimon1Lv_.Equals(other.minimon1Lv_))) return false;
      if (hasMinimon2Lv != other.hasMinimon2Lv || (hasMinimon2Lv && !minimon2Lv_.Equals(other.minimon2Lv_))) return false;
      if (hasMinimon3Lv != other.hasMinimon3Lv || (hasMinimon3Lv && !minimon3Lv_.Equals(other.minimon3Lv_))) return false;
      // Rewards are compared with S_REWARD's own Equals, so two distinct reward objects with the
      // same content count as equal if that Equals says so.
      if (hasStageReward1 != other.hasStageReward1 || (hasStageReward1 && !stageReward1_.Equals(other.stageReward1_))) return false;
      if (hasStageReward2 != other.hasStageReward2 || (hasStageReward2 && !stageReward2_.Equals(other.stageReward2_))) return false;
      if (hasStageReward3 != other.hasStageReward3 || (hasStageReward3 && !stageReward3_.Equals(other.stageReward3_))) return false;
      if (hasAnniversaryDropItemCount != other.hasAnniversaryDropItemCount || (hasAnniversaryDropItemCount && !anniversaryDropItemCount_.Equals(other.anniversaryDropItemCount_))) return false;
      if (hasRewardTitle != other.hasRewardTitle || (hasRewardTitle && !rewardTitle_.Equals(other.rewardTitle_))) return false;
      if (hasSpiritId != other.hasSpiritId || (hasSpiritId && !spiritId_.Equals(other.spiritId_))) return false;
      if (hasSpiritCount != other.hasSpiritCount || (hasSpiritCount && !spiritCount_.Equals(other.spiritCount_))) return false;
      return true;
    }
    
    /// <summary>
    /// Hands each field to PrintField together with its presence flag. An unset reward is passed as
    /// its raw null field along with a false flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("StageId", hasStageId, stageId_, writer);
      PrintField("IsClear", hasIsClear, isClear_, writer);
      PrintField("ClearGrade", hasClearGrade, clearGrade_, writer);
      PrintField("ClearTime", hasClearTime, clearTime_, writer);
      PrintField("GainGold", hasGainGold, gainGold_, writer);
      PrintField("PeriodItemBonusGold", hasPeriodItemBonusGold, periodItemBonusGold_, writer);
      PrintField("GuildBonusGold", hasGuildBonusGold, guildBonusGold_, writer);
      PrintField("EventBonusGold", hasEventBonusGold, eventBonusGold_, writer);
      PrintField("GainTicket", hasGainTicket, gainTicket_, writer);
      PrintField("GainCube", hasGainCube, gainCube_, writer);
      PrintField("GainPCube", hasGainPCube, gainPCube_, writer);
      PrintField("GainExp", hasGainExp, gainExp_, writer);
      PrintField("PeriodItemBonusExp", hasPeriodItemBonusExp, periodItemBonusExp_, writer);
      PrintField("GuildBonusExp", hasGuildBonusExp, guildBonusExp_, writer);
      PrintField("EventBonusExp", hasEventBonusExp, eventBonusExp_, writer);
      PrintField("AccountLv", hasAccountLv, accountLv_, writer);
      PrintField("AccountExp", hasAccountExp, accountExp_, writer);
      PrintField("GainAccountExp", hasGainAccountExp, gainAccountExp_, writer);
      PrintField("ChampSerial", hasChampSerial, champSerial_, writer);
      PrintField("Minimon1Serial", hasMinimon1Serial, minimon1Serial_, writer);
      PrintField("Minimon2Serial", hasMinimon2Serial, minimon2Serial_, writer);
      PrintField("Minimon3Serial", hasMinimon3Serial, minimon3Serial_, writer);
      PrintField("ChampLv", hasChampLv, champLv_, writer);
      PrintField("Minimon1Lv", hasMinimon1Lv, minimon1Lv_, writer);
      PrintField("Minimon2Lv", hasMinimon2Lv, minimon2Lv_, writer);
      PrintField("Minimon3Lv", hasMinimon3Lv, minimon3Lv_, writer);
      PrintField("StageReward1", hasStageReward1, stageReward1_, writer);
      PrintField("StageReward2", hasStageReward2, stageReward2_, writer);
      PrintField("StageReward3", hasStageReward3, stageReward3_, writer);
      PrintField("AnniversaryDropItemCount", hasAnniversaryDropItemCount, anniversaryDropItemCount_, writer);
      PrintField("RewardTitle", hasRewardTitle, rewardTitle_, writer);
      PrintField("SpiritId", hasSpiritId, spiritId_, writer);
      PrintField("SpiritCount", hasSpiritCount, spiritCount_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Each overload fills a fresh Builder. The ByteString, byte-array and Stream forms call the
    /// base-class MergeFrom, whose result is cast back to Builder before BuildParsed.
    /// </summary>
    public static P_STAGE_END_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_STAGE_END_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_END_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_STAGE_END_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_END_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_STAGE_END_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message from the stream instead of consuming the whole stream, so
    /// several messages can be read back to back.
    /// </summary>
    public static P_STAGE_END_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_STAGE_END_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_END_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_STAGE_END_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same object. Whether it may still be written is tracked only by the owning
    /// builder's resultIsReadOnly flag.
    /// </summary>
    private P_STAGE_END_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Shares this message with the new builder. Nothing is copied until the builder changes a
    /// field.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_STAGE_END_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_STAGE_END_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts read-only on the shared empty instance, so an unused builder costs no allocation.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_STAGE_END_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When true, result may be DefaultInstance, a prototype, or a message already returned by
      /// BuildPartial, and every write path must call PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_STAGE_END_ACK result;
      
      /// <summary>
      /// Copy on write: a fresh message takes the place of the shared one, and the old fields are
      /// copied in through MergeFrom. Clearing the flag before that call makes MergeFrom's own
      /// PrepareBuilder return at once instead of recursing.
      /// </summary>
      private P_STAGE_END_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_STAGE_END_ACK original = result;
          result = new P_STAGE_END_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code that reaches the message through this property receives a writable copy,
      /// because the access goes through PrepareBuilder.
      /// </summary>
      protected override P_STAGE_END_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops every field by pointing back at the shared empty instance. Any earlier message this
      /// builder returned is left as it was.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared by both builders. A writable one is copied through MergeFrom
      /// so that later writes in either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_STAGE_END_ACK DefaultInstanceForType {
        get { return global::AC.P_STAGE_END_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized, so a message without Result can come out of here. Reward
      /// parsing relies on the same call on S_REWARD to keep incomplete rewards.
      /// </summary>
      public override P_STAGE_END_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types go to the base class; this type goes to the typed overload below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_STAGE_END_ACK) {
          return MergeFrom((P_STAGE_END_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars present in other overwrite ours, fields absent in other are left alone, and
      /// rewards are combined rather than replaced. Example: ours has StageId 5 and GainGold 10,
      /// other has only GainGold 20, and the result has StageId 5 and GainGold 20.
      /// </summary>
      public override Builder MergeFrom(P_STAGE_END_ACK other) {
        if (other == global::AC.P_STAGE_END_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // Each assignment goes through a Builder property setter, which also sets the field's
          // presence flag.
          Result = other.Result;
        }
        if (other.HasStageId) {
          StageId = other.StageId;
        }
        if (other.HasIsClear) {
          IsClear = other.IsClear;
        }
        if (other.HasClearGrade) {
          ClearGrade = other.ClearGrade;
        }
        if (other.HasClearTime) {
          ClearTime = other.ClearTime;
        }
        if (other.HasGainGold) {
          GainGold = other.GainGold;
        }
        if (other.HasPeriodItemBonusGold) {
          PeriodItemBonusGold = other.PeriodItemBonusGold;
        }
        if (other.HasGuildBonusGold) {
          GuildBonusGold = other.GuildBonusGold;
        }
        if (other.HasEventBonusGold) {
          EventBonusGold = other.EventBonusGold;
        }
        if (other.HasGainTicket) {
          GainTicket = other.GainTicket;
        }
        if (other.HasGainCube) {
          GainCube = other.GainCube;
        }
        if (other.HasGainPCube) {
          GainPCube = other.GainPCube;
        }
        if (other.HasGainExp) {
          GainExp = other.GainExp;
        }
        if (other.HasPeriodItemBonusExp) {
          PeriodItemBonusExp = other.PeriodItemBonusExp;
        }
        if (other.HasGuildBonusExp) {
          GuildBonusExp = other.GuildBonusExp;
        }
        if (other.HasEventBonusExp) {
          EventBonusExp = other.EventBonusExp;
        }
        if (other.HasAccountLv) {
          AccountLv = other.AccountLv;
        }
        if (other.HasAccountExp) {
          AccountExp = other.AccountExp;
        }
        if (other.HasGainAccountExp) {
          GainAccountExp = other.GainAccountExp;
        }
        if (other.HasChampSerial) {
          ChampSerial = other.ChampSerial;
        }
        if (other.HasMinimon1Serial) {
          Minimon1Serial = other.Minimon1Serial;
        }
        if (other.HasMinimon2Serial) {
          Minimon2Serial = other.Minimon2Serial;
        }
        if (other.HasMinimon3Serial) {
          Minimon3Serial = other.Minimon3Serial;
        }
        if (other.HasChampLv) {
          ChampLv = other.ChampLv;
        }
        if (other.HasMinimon1Lv) {
          Minimon1Lv = other.Minimon1Lv;
        }
        if (other.HasMinimon2Lv) {
          Minimon2Lv = other.Minimon2Lv;
        }
        if (other.HasMinimon3Lv) {
          Minimon3Lv = other.Minimon3Lv;
        }
        if (other.HasStageReward1) {
          // Merging instead of assigning keeps any fields of our existing reward that other's
          // reward does not set.
          MergeStageReward1(other.StageReward1);
        }
        if (other.HasStageReward2) {
          MergeStageReward2(other.StageReward2);
        }
        if (other.HasStageReward3) {
          MergeStageReward3(other.StageReward3);
        }
        if (other.HasAnniversaryDropItemCount) {
          AnniversaryDropItemCount = other.AnniversaryDropItemCount;
        }
        if (other.HasRewardTitle) {
          RewardTitle = other.RewardTitle;
        }
        if (other.HasSpiritId) {
          SpiritId = other.SpiritId;
        }
        if (other.HasSpiritCount) {
          SpiritCount = other.SpiritCount;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports none. Each known tag fills one field of result
      /// directly. If a scalar's tag appears twice, the later value overwrites the earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a reader that keys fields by name. A known name is
          // turned into its tag through the aligned arrays, and an unknown one is skipped through
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSTAGEENDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSTAGEENDACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot name a field, so parsing stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Other
              // unrecognised tags are handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum returns true; otherwise the flag keeps
              // whatever value it had before this tag.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // Tag 16 is field 2 as a varint. ReadUInt32's return value becomes the presence
              // flag, as in the cases that follow.
              result.hasStageId = input.ReadUInt32(ref result.stageId_);
              break;
            }
            case 24: {
              result.hasIsClear = input.ReadBool(ref result.isClear_);
              break;
            }
            case 32: {
              result.hasClearGrade = input.ReadUInt32(ref result.clearGrade_);
              break;
            }
            case 40: {
              result.hasClearTime = input.ReadUInt32(ref result.clearTime_);
              break;
            }
            case 48: {
              result.hasGainGold = input.ReadUInt32(ref result.gainGold_);
              break;
            }
            case 56: {
              result.hasPeriodItemBonusGold = input.ReadUInt32(ref result.periodItemBonusGold_);
              break;
            }
            case 64: {
              result.hasGuildBonusGold = input.ReadUInt32(ref result.guildBonusGold_);
              break;
            }
            case 72: {
              result.hasEventBonusGold = input.ReadUInt32(ref result.eventBonusGold_);
              break;
            }
            case 80: {
              result.hasGainTicket = input.ReadUInt32(ref result.gainTicket_);
              break;
            }
            case 88: {
              result.hasGainCube = input.ReadUInt32(ref result.gainCube_);
              break;
            }
            case 96: {
              result.hasGainPCube = input.ReadUInt32(ref result.gainPCube_);
              break;
            }
            case 104: {
              result.hasGainExp = input.ReadUInt32(ref result.gainExp_);
              break;
            }
            case 112: {
              result.hasPeriodItemBonusExp = input.ReadUInt32(ref result.periodItemBonusExp_);
              break;
            }
            case 120: {
              result.hasGuildBonusExp = input.ReadUInt32(ref result.guildBonusExp_);
              break;
            }
            case 128: {
              result.hasEventBonusExp = input.ReadUInt32(ref result.eventBonusExp_);
              break;
            }
            case 136: {
              result.hasAccountLv = input.ReadUInt32(ref result.accountLv_);
              break;
            }
            case 144: {
              result.hasAccountExp = input.ReadUInt32(ref result.accountExp_);
              break;
            }
            case 152: {
              result.hasGainAccountExp = input.ReadUInt32(ref result.gainAccountExp_);
              break;
            }
            case 160: {
              // Tags 160 to 184 are fields 20 to 23, the 64-bit serials, read with ReadUInt64.
              result.hasChampSerial = input.ReadUInt64(ref result.champSerial_);
              break;
            }
            case 168: {
              result.hasMinimon1Serial = input.ReadUInt64(ref result.minimon1Serial_);
              break;
            }
            case 176: {
              result.hasMinimon2Serial = input.ReadUInt64(ref result.minimon2Serial_);
              break;
            }
            case 184: {
              result.hasMinimon3Serial = input.ReadUInt64(ref result.minimon3Serial_);
              break;
            }
            case 192: {
              result.hasChampLv = input.ReadUInt32(ref result.champLv_);
              break;
            }
            case 200: {
              result.hasMinimon1Lv = input.ReadUInt32(ref result.minimon1Lv_);
              break;
            }
            case 208: {
              result.hasMinimon2Lv = input.ReadUInt32(ref result.minimon2Lv_);
              break;
            }
            case 216: {
              result.hasMinimon3Lv = input.ReadUInt32(ref result.minimon3Lv_);
              break;
            }
            case 226: {
              // Starts from the reward already present, so a second occurrence of field 28 merges
              // into the first instead of replacing it.
              global::AC.S_REWARD.Builder subBuilder = global::AC.S_REWARD.CreateBuilder();
              if (result.hasStageReward1) {
                subBuilder.MergeFrom(StageReward1);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial keeps an incomplete reward instead of failing. The property setter
              // goes through SetStageReward1, whose PrepareBuilder call does nothing because
              // result is already writable.
              StageReward1 = subBuilder.BuildPartial();
              break;
            }
            case 234: {
              global::AC.S_REWARD.Builder subBuilder = global::AC.S_REWARD.CreateBuilder();
              if (result.hasStageReward2) {
                subBuilder.MergeFrom(StageReward2);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Same merge-then-store steps as field 28, applied to field 29.
              StageReward2 = subBuilder.BuildPartial();
              break;
            }
            case 242: {
              global::AC.S_REWARD.Builder subBuilder = global::AC.S_REWARD.CreateBuilder();
              if (result.hasStageReward3) {
                subBuilder.MergeFrom(StageReward3);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StageReward3 = subBuilder.BuildPartial();
              break;
            }
            case 248: {
              // Tags 248 to 272 are fields 31 to 34, each a plain varint read into a uint.
              result.hasAnniversaryDropItemCount = input.ReadUInt32(ref result.anniversaryDropItemCount_);
              break;
            }
            case 256: {
              result.hasRewardTitle = input.ReadUInt32(ref result.rewardTitle_);
              break;
            }
            case 264: {
              result.hasSpiritId = input.ReadUInt32(ref result.spiritId_);
              break;
            }
            case 272: {
              result.hasSpiritCount = input.ReadUInt32(ref result.spiritCount_);
              break;
            }
          }
        }
        // Reached when the stream has no more tags. Required-field checks are left to the caller,
        // for example BuildParsed.
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_STAGE_END_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Stores any EResultCode value, including a number cast to the enum that has no named
      /// member. It is written as that number.
      /// </summary>
      public Builder SetResult(global::AC.P_STAGE_END_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Puts back RC_SUCCESS with the flag off. IsInitialized then fails until Result is set
        // again.
        result.result_ = global::AC.P_STAGE_END_ACK.Types.EResultCode.RC_SUCCESS;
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
      
      public bool HasIsClear {
        get { return result.hasIsClear; }
      }
      /// <summary>
      /// Reads through to result, so a builder that has not changed anything yet shows the
      /// prototype's value.
      /// </summary>
      public bool IsClear {
        get { return result.IsClear; }
        set { SetIsClear(value); }
      }
      public Builder SetIsClear(bool value) {
        PrepareBuilder();
        result.hasIsClear = true;
        result.isClear_ = value;
        return this;
      }
      public Builder ClearIsClear() {
        PrepareBuilder();
        result.hasIsClear = false;
        // Resets to false along with the flag, which matches the state of a builder that never set
        // IsClear.
        result.isClear_ = false;
        return this;
      }
      
      public bool HasClearGrade {
        get { return result.hasClearGrade; }
      }
      [global::System.CLSCompliant(false)]
      public uint ClearGrade {
        get { return result.ClearGrade; }
        set { SetClearGrade(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetClearGrade(uint value) {
        PrepareBuilder();
        result.hasClearGrade = true;
        result.clearGrade_ = value;
        return this;
      }
      public Builder ClearClearGrade() {
        PrepareBuilder();
        result.hasClearGrade = false;
        result.clearGrade_ = 0;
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
      
      /// <summary>
      /// The setter stores any uint, zero included, and marks it present, so an explicit 0 is still
      /// written and still counts in Equals.
      /// </summary>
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
      
      public bool HasPeriodItemBonusGold {
        get { return result.hasPeriodItemBonusGold; }
      }
      [global::System.CLSCompliant(false)]
      public uint PeriodItemBonusGold {
        get { return result.PeriodItemBonusGold; }
        set { SetPeriodItemBonusGold(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPeriodItemBonusGold(uint value) {
        PrepareBuilder();
        result.hasPeriodItemBonusGold = true;
        result.periodItemBonusGold_ = value;
        return this;
      }
      public Builder ClearPeriodItemBonusGold() {
        PrepareBuilder();
        result.hasPeriodItemBonusGold = false;
        result.periodItemBonusGold_ = 0;
        return this;
      }
      
      public bool HasGuildBonusGold {
        get { return result.hasGuildBonusGold; }
      }
      [global::System.CLSCompliant(false)]
      public uint GuildBonusGold {
        get { return result.GuildBonusGold; }
        set { SetGuildBonusGold(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGuildBonusGold(uint value) {
        PrepareBuilder();
        result.hasGuildBonusGold = true;
        result.guildBonusGold_ = value;
        return this;
      }
      public Builder ClearGuildBonusGold() {
        PrepareBuilder();
        result.hasGuildBonusGold = false;
        result.guildBonusGold_ = 0;
        return this;
      }
      
      public bool HasEventBonusGold {
        get { return result.hasEventBonusGold; }
      }
      [global::System.CLSCompliant(false)]
      public uint EventBonusGold {
        get { return result.EventBonusGold; }
        set { SetEventBonusGold(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEventBonusGold(uint value) {
        PrepareBuilder();
        result.hasEventBonusGold = true;
        result.eventBonusGold_ = value;
        return this;
      }
      public Builder ClearEventBonusGold() {
        PrepareBuilder();
        result.hasEventBonusGold = false;
        result.eventBonusGold_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calling SetGainTicket and then ClearGainTicket returns both value and flag to their
      /// defaults. Equals then matches a message that never had the field.
      /// </summary>
      public bool HasGainTicket {
        get { return result.hasGainTicket; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainTicket {
        get { return result.GainTicket; }
        set { SetGainTicket(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainTicket(uint value) {
        PrepareBuilder();
        result.hasGainTicket = true;
        result.gainTicket_ = value;
        return this;
      }
      public Builder ClearGainTicket() {
        PrepareBuilder();
        result.hasGainTicket = false;
        result.gainTicket_ = 0;
        return this;
      }
      
      public bool HasGainCube {
        get { return result.hasGainCube; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainCube {
        get { return result.GainCube; }
        set { SetGainCube(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainCube(uint value) {
        PrepareBuilder();
        result.hasGainCube = true;
        result.gainCube_ = value;
        return this;
      }
      public Builder ClearGainCube() {
        PrepareBuilder();
        result.hasGainCube = false;
        result.gainCube_ = 0;
        return this;
      }
      
      /// <summary>
      /// Each setter and clear calls PrepareBuilder first, so using them after BuildPartial copies
      /// the result instead of changing the message already returned.
      /// </summary>
      public bool HasGainPCube {
        get { return result.hasGainPCube; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainPCube {
        get { return result.GainPCube; }
        set { SetGainPCube(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainPCube(uint value) {
        PrepareBuilder();
        result.hasGainPCube = true;
        result.gainPCube_ = value;
        return this;
      }
      public Builder ClearGainPCube() {
        PrepareBuilder();
        result.hasGainPCube = false;
        result.gainPCube_ = 0;
        return this;
      }
      
      public bool HasGainExp {
        get { return result.hasGainExp; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainExp {
        get { return result.GainExp; }
        set { SetGainExp(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainExp(uint value) {
        PrepareBuilder();
        result.hasGainExp = true;
        result.gainExp_ = value;
        return this;
      }
      public Builder ClearGainExp() {
        PrepareBuilder();
        result.hasGainExp = false;
        result.gainExp_ = 0;
        return this;
      }
      
      public bool HasPeriodItemBonusExp {
        get { return result.hasPeriodItemBonusExp; }
      }
      [global::System.CLSCompliant(false)]
      public uint PeriodItemBonusExp {
        get { return result.PeriodItemBonusExp; }
        set { SetPeriodItemBonusExp(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPeriodItemBonusExp(uint value) {
        PrepareBuilder();
        result.hasPeriodItemBonusExp = true;
        result.periodItemBonusExp_ = value;
        return this;
      }
      public Builder ClearPeriodItemBonusExp() {
        PrepareBuilder();
        result.hasPeriodItemBonusExp = false;
        result.periodItemBonusExp_ = 0;
        return this;
      }
      
      public bool HasGuildBonusExp {
        get { return result.hasGuildBonusExp; }
      }
      [global::System.CLSCompliant(false)]
      public uint GuildBonusExp {
        get { return result.GuildBonusExp; }
        set { SetGuildBonusExp(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGuildBonusExp(uint value) {
        PrepareBuilder();
        result.hasGuildBonusExp = true;
        result.guildBonusExp_ = value;
        return this;
      }
      public Builder ClearGuildBonusExp() {
        PrepareBuilder();
        result.hasGuildBonusExp = false;
        result.guildBonusExp_ = 0;
        return this;
      }
      
      public bool HasEventBonusExp {
        get { return result.hasEventBonusExp; }
      }
      [global::System.CLSCompliant(false)]
      public uint EventBonusExp {
        get { return result.EventBonusExp; }
        set { SetEventBonusExp(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEventBonusExp(uint value) {
        PrepareBuilder();
        result.hasEventBonusExp = true;
        result.eventBonusExp_ = value;
        return this;
      }
      public Builder ClearEventBonusExp() {
        PrepareBuilder();
        result.hasEventBonusExp = false;
        result.eventBonusExp_ = 0;
        return this;
      }
      
      /// <summary>
      /// AccountLv and AccountExp are independent fields. Nothing here checks one against the
      /// other, or against GainAccountExp.
      /// </summary>
      public bool HasAccountLv {
        get { return result.hasAccountLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint AccountLv {
        get { return result.AccountLv; }
        set { SetAccountLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAccountLv(uint value) {
        PrepareBuilder();
        result.hasAccountLv = true;
        result.accountLv_ = value;
        return this;
      }
      public Builder ClearAccountLv() {
        PrepareBuilder();
        result.hasAccountLv = false;
        result.accountLv_ = 0;
        return this;
      }
      
      public bool HasAccountExp {
        get { return result.hasAccountExp; }
      }
      [global::System.CLSCompliant(false)]
      public uint AccountExp {
        get { return result.AccountExp; }
        set { SetAccountExp(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAccountExp(uint value) {
        PrepareBuilder();
        result.hasAccountExp = true;
        result.accountExp_ = value;
        return this;
      }
      public Builder ClearAccountExp() {
        PrepareBuilder();
        result.hasAccountExp = false;
        result.accountExp_ = 0;
        return this;
      }
      
      public bool HasGainAccountExp {
        get { return result.hasGainAccountExp; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainAccountExp {
        get { return result.GainAccountExp; }
        set { SetGainAccountExp(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainAccountExp(uint value) {
        PrepareBuilder();
        result.hasGainAccountExp = true;
        result.gainAccountExp_ = value;
        return this;
      }
      public Builder ClearGainAccountExp() {
        PrepareBuilder();
        result.hasGainAccountExp = false;
        result.gainAccountExp_ = 0;
        return this;
      }
      
      /// <summary>
      /// The 64-bit fields follow the same set and clear pattern, with 0UL as the cleared value.
      /// </summary>
      public bool HasChampSerial {
        get { return result.hasChampSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong ChampSerial {
        get { return result.ChampSerial; }
        set { SetChampSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChampSerial(ulong value) {
        PrepareBuilder();
        result.hasChampSerial = true;
        result.champSerial_ = value;
        return this;
      }
      public Builder ClearChampSerial() {
        PrepareBuilder();
        result.hasChampSerial = false;
        // 0UL is the ulong zero, matching the field's type.
        result.champSerial_ = 0UL;
        return this;
      }
      
      public bool HasMinimon1Serial {
        get { return result.hasMinimon1Serial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Minimon1Serial {
        get { return result.Minimon1Serial; }
        set { SetMinimon1Serial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMinimon1Serial(ulong value) {
        PrepareBuilder();
        result.hasMinimon1Serial = true;
        result.minimon1Serial_ = value;
        return this;
      }
      public Builder ClearMinimon1Serial() {
        PrepareBuilder();
        result.hasMinimon1Serial = false;
        result.minimon1Serial_ = 0UL;
        return this;
      }
      
      public bool HasMinimon2Serial {
        get { return result.hasMinimon2Serial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Minimon2Serial {
        get { return result.Minimon2Serial; }
        set { SetMinimon2Serial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMinimon2Serial(ulong value) {
        PrepareBuilder();
        result.hasMinimon2Serial = true;
        result.minimon2Serial_ = value;
        return this;
      }
      public Builder ClearMinimon2Serial() {
        PrepareBuilder();
        result.hasMinimon2Serial = false;
        result.minimon2Serial_ = 0UL;
        return this;
      }
      
      public bool HasMinimon3Serial {
        get { return result.hasMinimon3Serial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Minimon3Serial {
        get { return result.Minimon3Serial; }
        set { SetMinimon3Serial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMinimon3Serial(ulong value) {
        PrepareBuilder();
        result.hasMinimon3Serial = true;
        result.minimon3Serial_ = value;
        return this;
      }
      public Builder ClearMinimon3Serial() {
        PrepareBuilder();
        result.hasMinimon3Serial = false;
        result.minimon3Serial_ = 0UL;
        return this;
      }
      
      /// <summary>
      /// Levels are independent of the serials above. A level may be present while its matching
      /// serial is absent, and the reverse.
      /// </summary>
      public bool HasChampLv {
        get { return result.hasChampLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChampLv {
        get { return result.ChampLv; }
        set { SetChampLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChampLv(uint value) {
        PrepareBuilder();
        result.hasChampLv = true;
        result.champLv_ = value;
        return this;
      }
      public Builder ClearChampLv() {
        PrepareBuilder();
        result.hasChampLv = false;
        result.champLv_ = 0;
        return this;
      }
      
      public bool HasMinimon1Lv {
        get { return result.hasMinimon1Lv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Minimon1Lv {
        get { return result.Minimon1Lv; }
        set { SetMinimon1Lv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMinimon1Lv(uint value) {
        PrepareBuilder();
        result.hasMinimon1Lv = true;
        result.minimon1Lv_ = value;
        return this;
      }
      public Builder ClearMinimon1Lv() {
        PrepareBuilder();
        result.hasMinimon1Lv = false;
        result.minimon1Lv_ = 0;
        return this;
      }
      
      public bool HasMinimon2Lv {
        get { return result.hasMinimon2Lv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Minimon2Lv {
        get { return result.Minimon2Lv; }
        set { SetMinimon2Lv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMinimon2Lv(uint value) {
        PrepareBuilder();
        result.hasMinimon2Lv = true;
        result.minimon2Lv_ = value;
        return this;
      }
      public Builder ClearMinimon2Lv() {
        PrepareBuilder();
        result.hasMinimon2Lv = false;
        result.minimon2Lv_ = 0;
        return this;
      }
      
      public bool HasMinimon3Lv {
        get { return result.hasMinimon3Lv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Minimon3Lv {
        get { return result.Minimon3Lv; }
        set { SetMinimon3Lv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMinimon3Lv(uint value) {
        PrepareBuilder();
        result.hasMinimon3Lv = true;
        result.minimon3Lv_ = value;
        return this;
      }
      public Builder ClearMinimon3Lv() {
        PrepareBuilder();
        result.hasMinimon3Lv = false;
        result.minimon3Lv_ = 0;
        return this;
      }
      
      /// <summary>
      /// Reports only the flag. The getter below never returns null, even when this is false.
      /// </summary>
      public bool HasStageReward1 {
        get { return result.hasStageReward1; }
      }
      public global::AC.S_REWARD StageReward1 {
        get { return result.StageReward1; }
        set { SetStageReward1(value); }
      }
      /// <summary>
      /// Rejects null before touching result, so a failed call leaves the builder unchanged. The
      /// reward is stored by reference and replaces any existing one.
      /// </summary>
      public Builder SetStageReward1(global::AC.S_REWARD value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStageReward1 = true;
        result.stageReward1_ = value;
        return this;
      }
      /// <summary>
      /// Stores whatever builderForValue.Build() returns and replaces any existing reward.
      /// </summary>
      public Builder SetStageReward1(global::AC.S_REWARD.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStageReward1 = true;
        result.stageReward1_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Rejects null first, then combines with or replaces the current reward depending on the
      /// check below.
      /// </summary>
      public Builder MergeStageReward1(global::AC.S_REWARD value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Combines only when a reward is present and is not the shared empty instance; otherwise
        // value is stored as is, by reference. Example: an existing reward with one field set,
        // merged with a value that has another field set, yields a reward with both.
        if (result.hasStageReward1 && result.stageReward1_ != global::AC.S_REWARD.DefaultInstance) {
          result.stageReward1_ = global::AC.S_REWARD.CreateBuilder(result.stageReward1_).MergeFrom(value).BuildPartial();
        } else {
          result.stageReward1_ = value;
        }
        result.hasStageReward1 = true;
        return this;
      }
      /// <summary>
      /// Stores null rather than DefaultInstance. The getter still reads DefaultInstance, and
      /// hashing and Equals skip the field because the flag is off.
      /// </summary>
      public Builder ClearStageReward1() {
        PrepareBuilder();
        result.hasStageReward1 = false;
        result.stageReward1_ = null;
        return this;
      }
      
      public bool HasStageReward2 {
        get { return result.hasStageReward2; }
      }
      public global::AC.S_REWARD StageReward2 {
        get { return result.StageReward2; }
        set { SetStageReward2(value); }
      }
      public Builder SetStageReward2(global::AC.S_REWARD value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStageReward2 = true;
        result.stageReward2_ = value;
        return this;
      }
      public Builder SetStageReward2(global::AC.S_REWARD.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStageReward2 = true;
        result.stageReward2_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same combine-or-replace rule as MergeStageReward1, applied to field 29.
      /// </summary>
      public Builder MergeStageReward2(global::AC.S_REWARD value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStageReward2 && result.stageReward2_ != global::AC.S_REWARD.DefaultInstance) {
          result.stageReward2_ = global::AC.S_REWARD.CreateBuilder(result.stageReward2_).MergeFrom(value).BuildPartial();
        } else {
          result.stageReward2_ = value;
        }
        result.hasStageReward2 = true;
        return this;
      }
      /// <summary>
      /// Same as ClearStageReward1: the flag goes off and the field returns to null.
      /// </summary>
      public Builder ClearStageReward2() {
        PrepareBuilder();
        result.hasStageReward2 = false;
        result.stageReward2_ = null;
        return this;
      }
      
      public bool HasStageReward3 {
        get { return result.hasStageReward3; }
      }
      public global::AC.S_REWARD StageReward3 {
        get { return result.StageReward3; }
        set { SetStageReward3(value); }
      }
      public Builder SetStageReward3(global::AC.S_REWARD value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStageReward3 = true;
        result.stageReward3_ = value;
        return this;
      }
      public Builder SetStageReward3(global::AC.S_REWARD.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStageReward3 = true;
        result.stageReward3_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same combine-or-replace rule, applied to field 30. Parsing does not use this method,
      /// because its field case already merges through a sub-builder.
      /// </summary>
      public Builder MergeStageReward3(global::AC.S_REWARD value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStageReward3 && result.stageReward3_ != global::AC.S_REWARD.DefaultInstance) {
          result.stageReward3_ = global::AC.S_REWARD.CreateBuilder(result.stageReward3_).MergeFrom(value).BuildPartial();
        } else {
          result.stageReward3_ = value;
        }
        result.hasStageReward3 = true;
        return this;
      }
      /// <summary>
      /// Leaves StageReward3 null with its flag off, which a missing reward passes in
      /// IsInitialized.
      /// </summary>
      public Builder ClearStageReward3() {
        PrepareBuilder();
        result.hasStageReward3 = false;
        result.stageReward3_ = null;
        return this;
      }
      
      /// <summary>
      /// Fields 31 to 34 follow the same set and clear pattern, with 0 as the cleared value.
      /// </summary>
      public bool HasAnniversaryDropItemCount {
        get { return result.hasAnniversaryDropItemCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint AnniversaryDropItemCount {
        get { return result.AnniversaryDropItemCount; }
        set { SetAnniversaryDropItemCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAnniversaryDropItemCount(uint value) {
        PrepareBuilder();
        result.hasAnniversaryDropItemCount = true;
        result.anniversaryDropItemCount_ = value;
        return this;
      }
      public Builder ClearAnniversaryDropItemCount() {
        PrepareBuilder();
        result.hasAnniversaryDropItemCount = false;
        result.anniversaryDropItemCount_ = 0;
        return this;
      }
      
      /// <summary>
      /// RewardTitle is a plain number here, and nothing in this class ties it to the rewards
      /// above.
      /// </summary>
      public bool HasRewardTitle {
        get { return result.hasRewardTitle; }
      }
      [global::System.CLSCompliant(false)]
      public uint RewardTitle {
        get { return result.RewardTitle; }
        set { SetRewardTitle(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRewardTitle(uint value) {
        PrepareBuilder();
        result.hasRewardTitle = true;
        result.rewardTitle_ = value;
        return this;
      }
      public Builder ClearRewardTitle() {
        PrepareBuilder();
        result.hasRewardTitle = false;
        result.rewardTitle_ = 0;
        return this;
      }
      
      /// <summary>
      /// SpiritId and SpiritCount are set and cleared separately, so either can be present without
      /// the other.
      /// </summary>
      public bool HasSpiritId {
        get { return result.hasSpiritId; }
      }
      [global::System.CLSCompliant(false)]
      public uint SpiritId {
        get { return result.SpiritId; }
        set { SetSpiritId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSpiritId(uint value) {
        PrepareBuilder();
        result.hasSpiritId = true;
        result.spiritId_ = value;
        return this;
      }
      public Builder ClearSpiritId() {
        PrepareBuilder();
        result.hasSpiritId = false;
        result.spiritId_ = 0;
        return this;
      }
      
      /// <summary>
      /// The last field, number 34, has tag 272 and is written last by WriteTo.
      /// </summary>
      public bool HasSpiritCount {
        get { return result.hasSpiritCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint SpiritCount {
        get { return result.SpiritCount; }
        set { SetSpiritCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSpiritCount(uint value) {
        PrepareBuilder();
        result.hasSpiritCount = true;
        result.spiritCount_ = value;
        return this;
      }
      /// <summary>
      /// Clearing the last field follows the same rule: PrepareBuilder first, then the flag off and
      /// the value back to 0.
      /// </summary>
      public Builder ClearSpiritCount() {
        PrepareBuilder();
        result.hasSpiritCount = false;
        result.spiritCount_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// The comparison's result is thrown away. Touching AC.Protocol.Descriptor makes the runtime
    /// initialize AC.Protocol before this class is first used.
    /// </summary>
    static P_STAGE_END_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
