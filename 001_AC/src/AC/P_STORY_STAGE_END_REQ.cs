/*
 * Defines a protocol-buffer message with twenty fields, nineteen uint and one bool, together with
 * its nested Builder, on the Google.ProtocolBuffers lite runtime. Each field has a has flag, and
 * that flag decides whether the field is written, sized, hashed, compared, printed and counted by
 * IsInitialized. A Builder shares an existing instance until its first change, then copies it in
 * PrepareBuilder and edits the copy; BuildPartial hands that copy out and marks it shared again.
 * Serialization reads SerializedSize, which caches the byte count, and then WriteTo emits set
 * fields in field-number order. Parsing starts from an empty builder and fills fields by wire tag,
 * or by binary search over the sorted field-name table when the stream reports names.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  /// <summary>
  /// Message type whose instances are normally produced by Builder; the public setters below can
  /// still change an instance directly, except the shared default instance, whose setters throw.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_STORY_STAGE_END_REQ : pb::GeneratedMessageLite<P_STORY_STAGE_END_REQ, P_STORY_STAGE_END_REQ.Builder> {
    /// <summary>
    /// Private so that instances come only from the static default or from Builder.PrepareBuilder,
    /// which can reach this constructor because Builder is nested.
    /// </summary>
    private P_STORY_STAGE_END_REQ() { }
    /// <summary>
    /// Shared empty instance with every has flag false. Builders start from it, Clear returns to
    /// it, and the setters refuse to change it, so no caller can alter the empty value others rely
    /// on.
    /// </summary>
    private static readonly P_STORY_STAGE_END_REQ defaultInstance = new P_STORY_STAGE_END_REQ().MakeReadOnly();

    /// <summary>
    /// Field names in ordinal sort order, not field-number order. MergeFrom uses Array.BinarySearch
    /// with StringComparer.Ordinal on this array, so any name added here must keep the ordinal
    /// order or lookups will miss.
    /// </summary>
    private static readonly string[] _pSTORYSTAGEENDREQFieldNames = new string[] { "ChampELv", "ChampId", "ChampLv", "ClearTime", "Guid", "IsClear", "LeaderELv", "LeaderId", "LeaderLv", "Minimon1ELv", "Minimon1Id", "Minimon1Lv", "Minimon2ELv", "Minimon2Id", "Minimon2Lv", "Minimon3ELv", "Minimon3Id", "Minimon3Lv", "StageId", "TeamNo" };
    /// <summary>
    /// Wire tags parallel to the name array by index: each tag is the field number shifted left
    /// three bits with wire type 0 (varint). For example, "ChampELv" at index 0 is field 19, giving
    /// 19 * 8 = 152.
    /// </summary>
    private static readonly uint[] _pSTORYSTAGEENDREQFieldTags = new uint[] { 152, 136, 144, 32, 8, 24, 128, 112, 120, 176, 160, 168, 200, 184, 192, 224, 208, 216, 16, 232 };
    
    /// <summary>
    /// Cached byte count of the encoded message; -1 means not yet computed. Each setter on this
    /// class resets it to -1 so that a changed value is sized again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// The instance that parsing and building begin from, and that MergeFrom skips as having
    /// nothing to copy.
    /// </summary>
    public static P_STORY_STAGE_END_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Lets the runtime's generic base reach the default instance without knowing the concrete
    /// type.
    /// </summary>
    public override P_STORY_STAGE_END_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Gives the generic base class a typed reference to this instance.
    /// </summary>
    protected override P_STORY_STAGE_END_REQ ThisMessage {
      get { return this; }
    }
    
    #region Google Force Reference
    /// <summary>
    /// Reading AC.Protocol.Descriptor runs that type's static initialization before this message
    /// type is first used; the result of the comparison is discarded.
    /// </summary>
    static P_STORY_STAGE_END_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #endregion
    
    #region Field Numbers
    /// <summary>
    /// Field 1. Its wire tag is 1 * 8 = 8, and that must match case 8 in Builder.MergeFrom and the
    /// "Guid" entry in the tag table.
    /// </summary>
    public const int GuidFieldNumber = 1;
    /// <summary>
    /// True once a value has been assigned or read from input. It stays true even when the value is
    /// 0, which is how an explicit zero is told apart from an absent field.
    /// </summary>
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    /// <summary>
    /// uint is not a CLS-compliant type, so each uint property carries this attribute.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // The setter stores the value, marks the field present and drops the cached size. It throws
      // InvalidOperationException only on the shared default instance.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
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

    /// <summary>
    /// Field 3 is the only bool field; it is written with WriteBool and sized with ComputeBoolSize,
    /// while the other fields use the uint32 calls.
    /// </summary>
    public const int IsClearFieldNumber = 3;
    private bool hasIsClear;
    private bool isClear_;
    public bool HasIsClear {
      get { return hasIsClear; }
    }
    public bool IsClear {
      get { return isClear_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); isClear_ = value; hasIsClear = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 4; after it the numbering jumps to 14, so fields 5 through 13 are not declared here
    /// and arrive as unknown fields when parsed.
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
    /// Field 14; its tag is 14 * 8 = 112, which still fits in a single varint byte.
    /// </summary>
    public const int LeaderIdFieldNumber = 14;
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

    public const int LeaderLvFieldNumber = 15;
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

    /// <summary>
    /// Field 16; its tag is 16 * 8 = 128, the first tag here that needs two varint bytes, so each
    /// field from here on costs one extra byte on the wire.
    /// </summary>
    public const int LeaderELvFieldNumber = 16;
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

    public const int ChampIdFieldNumber = 17;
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

    public const int ChampLvFieldNumber = 18;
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

    public const int ChampELvFieldNumber = 19;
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
    /// Field 20. The Minimon1, 2 and 3 groups each follow the same Id, Lv, ELv numbering pattern in
    /// steps of three (20-22, 23-25, 26-28).
    /// </summary>
    public const int Minimon1IdFieldNumber = 20;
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

    public const int Minimon1LvFieldNumber = 21;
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

    public const int Minimon1ELvFieldNumber = 22;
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

    public const int Minimon2IdFieldNumber = 23;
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

    public const int Minimon2LvFieldNumber = 24;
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

    public const int Minimon2ELvFieldNumber = 25;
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

    public const int Minimon3IdFieldNumber = 26;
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

    public const int Minimon3LvFieldNumber = 27;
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

    public const int Minimon3ELvFieldNumber = 28;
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
    /// Field 29, the highest number here; its tag is 29 * 8 = 232, and it is the last entry in the
    /// ordinal name table.
    /// </summary>
    public const int TeamNoFieldNumber = 29;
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
    #endregion
    
    /// <summary>
    /// Reports true only when all twenty has flags are set. It checks presence, not values, so a
    /// field explicitly set to 0 or false satisfies it.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasStageId) return false;
        if (!hasIsClear) return false;
        if (!hasClearTime) return false;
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
        return true;
      }
    }
    
    /// <summary>
    /// Emits the set fields in ascending field-number order. It passes each field's number, its
    /// name from the sorted name table and its value, and skips unset fields entirely.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and stores memoizedSerializedSize as a side effect;
      // the local variable is not used again.
      int size = SerializedSize;
      // Indices into this array follow alphabetical position, not field number, so each call below
      // picks its name by a fixed index.
      string[] field_names = _pSTORYSTAGEENDREQFieldNames;
      if (hasGuid) {
        // Index 4 is "Guid" in the ordinal table; if the name table is reordered, every index in
        // this method must be updated to match.
        output.WriteUInt32(1, field_names[4], Guid);
      }
      if (hasStageId) {
        output.WriteUInt32(2, field_names[18], StageId);
      }
      if (hasIsClear) {
        output.WriteBool(3, field_names[5], IsClear);
      }
      if (hasClearTime) {
        output.WriteUInt32(4, field_names[3], ClearTime);
      }
      if (hasLeaderId) {
        output.WriteUInt32(14, field_names[7], LeaderId);
      }
      if (hasLeaderLv) {
        output.WriteUInt32(15, field_names[8], LeaderLv);
      }
      if (hasLeaderELv) {
        // LeaderELv is at index 6, ahead of LeaderId (7) and LeaderLv (8), because 'E' sorts
        // before 'I' and 'L' in ordinal order.
        output.WriteUInt32(16, field_names[6], LeaderELv);
      }
      if (hasChampId) {
        output.WriteUInt32(17, field_names[1], ChampId);
      }
      if (hasChampLv) {
        output.WriteUInt32(18, field_names[2], ChampLv);
      }
      if (hasChampELv) {
        output.WriteUInt32(19, field_names[0], ChampELv);
      }
      if (hasMinimon1Id) {
        output.WriteUInt32(20, field_names[10], Minimon1Id);
      }
      if (hasMinimon1Lv) {
        output.WriteUInt32(21, field_names[11], Minimon1Lv);
      }
      if (hasMinimon1ELv) {
        output.WriteUInt32(22, field_names[9], Minimon1ELv);
      }
      if (hasMinimon2Id) {
        output.WriteUInt32(23, field_names[13], Minimon2Id);
      }
      if (hasMinimon2Lv) {
        output.WriteUInt32(24, field_names[14], Minimon2Lv);
      }
      if (hasMinimon2ELv) {
        output.WriteUInt32(25, field_names[12], Minimon2ELv);
      }
      if (hasMinimon3Id) {
        output.WriteUInt32(26, field_names[16], Minimon3Id);
      }
      if (hasMinimon3Lv) {
        output.WriteUInt32(27, field_names[17], Minimon3Lv);
      }
      if (hasMinimon3ELv) {
        output.WriteUInt32(28, field_names[15], Minimon3ELv);
      }
      if (hasTeamNo) {
        // TeamNo is field 29 and also the last name in the table (index 19), so it is both written
        // last and listed last.
        output.WriteUInt32(29, field_names[19], TeamNo);
      }
    }
    
    /// <summary>
    /// Returns the cached size when there is one; otherwise it delegates to CalcSerializedSize,
    /// which computes the size and stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the encoded length of each set field: tag varint plus value varint. An empty message
    /// sizes to 0, and unset fields add nothing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Starts from zero because the cache held -1; each set field's length is then added to this
      // running total.
      size = 0;
      if (hasGuid) {
        // Worked example: Guid = 300 as field 1 costs 1 byte of tag (8) plus 2 bytes of varint
        // value, so it adds 3. A value of 0 still adds 1 byte for the value.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasStageId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, StageId);
      }
      if (hasIsClear) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, IsClear);
      }
      if (hasClearTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, ClearTime);
      }
      if (hasLeaderId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, LeaderId);
      }
      if (hasLeaderLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, LeaderLv);
      }
      if (hasLeaderELv) {
        // LeaderELv's tag of 128 takes 2 bytes, so LeaderELv = 5 adds 2 + 1 = 3 bytes, where
        // LeaderLv = 5 at field 15 adds only 2.
        size += pb::CodedOutputStream.ComputeUInt32Size(16, LeaderELv);
      }
      if (hasChampId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(17, ChampId);
      }
      if (hasChampLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(18, ChampLv);
      }
      if (hasChampELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(19, ChampELv);
      }
      if (hasMinimon1Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(20, Minimon1Id);
      }
      if (hasMinimon1Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(21, Minimon1Lv);
      }
      if (hasMinimon1ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(22, Minimon1ELv);
      }
      if (hasMinimon2Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(23, Minimon2Id);
      }
      if (hasMinimon2Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(24, Minimon2Lv);
      }
      if (hasMinimon2ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(25, Minimon2ELv);
      }
      if (hasMinimon3Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(26, Minimon3Id);
      }
      if (hasMinimon3Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(27, Minimon3Lv);
      }
      if (hasMinimon3ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(28, Minimon3ELv);
      }
      if (hasTeamNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(29, TeamNo);
      }
      // Stores the result so that later SerializedSize calls, such as the one at the start of
      // WriteTo, return without recomputing, until a message setter resets the cache.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Combines the type's hash with the hash of each set field by XOR. Messages that are equal
    /// under Equals have the same set fields and values, so they hash alike.
    /// </summary>
    public override int GetHashCode() {
      // Seeding with the type hash keeps an empty message of this type from hashing to 0.
      int hash = GetType().GetHashCode();
      // 0u.GetHashCode() is 0, so a field set to 0 changes the hash no more than an unset field
      // does; Equals still tells the two apart through the has flag.
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasStageId) hash ^= stageId_.GetHashCode();
      if (hasIsClear) hash ^= isClear_.GetHashCode();
      if (hasClearTime) hash ^= clearTime_.GetHashCode();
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
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when every field has the same has flag and, where set, the same
    /// value. Values stored under a cleared flag are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      P_STORY_STAGE_END_REQ other = obj as P_STORY_STAGE_END_REQ;
      // Non-null objects of any other type, and null, compare unequal here.
      if (other == null) return false;
      // A set field never matches an unset one, even when both hold 0; the value is compared only
      // when both flags are true.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasStageId != other.hasStageId || (hasStageId && !stageId_.Equals(other.stageId_))) return false;
      if (hasIsClear != other.hasIsClear || (hasIsClear && !isClear_.Equals(other.isClear_))) return false;
      if (hasClearTime != other.hasClearTime || (hasClearTime && !clearTime_.Equals(other.clearTime_))) return false;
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
      return true;
    }
    
    /// <summary>
    /// Hands each field's name, has flag and value to the base PrintField helper in field-number
    /// order, which is also the order WriteTo uses.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("StageId", hasStageId, stageId_, writer);
      PrintField("IsClear", hasIsClear, isClear_, writer);
      PrintField("ClearTime", hasClearTime, clearTime_, writer);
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
    }
    #region MessageLite methods

    /// <summary>
    /// Each ParseFrom overload starts from a fresh builder whose result is the empty default,
    /// merges the input into it, and calls BuildParsed. Fields missing from the input therefore
    /// stay unset.
    /// </summary>
    public static P_STORY_STAGE_END_REQ ParseFrom( pb::ByteString data ) {
      return CreateBuilder().MergeFrom( data ).BuildParsed();
    }
    public static P_STORY_STAGE_END_REQ ParseFrom( pb::ByteString data, pb::ExtensionRegistry extensionRegistry ) {
      return CreateBuilder().MergeFrom( data, extensionRegistry ).BuildParsed();
    }
    public static P_STORY_STAGE_END_REQ ParseFrom( byte[] data ) {
      return CreateBuilder().MergeFrom( data ).BuildParsed();
    }
    public static P_STORY_STAGE_END_REQ ParseFrom( byte[] data, pb::ExtensionRegistry extensionRegistry ) {
      return CreateBuilder().MergeFrom( data, extensionRegistry ).BuildParsed();
    }
    public static P_STORY_STAGE_END_REQ ParseFrom( global::System.IO.Stream input ) {
      return CreateBuilder().MergeFrom( input ).BuildParsed();
    }
    public static P_STORY_STAGE_END_REQ ParseFrom( global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry ) {
      return CreateBuilder().MergeFrom( input, extensionRegistry ).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message from the stream through MergeDelimitedFrom, instead of
    /// consuming the rest of the stream as ParseFrom(Stream) does.
    /// </summary>
    public static P_STORY_STAGE_END_REQ ParseDelimitedFrom( global::System.IO.Stream input ) {
      return CreateBuilder().MergeDelimitedFrom( input ).BuildParsed();
    }
    public static P_STORY_STAGE_END_REQ ParseDelimitedFrom( global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry ) {
      return CreateBuilder().MergeDelimitedFrom( input, extensionRegistry ).BuildParsed();
    }
    /// <summary>
    /// Takes a coded stream that is already open and reads tags from it through
    /// Builder.MergeFrom(ICodedInputStream, ExtensionRegistry).
    /// </summary>
    public static P_STORY_STAGE_END_REQ ParseFrom( pb::ICodedInputStream input ) {
      return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_STORY_STAGE_END_REQ ParseFrom( pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry ) {
      return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Returns the same instance without changing it; a built result is kept from further builder
    /// changes because the builder marks it read-only and copies it before its next edit.
    /// </summary>
    private P_STORY_STAGE_END_REQ MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// A new builder starts on the shared default instance and allocates nothing until its first
    /// change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// A builder made from this message shares this instance until its first change, so calling
    /// ToBuilder costs no copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Wraps the prototype without copying; PrepareBuilder copies its set fields on the first
    /// change.
    /// </summary>
    public static Builder CreateBuilder(P_STORY_STAGE_END_REQ prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: it holds one result instance and a flag telling whether that instance
    /// is shared (read-only) or owned and editable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_STORY_STAGE_END_REQ, Builder> {
      /// <summary>
      /// True while result is the shared default, a prototype, or a message already returned by
      /// BuildPartial; any change must then copy first.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message being filled. The builder writes its fields directly, so it must be a private
      /// copy before any write.
      /// </summary>
      private P_STORY_STAGE_END_REQ result;
      
      /// <summary>
      /// Starts out shared with the default instance, so building right away returns that default
      /// unchanged.
      /// </summary>
      public Builder() {
        result = defaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom as-is; used by CreateBuilder(prototype) and by Clone when the current
      /// result is read-only.
      /// </summary>
      internal Builder(P_STORY_STAGE_END_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Makes result writable by swapping in a new empty message and copying the set fields of the
      /// old one. When result is already writable it does nothing, so calling it before every write
      /// costs little.
      /// </summary>
      private P_STORY_STAGE_END_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_STORY_STAGE_END_REQ original = result;
          result = new P_STORY_STAGE_END_REQ();
          // The flag must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder
          // again; with the flag still true that call would copy again and recurse without end.
          resultIsReadOnly = false;
          // Copies only set fields through the builder setters; when original is the default,
          // MergeFrom returns at once and the new result stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads from result directly and never copies, so asking about a shared default returns
      /// false without allocating.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// Going through PrepareBuilder means the base class receives a message it can write to,
      /// never the shared one.
      /// </summary>
      protected override P_STORY_STAGE_END_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all values by pointing back at the default instance; the previous result is left as
      /// it was, so any message already built from it is not affected.
      /// </summary>
      public override Builder Clear() {
        result = defaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again safely, since each builder copies before it writes. An
      /// owned result is copied field by field so that the two builders do not edit the same
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_STORY_STAGE_END_REQ DefaultInstanceForType {
        get { return global::AC.P_STORY_STAGE_END_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result without checking IsInitialized. When result is still shared, that shared
      /// instance itself is returned.
      /// </summary>
      public override P_STORY_STAGE_END_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking result read-only first means the next change on this builder copies it, so the
        // returned message does not see later builder edits.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      /// <summary>
      /// Sends messages of this type to the typed overload; any other message type goes to the base
      /// class implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_STORY_STAGE_END_REQ) {
          return MergeFrom((P_STORY_STAGE_END_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overlays other onto this builder: a field set in other overwrites this builder's value,
      /// and a field unset in other leaves this builder's value alone. For example, merging
      /// {StageId=7} into {StageId=3, TeamNo=2} gives {StageId=7, TeamNo=2}.
      /// </summary>
      public override Builder MergeFrom(P_STORY_STAGE_END_REQ other) {
        // Merging the default adds nothing, so returning here avoids copying a shared result for
        // no change.
        if (other == global::AC.P_STORY_STAGE_END_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Each assignment goes through the builder property, then SetGuid, which calls
        // PrepareBuilder again; after the call above that repeat call does nothing.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasStageId) {
          StageId = other.StageId;
        }
        if (other.HasIsClear) {
          IsClear = other.IsClear;
        }
        if (other.HasClearTime) {
          ClearTime = other.ClearTime;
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
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry, so fields the switch below does not recognise go
      /// to ParseUnknownField without extension lookup.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until the stream reports no more tags or an end-group tag appears. A
      /// field that occurs more than once keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // The cases below write into result's fields by ref, so result must be an owned copy
        // before the loop begins.
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop and returns this builder.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the stream identified the field by name rather
          // than by number; the name is mapped to its wire tag before the switch.
          if(tag == 0 && field_name != null) {
            // For example, "StageId" is found at index 18, and the parallel tag table gives 16,
            // which selects the StageId case below.
            int field_ordinal = global::System.Array.BinarySearch(_pSTORYSTAGEENDREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSTORYSTAGEENDREQFieldTags[field_ordinal];
            else {
              // Names that are not in the table are passed on as unknown fields, and the loop
              // skips the switch for them.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Cases are keyed on the full tag, field number plus wire type. A known field number
          // sent with another wire type, such as tag 10 (field 1, wire type 2), falls to the
          // default case and is not read as Guid.
          switch (tag) {
            case 0: {
              // A zero tag without a usable name is not a valid field number, so parsing stops
              // with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a group inside an enclosing
              // message; returning here leaves the rest of the stream for the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Other unrecognised fields, including fields 5 through 13 and any above 29, are
              // handed to ParseUnknownField together with the extension registry.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1 as a varint. The value read here goes straight into result.
            case 8: {
              // The boolean returned by the read becomes the has flag, so a field is marked
              // present only through this call.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasStageId = input.ReadUInt32(ref result.stageId_);
              break;
            }
            case 24: {
              result.hasIsClear = input.ReadBool(ref result.isClear_);
              break;
            }
            case 32: {
              result.hasClearTime = input.ReadUInt32(ref result.clearTime_);
              break;
            }
            case 112: {
              result.hasLeaderId = input.ReadUInt32(ref result.leaderId_);
              break;
            }
            case 120: {
              result.hasLeaderLv = input.ReadUInt32(ref result.leaderLv_);
              break;
            }
            // Tag 128, field 16, is the first of these cases whose tag occupies two bytes on the
            // wire; the switch compares the decoded number, so the width makes no difference here.
            case 128: {
              result.hasLeaderELv = input.ReadUInt32(ref result.leaderELv_);
              break;
            }
            case 136: {
              result.hasChampId = input.ReadUInt32(ref result.champId_);
              break;
            }
            case 144: {
              result.hasChampLv = input.ReadUInt32(ref result.champLv_);
              break;
            }
            case 152: {
              result.hasChampELv = input.ReadUInt32(ref result.champELv_);
              break;
            }
            case 160: {
              result.hasMinimon1Id = input.ReadUInt32(ref result.minimon1Id_);
              break;
            }
            case 168: {
              result.hasMinimon1Lv = input.ReadUInt32(ref result.minimon1Lv_);
              break;
            }
            case 176: {
              result.hasMinimon1ELv = input.ReadUInt32(ref result.minimon1ELv_);
              break;
            }
            case 184: {
              result.hasMinimon2Id = input.ReadUInt32(ref result.minimon2Id_);
              break;
            }
            case 192: {
              result.hasMinimon2Lv = input.ReadUInt32(ref result.minimon2Lv_);
              break;
            }
            case 200: {
              result.hasMinimon2ELv = input.ReadUInt32(ref result.minimon2ELv_);
              break;
            }
            case 208: {
              result.hasMinimon3Id = input.ReadUInt32(ref result.minimon3Id_);
              break;
            }
            case 216: {
              result.hasMinimon3Lv = input.ReadUInt32(ref result.minimon3Lv_);
              break;
            }
            case 224: {
              result.hasMinimon3ELv = input.ReadUInt32(ref result.minimon3ELv_);
              break;
            }
            // Tag 232 is field 29 with wire type 0; it is the last field this switch recognises.
            case 232: {
              result.hasTeamNo = input.ReadUInt32(ref result.teamNo_);
              break;
            }
          }
        }
        
        // Reached when the input runs out; required fields that never appeared stay unset, and
        // IsInitialized reports false for such a result.
        return this;
      }
      
      
      /// <summary>
      /// Reads the flag from result without copying, whether result is shared or owned.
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
      /// Clearing first makes result an owned copy, then drops the has flag and zeroes the value so
      /// that Equals, hashing and sizing ignore the field.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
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
      /// <summary>
      /// The bool field clears to false rather than 0; clearing an already-unset field on a shared
      /// result still makes a copy.
      /// </summary>
      public Builder ClearIsClear() {
        PrepareBuilder();
        result.hasIsClear = false;
        result.isClear_ = false;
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
        result.leaderId_ = 0;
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
        result.leaderLv_ = 0;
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
        result.leaderELv_ = 0;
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
        result.champId_ = 0;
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
        result.champLv_ = 0;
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
        result.champELv_ = 0;
        return this;
      }
      
      /// <summary>
      /// The Minimon accessors repeat the pattern above: the getter reads result, the setter copies
      /// on write, and Clear resets the flag and the value.
      /// </summary>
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
        result.minimon1Id_ = 0;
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
        result.minimon1ELv_ = 0;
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
        result.minimon2Id_ = 0;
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
      
      /// <summary>
      /// Minimon2ELv is field 25, whose tag is 200; a value below 128 here takes 2 + 1 = 3 bytes on
      /// the wire.
      /// </summary>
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
        result.minimon2ELv_ = 0;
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
        result.minimon3Id_ = 0;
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
        result.minimon3ELv_ = 0;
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
      /// <summary>
      /// Last accessor for field 29. Like the other Clear methods it returns the builder so that
      /// calls can be chained, and it leaves IsInitialized false until TeamNo is set again.
      /// </summary>
      public Builder ClearTeamNo() {
        PrepareBuilder();
        result.hasTeamNo = false;
        result.teamNo_ = 0;
        return this;
      }
    }
  }
  
}
