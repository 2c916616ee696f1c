/*
 * Defines a Protocol Buffers lite message, P_TOWER_END_REQ, with twenty required scalar fields
 * (nineteen uint values and the bool Win), plus its nested Builder. Values enter through a Builder
 * by its setters, by merging another message, or by reading a coded input stream. They leave as a
 * message that can be sized, written, compared, hashed and printed. The builder copies on write:
 * it holds a message flagged read-only and clones it into a new instance only at the first
 * mutation, so builder writes never reach a message already handed out, the default instance or a
 * builder sharing the same instance. Each field has a paired presence flag, and sizing, writing,
 * equality, hashing and merging look at a field's value only when its flag is set.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  #region Messages
  /// <summary>
  /// The message type. Each field is stored as a private pair of presence flag and value. The
  /// public setters refuse to modify the shared default instance and reset the cached size, while
  /// the nested Builder writes the pairs directly. DebuggerNonUserCode makes the debugger step over
  /// this code.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_TOWER_END_REQ : pb::GeneratedMessageLite<P_TOWER_END_REQ, P_TOWER_END_REQ.Builder> {
    /// <summary>
    /// Shared empty instance, returned by DefaultInstance and used as the starting result of every
    /// new Builder. All its presence flags are false, and the property setters throw
    /// InvalidOperationException on it, so nothing here can fill it in.
    /// </summary>
    private static readonly P_TOWER_END_REQ defaultInstance = new P_TOWER_END_REQ().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, which Array.BinarySearch in the stream parser requires.
    /// Index i pairs with tag i in the array below, so reordering either array alone breaks name
    /// lookup. WriteTo also indexes this array by position: index 4 is "Guid" and index 17 is
    /// "StageId".
    /// </summary>
    private static readonly string[] _pTOWERENDREQFieldNames = new string[] { "ChampELv", "ChampId", "ChampLv", "ClearTime", "Guid", "LeaderELv", "LeaderId", "LeaderLv", "Minimon1ELv", "Minimon1Id", "Minimon1Lv", "Minimon2ELv", "Minimon2Id", "Minimon2Lv", "Minimon3ELv", "Minimon3Id", "Minimon3Lv", "StageId", "TeamNo", "Win" };
    /// <summary>
    /// Wire tags parallel to the names above, each computed as field number shifted left three bits
    /// with wire type 0 (varint). For example, Guid is field 1, so 1&lt;&lt;3 = 8, and TeamNo is
    /// field 23, so 23&lt;&lt;3 = 184. ChampELv, at index 0, is field 13, giving 104.
    /// </summary>
    private static readonly uint[] _pTOWERENDREQFieldTags = new uint[] { 104, 88, 96, 32, 8, 80, 64, 72, 128, 112, 120, 152, 136, 144, 176, 160, 168, 16, 184, 24 };

    /// <summary>
    /// Field numbers as they appear on the wire. Numbers 5, 6 and 7 are not assigned in this
    /// message, so the tags jump from 32 (ClearTime) to 64 (LeaderId).
    /// </summary>
    public const int GuidFieldNumber = 1;
    public const int StageIdFieldNumber = 2;
    public const int WinFieldNumber = 3;
    public const int ClearTimeFieldNumber = 4;
    public const int LeaderIdFieldNumber = 8;
    public const int LeaderLvFieldNumber = 9;
    public const int LeaderELvFieldNumber = 10;
    public const int ChampIdFieldNumber = 11;
    public const int ChampLvFieldNumber = 12;
    public const int ChampELvFieldNumber = 13;
    public const int Minimon1IdFieldNumber = 14;
    public const int Minimon1LvFieldNumber = 15;
    public const int Minimon1ELvFieldNumber = 16;
    public const int Minimon2IdFieldNumber = 17;
    public const int Minimon2LvFieldNumber = 18;
    public const int Minimon2ELvFieldNumber = 19;
    public const int Minimon3IdFieldNumber = 20;
    public const int Minimon3LvFieldNumber = 21;
    public const int Minimon3ELvFieldNumber = 22;
    public const int TeamNoFieldNumber = 23;

    /// <summary>
    /// Cached result of CalcSerializedSize, where -1 means not computed yet. Every property setter
    /// on the message resets it to -1, so the next SerializedSize read recomputes it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Private, so instances come only from the default instance field and from the Builder.
    /// </summary>
    private P_TOWER_END_REQ() { }
    
    /// <summary>
    /// The one empty instance shared by every caller, so comparing against it by reference is
    /// meaningful in the setters and in Builder.MergeFrom.
    /// </summary>
    public static P_TOWER_END_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_TOWER_END_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Gives the library base class a typed reference to this message.
    /// </summary>
    protected override P_TOWER_END_REQ ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Presence flag for Guid. A Guid explicitly set to 0 reports true here, while the getter
    /// returns 0 both for that case and for an absent field.
    /// </summary>
    public bool HasGuid {
      get { return hasGuid; }
    }
    private bool hasGuid;
    private uint guid_;
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Setter pattern shared by all twenty fields: reject the default instance, store the value,
      // mark it present and invalidate the size cache. It works on any other instance, including
      // one a builder has returned.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasStageId {
      get { return hasStageId; }
    }
    private bool hasStageId;
    private uint stageId_;
    [global::System.CLSCompliant(false)]
    public uint StageId {
      get { return stageId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); stageId_ = value; hasStageId = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasWin {
      get { return hasWin; }
    }
    private bool hasWin;
    private bool win_;
    /// <summary>
    /// Win is the only bool field. It is sized with ComputeBoolSize, written with WriteBool and
    /// read with ReadBool, while every other field uses the UInt32 variants.
    /// </summary>
    public bool Win {
      get { return win_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); win_ = value; hasWin = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasClearTime {
      get { return hasClearTime; }
    }
    private bool hasClearTime;
    private uint clearTime_;
    [global::System.CLSCompliant(false)]
    public uint ClearTime {
      get { return clearTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); clearTime_ = value; hasClearTime = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasLeaderId {
      get { return hasLeaderId; }
    }
    private bool hasLeaderId;
    private uint leaderId_;
    [global::System.CLSCompliant(false)]
    public uint LeaderId {
      get { return leaderId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderId_ = value; hasLeaderId = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasLeaderLv {
      get { return hasLeaderLv; }
    }
    private bool hasLeaderLv;
    private uint leaderLv_;
    [global::System.CLSCompliant(false)]
    public uint LeaderLv {
      get { return leaderLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderLv_ = value; hasLeaderLv = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasLeaderELv {
      get { return hasLeaderELv; }
    }
    private bool hasLeaderELv;
    private uint leaderELv_;
    [global::System.CLSCompliant(false)]
    public uint LeaderELv {
      get { return leaderELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderELv_ = value; hasLeaderELv = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasChampId {
      get { return hasChampId; }
    }
    private bool hasChampId;
    private uint champId_;
    [global::System.CLSCompliant(false)]
    public uint ChampId {
      get { return champId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); champId_ = value; hasChampId = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasChampLv {
      get { return hasChampLv; }
    }
    private bool hasChampLv;
    private uint champLv_;
    [global::System.CLSCompliant(false)]
    public uint ChampLv {
      get { return champLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); champLv_ = value; hasChampLv = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasChampELv {
      get { return hasChampELv; }
    }
    private bool hasChampELv;
    private uint champELv_;
    [global::System.CLSCompliant(false)]
    public uint ChampELv {
      get { return champELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); champELv_ = value; hasChampELv = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasMinimon1Id {
      get { return hasMinimon1Id; }
    }
    private bool hasMinimon1Id;
    private uint minimon1Id_;
    [global::System.CLSCompliant(false)]
    public uint Minimon1Id {
      get { return minimon1Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon1Id_ = value; hasMinimon1Id = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasMinimon1Lv {
      get { return hasMinimon1Lv; }
    }
    private bool hasMinimon1Lv;
    private uint minimon1Lv_;
    [global::System.CLSCompliant(false)]
    public uint Minimon1Lv {
      get { return minimon1Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon1Lv_ = value; hasMinimon1Lv = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasMinimon1ELv {
      get { return hasMinimon1ELv; }
    }
    private bool hasMinimon1ELv;
    private uint minimon1ELv_;
    [global::System.CLSCompliant(false)]
    public uint Minimon1ELv {
      get { return minimon1ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon1ELv_ = value; hasMinimon1ELv = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasMinimon2Id {
      get { return hasMinimon2Id; }
    }
    private bool hasMinimon2Id;
    private uint minimon2Id_;
    [global::System.CLSCompliant(false)]
    public uint Minimon2Id {
      get { return minimon2Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon2Id_ = value; hasMinimon2Id = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasMinimon2Lv {
      get { return hasMinimon2Lv; }
    }
    private bool hasMinimon2Lv;
    private uint minimon2Lv_;
    [global::System.CLSCompliant(false)]
    public uint Minimon2Lv {
      get { return minimon2Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon2Lv_ = value; hasMinimon2Lv = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasMinimon2ELv {
      get { return hasMinimon2ELv; }
    }
    private bool hasMinimon2ELv;
    private uint minimon2ELv_;
    [global::System.CLSCompliant(false)]
    public uint Minimon2ELv {
      get { return minimon2ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon2ELv_ = value; hasMinimon2ELv = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasMinimon3Id {
      get { return hasMinimon3Id; }
    }
    private bool hasMinimon3Id;
    private uint minimon3Id_;
    [global::System.CLSCompliant(false)]
    public uint Minimon3Id {
      get { return minimon3Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon3Id_ = value; hasMinimon3Id = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasMinimon3Lv {
      get { return hasMinimon3Lv; }
    }
    private bool hasMinimon3Lv;
    private uint minimon3Lv_;
    [global::System.CLSCompliant(false)]
    public uint Minimon3Lv {
      get { return minimon3Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon3Lv_ = value; hasMinimon3Lv = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasMinimon3ELv {
      get { return hasMinimon3ELv; }
    }
    private bool hasMinimon3ELv;
    private uint minimon3ELv_;
    [global::System.CLSCompliant(false)]
    public uint Minimon3ELv {
      get { return minimon3ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon3ELv_ = value; hasMinimon3ELv = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasTeamNo {
      get { return hasTeamNo; }
    }
    private bool hasTeamNo;
    private uint teamNo_;
    [global::System.CLSCompliant(false)]
    public uint TeamNo {
      get { return teamNo_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); teamNo_ = value; hasTeamNo = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// True only when all twenty presence flags are set, returning false at the first missing one.
    /// Values are ignored, so a field explicitly set to 0 or false counts as present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasStageId) return false;
        if (!hasWin) return false;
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
    /// Writes each present field as its tag followed by a varint, in ascending field-number order,
    /// and skips absent fields. The name argument comes from the sorted names array by index, for
    /// output streams that use names.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize computes and caches the size if it is not cached yet.
      int size = SerializedSize;
      string[] field_names = _pTOWERENDREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[4], Guid);
      }
      if (hasStageId) {
        output.WriteUInt32(2, field_names[17], StageId);
      }
      if (hasWin) {
        // The bool goes out as a single varint byte, 0 or 1, after tag 24.
        output.WriteBool(3, field_names[19], Win);
      }
      if (hasClearTime) {
        output.WriteUInt32(4, field_names[3], ClearTime);
      }
      if (hasLeaderId) {
        output.WriteUInt32(8, field_names[6], LeaderId);
      }
      if (hasLeaderLv) {
        output.WriteUInt32(9, field_names[7], LeaderLv);
      }
      if (hasLeaderELv) {
        output.WriteUInt32(10, field_names[5], LeaderELv);
      }
      if (hasChampId) {
        output.WriteUInt32(11, field_names[1], ChampId);
      }
      if (hasChampLv) {
        output.WriteUInt32(12, field_names[2], ChampLv);
      }
      if (hasChampELv) {
        output.WriteUInt32(13, field_names[0], ChampELv);
      }
      if (hasMinimon1Id) {
        output.WriteUInt32(14, field_names[9], Minimon1Id);
      }
      if (hasMinimon1Lv) {
        output.WriteUInt32(15, field_names[10], Minimon1Lv);
      }
      if (hasMinimon1ELv) {
        // Minimon1ELv is field 16, the first whose tag (128) needs two varint bytes.
        output.WriteUInt32(16, field_names[8], Minimon1ELv);
      }
      if (hasMinimon2Id) {
        output.WriteUInt32(17, field_names[12], Minimon2Id);
      }
      if (hasMinimon2Lv) {
        output.WriteUInt32(18, field_names[13], Minimon2Lv);
      }
      if (hasMinimon2ELv) {
        output.WriteUInt32(19, field_names[11], Minimon2ELv);
      }
      if (hasMinimon3Id) {
        output.WriteUInt32(20, field_names[15], Minimon3Id);
      }
      if (hasMinimon3Lv) {
        output.WriteUInt32(21, field_names[16], Minimon3Lv);
      }
      if (hasMinimon3ELv) {
        output.WriteUInt32(22, field_names[14], Minimon3ELv);
      }
      if (hasTeamNo) {
        // TeamNo is the highest field number, 23, and is written last.
        output.WriteUInt32(23, field_names[18], TeamNo);
      }
    }
    
    /// <summary>
    /// Returns the cached size when one exists; otherwise CalcSerializedSize computes and stores
    /// it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums, for each present field, the bytes taken by its tag and its varint value. Tags for
    /// fields 1 to 15 fit in one byte, and tags for fields 16 to 23 (128 and above) need two. So a
    /// present Minimon1ELv of 300 costs 2 + 2 = 4 bytes, while a Guid of 1 costs 1 + 1 = 2. A uint
    /// value takes 1 to 5 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      // Repeats the cache check so a direct call also returns the cached value.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasStageId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, StageId);
      }
      if (hasWin) {
        // A present bool always adds 2 bytes: one for tag 24 and one for the value.
        size += pb::CodedOutputStream.ComputeBoolSize(3, Win);
      }
      if (hasClearTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, ClearTime);
      }
      if (hasLeaderId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, LeaderId);
      }
      if (hasLeaderLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, LeaderLv);
      }
      if (hasLeaderELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, LeaderELv);
      }
      if (hasChampId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, ChampId);
      }
      if (hasChampLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, ChampLv);
      }
      if (hasChampELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, ChampELv);
      }
      if (hasMinimon1Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, Minimon1Id);
      }
      if (hasMinimon1Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, Minimon1Lv);
      }
      if (hasMinimon1ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(16, Minimon1ELv);
      }
      if (hasMinimon2Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(17, Minimon2Id);
      }
      if (hasMinimon2Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(18, Minimon2Lv);
      }
      if (hasMinimon2ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(19, Minimon2ELv);
      }
      if (hasMinimon3Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(20, Minimon3Id);
      }
      if (hasMinimon3Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(21, Minimon3Lv);
      }
      if (hasMinimon3ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(22, Minimon3ELv);
      }
      if (hasTeamNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(23, TeamNo);
      }
      // Stored before returning, so later SerializedSize reads and WriteTo reuse it until a setter
      // resets it.
      memoizedSerializedSize = size;
      return size;
    }
    
    
    /// <summary>
    /// Starts from the runtime type's hash and XORs in the hash of each present value. Absent
    /// fields add nothing, which matches Equals comparing values only where both sides have them.
    /// Because XOR ignores order, it does not matter which field carries a given value.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasStageId) hash ^= stageId_.GetHashCode();
      // bool.GetHashCode gives 1 for true and 0 for false, so a present false leaves the hash
      // unchanged.
      if (hasWin) hash ^= win_.GetHashCode();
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
    /// Equal only to another P_TOWER_END_REQ (null or another type gives false) whose presence
    /// flags all match and whose present values match. An absent field and a field set to 0 differ:
    /// if one side has hasGuid false and the other has true with 0, the first check returns false.
    /// </summary>
    public override bool Equals(object obj) {
      P_TOWER_END_REQ other = obj as P_TOWER_END_REQ;
      if (other == null) return false;
      // Each line checks presence first, so values are compared only when both sides have the
      // field.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasStageId != other.hasStageId || (hasStageId && !stageId_.Equals(other.stageId_))) return false;
      if (hasWin != other.hasWin || (hasWin && !win_.Equals(other.win_))) return false;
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
    /// Hands each field's name, presence flag and value to the base class's PrintField, in
    /// field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("StageId", hasStageId, stageId_, writer);
      PrintField("Win", hasWin, win_, writer);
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
    
    /// <summary>
    /// Each ParseFrom overload creates a new builder, merges the input into it, and finishes with
    /// the base builder's BuildParsed. IsInitialized requires all twenty fields, so input lacking
    /// any of them leaves the builder uninitialized when BuildParsed runs.
    /// </summary>
    public static P_TOWER_END_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The extension registry is passed through to the builder's stream merge, which hands it to
    /// ParseUnknownField.
    /// </summary>
    public static P_TOWER_END_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_TOWER_END_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_TOWER_END_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_TOWER_END_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_TOWER_END_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants first read a varint length prefix, then that many bytes of message,
    /// so several messages can follow one another on one stream.
    /// </summary>
    public static P_TOWER_END_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_TOWER_END_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads from the stream's current position. Without a registry, the builder supplies
    /// ExtensionRegistry.Empty.
    /// </summary>
    public static P_TOWER_END_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_TOWER_END_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_TOWER_END_REQ MakeReadOnly() {
      return this;
    }

    /// <summary>
    /// CreateBuilder starts from the default instance. ToBuilder and CreateBuilder(prototype) start
    /// from the given message and share it until the first write.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_TOWER_END_REQ prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable front for one P_TOWER_END_REQ. Its result is either shared (resultIsReadOnly true:
    /// the default instance, a prototype or a message already built) or owned by this builder.
    /// Every mutating path calls PrepareBuilder first, so only an owned instance is ever written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_TOWER_END_REQ, Builder> {
      /// <summary>
      /// True while result may be referenced elsewhere. It is set again by BuildPartial and Clear.
      /// </summary>
      private bool resultIsReadOnly;
      private P_TOWER_END_REQ result;
      
      /// <summary>
      /// Construct using P_TOWER_END_REQ.CreateBuilder()
      /// </summary>
      public Builder() {
        // Nothing is allocated until the first write, when PrepareBuilder creates a new message.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares cloneFrom without copying. The read-only flag sends the first write to a new
      /// instance, leaving cloneFrom as it was.
      /// </summary>
      internal Builder(P_TOWER_END_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder itself; with the flag still true it would allocate again and recurse
      /// without end. Merging from the default instance returns at once, so a new builder's first
      /// write simply gets an empty new message.
      /// </summary>
      private P_TOWER_END_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_TOWER_END_REQ original = result;
          result = new P_TOWER_END_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads result without copying, so checking does not force an allocation.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// Base-class access to the message being built goes through PrepareBuilder, so it always
      /// receives an owned, writable instance.
      /// </summary>
      protected override P_TOWER_END_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops all values by pointing back at the shared default instance. The previous result is
      /// left untouched, so a message already built from this builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result is shared with the new builder, because each builder copies before
      /// writing. An owned result is copied field by field into a new builder, so the two never
      /// share a writable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      /// <summary>
      /// The default instance that base-class code uses for this builder's message type.
      /// </summary>
      public override P_TOWER_END_REQ DefaultInstanceForType {
        get { return global::AC.P_TOWER_END_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking IsInitialized. Setting resultIsReadOnly marks the returned
      /// message as shared, so later setters on this builder copy first instead of changing it.
      /// Calling this twice returns the same instance.
      /// </summary>
      public override P_TOWER_END_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Routes a message of this type to the typed merge below. Any other message goes to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_TOWER_END_REQ) {
          return MergeFrom((P_TOWER_END_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only the fields present in other. Values here are overwritten where other has the
      /// field and kept where it does not: Guid=5, StageId=2 merged with an other holding only
      /// Guid=9 gives Guid=9, StageId=2. Merging the default instance does nothing, not even
      /// copying a shared result.
      /// </summary>
      public override Builder MergeFrom(P_TOWER_END_REQ other) {
        if (other == global::AC.P_TOWER_END_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          // Assigns through the Builder's Guid property, so SetGuid runs and marks the field
          // present.
          Guid = other.Guid;
        }
        if (other.HasStageId) {
          StageId = other.StageId;
        }
        if (other.HasWin) {
          Win = other.Win;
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
      /// Merges with no extensions; fields are handled exactly as in the overload below.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream has none left, filling result's flag and value pairs in place.
      /// A field that appears more than once is overwritten each time, so the last value wins.
      /// Fields absent from the input keep whatever the builder already held.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Makes result an owned instance before the loop, because the cases below write its
        // private fields directly.
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag supplies a numeric tag and, for input that identifies fields by name, a field
        // name. The loop ends when it returns false.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the field was given by name. The binary search over the
          // sorted names maps it back to its numeric tag; for example, "StageId" is at index 17,
          // which gives tag 16.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pTOWERENDREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pTOWERENDREQFieldTags[field_ordinal];
            else {
              // Names not in the table go to ParseUnknownField, and the loop continues without
              // reaching the switch.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Only wire-type-0 tags match a numbered case. A known field number with another wire
          // type, such as 10 (field 1, wire type 2), falls to default and is handled as unknown.
          // Where the default label sits among the cases does not affect matching.
          switch (tag) {
            case 0: {
              // A numeric tag of 0 that was not resolved by name is rejected as invalid.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group, so the method
              // returns and leaves the rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 writes the value straight into result's field, and its return value
              // becomes the presence flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasStageId = input.ReadUInt32(ref result.stageId_);
              break;
            }
            case 24: {
              // Tag 24 is field 3 with wire type 0, read as a varint bool.
              result.hasWin = input.ReadBool(ref result.win_);
              break;
            }
            case 32: {
              result.hasClearTime = input.ReadUInt32(ref result.clearTime_);
              break;
            }
            case 64: {
              result.hasLeaderId = input.ReadUInt32(ref result.leaderId_);
              break;
            }
            case 72: {
              result.hasLeaderLv = input.ReadUInt32(ref result.leaderLv_);
              break;
            }
            case 80: {
              result.hasLeaderELv = input.ReadUInt32(ref result.leaderELv_);
              break;
            }
            case 88: {
              result.hasChampId = input.ReadUInt32(ref result.champId_);
              break;
            }
            case 96: {
              result.hasChampLv = input.ReadUInt32(ref result.champLv_);
              break;
            }
            case 104: {
              result.hasChampELv = input.ReadUInt32(ref result.champELv_);
              break;
            }
            case 112: {
              result.hasMinimon1Id = input.ReadUInt32(ref result.minimon1Id_);
              break;
            }
            case 120: {
              result.hasMinimon1Lv = input.ReadUInt32(ref result.minimon1Lv_);
              break;
            }
            case 128: {
              // Tag 128 is the first two-byte tag; ReadTag has already decoded both bytes into
              // this single value.
              result.hasMinimon1ELv = input.ReadUInt32(ref result.minimon1ELv_);
              break;
            }
            case 136: {
              result.hasMinimon2Id = input.ReadUInt32(ref result.minimon2Id_);
              break;
            }
            case 144: {
              result.hasMinimon2Lv = input.ReadUInt32(ref result.minimon2Lv_);
              break;
            }
            case 152: {
              result.hasMinimon2ELv = input.ReadUInt32(ref result.minimon2ELv_);
              break;
            }
            case 160: {
              result.hasMinimon3Id = input.ReadUInt32(ref result.minimon3Id_);
              break;
            }
            case 168: {
              result.hasMinimon3Lv = input.ReadUInt32(ref result.minimon3Lv_);
              break;
            }
            case 176: {
              result.hasMinimon3ELv = input.ReadUInt32(ref result.minimon3ELv_);
              break;
            }
            case 184: {
              // Tag 184 is field 23, the highest field number in this message.
              result.hasTeamNo = input.ReadUInt32(ref result.teamNo_);
              break;
            }
          }
        }
        
        // Reached when the stream ends without an end-group tag.
        return this;
      }
      
      
      /// <summary>
      /// Reads the flag straight from result, so asking does not trigger a copy.
      /// </summary>
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint Guid {
        // Builder getters read result directly and never call PrepareBuilder.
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
      /// Removes the presence flag and resets the value to 0, so the message fails IsInitialized
      /// until Guid is set again. Like the setters, it copies a shared result first.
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
      /// <summary>
      /// StageId is field 2, tag 16. Clearing it alone is enough to make IsInitialized false.
      /// </summary>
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
      /// <summary>
      /// False is a real value here: setting it marks Win present. ClearWin also stores false but
      /// marks the field absent.
      /// </summary>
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
      /// Resets TeamNo to 0 and marks it absent, after first copying a shared result.
      /// </summary>
      public Builder ClearTeamNo() {
        PrepareBuilder();
        result.hasTeamNo = false;
        result.teamNo_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor and discards the comparison result. The access makes
    /// AC.Protocol's static initialization run as part of this type's own.
    /// </summary>
    static P_TOWER_END_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
