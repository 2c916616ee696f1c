/*
 * Holds one stage-end request as a protocol buffer message of 33 fields: unsigned integers, four
 * 64-bit serials and one bool, each paired with a presence flag. It converts the message to and
 * from the varint wire format. Instances come from the nested Builder, which copies on write: it
 * points at a shared read-only message until the first change, then edits a private copy that
 * BuildPartial hands out and marks shared again. Parsing runs from ParseFrom into
 * Builder.MergeFrom, which reads tag by tag into that copy; writing runs WriteTo over the present
 * fields in field-number order. SerializedSize caches its result in memoizedSerializedSize, which
 * every message setter resets to -1.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  /// <summary>
  /// Each field is stored as a private value plus a has-flag. The flag, not the value, decides
  /// whether a field is written, hashed, compared or counted as present, so a field set to 0
  /// differs from one never set. The debugger attribute makes stepping skip these members.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_STAGE_END_REQ : pb::GeneratedMessageLite<P_STAGE_END_REQ, P_STAGE_END_REQ.Builder> {
    /// <summary>
    /// Private, so instances come only from the static default and from the nested Builder, which
    /// creates new ones in PrepareBuilder.
    /// </summary>
    private P_STAGE_END_REQ() {}
    /// <summary>
    /// Shared empty message with every has-flag false. Each Builder starts from it. The message
    /// setters throw InvalidOperationException when called on this object, so it is never altered.
    /// MergeFrom compares against it by reference and treats merging it as a no-op.
    /// </summary>
    private static readonly P_STAGE_END_REQ defaultInstance = new P_STAGE_END_REQ().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, which Array.BinarySearch in MergeFrom requires. For
    /// example, "ChampELv" sorts before "ChampId" because 'E' is below 'I', and "Minimon1ELv"
    /// before "Minimon1Id" for the same reason. WriteTo picks names from this array by index, so
    /// inserting a name shifts every index used there.
    /// </summary>
    private static readonly string[] _pSTAGEENDREQFieldNames = new string[] { "ChampELv", "ChampId", "ChampLv", "ChampSerial", "ClearGrade", "ClearTime", "DropCube", "DropGold", "DropPCube", "FeverCube", "FeverGold", "FeverPCube", "Guid", "IsClear", "KillBossMonsterCount", "KillNormalMonsterCount", "LeaderELv", "LeaderId", "LeaderLv", "Minimon1ELv", "Minimon1Id", "Minimon1Lv", "Minimon1Serial", "Minimon2ELv", "Minimon2Id", "Minimon2Lv", "Minimon2Serial", "Minimon3ELv", "Minimon3Id", "Minimon3Lv", "Minimon3Serial", "StageId", "TeamNo" };
    /// <summary>
    /// Wire tags parallel to the names array: entry i is the tag for name i, computed as field
    /// number times 8 plus wire type 0 (varint). ChampSerial sits at index 3 and is field 5, so its
    /// tag is 5 * 8 = 40. Both arrays must be reordered together, or a named field would be read
    /// into the wrong slot.
    /// </summary>
    private static readonly uint[] _pSTAGEENDREQFieldTags = new uint[] { 168, 152, 160, 40, 80, 32, 256, 24, 264, 104, 120, 112, 8, 72, 96, 88, 144, 128, 136, 192, 176, 184, 48, 216, 200, 208, 56, 240, 224, 232, 64, 16, 248 };
    
    /// <summary>
    /// Returns the shared empty instance. Every value read from it is zero or false, and every
    /// has-flag is false.
    /// </summary>
    public static P_STAGE_END_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Lets the library's generic code reach the empty instance through any message of this type.
    /// </summary>
    public override P_STAGE_END_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Lets the generic base class work with the concrete type without a cast.
    /// </summary>
    protected override P_STAGE_END_REQ ThisMessage {
      get { return this; }
    }



    /// <summary>
    /// Field 1 has tag 8. Like every field in this class, its has-flag and value are kept in step
    /// by the message setter, the Builder setters and the parser, and IsInitialized requires the
    /// flag to be set.
    /// </summary>
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    /// <summary>
    /// uint is outside the Common Language Specification, so the attribute marks the property as
    /// such. The same applies to every uint and ulong member in this class.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Refuses to change the shared default instance, then stores the value, marks the field
      // present, and sets memoizedSerializedSize to -1 so SerializedSize recomputes the length.
      // The length depends on the value: for example, 127 fits one varint byte, while 128 needs
      // two.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 2 has tag 16. Values below 128 encode in one byte, so a StageId of 3 costs two bytes
    /// with its tag.
    /// </summary>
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

    public const int DropGoldFieldNumber = 3;
    private bool hasDropGold;
    private uint dropGold_;
    public bool HasDropGold {
      get { return hasDropGold; }
    }
    [global::System.CLSCompliant(false)]
    public uint DropGold {
      get { return dropGold_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); dropGold_ = value; hasDropGold = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 4 has tag 32. As with every uint field, the largest value, uint.MaxValue, takes five
    /// varint bytes, because five groups of seven bits cover 32 bits.
    /// </summary>
    public const int ClearTimeFieldNumber = 4;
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

    /// <summary>
    /// Field 5 has tag 40 and is a 64-bit varint. Values up to 127 take one byte, and
    /// ulong.MaxValue takes ten, since each byte carries seven bits and 64 / 7 rounds up to 10.
    /// With the tag, that is at most 11 bytes.
    /// </summary>
    public const int ChampSerialFieldNumber = 5;
    private bool hasChampSerial;
    private ulong champSerial_;
    public bool HasChampSerial {
      get { return hasChampSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ChampSerial {
      get { return champSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); champSerial_ = value; hasChampSerial = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Fields 6 to 8 are the other three 64-bit serials, with tags 48, 56 and 64. They follow the
    /// same encoding and presence rules as field 5.
    /// </summary>
    public const int Minimon1SerialFieldNumber = 6;
    private bool hasMinimon1Serial;
    private ulong minimon1Serial_;
    public bool HasMinimon1Serial {
      get { return hasMinimon1Serial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Minimon1Serial {
      get { return minimon1Serial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon1Serial_ = value; hasMinimon1Serial = true; memoizedSerializedSize = -1; }
    }

    public const int Minimon2SerialFieldNumber = 7;
    private bool hasMinimon2Serial;
    private ulong minimon2Serial_;
    public bool HasMinimon2Serial {
      get { return hasMinimon2Serial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Minimon2Serial {
      get { return minimon2Serial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon2Serial_ = value; hasMinimon2Serial = true; memoizedSerializedSize = -1; }
    }

    public const int Minimon3SerialFieldNumber = 8;
    private bool hasMinimon3Serial;
    private ulong minimon3Serial_;
    public bool HasMinimon3Serial {
      get { return hasMinimon3Serial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Minimon3Serial {
      get { return minimon3Serial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon3Serial_ = value; hasMinimon3Serial = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 9 has tag 72 and is the only bool. On the wire it is a one-byte varint 0 or 1, so its
    /// encoded size with the tag is always two bytes.
    /// </summary>
    public const int IsClearFieldNumber = 9;
    private bool hasIsClear;
    private bool isClear_;
    public bool HasIsClear {
      get { return hasIsClear; }
    }
    public bool IsClear {
      get { return isClear_; }
      // Setting false still marks the field present, so it is written and counted by
      // IsInitialized; only a cleared flag removes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); isClear_ = value; hasIsClear = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 10 has tag 80. Tags for fields 1 to 15 stay below 128 and so take a single byte.
    /// </summary>
    public const int ClearGradeFieldNumber = 10;
    private bool hasClearGrade;
    private uint clearGrade_;
    public bool HasClearGrade {
      get { return hasClearGrade; }
    }
    [global::System.CLSCompliant(false)]
    public uint ClearGrade {
      get { return clearGrade_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); clearGrade_ = value; hasClearGrade = true; memoizedSerializedSize = -1; }
    }

    public const int KillNormalMonsterCountFieldNumber = 11;
    private bool hasKillNormalMonsterCount;
    private uint killNormalMonsterCount_;
    public bool HasKillNormalMonsterCount {
      get { return hasKillNormalMonsterCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint KillNormalMonsterCount {
      get { return killNormalMonsterCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); killNormalMonsterCount_ = value; hasKillNormalMonsterCount = true; memoizedSerializedSize = -1; }
    }

    public const int KillBossMonsterCountFieldNumber = 12;
    private bool hasKillBossMonsterCount;
    private uint killBossMonsterCount_;
    public bool HasKillBossMonsterCount {
      get { return hasKillBossMonsterCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint KillBossMonsterCount {
      get { return killBossMonsterCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); killBossMonsterCount_ = value; hasKillBossMonsterCount = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Fields 13 to 15 are the only three fields that IsInitialized does not check, so a message
    /// missing them still passes that check. Their has-flags still decide whether they are written,
    /// hashed and compared.
    /// </summary>
    public const int FeverCubeFieldNumber = 13;
    private bool hasFeverCube;
    private uint feverCube_;
    public bool HasFeverCube {
      get { return hasFeverCube; }
    }
    [global::System.CLSCompliant(false)]
    public uint FeverCube {
      get { return feverCube_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); feverCube_ = value; hasFeverCube = true; memoizedSerializedSize = -1; }
    }

    public const int FeverPCubeFieldNumber = 14;
    private bool hasFeverPCube;
    private uint feverPCube_;
    public bool HasFeverPCube {
      get { return hasFeverPCube; }
    }
    [global::System.CLSCompliant(false)]
    public uint FeverPCube {
      get { return feverPCube_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); feverPCube_ = value; hasFeverPCube = true; memoizedSerializedSize = -1; }
    }

    public const int FeverGoldFieldNumber = 15;
    private bool hasFeverGold;
    private uint feverGold_;
    public bool HasFeverGold {
      get { return hasFeverGold; }
    }
    [global::System.CLSCompliant(false)]
    public uint FeverGold {
      get { return feverGold_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); feverGold_ = value; hasFeverGold = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// From field 16 on, the tag is 128 or more and takes two varint bytes instead of one. Field
    /// 16's tag 128 encodes as 0x80 0x01.
    /// </summary>
    public const int LeaderIdFieldNumber = 16;
    private bool hasLeaderId;
    private uint leaderId_;
    public bool HasLeaderId {
      get { return hasLeaderId; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderId {
      get { return leaderId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderId_ = value; hasLeaderId = true; memoizedSerializedSize = -1; }
    }

    public const int LeaderLvFieldNumber = 17;
    private bool hasLeaderLv;
    private uint leaderLv_;
    public bool HasLeaderLv {
      get { return hasLeaderLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderLv {
      get { return leaderLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderLv_ = value; hasLeaderLv = true; memoizedSerializedSize = -1; }
    }

    public const int LeaderELvFieldNumber = 18;
    private bool hasLeaderELv;
    private uint leaderELv_;
    public bool HasLeaderELv {
      get { return hasLeaderELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderELv {
      get { return leaderELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderELv_ = value; hasLeaderELv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 19 has tag 152. Its name sits at index 1 of the sorted names array, which is why
    /// WriteTo and the tag table use that index for it.
    /// </summary>
    public const int ChampIdFieldNumber = 19;
    private bool hasChampId;
    private uint champId_;
    public bool HasChampId {
      get { return hasChampId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChampId {
      get { return champId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); champId_ = value; hasChampId = true; memoizedSerializedSize = -1; }
    }

    public const int ChampLvFieldNumber = 20;
    private bool hasChampLv;
    private uint champLv_;
    public bool HasChampLv {
      get { return hasChampLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChampLv {
      get { return champLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); champLv_ = value; hasChampLv = true; memoizedSerializedSize = -1; }
    }

    public const int ChampELvFieldNumber = 21;
    private bool hasChampELv;
    private uint champELv_;
    public bool HasChampELv {
      get { return hasChampELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChampELv {
      get { return champELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); champELv_ = value; hasChampELv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Fields 22 to 30 form three groups of Id, Lv and ELv with tags 176 to 240 in steps of 8. In
    /// the sorted names array each group lists ELv first, so the indices used in WriteTo do not
    /// follow field order.
    /// </summary>
    public const int Minimon1IdFieldNumber = 22;
    private bool hasMinimon1Id;
    private uint minimon1Id_;
    public bool HasMinimon1Id {
      get { return hasMinimon1Id; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon1Id {
      get { return minimon1Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon1Id_ = value; hasMinimon1Id = true; memoizedSerializedSize = -1; }
    }

    public const int Minimon1LvFieldNumber = 23;
    private bool hasMinimon1Lv;
    private uint minimon1Lv_;
    public bool HasMinimon1Lv {
      get { return hasMinimon1Lv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon1Lv {
      get { return minimon1Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon1Lv_ = value; hasMinimon1Lv = true; memoizedSerializedSize = -1; }
    }

    public const int Minimon1ELvFieldNumber = 24;
    private bool hasMinimon1ELv;
    private uint minimon1ELv_;
    public bool HasMinimon1ELv {
      get { return hasMinimon1ELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon1ELv {
      get { return minimon1ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon1ELv_ = value; hasMinimon1ELv = true; memoizedSerializedSize = -1; }
    }

    public const int Minimon2IdFieldNumber = 25;
    private bool hasMinimon2Id;
    private uint minimon2Id_;
    public bool HasMinimon2Id {
      get { return hasMinimon2Id; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon2Id {
      get { return minimon2Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon2Id_ = value; hasMinimon2Id = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon2Lv_ = value; hasMinimon2Lv = true; memoizedSerializedSize = -1; }
    }

    public const int Minimon2ELvFieldNumber = 27;
    private bool hasMinimon2ELv;
    private uint minimon2ELv_;
    public bool HasMinimon2ELv {
      get { return hasMinimon2ELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon2ELv {
      get { return minimon2ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon2ELv_ = value; hasMinimon2ELv = true; memoizedSerializedSize = -1; }
    }

    public const int Minimon3IdFieldNumber = 28;
    private bool hasMinimon3Id;
    private uint minimon3Id_;
    public bool HasMinimon3Id {
      get { return hasMinimon3Id; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon3Id {
      get { return minimon3Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon3Id_ = value; hasMinimon3Id = true; memoizedSerializedSize = -1; }
    }

    public const int Minimon3LvFieldNumber = 29;
    private bool hasMinimon3Lv;
    private uint minimon3Lv_;
    public bool HasMinimon3Lv {
      get { return hasMinimon3Lv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon3Lv {
      get { return minimon3Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon3Lv_ = value; hasMinimon3Lv = true; memoizedSerializedSize = -1; }
    }

    public const int Minimon3ELvFieldNumber = 30;
    private bool hasMinimon3ELv;
    private uint minimon3ELv_;
    public bool HasMinimon3ELv {
      get { return hasMinimon3ELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon3ELv {
      get { return minimon3ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon3ELv_ = value; hasMinimon3ELv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 31 has tag 248 and is the last name in the sorted array, index 32.
    /// </summary>
    public const int TeamNoFieldNumber = 31;
    private bool hasTeamNo;
    private uint teamNo_;
    public bool HasTeamNo {
      get { return hasTeamNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint TeamNo {
      get { return teamNo_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); teamNo_ = value; hasTeamNo = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Fields 32 and 33 have tags 256 and 264 and follow TeamNo in field-number order, even though
    /// their names sort near the start of the names array.
    /// </summary>
    public const int DropCubeFieldNumber = 32;
    private bool hasDropCube;
    private uint dropCube_;
    public bool HasDropCube {
      get { return hasDropCube; }
    }
    [global::System.CLSCompliant(false)]
    public uint DropCube {
      get { return dropCube_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); dropCube_ = value; hasDropCube = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 33 is the last field. Each of the following lists every field one by one, so a new
    /// field must be added to all of them and to both arrays: IsInitialized, WriteTo,
    /// CalcSerializedSize, GetHashCode, Equals, PrintTo, MergeFrom and the Builder.
    /// </summary>
    public const int DropPCubeFieldNumber = 33;
    private bool hasDropPCube;
    private uint dropPCube_;
    public bool HasDropPCube {
      get { return hasDropPCube; }
    }
    [global::System.CLSCompliant(false)]
    public uint DropPCube {
      get { return dropPCube_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); dropPCube_ = value; hasDropPCube = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Returns false at the first required field whose has-flag is clear, checking 30 of the 33
    /// fields and leaving out FeverCube, FeverPCube and FeverGold. Values are not checked, so a
    /// field explicitly set to 0 counts as present. Builder.IsInitialized forwards here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasStageId) return false;
        if (!hasDropGold) return false;
        if (!hasClearTime) return false;
        if (!hasChampSerial) return false;
        if (!hasMinimon1Serial) return false;
        if (!hasMinimon2Serial) return false;
        if (!hasMinimon3Serial) return false;
        if (!hasIsClear) return false;
        if (!hasClearGrade) return false;
        if (!hasKillNormalMonsterCount) return false;
        if (!hasKillBossMonsterCount) return false;
        if (!hasLeaderId) return false;
        if (!hasLeaderLv) return false;
        if (!hasLeaderELv) return false;
        if (!hasChampId) return false;
        if (!hasChampLv) return false;
        if (!hasChampELv) return false;
        if (!hasMinimon1Id) return false;
        if (!hasMinimon1Lv) return false;
        if (!hasMinimon1ELv) return false;
        if (!hasMinimon2Id) return false;
        if (!hasMinimon2Lv) return false;
        if (!hasMinimon2ELv) return false;
        if (!hasMinimon3Id) return false;
        if (!hasMinimon3Lv) return false;
        if (!hasMinimon3ELv) return false;
        if (!hasTeamNo) return false;
        if (!hasDropCube) return false;
        if (!hasDropPCube) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes each present field as its tag followed by its varint value, in ascending field-number
    /// order, passing the field's name for writers that use names. Absent fields produce no bytes.
    /// The name index follows the sorted names array, not the field number: Guid is field 1 but
    /// name 12, and StageId is field 2 but name 31.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _pSTAGEENDREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[12], Guid);
      }
      if (hasStageId) {
        output.WriteUInt32(2, field_names[31], StageId);
      }
      if (hasDropGold) {
        output.WriteUInt32(3, field_names[7], DropGold);
      }
      if (hasClearTime) {
        output.WriteUInt32(4, field_names[5], ClearTime);
      }
      if (hasChampSerial) {
        output.WriteUInt64(5, field_names[3], ChampSerial);
      }
      if (hasMinimon1Serial) {
        output.WriteUInt64(6, field_names[22], Minimon1Serial);
      }
      if (hasMinimon2Serial) {
        output.WriteUInt64(7, field_names[26], Minimon2Serial);
      }
      if (hasMinimon3Serial) {
        output.WriteUInt64(8, field_names[30], Minimon3Serial);
      }
      if (hasIsClear) {
        output.WriteBool(9, field_names[13], IsClear);
      }
      if (hasClearGrade) {
        output.WriteUInt32(10, field_names[4], ClearGrade);
      }
      if (hasKillNormalMonsterCount) {
        output.WriteUInt32(11, field_names[15], KillNormalMonsterCount);
      }
      if (hasKillBossMonsterCount) {
        output.WriteUInt32(12, field_names[14], KillBossMonsterCount);
      }
      if (hasFeverCube) {
        output.WriteUInt32(13, field_names[9], FeverCube);
      }
      if (hasFeverPCube) {
        output.WriteUInt32(14, field_names[11], FeverPCube);
      }
      if (hasFeverGold) {
        output.WriteUInt32(15, field_names[10], FeverGold);
      }
      if (hasLeaderId) {
        output.WriteUInt32(16, field_names[17], LeaderId);
      }
      if (hasLeaderLv) {
        output.WriteUInt32(17, field_names[18], LeaderLv);
      }
      if (hasLeaderELv) {
        output.WriteUInt32(18, field_names[16], LeaderELv);
      }
      if (hasChampId) {
        output.WriteUInt32(19, field_names[1], ChampId);
      }
      if (hasChampLv) {
        output.WriteUInt32(20, field_names[2], ChampLv);
      }
      if (hasChampELv) {
        output.WriteUInt32(21, field_names[0], ChampELv);
      }
      if (hasMinimon1Id) {
        output.WriteUInt32(22, field_names[20], Minimon1Id);
      }
      if (hasMinimon1Lv) {
        output.WriteUInt32(23, field_names[21], Minimon1Lv);
      }
      if (hasMinimon1ELv) {
        output.WriteUInt32(24, field_names[19], Minimon1ELv);
      }
      if (hasMinimon2Id) {
        output.WriteUInt32(25, field_names[24], Minimon2Id);
      }
      if (hasMinimon2Lv) {
        output.WriteUInt32(26, field_names[25], Minimon2Lv);
      }
      if (hasMinimon2ELv) {
        output.WriteUInt32(27, field_names[23], Minimon2ELv);
      }
      if (hasMinimon3Id) {
        output.WriteUInt32(28, field_names[28], Minimon3Id);
      }
      if (hasMinimon3Lv) {
        output.WriteUInt32(29, field_names[29], Minimon3Lv);
      }
      if (hasMinimon3ELv) {
        output.WriteUInt32(30, field_names[27], Minimon3ELv);
      }
      if (hasTeamNo) {
        output.WriteUInt32(31, field_names[32], TeamNo);
      }
      if (hasDropCube) {
        output.WriteUInt32(32, field_names[6], DropCube);
      }
      if (hasDropPCube) {
        output.WriteUInt32(33, field_names[8], DropPCube);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet computed; any other value is the byte length from the last
    /// CalcSerializedSize. The message setters put it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        // The cached size is returned as is once set. The property setters reset it.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Adds the encoded size, tag plus value, of each present field and stores the total in
    /// memoizedSerializedSize. For example, Guid 300 alone gives 1 tag byte plus 2 varint bytes for
    /// 300, so 3. LeaderId 1 alone gives 2 tag bytes plus 1 value byte, also 3. A message with no
    /// fields set has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      // Checked again so that a direct call also reuses a cached value instead of recounting.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasStageId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, StageId);
      }
      if (hasDropGold) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, DropGold);
      }
      if (hasClearTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, ClearTime);
      }
      if (hasChampSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(5, ChampSerial);
      }
      if (hasMinimon1Serial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(6, Minimon1Serial);
      }
      if (hasMinimon2Serial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(7, Minimon2Serial);
      }
      if (hasMinimon3Serial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(8, Minimon3Serial);
      }
      // The bool always adds exactly two bytes here, whichever value it holds.
      if (hasIsClear) {
        size += pb::CodedOutputStream.ComputeBoolSize(9, IsClear);
      }
      if (hasClearGrade) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, ClearGrade);
      }
      if (hasKillNormalMonsterCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, KillNormalMonsterCount);
      }
      if (hasKillBossMonsterCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, KillBossMonsterCount);
      }
      if (hasFeverCube) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, FeverCube);
      }
      if (hasFeverPCube) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, FeverPCube);
      }
      if (hasFeverGold) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, FeverGold);
      }
      if (hasLeaderId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(16, LeaderId);
      }
      if (hasLeaderLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(17, LeaderLv);
      }
      if (hasLeaderELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(18, LeaderELv);
      }
      if (hasChampId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(19, ChampId);
      }
      if (hasChampLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(20, ChampLv);
      }
      if (hasChampELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(21, ChampELv);
      }
      if (hasMinimon1Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(22, Minimon1Id);
      }
      if (hasMinimon1Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(23, Minimon1Lv);
      }
      if (hasMinimon1ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(24, Minimon1ELv);
      }
      if (hasMinimon2Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(25, Minimon2Id);
      }
      if (hasMinimon2Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(26, Minimon2Lv);
      }
      if (hasMinimon2ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(27, Minimon2ELv);
      }
      if (hasMinimon3Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(28, Minimon3Id);
      }
      if (hasMinimon3Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(29, Minimon3Lv);
      }
      if (hasMinimon3ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(30, Minimon3ELv);
      }
      if (hasTeamNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(31, TeamNo);
      }
      if (hasDropCube) {
        size += pb::CodedOutputStream.ComputeUInt32Size(32, DropCube);
      }
      if (hasDropPCube) {
        size += pb::CodedOutputStream.ComputeUInt32Size(33, DropPCube);
      }
      // Kept until a message setter resets it to -1.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the value hash of each present field, so absent
    /// fields and field order have no effect. Because XOR cancels equal terms, StageId 5 together
    /// with DropGold 5 yields the type hash alone, the same as an empty message; Equals still tells
    /// the two apart. Messages that Equals calls equal get equal hashes, since both methods look
    /// only at present fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasStageId) hash ^= stageId_.GetHashCode();
      if (hasDropGold) hash ^= dropGold_.GetHashCode();
      if (hasClearTime) hash ^= clearTime_.GetHashCode();
      if (hasChampSerial) hash ^= champSerial_.GetHashCode();
      if (hasMinimon1Serial) hash ^= minimon1Serial_.GetHashCode();
      if (hasMinimon2Serial) hash ^= minimon2Serial_.GetHashCode();
      if (hasMinimon3Serial) hash ^= minimon3Serial_.GetHashCode();
      if (hasIsClear) hash ^= isClear_.GetHashCode();
      if (hasClearGrade) hash ^= clearGrade_.GetHashCode();
      if (hasKillNormalMonsterCount) hash ^= killNormalMonsterCount_.GetHashCode();
      if (hasKillBossMonsterCount) hash ^= killBossMonsterCount_.GetHashCode();
      if (hasFeverCube) hash ^= feverCube_.GetHashCode();
      if (hasFeverPCube) hash ^= feverPCube_.GetHashCode();
      if (hasFeverGold) hash ^= feverGold_.GetHashCode();
      if (hasLeaderId) hash ^= leaderId_.GetHashCode();
      if (hasLeaderLv) hash ^= leaderLv_.GetHashCode();
      if (hasLeaderELv) hash ^= leaderELv_.GetHashCode();
      if (hasChampId) hash ^= champId_.GetHashCode();
      if (hasChampLv) hash ^= champLv_.GetHashCode();
      if (hasChampELv) hash ^= champELv_.GetHashCode();
      if (hasMinimon1Id) hash ^= minimon1Id_.GetHashCode();
      if (hasMinimon1Lv) hash ^= minimon1Lv_.GetHashCode();
      if (hasMinimon1ELv) hash ^= minimon1ELv_.GetHashCode();
      if (hasMinimon2Id) hash ^= minimon2Id_.GetHashCode();
      if (hasMinimon2Lv) hash ^= minimon2Lv_.GetHashCode();
      if (hasMinimon2ELv) hash ^= minimon2ELv_.GetHashCode();
      if (hasMinimon3Id) hash ^= minimon3Id_.GetHashCode();
      if (hasMinimon3Lv) hash ^= minimon3Lv_.GetHashCode();
      if (hasMinimon3ELv) hash ^= minimon3ELv_.GetHashCode();
      if (hasTeamNo) hash ^= teamNo_.GetHashCode();
      if (hasDropCube) hash ^= dropCube_.GetHashCode();
      if (hasDropPCube) hash ^= dropPCube_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only if the other object is a P_STAGE_END_REQ, the has-flags match on all 33 fields,
    /// and the values are equal where a flag is set. Values behind a clear flag are ignored. A
    /// field set to 0 differs from one never set, because their flags differ. A null or other-typed
    /// argument fails the cast and returns false.
    /// </summary>
    public override bool Equals(object obj) {
      P_STAGE_END_REQ other = obj as P_STAGE_END_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasStageId != other.hasStageId || (hasStageId && !stageId_.Equals(other.stageId_))) return false;
      if (hasDropGold != other.hasDropGold || (hasDropGold && !dropGold_.Equals(other.dropGold_))) return false;
      if (hasClearTime != other.hasClearTime || (hasClearTime && !clearTime_.Equals(other.clearTime_))) return false;
      if (hasChampSerial != other.hasChampSerial || (hasChampSerial && !champSerial_.Equals(other.champSerial_))) return false;
      if (hasMinimon1Serial != other.hasMinimon1Serial || (hasMinimon1Serial && !minimon1Serial_.Equals(other.minimon1Serial_))) return false;
      if (hasMinimon2Serial != other.hasMinimon2Serial || (hasMinimon2Serial && !minimon2Serial_.Equals(other.minimon2Serial_))) return false;
      if (hasMinimon3Serial != other.hasMinimon3Serial || (hasMinimon3Serial && !minimon3Serial_.Equals(other.minimon3Serial_))) return false;
      if (hasIsClear != other.hasIsClear || (hasIsClear && !isClear_.Equals(other.isClear_))) return false;
      if (hasClearGrade != other.hasClearGrade || (hasClearGrade && !clearGrade_.Equals(other.clearGrade_))) return false;
      if (hasKillNormalMonsterCount != other.hasKillNormalMonsterCount || (hasKillNormalMonsterCount && !killNormalMonsterCount_.Equals(other.killNormalMonsterCount_))) return false;
      if (hasKillBossMonsterCount != other.hasKillBossMonsterCount || (hasKillBossMonsterCount && !killBossMonsterCount_.Equals(other.killBossMonsterCount_))) return false;
      if (hasFeverCube != other.hasFeverCube || (hasFeverCube && !feverCube_.Equals(other.feverCube_))) return false;
      if (hasFeverPCube != other.hasFeverPCube || (hasFeverPCube && !feverPCube_.Equals(other.feverPCube_))) return false;
      if (hasFeverGold != other.hasFeverGold || (hasFeverGold && !feverGold_.Equals(other.feverGold_))) return false;
      if (hasLeaderId != other.hasLeaderId || (hasLeaderId && !leaderId_.Equals(other.leaderId_))) return false;
      if (hasLeaderLv != other.hasLeaderLv || (hasLeaderLv && !leaderLv_.Equals(other.leaderLv_))) return false;
      if (hasLeaderELv != other.hasLeaderELv || (hasLeaderELv && !leaderELv_.Equals(other.leaderELv_))) return false;
      if (hasChampId != other.hasChampId || (hasChampId && !champId_.Equals(other.champId_))) return false;
      if (hasChampLv != other.hasChampLv || (hasChampLv && !champLv_.Equals(other.champLv_))) return false;
      if (hasChampELv != other.hasChampELv || (hasChampELv && !champELv_.Equals(other.champELv_))) return false;
      if (hasMinimon1Id != other.hasMinimon1Id || (hasMinimon1Id && !minimon1Id_.Equals(other.minimon1Id_))) return false;
      if (hasMinimon1Lv != other.hasMinimon1Lv || (hasMinimon1Lv && !minimon1Lv_.Equals(other.minimon1Lv_))) return false;
      if (hasMinimon1ELv != other.hasMinimon1ELv || (hasMinimon1ELv && !minimon1ELv_.Equals(other.minimon1ELv_))) return false;
      if (hasMinimon2Id != other.hasMinimon2Id || (hasMinimon2Id && !minimon2Id_.Equals(other.minimon2Id_))) return false;
      if (hasMinimon2Lv != other.hasMinimon2Lv || (hasMinimon2Lv && !minimon2Lv_.Equals(other.minimon2Lv_))) return false;
      if (hasMinimon2ELv != other.hasMinimon2ELv || (hasMinimon2ELv && !minimon2ELv_.Equals(other.minimon2ELv_))) return false;
      if (hasMinimon3Id != other.hasMinimon3Id || (hasMinimon3Id && !minimon3Id_.Equals(other.minimon3Id_))) return false;
      if (hasMinimon3Lv != other.hasMinimon3Lv || (hasMinimon3Lv && !minimon3Lv_.Equals(other.minimon3Lv_))) return false;
      if (hasMinimon3ELv != other.hasMinimon3ELv || (hasMinimon3ELv && !minimon3ELv_.Equals(other.minimon3ELv_))) return false;
      if (hasTeamNo != other.hasTeamNo || (hasTeamNo && !teamNo_.Equals(other.teamNo_))) return false;
      if (hasDropCube != other.hasDropCube || (hasDropCube && !dropCube_.Equals(other.dropCube_))) return false;
      if (hasDropPCube != other.hasDropPCube || (hasDropPCube && !dropPCube_.Equals(other.dropPCube_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's name, has-flag and value to the base PrintField helper in field-number
    /// order, giving a text form of the message.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("StageId", hasStageId, stageId_, writer);
      PrintField("DropGold", hasDropGold, dropGold_, writer);
      PrintField("ClearTime", hasClearTime, clearTime_, writer);
      PrintField("ChampSerial", hasChampSerial, champSerial_, writer);
      PrintField("Minimon1Serial", hasMinimon1Serial, minimon1Serial_, writer);
      PrintField("Minimon2Serial", hasMinimon2Serial, minimon2Serial_, writer);
      PrintField("Minimon3Serial", hasMinimon3Serial, minimon3Serial_, writer);
      PrintField("IsClear", hasIsClear, isClear_, writer);
      PrintField("ClearGrade", hasClearGrade, clearGrade_, writer);
      PrintField("KillNormalMonsterCount", hasKillNormalMonsterCount, killNormalMonsterCount_, writer);
      PrintField("KillBossMonsterCount", hasKillBossMonsterCount, killBossMonsterCount_, writer);
      PrintField("FeverCube", hasFeverCube, feverCube_, writer);
      PrintField("FeverPCube", hasFeverPCube, feverPCube_, writer);
      PrintField("FeverGold", hasFeverGold, feverGold_, writer);
      PrintField("LeaderId", hasLeaderId, leaderId_, writer);
      PrintField("LeaderLv", hasLeaderLv, leaderLv_, writer);
      PrintField("LeaderELv", hasLeaderELv, leaderELv_, writer);
      PrintField("ChampId", hasChampId, champId_, writer);
      PrintField("ChampLv", hasChampLv, champLv_, writer);
      PrintField("ChampELv", hasChampELv, champELv_, writer);
      PrintField("Minimon1Id", hasMinimon1Id, minimon1Id_, writer);
      PrintField("Minimon1Lv", hasMinimon1Lv, minimon1Lv_, writer);
      PrintField("Minimon1ELv", hasMinimon1ELv, minimon1ELv_, writer);
      PrintField("Minimon2Id", hasMinimon2Id, minimon2Id_, writer);
      PrintField("Minimon2Lv", hasMinimon2Lv, minimon2Lv_, writer);
      PrintField("Minimon2ELv", hasMinimon2ELv, minimon2ELv_, writer);
      PrintField("Minimon3Id", hasMinimon3Id, minimon3Id_, writer);
      PrintField("Minimon3Lv", hasMinimon3Lv, minimon3Lv_, writer);
      PrintField("Minimon3ELv", hasMinimon3ELv, minimon3ELv_, writer);
      PrintField("TeamNo", hasTeamNo, teamNo_, writer);
      PrintField("DropCube", hasDropCube, dropCube_, writer);
      PrintField("DropPCube", hasDropPCube, dropPCube_, writer);
    }
    /// <summary>
    /// Each ParseFrom overload starts a fresh Builder, merges the whole input into it, and ends
    /// with BuildParsed, which returns the message. In this library, BuildParsed fails when
    /// required fields are missing. Fields absent from the input keep the empty defaults.
    /// </summary>
    public static P_STAGE_END_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The registry is passed down to MergeFrom, where it reaches ParseUnknownField for tags or
    /// names that this message does not define.
    /// </summary>
    public static P_STAGE_END_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_END_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_STAGE_END_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads the stream as one message up to its end. When several messages share one stream,
    /// ParseDelimitedFrom reads them one at a time.
    /// </summary>
    public static P_STAGE_END_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_STAGE_END_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then only that many bytes, so several messages can
    /// follow each other on one stream.
    /// </summary>
    public static P_STAGE_END_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_STAGE_END_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Takes an already opened coded reader, which may report fields by name instead of by tag;
    /// MergeFrom handles both forms.
    /// </summary>
    public static P_STAGE_END_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_STAGE_END_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. BuildPartial calls it when it hands out the builder's result.
    /// </summary>
    private P_STAGE_END_REQ MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// Each builder factory returns a new Builder. ToBuilder and CreateBuilder(prototype) start
    /// from an existing message and do not copy it until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_STAGE_END_REQ prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result is the message being assembled, and resultIsReadOnly says
    /// whether that object may be held by others and so must be copied before any edit.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_STAGE_END_REQ, Builder> {
      /// <summary>
      /// True while result is the default instance, a prototype passed in, or a message already
      /// handed out by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private P_STAGE_END_REQ result;

      /// <summary>
      /// Starts from the shared default instance without allocating; the first setter or merge
      /// makes a private copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Shares the given message. PrepareBuilder copies it before any change, so the prototype
      /// keeps its values.
      /// </summary>
      internal Builder(P_STAGE_END_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Lets the base class return this builder from chained calls.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// If result is shared, this replaces it with a new message, merges the old one's present
      /// fields into it and clears resultIsReadOnly. Every mutating member calls it first; without
      /// it, a change would land in an object others hold, possibly the default instance, whose
      /// setters throw. Example: after BuildPartial returned message A, SetGuid(7) copies A into a
      /// new message B and sets Guid only on B.
      /// </summary>
      private P_STAGE_END_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_STAGE_END_REQ original = result;
          result = new P_STAGE_END_REQ();
          resultIsReadOnly = false;
          // resultIsReadOnly is already false here, so the PrepareBuilder call inside MergeFrom
          // does nothing. If original is the default instance, MergeFrom returns at once and the
          // copy stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads from result without copying, so checking does not force an allocation.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class reaches the message through this, which makes a private copy first.
      /// </summary>
      protected override P_STAGE_END_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops all values by pointing back at the shared default instance. Nothing is allocated
      /// until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result is simply shared again by the clone. A private result is copied into a
      /// fresh builder, so the two builders never edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }


      /// <summary>
      /// Used by the library when it needs the empty message for this builder's type.
      /// </summary>
      public override P_STAGE_END_REQ DefaultInstanceForType {
        get { return global::AC.P_STAGE_END_REQ.DefaultInstance; }
      }

      /// <summary>
      /// Hands out result and marks it shared, so a later change on this builder copies first and
      /// the returned message keeps its values. Called twice with no change in between, it returns
      /// the same object. This method itself does not check IsInitialized.
      /// </summary>
      public override P_STAGE_END_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Takes the typed path when other is this message type; any other message type is left to
      /// the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_STAGE_END_REQ) {
          return MergeFrom((P_STAGE_END_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies each field present in other through the builder setters, leaving fields absent in
      /// other untouched. For example, a builder holding StageId 3 merged with a message holding
      /// only Guid 7 ends up with both. Merging a message that holds StageId 9 overwrites 3 with 9.
      /// The default instance is skipped by reference before any copy is made.
      /// </summary>
      public override Builder MergeFrom(P_STAGE_END_REQ other) {
        if (other == global::AC.P_STAGE_END_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasStageId) {
          StageId = other.StageId;
        }
        if (other.HasDropGold) {
          DropGold = other.DropGold;
        }
        if (other.HasClearTime) {
          ClearTime = other.ClearTime;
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
        // Copied whenever the flag is set, so a present false overwrites a present true.
        if (other.HasIsClear) {
          IsClear = other.IsClear;
        }
        if (other.HasClearGrade) {
          ClearGrade = other.ClearGrade;
        }
        if (other.HasKillNormalMonsterCount) {
          KillNormalMonsterCount = other.KillNormalMonsterCount;
        }
        if (other.HasKillBossMonsterCount) {
          KillBossMonsterCount = other.KillBossMonsterCount;
        }
        if (other.HasFeverCube) {
          FeverCube = other.FeverCube;
        }
        if (other.HasFeverPCube) {
          FeverPCube = other.FeverPCube;
        }
        if (other.HasFeverGold) {
          FeverGold = other.FeverGold;
        }
        if (other.HasLeaderId) {
          LeaderId = other.LeaderId;
        }
        if (other.HasLeaderLv) {
          LeaderLv = other.LeaderLv;
        }
        if (other.HasLeaderELv) {
          LeaderELv = other.LeaderELv;
        }
        if (other.HasChampId) {
          ChampId = other.ChampId;
        }
        if (other.HasChampLv) {
          ChampLv = other.ChampLv;
        }
        if (other.HasChampELv) {
          ChampELv = other.ChampELv;
        }
        if (other.HasMinimon1Id) {
          Minimon1Id = other.Minimon1Id;
        }
        if (other.HasMinimon1Lv) {
          Minimon1Lv = other.Minimon1Lv;
        }
        if (other.HasMinimon1ELv) {
          Minimon1ELv = other.Minimon1ELv;
        }
        if (other.HasMinimon2Id) {
          Minimon2Id = other.Minimon2Id;
        }
        if (other.HasMinimon2Lv) {
          Minimon2Lv = other.Minimon2Lv;
        }
        if (other.HasMinimon2ELv) {
          Minimon2ELv = other.Minimon2ELv;
        }
        if (other.HasMinimon3Id) {
          Minimon3Id = other.Minimon3Id;
        }
        if (other.HasMinimon3Lv) {
          Minimon3Lv = other.Minimon3Lv;
        }
        if (other.HasMinimon3ELv) {
          Minimon3ELv = other.Minimon3ELv;
        }
        if (other.HasTeamNo) {
          TeamNo = other.TeamNo;
        }
        if (other.HasDropCube) {
          DropCube = other.DropCube;
        }
        if (other.HasDropPCube) {
          DropPCube = other.DropPCube;
        }
        return this;
      }

      /// <summary>
      /// Uses the empty registry, so unknown fields are handed to ParseUnknownField with no
      /// extensions to match.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until ReadTag reports the end of input or an end-group tag appears, storing
      /// each known field into result and setting its has-flag. A field that appears twice keeps
      /// the last value read. Fields already in the builder but missing from the input stay as they
      /// were.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from readers that identify fields by name. The name is
          // looked up in the sorted names array and replaced by the matching tag; names not found
          // go to ParseUnknownField and are skipped. Example: "TeamNo" is found at index 32, which
          // gives tag 248, so it lands in the TeamNo case.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSTAGEENDREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSTAGEENDREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field, so parsing stops with
            // InvalidProtocolBufferException.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag ends this message where it is embedded as a group. Any other
            // unmatched tag goes to ParseUnknownField, including a known field number with a
            // different wire type, such as tag 9 for field 1.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each case reads one varint straight into result by reference, and the flag takes the
            // reader's return value. For example, bytes 08 96 01 give tag 8, then 0x16 + 1 * 128 =
            // 150, so Guid is 150.
            case 8: {
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasStageId = input.ReadUInt32(ref result.stageId_);
              break;
            }
            case 24: {
              result.hasDropGold = input.ReadUInt32(ref result.dropGold_);
              break;
            }
            case 32: {
              result.hasClearTime = input.ReadUInt32(ref result.clearTime_);
              break;
            }
            // Tags 40 to 64 read 64-bit varints into the ulong serial fields; a value may span up
            // to ten bytes.
            case 40: {
              result.hasChampSerial = input.ReadUInt64(ref result.champSerial_);
              break;
            }
            case 48: {
              result.hasMinimon1Serial = input.ReadUInt64(ref result.minimon1Serial_);
              break;
            }
            case 56: {
              result.hasMinimon2Serial = input.ReadUInt64(ref result.minimon2Serial_);
              break;
            }
            case 64: {
              result.hasMinimon3Serial = input.ReadUInt64(ref result.minimon3Serial_);
              break;
            }
            // Tag 72 reads one varint as the bool field.
            case 72: {
              result.hasIsClear = input.ReadBool(ref result.isClear_);
              break;
            }
            case 80: {
              result.hasClearGrade = input.ReadUInt32(ref result.clearGrade_);
              break;
            }
            case 88: {
              result.hasKillNormalMonsterCount = input.ReadUInt32(ref result.killNormalMonsterCount_);
              break;
            }
            case 96: {
              result.hasKillBossMonsterCount = input.ReadUInt32(ref result.killBossMonsterCount_);
              break;
            }
            case 104: {
              result.hasFeverCube = input.ReadUInt32(ref result.feverCube_);
              break;
            }
            case 112: {
              result.hasFeverPCube = input.ReadUInt32(ref result.feverPCube_);
              break;
            }
            // FeverGold is read like any other field here, even though IsInitialized does not
            // require it.
            case 120: {
              result.hasFeverGold = input.ReadUInt32(ref result.feverGold_);
              break;
            }
            // From here on, tags of 128 and above arrive as two varint bytes, which ReadTag has
            // already combined into one number.
            case 128: {
              result.hasLeaderId = input.ReadUInt32(ref result.leaderId_);
              break;
            }
            case 136: {
              result.hasLeaderLv = input.ReadUInt32(ref result.leaderLv_);
              break;
            }
            case 144: {
              result.hasLeaderELv = input.ReadUInt32(ref result.leaderELv_);
              break;
            }
            case 152: {
              result.hasChampId = input.ReadUInt32(ref result.champId_);
              break;
            }
            case 160: {
              result.hasChampLv = input.ReadUInt32(ref result.champLv_);
              break;
            }
            case 168: {
              result.hasChampELv = input.ReadUInt32(ref result.champELv_);
              break;
            }
            case 176: {
              result.hasMinimon1Id = input.ReadUInt32(ref result.minimon1Id_);
              break;
            }
            case 184: {
              result.hasMinimon1Lv = input.ReadUInt32(ref result.minimon1Lv_);
              break;
            }
            case 192: {
              result.hasMinimon1ELv = input.ReadUInt32(ref result.minimon1ELv_);
              break;
            }
            case 200: {
              result.hasMinimon2Id = input.ReadUInt32(ref result.minimon2Id_);
              break;
            }
            case 208: {
              result.hasMinimon2Lv = input.ReadUInt32(ref result.minimon2Lv_);
              break;
            }
            case 216: {
              result.hasMinimon2ELv = input.ReadUInt32(ref result.minimon2ELv_);
              break;
            }
            case 224: {
              result.hasMinimon3Id = input.ReadUInt32(ref result.minimon3Id_);
              break;
            }
            case 232: {
              result.hasMinimon3Lv = input.ReadUInt32(ref result.minimon3Lv_);
              break;
            }
            case 240: {
              result.hasMinimon3ELv = input.ReadUInt32(ref result.minimon3ELv_);
              break;
            }
            case 248: {
              result.hasTeamNo = input.ReadUInt32(ref result.teamNo_);
              break;
            }
            // Tags 256 and 264 belong to the last two fields; their two-byte encodings are 0x80
            // 0x02 and 0x88 0x02.
            case 256: {
              result.hasDropCube = input.ReadUInt32(ref result.dropCube_);
              break;
            }
            case 264: {
              result.hasDropPCube = input.ReadUInt32(ref result.dropPCube_);
              break;
            }
          }
        }
        
        
        // Reached when ReadTag returns false at the end of input.
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly, so they show current values without making a copy;
      /// only the setters and Clear methods call PrepareBuilder.
      /// </summary>
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGuid(uint value) {
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and zeroes the value, so WriteTo omits the field, IsInitialized reports
      /// false again, and Equals treats it as never set.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0U;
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
        result.stageId_ = 0U;
        return this;
      }
      
      public bool HasDropGold {
        get { return result.hasDropGold; }
      }
      [global::System.CLSCompliant(false)]
      public uint DropGold {
        get { return result.DropGold; }
        set { SetDropGold(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDropGold(uint value) {
        PrepareBuilder();
        result.hasDropGold = true;
        result.dropGold_ = value;
        return this;
      }
      public Builder ClearDropGold() {
        PrepareBuilder();
        result.hasDropGold = false;
        result.dropGold_ = 0U;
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
        result.clearTime_ = 0U;
        return this;
      }
      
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
      
      public bool HasIsClear {
        get { return result.hasIsClear; }
      }
      public bool IsClear {
        get { return result.IsClear; }
        set { SetIsClear(value); }
      }
      /// <summary>
      /// Setting false still marks the field present, so WriteTo emits tag 72 followed by 0; only
      /// ClearIsClear removes it.
      /// </summary>
      public Builder SetIsClear(bool value) {
        PrepareBuilder();
        result.hasIsClear = true;
        result.isClear_ = value;
        return this;
      }
      public Builder ClearIsClear() {
        PrepareBuilder();
        result.hasIsClear = false;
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
        result.clearGrade_ = 0U;
        return this;
      }
      
      public bool HasKillNormalMonsterCount {
        get { return result.hasKillNormalMonsterCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint KillNormalMonsterCount {
        get { return result.KillNormalMonsterCount; }
        set { SetKillNormalMonsterCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetKillNormalMonsterCount(uint value) {
        PrepareBuilder();
        result.hasKillNormalMonsterCount = true;
        result.killNormalMonsterCount_ = value;
        return this;
      }
      public Builder ClearKillNormalMonsterCount() {
        PrepareBuilder();
        result.hasKillNormalMonsterCount = false;
        result.killNormalMonsterCount_ = 0U;
        return this;
      }
      
      public bool HasKillBossMonsterCount {
        get { return result.hasKillBossMonsterCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint KillBossMonsterCount {
        get { return result.KillBossMonsterCount; }
        set { SetKillBossMonsterCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetKillBossMonsterCount(uint value) {
        PrepareBuilder();
        result.hasKillBossMonsterCount = true;
        result.killBossMonsterCount_ = value;
        return this;
      }
      public Builder ClearKillBossMonsterCount() {
        PrepareBuilder();
        result.hasKillBossMonsterCount = false;
        result.killBossMonsterCount_ = 0U;
        return this;
      }
      
      public bool HasFeverCube {
        get { return result.hasFeverCube; }
      }
      [global::System.CLSCompliant(false)]
      public uint FeverCube {
        get { return result.FeverCube; }
        set { SetFeverCube(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFeverCube(uint value) {
        PrepareBuilder();
        result.hasFeverCube = true;
        result.feverCube_ = value;
        return this;
      }
      public Builder ClearFeverCube() {
        PrepareBuilder();
        result.hasFeverCube = false;
        result.feverCube_ = 0U;
        return this;
      }
      
      public bool HasFeverPCube {
        get { return result.hasFeverPCube; }
      }
      [global::System.CLSCompliant(false)]
      public uint FeverPCube {
        get { return result.FeverPCube; }
        set { SetFeverPCube(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFeverPCube(uint value) {
        PrepareBuilder();
        result.hasFeverPCube = true;
        result.feverPCube_ = value;
        return this;
      }
      public Builder ClearFeverPCube() {
        PrepareBuilder();
        result.hasFeverPCube = false;
        result.feverPCube_ = 0U;
        return this;
      }
      
      public bool HasFeverGold {
        get { return result.hasFeverGold; }
      }
      [global::System.CLSCompliant(false)]
      public uint FeverGold {
        get { return result.FeverGold; }
        set { SetFeverGold(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFeverGold(uint value) {
        PrepareBuilder();
        result.hasFeverGold = true;
        result.feverGold_ = value;
        return this;
      }
      public Builder ClearFeverGold() {
        PrepareBuilder();
        result.hasFeverGold = false;
        result.feverGold_ = 0U;
        return this;
      }
      
      public bool HasLeaderId {
        get { return result.hasLeaderId; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderId {
        get { return result.LeaderId; }
        set { SetLeaderId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderId(uint value) {
        PrepareBuilder();
        result.hasLeaderId = true;
        result.leaderId_ = value;
        return this;
      }
      public Builder ClearLeaderId() {
        PrepareBuilder();
        result.hasLeaderId = false;
        result.leaderId_ = 0U;
        return this;
      }
      
      public bool HasLeaderLv {
        get { return result.hasLeaderLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderLv {
        get { return result.LeaderLv; }
        set { SetLeaderLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderLv(uint value) {
        PrepareBuilder();
        result.hasLeaderLv = true;
        result.leaderLv_ = value;
        return this;
      }
      public Builder ClearLeaderLv() {
        PrepareBuilder();
        result.hasLeaderLv = false;
        result.leaderLv_ = 0U;
        return this;
      }
      
      public bool HasLeaderELv {
        get { return result.hasLeaderELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderELv {
        get { return result.LeaderELv; }
        set { SetLeaderELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderELv(uint value) {
        PrepareBuilder();
        result.hasLeaderELv = true;
        result.leaderELv_ = value;
        return this;
      }
      public Builder ClearLeaderELv() {
        PrepareBuilder();
        result.hasLeaderELv = false;
        result.leaderELv_ = 0U;
        return this;
      }
      
      public bool HasChampId {
        get { return result.hasChampId; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChampId {
        get { return result.ChampId; }
        set { SetChampId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChampId(uint value) {
        PrepareBuilder();
        result.hasChampId = true;
        result.champId_ = value;
        return this;
      }
      public Builder ClearChampId() {
        PrepareBuilder();
        result.hasChampId = false;
        result.champId_ = 0U;
        return this;
      }
      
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
        result.champLv_ = 0U;
        return this;
      }
      
      public bool HasChampELv {
        get { return result.hasChampELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChampELv {
        get { return result.ChampELv; }
        set { SetChampELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChampELv(uint value) {
        PrepareBuilder();
        result.hasChampELv = true;
        result.champELv_ = value;
        return this;
      }
      public Builder ClearChampELv() {
        PrepareBuilder();
        result.hasChampELv = false;
        result.champELv_ = 0U;
        return this;
      }
      
      public bool HasMinimon1Id {
        get { return result.hasMinimon1Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint Minimon1Id {
        get { return result.Minimon1Id; }
        set { SetMinimon1Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMinimon1Id(uint value) {
        PrepareBuilder();
        result.hasMinimon1Id = true;
        result.minimon1Id_ = value;
        return this;
      }
      public Builder ClearMinimon1Id() {
        PrepareBuilder();
        result.hasMinimon1Id = false;
        result.minimon1Id_ = 0U;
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
        result.minimon1Lv_ = 0U;
        return this;
      }
      
      public bool HasMinimon1ELv {
        get { return result.hasMinimon1ELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Minimon1ELv {
        get { return result.Minimon1ELv; }
        set { SetMinimon1ELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMinimon1ELv(uint value) {
        PrepareBuilder();
        result.hasMinimon1ELv = true;
        result.minimon1ELv_ = value;
        return this;
      }
      public Builder ClearMinimon1ELv() {
        PrepareBuilder();
        result.hasMinimon1ELv = false;
        result.minimon1ELv_ = 0U;
        return this;
      }
      
      public bool HasMinimon2Id {
        get { return result.hasMinimon2Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint Minimon2Id {
        get { return result.Minimon2Id; }
        set { SetMinimon2Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMinimon2Id(uint value) {
        PrepareBuilder();
        result.hasMinimon2Id = true;
        result.minimon2Id_ = value;
        return this;
      }
      public Builder ClearMinimon2Id() {
        PrepareBuilder();
        result.hasMinimon2Id = false;
        result.minimon2Id_ = 0U;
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
        result.minimon2Lv_ = 0U;
        return this;
      }
      
      public bool HasMinimon2ELv {
        get { return result.hasMinimon2ELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Minimon2ELv {
        get { return result.Minimon2ELv; }
        set { SetMinimon2ELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMinimon2ELv(uint value) {
        PrepareBuilder();
        result.hasMinimon2ELv = true;
        result.minimon2ELv_ = value;
        return this;
      }
      public Builder ClearMinimon2ELv() {
        PrepareBuilder();
        result.hasMinimon2ELv = false;
        result.minimon2ELv_ = 0U;
        return this;
      }
      
      public bool HasMinimon3Id {
        get { return result.hasMinimon3Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint Minimon3Id {
        get { return result.Minimon3Id; }
        set { SetMinimon3Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMinimon3Id(uint value) {
        PrepareBuilder();
        result.hasMinimon3Id = true;
        result.minimon3Id_ = value;
        return this;
      }
      public Builder ClearMinimon3Id() {
        PrepareBuilder();
        result.hasMinimon3Id = false;
        result.minimon3Id_ = 0U;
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
        result.minimon3Lv_ = 0U;
        return this;
      }
      
      public bool HasMinimon3ELv {
        get { return result.hasMinimon3ELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Minimon3ELv {
        get { return result.Minimon3ELv; }
        set { SetMinimon3ELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMinimon3ELv(uint value) {
        PrepareBuilder();
        result.hasMinimon3ELv = true;
        result.minimon3ELv_ = value;
        return this;
      }
      public Builder ClearMinimon3ELv() {
        PrepareBuilder();
        result.hasMinimon3ELv = false;
        result.minimon3ELv_ = 0U;
        return this;
      }
      
      public bool HasTeamNo {
        get { return result.hasTeamNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint TeamNo {
        get { return result.TeamNo; }
        set { SetTeamNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTeamNo(uint value) {
        PrepareBuilder();
        result.hasTeamNo = true;
        result.teamNo_ = value;
        return this;
      }
      public Builder ClearTeamNo() {
        PrepareBuilder();
        result.hasTeamNo = false;
        result.teamNo_ = 0U;
        return this;
      }
      
      public bool HasDropCube {
        get { return result.hasDropCube; }
      }
      [global::System.CLSCompliant(false)]
      public uint DropCube {
        get { return result.DropCube; }
        set { SetDropCube(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDropCube(uint value) {
        PrepareBuilder();
        result.hasDropCube = true;
        result.dropCube_ = value;
        return this;
      }
      public Builder ClearDropCube() {
        PrepareBuilder();
        result.hasDropCube = false;
        result.dropCube_ = 0U;
        return this;
      }
      
      public bool HasDropPCube {
        get { return result.hasDropPCube; }
      }
      [global::System.CLSCompliant(false)]
      public uint DropPCube {
        get { return result.DropPCube; }
        set { SetDropPCube(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDropPCube(uint value) {
        // The last setter; like the others, it marks the field present even for 0, which WriteTo
        // then emits as tag 264 with value 0.
        PrepareBuilder();
        result.hasDropPCube = true;
        result.dropPCube_ = value;
        return this;
      }
      public Builder ClearDropPCube() {
        PrepareBuilder();
        result.hasDropPCube = false;
        result.dropPCube_ = 0U;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes the Protocol type run its static initialization before
    /// this type is first used. The comparison result itself is discarded.
    /// </summary>
    static P_STAGE_END_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
