/*
 * Holds one reply message made of a result code and sixteen unsigned integer fields, and converts
 * it to and from the Protocol Buffers wire format. Each field keeps a value and a has flag. Only
 * fields whose flag is set are written, hashed, compared and printed, and Result is the one field
 * IsInitialized requires. Messages are built through the nested Builder, which shares a read-only
 * instance until its first change and then copies it, so a message returned by BuildPartial is not
 * altered by later builder calls. Parsing runs CreateBuilder, MergeFrom on the input, then
 * BuildParsed; writing runs SerializedSize and WriteTo, which share a cached byte count.
 */
using pbc = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace AC {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_STAGE_START_ACK : pb::GeneratedMessageLite<P_STAGE_START_ACK, P_STAGE_START_ACK.Builder> {
    /// <summary>
    /// The constructor is private, so new instances come only from the static default instance and
    /// from the nested Builder, whose PrepareBuilder allocates one on the first change.
    /// </summary>
    private P_STAGE_START_ACK() { }
    /// <summary>
    /// One shared empty message. Every property setter compares against it and throws
    /// InvalidOperationException, so it stays empty for all code that holds it. Builders start from
    /// it and Clear returns to it.
    /// </summary>
    private static readonly P_STAGE_START_ACK defaultInstance = new P_STAGE_START_ACK().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, which Array.BinarySearch in the builder's MergeFrom
    /// needs. WriteTo and the parser index into this array, so inserting a name shifts every index
    /// after it. For example, "FeverMaxCube" sorts before "FeverMaxGold" and "FeverMaxPCube"
    /// because C &lt; G &lt; P.
    /// </summary>
    private static readonly string[] _pSTAGESTARTACKFieldNames = new string[] { "BuffItemPrice", "FeverMaxCube", "FeverMaxGold", "FeverMaxPCube", "FriendGuid", "FriendPlayTime", "InstantItemId1", "InstantItemId2", "InstantItemId3", "InstantItemId4", "InstantItemId5", "InstantItemId6", "OrignalStageId", "Result", "StageId", "Stamina", "StaminaLastGenTime" };
    /// <summary>
    /// Wire tags in the same order as the names. Each tag is the field number shifted left by
    /// three, with wire type 0 for varints. For example, StageId is field 5, so its tag is 5 * 8 =
    /// 40, at index 14 to match "StageId" in the names array.
    /// </summary>
    private static readonly uint[] _pSTAGESTARTACKFieldTags = new uint[] { 32, 120, 136, 128, 48, 56, 72, 80, 88, 96, 104, 112, 64, 8, 40, 16, 24 };
    
    static P_STAGE_START_ACK() {
      // Reading AC.Protocol.Descriptor forces that class's static initialization before any member
      // of this message is used. The result of the comparison itself is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_STAGE_START_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_STAGE_START_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_STAGE_START_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Result codes sent in the Result field as varint enum numbers. The parser sets HasResult
      /// only when ReadEnum returns true for the number read.
      /// </summary>
      public enum EResultCode {
        /// <summary>
        /// Zero is also the starting value of result_, so an unset Result and a Result of
        /// RC_SUCCESS read the same through the getter. HasResult tells them apart.
        /// </summary>
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_ENOUGH_PRICE = 4,
        RC_NOT_ENOUGH_STAMINA = 5,
        RC_NOT_CLEAR_PREV_STAGE = 6,
        RC_INVEN_FULL = 7,
        RC_REPEAT_LEVEL_LIMIT = 8,
        RC_NOT_EXIST_FRIEND = 9,
        RC_COOLTIME = 10,
        RC_DELETED_FRIEND = 11,
        RC_DELETED_FRIEND_CANNOT_USE = 12,
      }
      
    }
    #endregion
    
    /// <summary>
    /// Field numbers are the ones written in WriteTo and summed in CalcSerializedSize. Changing one
    /// alters the wire format and must be matched in the tag array and in the parser's case labels.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_STAGE_START_ACK.Types.EResultCode result_ = global::AC.P_STAGE_START_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_STAGE_START_ACK.Types.EResultCode Result {
      get { return result_; }
      // The default-instance check comes first, so a write to the shared empty message throws
      // before anything changes. Otherwise the has flag is set, so an RC_SUCCESS set on purpose is
      // still written and compared.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int StaminaFieldNumber = 2;
    private bool hasStamina;
    private uint stamina_;
    public bool HasStamina {
      get { return hasStamina; }
    }
    [global::System.CLSCompliant(false)]
    public uint Stamina {
      get { return stamina_; }
      // Same pattern as Result. Setting 0 still marks the field present, so it costs two bytes on
      // the wire: one tag byte and one value byte.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); stamina_ = value; hasStamina = true; memoizedSerializedSize = -1; }
    }
    
    public const int StaminaLastGenTimeFieldNumber = 3;
    private bool hasStaminaLastGenTime;
    private uint staminaLastGenTime_;
    public bool HasStaminaLastGenTime {
      get { return hasStaminaLastGenTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint StaminaLastGenTime {
      get { return staminaLastGenTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); staminaLastGenTime_ = value; hasStaminaLastGenTime = true; memoizedSerializedSize = -1; }
    }
    
    public const int BuffItemPriceFieldNumber = 4;
    private bool hasBuffItemPrice;
    private uint buffItemPrice_;
    public bool HasBuffItemPrice {
      get { return hasBuffItemPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint BuffItemPrice {
      get { return buffItemPrice_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); buffItemPrice_ = value; hasBuffItemPrice = true; memoizedSerializedSize = -1; }
    }
    
    public const int StageIdFieldNumber = 5;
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
    
    public const int FriendGuidFieldNumber = 6;
    private bool hasFriendGuid;
    private uint friendGuid_;
    public bool HasFriendGuid {
      get { return hasFriendGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint FriendGuid {
      get { return friendGuid_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); friendGuid_ = value; hasFriendGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int FriendPlayTimeFieldNumber = 7;
    private bool hasFriendPlayTime;
    private uint friendPlayTime_;
    public bool HasFriendPlayTime {
      get { return hasFriendPlayTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint FriendPlayTime {
      get { return friendPlayTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); friendPlayTime_ = value; hasFriendPlayTime = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Field 8 has its own has flag, so a message may carry OrignalStageId with or without StageId.
    /// </summary>
    public const int OrignalStageIdFieldNumber = 8;
    private bool hasOrignalStageId;
    private uint orignalStageId_;
    public bool HasOrignalStageId {
      get { return hasOrignalStageId; }
    }
    [global::System.CLSCompliant(false)]
    public uint OrignalStageId {
      get { return orignalStageId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); orignalStageId_ = value; hasOrignalStageId = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// InstantItemId1 to InstantItemId6 are six separate fields, numbers 9 to 14 with tags 72 to
    /// 112. Each has its own flag, so any subset of them may be present.
    /// </summary>
    public const int InstantItemId1FieldNumber = 9;
    private bool hasInstantItemId1;
    private uint instantItemId1_;
    public bool HasInstantItemId1 {
      get { return hasInstantItemId1; }
    }
    [global::System.CLSCompliant(false)]
    public uint InstantItemId1 {
      get { return instantItemId1_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); instantItemId1_ = value; hasInstantItemId1 = true; memoizedSerializedSize = -1; }
    }
    
    public const int InstantItemId2FieldNumber = 10;
    private bool hasInstantItemId2;
    private uint instantItemId2_;
    public bool HasInstantItemId2 {
      get { return hasInstantItemId2; }
    }
    [global::System.CLSCompliant(false)]
    public uint InstantItemId2 {
      get { return instantItemId2_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); instantItemId2_ = value; hasInstantItemId2 = true; memoizedSerializedSize = -1; }
    }
    
    public const int InstantItemId3FieldNumber = 11;
    private bool hasInstantItemId3;
    private uint instantItemId3_;
    public bool HasInstantItemId3 {
      get { return hasInstantItemId3; }
    }
    [global::System.CLSCompliant(false)]
    public uint InstantItemId3 {
      get { return instantItemId3_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); instantItemId3_ = value; hasInstantItemId3 = true; memoizedSerializedSize = -1; }
    }
    
    public const int InstantItemId4FieldNumber = 12;
    private bool hasInstantItemId4;
    private uint instantItemId4_;
    public bool HasInstantItemId4 {
      get { return hasInstantItemId4; }
    }
    [global::System.CLSCompliant(false)]
    public uint InstantItemId4 {
      get { return instantItemId4_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); instantItemId4_ = value; hasInstantItemId4 = true; memoizedSerializedSize = -1; }
    }
    
    public const int InstantItemId5FieldNumber = 13;
    private bool hasInstantItemId5;
    private uint instantItemId5_;
    public bool HasInstantItemId5 {
      get { return hasInstantItemId5; }
    }
    [global::System.CLSCompliant(false)]
    public uint InstantItemId5 {
      get { return instantItemId5_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); instantItemId5_ = value; hasInstantItemId5 = true; memoizedSerializedSize = -1; }
    }
    
    public const int InstantItemId6FieldNumber = 14;
    private bool hasInstantItemId6;
    private uint instantItemId6_;
    public bool HasInstantItemId6 {
      get { return hasInstantItemId6; }
    }
    [global::System.CLSCompliant(false)]
    public uint InstantItemId6 {
      get { return instantItemId6_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); instantItemId6_ = value; hasInstantItemId6 = true; memoizedSerializedSize = -1; }
    }
    
    public const int FeverMaxCubeFieldNumber = 15;
    private bool hasFeverMaxCube;
    private uint feverMaxCube_;
    public bool HasFeverMaxCube {
      get { return hasFeverMaxCube; }
    }
    [global::System.CLSCompliant(false)]
    public uint FeverMaxCube {
      get { return feverMaxCube_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); feverMaxCube_ = value; hasFeverMaxCube = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Field numbers 16 and 17 give tags 128 and 136, which need two varint bytes. These two fields
    /// therefore cost one more tag byte than fields 1 to 15.
    /// </summary>
    public const int FeverMaxPCubeFieldNumber = 16;
    private bool hasFeverMaxPCube;
    private uint feverMaxPCube_;
    public bool HasFeverMaxPCube {
      get { return hasFeverMaxPCube; }
    }
    [global::System.CLSCompliant(false)]
    public uint FeverMaxPCube {
      get { return feverMaxPCube_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); feverMaxPCube_ = value; hasFeverMaxPCube = true; memoizedSerializedSize = -1; }
    }
    
    public const int FeverMaxGoldFieldNumber = 17;
    private bool hasFeverMaxGold;
    private uint feverMaxGold_;
    public bool HasFeverMaxGold {
      get { return hasFeverMaxGold; }
    }
    [global::System.CLSCompliant(false)]
    public uint FeverMaxGold {
      get { return feverMaxGold_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); feverMaxGold_ = value; hasFeverMaxGold = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is required. A message with every other field set but no Result reports false,
    /// and a message with only Result set reports true.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before any field is written.
      int size = SerializedSize;
      // Names are passed along with numbers for output streams that use them. The index is each
      // field's position in the sorted name array, not its field number; Result, for example, is
      // at 13.
      string[] field_names = _pSTAGESTARTACKFieldNames;
      if (hasResult) {
        // Fields are written in field-number order from 1 to 17, each only when its has flag is
        // set.
        output.WriteEnum(1, field_names[13], (int) Result, Result);
      }
      if (hasStamina) {
        output.WriteUInt32(2, field_names[15], Stamina);
      }
      if (hasStaminaLastGenTime) {
        output.WriteUInt32(3, field_names[16], StaminaLastGenTime);
      }
      if (hasBuffItemPrice) {
        output.WriteUInt32(4, field_names[0], BuffItemPrice);
      }
      if (hasStageId) {
        output.WriteUInt32(5, field_names[14], StageId);
      }
      if (hasFriendGuid) {
        output.WriteUInt32(6, field_names[4], FriendGuid);
      }
      if (hasFriendPlayTime) {
        output.WriteUInt32(7, field_names[5], FriendPlayTime);
      }
      if (hasOrignalStageId) {
        output.WriteUInt32(8, field_names[12], OrignalStageId);
      }
      if (hasInstantItemId1) {
        output.WriteUInt32(9, field_names[6], InstantItemId1);
      }
      if (hasInstantItemId2) {
        output.WriteUInt32(10, field_names[7], InstantItemId2);
      }
      if (hasInstantItemId3) {
        output.WriteUInt32(11, field_names[8], InstantItemId3);
      }
      if (hasInstantItemId4) {
        output.WriteUInt32(12, field_names[9], InstantItemId4);
      }
      if (hasInstantItemId5) {
        output.WriteUInt32(13, field_names[10], InstantItemId5);
      }
      if (hasInstantItemId6) {
        output.WriteUInt32(14, field_names[11], InstantItemId6);
      }
      if (hasFeverMaxCube) {
        output.WriteUInt32(15, field_names[1], FeverMaxCube);
      }
      if (hasFeverMaxPCube) {
        output.WriteUInt32(16, field_names[3], FeverMaxPCube);
      }
      if (hasFeverMaxGold) {
        output.WriteUInt32(17, field_names[2], FeverMaxGold);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. The first computed size is kept and
    /// returned until a property setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // The cached size is returned as it is. The property setters reset it when a field changes.
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the encoded size of every present field and stores the total in
    /// memoizedSerializedSize. Example: Result RC_NOT_ENOUGH_STAMINA (5) takes one tag byte and one
    /// value byte. Stamina 300 takes one tag byte and two value bytes, since 300 is above 127. The
    /// size is 2 + 3 = 5 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      // This repeats the check in SerializedSize, so a direct call still returns the cached value
      // without summing again.
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasStamina) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Stamina);
      }
      if (hasStaminaLastGenTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, StaminaLastGenTime);
      }
      if (hasBuffItemPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, BuffItemPrice);
      }
      if (hasStageId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, StageId);
      }
      if (hasFriendGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, FriendGuid);
      }
      if (hasFriendPlayTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, FriendPlayTime);
      }
      if (hasOrignalStageId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, OrignalStageId);
      }
      if (hasInstantItemId1) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, InstantItemId1);
      }
      if (hasInstantItemId2) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, InstantItemId2);
      }
      if (hasInstantItemId3) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, InstantItemId3);
      }
      if (hasInstantItemId4) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, InstantItemId4);
      }
      if (hasInstantItemId5) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, InstantItemId5);
      }
      if (hasInstantItemId6) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, InstantItemId6);
      }
      if (hasFeverMaxCube) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, FeverMaxCube);
      }
      if (hasFeverMaxPCube) {
        size += pb::CodedOutputStream.ComputeUInt32Size(16, FeverMaxPCube);
      }
      if (hasFeverMaxGold) {
        size += pb::CodedOutputStream.ComputeUInt32Size(17, FeverMaxGold);
      }
      // A message with no fields set stores 0 here. That is a valid cached size, because only -1
      // means not yet computed.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field. Unset fields leave
    /// it unchanged, so two messages that Equals calls equal get the same hash. Example: with only
    /// Stamina 7 set, the result is the type hash XOR 7, since a uint hashes to its own value.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasStamina) hash ^= stamina_.GetHashCode();
      if (hasStaminaLastGenTime) hash ^= staminaLastGenTime_.GetHashCode();
      if (hasBuffItemPrice) hash ^= buffItemPrice_.GetHashCode();
      if (hasStageId) hash ^= stageId_.GetHashCode();
      if (hasFriendGuid) hash ^= friendGuid_.GetHashCode();
      if (hasFriendPlayTime) hash ^= friendPlayTime_.GetHashCode();
      if (hasOrignalStageId) hash ^= orignalStageId_.GetHashCode();
      if (hasInstantItemId1) hash ^= instantItemId1_.GetHashCode();
      if (hasInstantItemId2) hash ^= instantItemId2_.GetHashCode();
      if (hasInstantItemId3) hash ^= instantItemId3_.GetHashCode();
      if (hasInstantItemId4) hash ^= instantItemId4_.GetHashCode();
      if (hasInstantItemId5) hash ^= instantItemId5_.GetHashCode();
      if (hasInstantItemId6) hash ^= instantItemId6_.GetHashCode();
      if (hasFeverMaxCube) hash ^= feverMaxCube_.GetHashCode();
      if (hasFeverMaxPCube) hash ^= feverMaxPCube_.GetHashCode();
      if (hasFeverMaxGold) hash ^= feverMaxGold_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares presence first and then the value, field by field, and returns false at the first
    /// difference. Example: Stamina set to 0 and Stamina not set are not equal, because the has
    /// flags differ even though both getters return 0.
    /// </summary>
    public override bool Equals(object obj) {
      P_STAGE_START_ACK other = obj as P_STAGE_START_ACK;
      // Null, and objects of any other type, fail the as cast and return false here.
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasStamina != other.hasStamina || (hasStamina && !stamina_.Equals(other.stamina_))) return false;
      if (hasStaminaLastGenTime != other.hasStaminaLastGenTime || (hasStaminaLastGenTime && !staminaLastGenTime_.Equals(other.staminaLastGenTime_))) return false;
      if (hasBuffItemPrice != other.hasBuffItemPrice || (hasBuffItemPrice && !buffItemPrice_.Equals(other.buffItemPrice_))) return false;
      if (hasStageId != other.hasStageId || (hasStageId && !stageId_.Equals(other.stageId_))) return false;
      if (hasFriendGuid != other.hasFriendGuid || (hasFriendGuid && !friendGuid_.Equals(other.friendGuid_))) return false;
      if (hasFriendPlayTime != other.hasFriendPlayTime || (hasFriendPlayTime && !friendPlayTime_.Equals(other.friendPlayTime_))) return false;
      if (hasOrignalStageId != other.hasOrignalStageId || (hasOrignalStageId && !orignalStageId_.Equals(other.orignalStageId_))) return false;
      if (hasInstantItemId1 != other.hasInstantItemId1 || (hasInstantItemId1 && !instantItemId1_.Equals(other.instantItemId1_))) return false;
      if (hasInstantItemId2 != other.hasInstantItemId2 || (hasInstantItemId2 && !instantItemId2_.Equals(other.instantItemId2_))) return false;
      if (hasInstantItemId3 != other.hasInstantItemId3 || (hasInstantItemId3 && !instantItemId3_.Equals(other.instantItemId3_))) return false;
      if (hasInstantItemId4 != other.hasInstantItemId4 || (hasInstantItemId4 && !instantItemId4_.Equals(other.instantItemId4_))) return false;
      if (hasInstantItemId5 != other.hasInstantItemId5 || (hasInstantItemId5 && !instantItemId5_.Equals(other.instantItemId5_))) return false;
      if (hasInstantItemId6 != other.hasInstantItemId6 || (hasInstantItemId6 && !instantItemId6_.Equals(other.instantItemId6_))) return false;
      if (hasFeverMaxCube != other.hasFeverMaxCube || (hasFeverMaxCube && !feverMaxCube_.Equals(other.feverMaxCube_))) return false;
      if (hasFeverMaxPCube != other.hasFeverMaxPCube || (hasFeverMaxPCube && !feverMaxPCube_.Equals(other.feverMaxPCube_))) return false;
      if (hasFeverMaxGold != other.hasFeverMaxGold || (hasFeverMaxGold && !feverMaxGold_.Equals(other.feverMaxGold_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's name, has flag and value to PrintField in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Stamina", hasStamina, stamina_, writer);
      PrintField("StaminaLastGenTime", hasStaminaLastGenTime, staminaLastGenTime_, writer);
      PrintField("BuffItemPrice", hasBuffItemPrice, buffItemPrice_, writer);
      PrintField("StageId", hasStageId, stageId_, writer);
      PrintField("FriendGuid", hasFriendGuid, friendGuid_, writer);
      PrintField("FriendPlayTime", hasFriendPlayTime, friendPlayTime_, writer);
      PrintField("OrignalStageId", hasOrignalStageId, orignalStageId_, writer);
      PrintField("InstantItemId1", hasInstantItemId1, instantItemId1_, writer);
      PrintField("InstantItemId2", hasInstantItemId2, instantItemId2_, writer);
      PrintField("InstantItemId3", hasInstantItemId3, instantItemId3_, writer);
      PrintField("InstantItemId4", hasInstantItemId4, instantItemId4_, writer);
      PrintField("InstantItemId5", hasInstantItemId5, instantItemId5_, writer);
      PrintField("InstantItemId6", hasInstantItemId6, instantItemId6_, writer);
      PrintField("FeverMaxCube", hasFeverMaxCube, feverMaxCube_, writer);
      PrintField("FeverMaxPCube", hasFeverMaxPCube, feverMaxPCube_, writer);
      PrintField("FeverMaxGold", hasFeverMaxGold, feverMaxGold_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh builder, MergeFrom on the input,
    /// then BuildParsed. The overloads differ only in input type and in whether an extension
    /// registry is passed.
    /// </summary>
    public static P_STAGE_START_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_STAGE_START_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_START_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_STAGE_START_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_START_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_STAGE_START_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can sit one
    /// after another in one stream.
    /// </summary>
    public static P_STAGE_START_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_STAGE_START_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_START_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_STAGE_START_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Whether a message may still be changed is tracked by
    /// the builder's resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private P_STAGE_START_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() {
      return new Builder();
    }
    /// <summary>
    /// The new builder shares this message until its first change and then copies it, so this
    /// message stays as it is.
    /// </summary>
    public override Builder ToBuilder() {
      return CreateBuilder(this);
    }
    public override Builder CreateBuilderForType() {
      return new Builder();
    }
    /// <summary>
    /// The prototype is not copied here; the copy happens only on the builder's first change.
    /// </summary>
    public static Builder CreateBuilder(P_STAGE_START_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_STAGE_START_ACK, Builder> {
      /// <summary>
      /// True while result may be shared with other holders: the default instance, a prototype, or
      /// a message already returned by BuildPartial. Any change must first copy it through
      /// PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message being built. The builder writes its private fields directly instead of going
      /// through the guarded message setters.
      /// </summary>
      private P_STAGE_START_ACK result;
      
      /// <summary>
      /// Starts on the shared default instance with no allocation. The first setter or merge
      /// allocates the working copy.
      /// </summary>
      public Builder() {
        result = global::AC.P_STAGE_START_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(P_STAGE_START_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The copy-on-write step that every mutating member calls first. When result is shared, it
      /// allocates a new message, clears the flag, then merges the old message into it. The flag
      /// must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder again and would
      /// otherwise keep copying without end.
      /// </summary>
      private P_STAGE_START_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_STAGE_START_ACK original = result;
          result = new P_STAGE_START_ACK();
          resultIsReadOnly = false;
          // When original is the default instance, MergeFrom returns at once and the new message
          // stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      
      /// <summary>
      /// Reads without copying, so checking IsInitialized does not allocate.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so a caller handed this message gets a private copy it can
      /// change.
      /// </summary>
      protected override P_STAGE_START_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working copy and points back at the shared default instance instead of resetting
      /// each field. The next change allocates a fresh message.
      /// </summary>
      public override Builder Clear() {
        result = global::AC.P_STAGE_START_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again, because each builder copies before changing it. An
      /// unshared one is copied into a new builder, so the two builders never write to the same
      /// message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // new Builder() starts on the default instance, so this MergeFrom allocates a fresh
          // message and copies every present field into it.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_STAGE_START_ACK DefaultInstanceForType {
        get { return global::AC.P_STAGE_START_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, without checking IsInitialized. Example: after
      /// BuildPartial, SetStamina(5) makes PrepareBuilder create a new message holding the old
      /// fields plus Stamina 5, while the message already returned keeps its old Stamina.
      /// </summary>
      public override P_STAGE_START_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // The flag is set before returning, so later setters and merges on this builder first make
        // a copy rather than change the returned message.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed merge below; anything else goes to the base class's
      /// merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_STAGE_START_ACK) {
          return MergeFrom((P_STAGE_START_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting the same fields here and leaving the
      /// rest alone. A field set in both ends up with other's value.
      /// </summary>
      public override Builder MergeFrom(P_STAGE_START_ACK other) {
        // Merging the shared empty message changes nothing, so returning here avoids an
        // allocation.
        if (other == global::AC.P_STAGE_START_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Going through the builder setters also sets each has flag on the working copy.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasStamina) {
          Stamina = other.Stamina;
        }
        if (other.HasStaminaLastGenTime) {
          StaminaLastGenTime = other.StaminaLastGenTime;
        }
        if (other.HasBuffItemPrice) {
          BuffItemPrice = other.BuffItemPrice;
        }
        if (other.HasStageId) {
          StageId = other.StageId;
        }
        if (other.HasFriendGuid) {
          FriendGuid = other.FriendGuid;
        }
        if (other.HasFriendPlayTime) {
          FriendPlayTime = other.FriendPlayTime;
        }
        if (other.HasOrignalStageId) {
          OrignalStageId = other.OrignalStageId;
        }
        if (other.HasInstantItemId1) {
          InstantItemId1 = other.InstantItemId1;
        }
        if (other.HasInstantItemId2) {
          InstantItemId2 = other.InstantItemId2;
        }
        if (other.HasInstantItemId3) {
          InstantItemId3 = other.InstantItemId3;
        }
        if (other.HasInstantItemId4) {
          InstantItemId4 = other.InstantItemId4;
        }
        if (other.HasInstantItemId5) {
          InstantItemId5 = other.InstantItemId5;
        }
        if (other.HasInstantItemId6) {
          InstantItemId6 = other.InstantItemId6;
        }
        if (other.HasFeverMaxCube) {
          FeverMaxCube = other.FeverMaxCube;
        }
        if (other.HasFeverMaxPCube) {
          FeverMaxPCube = other.FeverMaxPCube;
        }
        if (other.HasFeverMaxGold) {
          FeverMaxGold = other.FeverMaxGold;
        }
        return this;
      }
      
      /// <summary>
      /// Uses the empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag by tag until the input ends or an end-group tag arrives. Each known field is
      /// stored straight into the working copy, and anything else goes to ParseUnknownField. A
      /// field that appears more than once keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // The working copy must exist before the cases below write into result's fields by ref.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from input that names its fields instead of numbering them.
          // The name is looked up in the sorted name array and replaced by the matching tag;
          // "Stamina", for example, becomes 16.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSTAGESTARTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSTAGESTARTACKFieldTags[field_ordinal];
            else {
              // A name not in the array is passed on as unknown, and the loop moves to the next
              // field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is not a valid field tag, so input that carries it with no name stops parsing
            // with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as part of a group, returning
              // what has been merged so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag is handed over as unknown. This includes a known field number sent
              // with another wire type; for example, field 1 with wire type 2 is tag 10, not 8.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Result sets its has flag only when ReadEnum returns true; otherwise HasResult keeps
            // its earlier value.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              
              break;
            }
            case 16: {
              // ReadUInt32 fills the field through ref, and its bool return becomes the has flag.
              result.hasStamina = input.ReadUInt32(ref result.stamina_);
              break;
            }
            case 24: {
              result.hasStaminaLastGenTime = input.ReadUInt32(ref result.staminaLastGenTime_);
              break;
            }
            case 32: {
              result.hasBuffItemPrice = input.ReadUInt32(ref result.buffItemPrice_);
              break;
            }
            case 40: {
              result.hasStageId = input.ReadUInt32(ref result.stageId_);
              break;
            }
            case 48: {
              result.hasFriendGuid = input.ReadUInt32(ref result.friendGuid_);
              break;
            }
            case 56: {
              result.hasFriendPlayTime = input.ReadUInt32(ref result.friendPlayTime_);
              break;
            }
            case 64: {
              result.hasOrignalStageId = input.ReadUInt32(ref result.orignalStageId_);
              break;
            }
            case 72: {
              result.hasInstantItemId1 = input.ReadUInt32(ref result.instantItemId1_);
              break;
            }
            case 80: {
              result.hasInstantItemId2 = input.ReadUInt32(ref result.instantItemId2_);
              break;
            }
            case 88: {
              result.hasInstantItemId3 = input.ReadUInt32(ref result.instantItemId3_);
              break;
            }
            case 96: {
              result.hasInstantItemId4 = input.ReadUInt32(ref result.instantItemId4_);
              break;
            }
            case 104: {
              result.hasInstantItemId5 = input.ReadUInt32(ref result.instantItemId5_);
              break;
            }
            case 112: {
              result.hasInstantItemId6 = input.ReadUInt32(ref result.instantItemId6_);
              break;
            }
            case 120: {
              result.hasFeverMaxCube = input.ReadUInt32(ref result.feverMaxCube_);
              break;
            }
            case 128: {
              result.hasFeverMaxPCube = input.ReadUInt32(ref result.feverMaxPCube_);
              break;
            }
            case 136: {
              // Tags 120, 128 and 136 are fields 15, 16 and 17 with the varint wire type.
              result.hasFeverMaxGold = input.ReadUInt32(ref result.feverMaxGold_);
              break;
            }
          }
        }
        
        
        // Reached when ReadTag returns false at the end of the input.
        return this;
      }
      
      
      /// <summary>
      /// The builder getters read result directly and do not call PrepareBuilder, so reading does
      /// not copy a shared message.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_STAGE_START_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Like the message's own setter, this sets the has flag too, so the value is serialized
      /// and compared.
      /// </summary>
      public Builder SetResult(global::AC.P_STAGE_START_ACK.Types.EResultCode value) {
        // Copies a shared result before writing, so a message already returned by BuildPartial
        // keeps its value.
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value. A cleared field is no longer written, hashed
      /// or compared, and it reads back as RC_SUCCESS.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_STAGE_START_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasStamina {
        get { return result.hasStamina; }
      }
      [global::System.CLSCompliant(false)]
      public uint Stamina {
        get { return result.Stamina; }
        set { SetStamina(value); }
      }
      /// <summary>
      /// Each uint field below follows the Result pattern. Set copies a shared result first, sets
      /// the has flag and the value, and returns the builder so that calls can be chained.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetStamina(uint value) {
        PrepareBuilder();
        result.hasStamina = true;
        result.stamina_ = value;
        return this;
      }
      /// <summary>
      /// Clear puts the value back to 0 with the has flag off. This differs from SetStamina(0),
      /// which leaves the field present and written.
      /// </summary>
      public Builder ClearStamina() {
        PrepareBuilder();
        result.hasStamina = false;
        result.stamina_ = 0;
        return this;
      }
      
      public bool HasStaminaLastGenTime {
        get { return result.hasStaminaLastGenTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint StaminaLastGenTime {
        get { return result.StaminaLastGenTime; }
        set { SetStaminaLastGenTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStaminaLastGenTime(uint value) {
        PrepareBuilder();
        result.hasStaminaLastGenTime = true;
        result.staminaLastGenTime_ = value;
        return this;
      }
      public Builder ClearStaminaLastGenTime() {
        PrepareBuilder();
        result.hasStaminaLastGenTime = false;
        result.staminaLastGenTime_ = 0;
        return this;
      }
      
      public bool HasBuffItemPrice {
        get { return result.hasBuffItemPrice; }
      }
      [global::System.CLSCompliant(false)]
      public uint BuffItemPrice {
        get { return result.BuffItemPrice; }
        set { SetBuffItemPrice(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBuffItemPrice(uint value) {
        PrepareBuilder();
        result.hasBuffItemPrice = true;
        result.buffItemPrice_ = value;
        return this;
      }
      public Builder ClearBuffItemPrice() {
        PrepareBuilder();
        result.hasBuffItemPrice = false;
        result.buffItemPrice_ = 0;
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
      
      public bool HasFriendGuid {
        get { return result.hasFriendGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint FriendGuid {
        get { return result.FriendGuid; }
        set { SetFriendGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFriendGuid(uint value) {
        PrepareBuilder();
        result.hasFriendGuid = true;
        result.friendGuid_ = value;
        return this;
      }
      public Builder ClearFriendGuid() {
        PrepareBuilder();
        result.hasFriendGuid = false;
        result.friendGuid_ = 0;
        return this;
      }
      
      public bool HasFriendPlayTime {
        get { return result.hasFriendPlayTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint FriendPlayTime {
        get { return result.FriendPlayTime; }
        set { SetFriendPlayTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFriendPlayTime(uint value) {
        PrepareBuilder();
        result.hasFriendPlayTime = true;
        result.friendPlayTime_ = value;
        return this;
      }
      public Builder ClearFriendPlayTime() {
        PrepareBuilder();
        result.hasFriendPlayTime = false;
        result.friendPlayTime_ = 0;
        return this;
      }
      
      /// <summary>
      /// This name is used as spelled, matching the entry in the sorted name array that the
      /// text-name lookup in MergeFrom depends on.
      /// </summary>
      public bool HasOrignalStageId {
        get { return result.hasOrignalStageId; }
      }
      [global::System.CLSCompliant(false)]
      public uint OrignalStageId {
        get { return result.OrignalStageId; }
        set { SetOrignalStageId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOrignalStageId(uint value) {
        PrepareBuilder();
        result.hasOrignalStageId = true;
        result.orignalStageId_ = value;
        return this;
      }
      public Builder ClearOrignalStageId() {
        PrepareBuilder();
        result.hasOrignalStageId = false;
        result.orignalStageId_ = 0;
        return this;
      }
      
      public bool HasInstantItemId1 {
        get { return result.hasInstantItemId1; }
      }
      [global::System.CLSCompliant(false)]
      public uint InstantItemId1 {
        get { return result.InstantItemId1; }
        set { SetInstantItemId1(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetInstantItemId1(uint value) {
        PrepareBuilder();
        result.hasInstantItemId1 = true;
        result.instantItemId1_ = value;
        return this;
      }
      public Builder ClearInstantItemId1() {
        PrepareBuilder();
        result.hasInstantItemId1 = false;
        result.instantItemId1_ = 0;
        return this;
      }
      
      public bool HasInstantItemId2 {
        get { return result.hasInstantItemId2; }
      }
      [global::System.CLSCompliant(false)]
      public uint InstantItemId2 {
        get { return result.InstantItemId2; }
        set { SetInstantItemId2(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetInstantItemId2(uint value) {
        PrepareBuilder();
        result.hasInstantItemId2 = true;
        result.instantItemId2_ = value;
        return this;
      }
      public Builder ClearInstantItemId2() {
        PrepareBuilder();
        result.hasInstantItemId2 = false;
        result.instantItemId2_ = 0;
        return this;
      }
      
      public bool HasInstantItemId3 {
        get { return result.hasInstantItemId3; }
      }
      [global::System.CLSCompliant(false)]
      public uint InstantItemId3 {
        get { return result.InstantItemId3; }
        set { SetInstantItemId3(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetInstantItemId3(uint value) {
        PrepareBuilder();
        result.hasInstantItemId3 = true;
        result.instantItemId3_ = value;
        return this;
      }
      public Builder ClearInstantItemId3() {
        PrepareBuilder();
        result.hasInstantItemId3 = false;
        result.instantItemId3_ = 0;
        return this;
      }
      
      public bool HasInstantItemId4 {
        get { return result.hasInstantItemId4; }
      }
      [global::System.CLSCompliant(false)]
      public uint InstantItemId4 {
        get { return result.InstantItemId4; }
        set { SetInstantItemId4(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetInstantItemId4(uint value) {
        PrepareBuilder();
        result.hasInstantItemId4 = true;
        result.instantItemId4_ = value;
        return this;
      }
      public Builder ClearInstantItemId4() {
        PrepareBuilder();
        result.hasInstantItemId4 = false;
        result.instantItemId4_ = 0;
        return this;
      }
      
      public bool HasInstantItemId5 {
        get { return result.hasInstantItemId5; }
      }
      [global::System.CLSCompliant(false)]
      public uint InstantItemId5 {
        get { return result.InstantItemId5; }
        set { SetInstantItemId5(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetInstantItemId5(uint value) {
        PrepareBuilder();
        result.hasInstantItemId5 = true;
        result.instantItemId5_ = value;
        return this;
      }
      public Builder ClearInstantItemId5() {
        PrepareBuilder();
        result.hasInstantItemId5 = false;
        result.instantItemId5_ = 0;
        return this;
      }
      
      public bool HasInstantItemId6 {
        get { return result.hasInstantItemId6; }
      }
      [global::System.CLSCompliant(false)]
      public uint InstantItemId6 {
        get { return result.InstantItemId6; }
        set { SetInstantItemId6(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetInstantItemId6(uint value) {
        PrepareBuilder();
        result.hasInstantItemId6 = true;
        result.instantItemId6_ = value;
        return this;
      }
      public Builder ClearInstantItemId6() {
        PrepareBuilder();
        result.hasInstantItemId6 = false;
        result.instantItemId6_ = 0;
        return this;
      }
      
      public bool HasFeverMaxCube {
        get { return result.hasFeverMaxCube; }
      }
      [global::System.CLSCompliant(false)]
      public uint FeverMaxCube {
        get { return result.FeverMaxCube; }
        set { SetFeverMaxCube(value); }
      }
      /// <summary>
      /// FeverMaxCube is field 15, the highest field number whose tag fits in one byte.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetFeverMaxCube(uint value) {
        PrepareBuilder();
        result.hasFeverMaxCube = true;
        result.feverMaxCube_ = value;
        return this;
      }
      public Builder ClearFeverMaxCube() {
        PrepareBuilder();
        result.hasFeverMaxCube = false;
        result.feverMaxCube_ = 0;
        return this;
      }
      
      public bool HasFeverMaxPCube {
        get { return result.hasFeverMaxPCube; }
      }
      [global::System.CLSCompliant(false)]
      public uint FeverMaxPCube {
        get { return result.FeverMaxPCube; }
        set { SetFeverMaxPCube(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFeverMaxPCube(uint value) {
        PrepareBuilder();
        result.hasFeverMaxPCube = true;
        result.feverMaxPCube_ = value;
        return this;
      }
      /// <summary>
      /// Clearing FeverMaxPCube saves three bytes when its value is below 128: two for the field-16
      /// tag and one for the value.
      /// </summary>
      public Builder ClearFeverMaxPCube() {
        PrepareBuilder();
        result.hasFeverMaxPCube = false;
        result.feverMaxPCube_ = 0;
        return this;
      }
      
      public bool HasFeverMaxGold {
        get { return result.hasFeverMaxGold; }
      }
      [global::System.CLSCompliant(false)]
      public uint FeverMaxGold {
        get { return result.FeverMaxGold; }
        set { SetFeverMaxGold(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFeverMaxGold(uint value) {
        PrepareBuilder();
        result.hasFeverMaxGold = true;
        result.feverMaxGold_ = value;
        return this;
      }
      /// <summary>
      /// As the highest field number, FeverMaxGold is written last by WriteTo. Clearing it leaves
      /// every other field untouched.
      /// </summary>
      public Builder ClearFeverMaxGold() {
        PrepareBuilder();
        result.hasFeverMaxGold = false;
        result.feverMaxGold_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}
