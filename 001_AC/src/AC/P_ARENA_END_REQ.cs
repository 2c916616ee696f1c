/*
 * Holds one message of 19 unsigned-integer and boolean fields, each paired with a presence flag,
 * and converts it to and from the protocol-buffers binary wire format through the
 * Google.ProtocolBuffers lite runtime. Built messages are not meant to change: the shared default
 * instance throws from every setter, and changes go through the nested Builder. The Builder shares
 * a message until its first change and then works on a private copy (PrepareBuilder). Parsing runs
 * ParseFrom, then Builder.MergeFrom(ICodedInputStream), which fills that copy field by field, and
 * then BuildParsed returns the message. Writing runs WriteTo after SerializedSize has computed and
 * cached the byte count, and IsInitialized requires every field to be present.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  /// <summary>
  /// DebuggerNonUserCode makes debuggers treat the members of this type as non-user code, so
  /// stepping passes over them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ARENA_END_REQ : pb::GeneratedMessageLite<P_ARENA_END_REQ, P_ARENA_END_REQ.Builder> {
    /// <summary>
    /// Shared empty message, created once in the static constructor. No field is set, so its
    /// IsInitialized is false, and its setters throw, so this shared object never changes. Builders
    /// start from it, and MergeFrom recognises it by reference and skips it.
    /// </summary>
    private static readonly P_ARENA_END_REQ defaultInstance;
    /// <summary>
    /// Field names in ordinal sort order, so that MergeFrom can binary-search them. Entry i pairs
    /// with _pARENAENDREQFieldTags[i], and WriteTo picks names from here by that sorted index.
    /// </summary>
    private static readonly string[] _pARENAENDREQFieldNames;
    /// <summary>
    /// Wire tags parallel to the names: the field number shifted left by 3, with varint wire type
    /// 0. For example, ChampELv is field 9, so its tag is 9 &lt;&lt; 3 = 72, and it sits at index 0
    /// in both arrays.
    /// </summary>
    private static readonly uint[] _pARENAENDREQFieldTags;
    /// <summary>
    /// -1 marks the size as not yet computed. After the first computation the size is cached until a
    /// property setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Private, so outside code gets instances only from DefaultInstance, from parsing or from a
    /// Builder.
    /// </summary>
    private P_ARENA_END_REQ() {}
    /// <summary>
    /// Builds the shared default and the name/tag lookup tables before any member of the type is
    /// first used. The last statement discards its comparison; its effect is that reading
    /// AC.Protocol.Descriptor makes the AC.Protocol type initialize first.
    /// </summary>
    static P_ARENA_END_REQ() {
      defaultInstance = new P_ARENA_END_REQ().MakeReadOnly();
      _pARENAENDREQFieldNames = new string[] { "ChampELv", "ChampId", "ChampLv", "ClearTime", "Guid", "LeaderELv", "LeaderId", "LeaderLv", "Minimon1ELv", "Minimon1Id", "Minimon1Lv", "Minimon2ELv", "Minimon2Id", "Minimon2Lv", "Minimon3ELv", "Minimon3Id", "Minimon3Lv", "TeamNo", "Win" };
      _pARENAENDREQFieldTags = new uint[] { 72, 56, 64, 24, 8, 48, 32, 40, 96, 80, 88, 120, 104, 112, 144, 128, 136, 152, 16 };
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    /// <summary>
    /// Returns the same object on every call, so it can be compared by reference, as the setters
    /// and Builder.MergeFrom do.
    /// </summary>
    public static P_ARENA_END_REQ DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_ARENA_END_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_ARENA_END_REQ ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Field 1 on the wire, tag 8. The has flag records whether the field was set or parsed, which
    /// a value of zero alone can't show.
    /// </summary>
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Guid {
      get { return guid_; }
      // Rejects writes on the shared default, marks the field present, and sets the cached size
      // back to -1 so the next SerializedSize recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Field 2, tag 16. A bool is written as a one-byte varint, so with its one-byte tag this field
    /// always costs 2 bytes when present.
    /// </summary>
    public const int WinFieldNumber = 2;
    private bool hasWin;
    private bool win_;
    public bool HasWin {
      get { return hasWin; }
    }
    public bool Win {
      get { return win_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); win_ = value; hasWin = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Field 3, tag 24 = 3 &lt;&lt; 3. Like the other uint fields it is encoded as a varint, so
    /// values below 128 take one byte and the largest uint values take five.
    /// </summary>
    public const int ClearTimeFieldNumber = 3;
    private bool hasClearTime;
    private uint clearTime_;
    public bool HasClearTime {
      get { return hasClearTime; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint ClearTime {
      get { return clearTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); clearTime_ = value; hasClearTime = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Field 4, tag 32. The Leader, Champ and each MinimonN group take three consecutive field
    /// numbers in the order Id, Lv, ELv, while the sorted name table puts ELv before Id and Lv.
    /// </summary>
    public const int LeaderIdFieldNumber = 4;
    private bool hasLeaderId;
    private uint leaderId_;
    public bool HasLeaderId {
      get { return hasLeaderId; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint LeaderId {
      get { return leaderId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderId_ = value; hasLeaderId = true; memoizedSerializedSize = -1; }
    }
    
    public const int LeaderLvFieldNumber = 5;
    private bool hasLeaderLv;
    private uint leaderLv_;
    public bool HasLeaderLv {
      get { return hasLeaderLv; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint LeaderLv {
      get { return leaderLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderLv_ = value; hasLeaderLv = true; memoizedSerializedSize = -1; }
    }
    
    public const int LeaderELvFieldNumber = 6;
    private bool hasLeaderELv;
    private uint leaderELv_;
    public bool HasLeaderELv {
      get { return hasLeaderELv; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint LeaderELv {
      get { return leaderELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderELv_ = value; hasLeaderELv = true; memoizedSerializedSize = -1; }
    }
    
    public const int ChampIdFieldNumber = 7;
    private bool hasChampId;
    private uint champId_;
    public bool HasChampId {
      get { return hasChampId; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint ChampId {
      get { return champId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); champId_ = value; hasChampId = true; memoizedSerializedSize = -1; }
    }
    
    public const int ChampLvFieldNumber = 8;
    private bool hasChampLv;
    private uint champLv_;
    public bool HasChampLv {
      get { return hasChampLv; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint ChampLv {
      get { return champLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); champLv_ = value; hasChampLv = true; memoizedSerializedSize = -1; }
    }
    
    public const int ChampELvFieldNumber = 9;
    private bool hasChampELv;
    private uint champELv_;
    public bool HasChampELv {
      get { return hasChampELv; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint ChampELv {
      get { return champELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); champELv_ = value; hasChampELv = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Field 10, tag 80. Fields up to 15 still have a one-byte tag, since 15 &lt;&lt; 3 = 120 is
    /// below 128.
    /// </summary>
    public const int Minimon1IdFieldNumber = 10;
    private bool hasMinimon1Id;
    private uint minimon1Id_;
    public bool HasMinimon1Id {
      get { return hasMinimon1Id; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Minimon1Id {
      get { return minimon1Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon1Id_ = value; hasMinimon1Id = true; memoizedSerializedSize = -1; }
    }
    
    public const int Minimon1LvFieldNumber = 11;
    private bool hasMinimon1Lv;
    private uint minimon1Lv_;
    public bool HasMinimon1Lv {
      get { return hasMinimon1Lv; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Minimon1Lv {
      get { return minimon1Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon1Lv_ = value; hasMinimon1Lv = true; memoizedSerializedSize = -1; }
    }
    
    public const int Minimon1ELvFieldNumber = 12;
    private bool hasMinimon1ELv;
    private uint minimon1ELv_;
    public bool HasMinimon1ELv {
      get { return hasMinimon1ELv; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Minimon1ELv {
      get { return minimon1ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon1ELv_ = value; hasMinimon1ELv = true; memoizedSerializedSize = -1; }
    }
    
    public const int Minimon2IdFieldNumber = 13;
    private bool hasMinimon2Id;
    private uint minimon2Id_;
    public bool HasMinimon2Id {
      get { return hasMinimon2Id; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Minimon2Id {
      get { return minimon2Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon2Id_ = value; hasMinimon2Id = true; memoizedSerializedSize = -1; }
    }
    
    public const int Minimon2LvFieldNumber = 14;
    private bool hasMinimon2Lv;
    private uint minimon2Lv_;
    public bool HasMinimon2Lv {
      get { return hasMinimon2Lv; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Minimon2Lv {
      get { return minimon2Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon2Lv_ = value; hasMinimon2Lv = true; memoizedSerializedSize = -1; }
    }
    
    public const int Minimon2ELvFieldNumber = 15;
    private bool hasMinimon2ELv;
    private uint minimon2ELv_;
    public bool HasMinimon2ELv {
      get { return hasMinimon2ELv; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Minimon2ELv {
      get { return minimon2ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon2ELv_ = value; hasMinimon2ELv = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Field 16 is the first whose tag, 128 = 16 &lt;&lt; 3, no longer fits in seven bits, so this
    /// field and the three after it need two tag bytes.
    /// </summary>
    public const int Minimon3IdFieldNumber = 16;
    private bool hasMinimon3Id;
    private uint minimon3Id_;
    public bool HasMinimon3Id {
      get { return hasMinimon3Id; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Minimon3Id {
      get { return minimon3Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon3Id_ = value; hasMinimon3Id = true; memoizedSerializedSize = -1; }
    }
    
    public const int Minimon3LvFieldNumber = 17;
    private bool hasMinimon3Lv;
    private uint minimon3Lv_;
    public bool HasMinimon3Lv {
      get { return hasMinimon3Lv; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Minimon3Lv {
      get { return minimon3Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon3Lv_ = value; hasMinimon3Lv = true; memoizedSerializedSize = -1; }
    }
    
    public const int Minimon3ELvFieldNumber = 18;
    private bool hasMinimon3ELv;
    private uint minimon3ELv_;
    public bool HasMinimon3ELv {
      get { return hasMinimon3ELv; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Minimon3ELv {
      get { return minimon3ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon3ELv_ = value; hasMinimon3ELv = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Last field, number 19, tag 152. It is also the last one that WriteTo writes and
    /// IsInitialized checks.
    /// </summary>
    public const int TeamNoFieldNumber = 19;
    private bool hasTeamNo;
    private uint teamNo_;
    public bool HasTeamNo {
      get { return hasTeamNo; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint TeamNo {
      get { return teamNo_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); teamNo_ = value; hasTeamNo = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// True only when all 19 has flags are set. A field set to 0 or false still counts as present,
    /// and calling ClearX on a builder makes this false again until that field is set once more.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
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
    /// Emits each present field in field-number order, passing the name taken from field_names by
    /// its sorted index; for example, Guid is index 4 and Win is index 18. Absent fields write
    /// nothing. Reading SerializedSize first leaves the size cached in memoizedSerializedSize.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pARENAENDREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[4], Guid);
      }
      if (hasWin) {
        output.WriteBool(2, field_names[18], Win);
      }
      if (hasClearTime) {
        output.WriteUInt32(3, field_names[3], ClearTime);
      }
      if (hasLeaderId) {
        output.WriteUInt32(4, field_names[6], LeaderId);
      }
      if (hasLeaderLv) {
        output.WriteUInt32(5, field_names[7], LeaderLv);
      }
      if (hasLeaderELv) {
        output.WriteUInt32(6, field_names[5], LeaderELv);
      }
      if (hasChampId) {
        output.WriteUInt32(7, field_names[1], ChampId);
      }
      if (hasChampLv) {
        output.WriteUInt32(8, field_names[2], ChampLv);
      }
      if (hasChampELv) {
        output.WriteUInt32(9, field_names[0], ChampELv);
      }
      if (hasMinimon1Id) {
        output.WriteUInt32(10, field_names[9], Minimon1Id);
      }
      if (hasMinimon1Lv) {
        output.WriteUInt32(11, field_names[10], Minimon1Lv);
      }
      if (hasMinimon1ELv) {
        output.WriteUInt32(12, field_names[8], Minimon1ELv);
      }
      if (hasMinimon2Id) {
        output.WriteUInt32(13, field_names[12], Minimon2Id);
      }
      if (hasMinimon2Lv) {
        output.WriteUInt32(14, field_names[13], Minimon2Lv);
      }
      if (hasMinimon2ELv) {
        output.WriteUInt32(15, field_names[11], Minimon2ELv);
      }
      if (hasMinimon3Id) {
        output.WriteUInt32(16, field_names[15], Minimon3Id);
      }
      if (hasMinimon3Lv) {
        output.WriteUInt32(17, field_names[16], Minimon3Lv);
      }
      if (hasMinimon3ELv) {
        output.WriteUInt32(18, field_names[14], Minimon3ELv);
      }
      if (hasTeamNo) {
        output.WriteUInt32(19, field_names[17], TeamNo);
      }
    }
    
    /// <summary>
    /// Fast path that returns the cached value without a call. CalcSerializedSize repeats the same
    /// check, so it is correct to call either one.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    /// <summary>
    /// Sums tag bytes plus varint value bytes for each present field and caches the total. Worked
    /// example: with all 19 fields set to values below 128, fields 1 to 15 cost 2 bytes each (30)
    /// and fields 16 to 19 cost 3 each (12), giving 42 bytes. Setting Guid to 300 instead needs a
    /// two-byte varint, which adds 1 byte.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // A message with no field present sums to 0, so it serializes to no bytes at all.
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Win);
      }
      if (hasClearTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, ClearTime);
      }
      if (hasLeaderId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, LeaderId);
      }
      if (hasLeaderLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, LeaderLv);
      }
      if (hasLeaderELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, LeaderELv);
      }
      if (hasChampId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, ChampId);
      }
      if (hasChampLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, ChampLv);
      }
      if (hasChampELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, ChampELv);
      }
      if (hasMinimon1Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, Minimon1Id);
      }
      if (hasMinimon1Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, Minimon1Lv);
      }
      if (hasMinimon1ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, Minimon1ELv);
      }
      if (hasMinimon2Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, Minimon2Id);
      }
      if (hasMinimon2Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, Minimon2Lv);
      }
      if (hasMinimon2ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, Minimon2ELv);
      }
      if (hasMinimon3Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(16, Minimon3Id);
      }
      if (hasMinimon3Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(17, Minimon3Lv);
      }
      if (hasMinimon3ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(18, Minimon3ELv);
      }
      if (hasTeamNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(19, TeamNo);
      }
      // Stored so that later SerializedSize calls return without summing again, until a setter on
      // this object resets the value to -1.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, so only present
    /// fields count and the order of the fields doesn't matter. A uint hashes to its own bits, so a
    /// field set to 0 leaves the hash as if it were unset; Equals still tells the two cases apart
    /// through the has flags.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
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
    /// Two messages are equal when every has flag matches and each pair of present values matches;
    /// the values of absent fields are never compared. Anything that isn't this type, null
    /// included, gives false. For example, a message with Win set to false is not equal to one with
    /// Win unset, although both read Win as false.
    /// </summary>
    public override bool Equals(object obj) {
      P_ARENA_END_REQ other = obj as P_ARENA_END_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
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
    /// Hands each field's name, has flag and value to PrintField in field-number order. The names
    /// here are literals, not lookups in _pARENAENDREQFieldNames.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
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
    /// Each overload creates a fresh builder, merges the whole input into it and finishes with
    /// BuildParsed, so no builder state carries over between calls.
    /// </summary>
    public static P_ARENA_END_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The registry is passed on to MergeFrom. In the coded-stream overload it reaches only
    /// ParseUnknownField, because every known field is a plain scalar.
    /// </summary>
    public static P_ARENA_END_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_END_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ARENA_END_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_END_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ARENA_END_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// MergeDelimitedFrom reads a length prefix first, so several messages can follow one another
    /// in one stream. ParseFrom(Stream), by contrast, reads until the stream ends.
    /// </summary>
    public static P_ARENA_END_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ARENA_END_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads from the current position of a coded stream the caller has already opened.
    /// </summary>
    public static P_ARENA_END_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ARENA_END_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object without copying. The read-only state lives in the builder's
    /// resultIsReadOnly flag, not in the message.
    /// </summary>
    private P_ARENA_END_REQ MakeReadOnly() {
      return this;
    }

    /// <summary>
    /// A new builder starts on the shared default and allocates nothing until its first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this message until its first change, when PrepareBuilder copies it, so
    /// this message is never altered through the builder.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ARENA_END_REQ prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Builds messages by copy-on-write: result stays shared and read-only until the first change,
    /// when it is replaced by a private copy. Every SetX and ClearX call, and MergeFrom, runs
    /// PrepareBuilder before writing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ARENA_END_REQ, Builder> {
      /// <summary>
      /// True while result may be shared with the default, with another builder or with a caller of
      /// BuildPartial; any change must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ARENA_END_REQ result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom instead of copying it; the flag defers the copy to the first change.
      /// </summary>
      internal Builder(P_ARENA_END_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// On the first change, swaps the shared result for a new empty message and copies the
      /// present fields of the old one into it. The flag must be cleared before MergeFrom, because
      /// MergeFrom calls PrepareBuilder again, and with the flag still set that call would start
      /// another copy without end. If the old result was the default, MergeFrom returns at once and
      /// the copy stays empty.
      /// </summary>
      private P_ARENA_END_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ARENA_END_REQ original = result;
          result = new P_ARENA_END_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      /// <summary>
      /// Reads result directly, so asking never starts a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// Gives the base class a private result it can change, copying first if the current one is
      /// shared.
      /// </summary>
      protected override P_ARENA_END_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops every field by pointing back at the shared default instead of resetting each flag;
      /// the next change starts from an empty copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders. A result this builder can change is
      /// copied field by field through MergeFrom instead, so the two builders never change the same
      /// message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_ARENA_END_REQ DefaultInstanceForType {
        get { return global::AC.P_ARENA_END_REQ.DefaultInstance; }
      }

      /// <summary>
      /// Returns result without checking IsInitialized and marks it read-only, so a later change on
      /// this builder copies first and the returned message stays as it was. Calling it twice with
      /// no change in between returns the same object.
      /// </summary>
      public override P_ARENA_END_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Sends messages of this type to the typed overload and anything else to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ARENA_END_REQ) {
          return MergeFrom((P_ARENA_END_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only the fields present in other, overwriting the same fields here and keeping the
      /// rest. Example: this builder has Guid 1 and Win true, and other has only Guid 2, so the
      /// result has Guid 2 and Win true. Each assignment below goes through this builder's
      /// properties and so through SetX.
      /// </summary>
      public override Builder MergeFrom(P_ARENA_END_REQ other) {
        // The default has no fields, so it is skipped by reference without starting a copy.
        if (other == global::AC.P_ARENA_END_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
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

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tag after tag until ReadTag reports the end, and writes each known field straight
      /// into result; a field that appears twice keeps its last value. PrepareBuilder runs first so
      /// that these direct writes land in a private copy and never in the shared default.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is from a reader that identifies fields by name. The
          // name is binary-searched in the sorted table and mapped to its tag; for example, "Win"
          // is found at index 18, which gives tag 16.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pARENAENDREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pARENAENDREQFieldTags[field_ordinal];
            else {
              // An unknown name goes on with tag still 0, and continue skips the switch, where tag
              // 0 would throw.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name never names a field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops the merge and returns the builder.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag goes here instead of a case. That includes a known field number sent
              // with a different wire type: field 1 sent as length-delimited gives 1 << 3 | 2 =
              // 10.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each case value is the field number shifted left by 3 with wire type 0. The has flag
            // takes the return value of the read call.
            case 8: {
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasWin = input.ReadBool(ref result.win_);
              break;
            }
            case 24: {
              result.hasClearTime = input.ReadUInt32(ref result.clearTime_);
              break;
            }
            case 32: {
              result.hasLeaderId = input.ReadUInt32(ref result.leaderId_);
              break;
            }
            case 40: {
              result.hasLeaderLv = input.ReadUInt32(ref result.leaderLv_);
              break;
            }
            case 48: {
              result.hasLeaderELv = input.ReadUInt32(ref result.leaderELv_);
              break;
            }
            case 56: {
              result.hasChampId = input.ReadUInt32(ref result.champId_);
              break;
            }
            case 64: {
              result.hasChampLv = input.ReadUInt32(ref result.champLv_);
              break;
            }
            case 72: {
              result.hasChampELv = input.ReadUInt32(ref result.champELv_);
              break;
            }
            case 80: {
              result.hasMinimon1Id = input.ReadUInt32(ref result.minimon1Id_);
              break;
            }
            case 88: {
              result.hasMinimon1Lv = input.ReadUInt32(ref result.minimon1Lv_);
              break;
            }
            case 96: {
              result.hasMinimon1ELv = input.ReadUInt32(ref result.minimon1ELv_);
              break;
            }
            case 104: {
              result.hasMinimon2Id = input.ReadUInt32(ref result.minimon2Id_);
              break;
            }
            case 112: {
              result.hasMinimon2Lv = input.ReadUInt32(ref result.minimon2Lv_);
              break;
            }
            case 120: {
              result.hasMinimon2ELv = input.ReadUInt32(ref result.minimon2ELv_);
              break;
            }
            case 128: {
              result.hasMinimon3Id = input.ReadUInt32(ref result.minimon3Id_);
              break;
            }
            case 136: {
              result.hasMinimon3Lv = input.ReadUInt32(ref result.minimon3Lv_);
              break;
            }
            case 144: {
              result.hasMinimon3ELv = input.ReadUInt32(ref result.minimon3ELv_);
              break;
            }
            case 152: {
              result.hasTeamNo = input.ReadUInt32(ref result.teamNo_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Reads result without copying, as every HasX and every property getter on the builder does.
      /// </summary>
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      /// <summary>
      /// The setter goes through SetGuid so that the copy-on-write step is never skipped.
      /// </summary>
      [global::System.CLSCompliantAttribute(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// Copies result first if it is shared, then writes the flag and the backing field directly
      /// and returns this so that calls can be chained.
      /// </summary>
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetGuid(uint value) {
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Also copies first, then resets the value to 0 and clears the flag, so IsInitialized is
      /// false until Guid is set again.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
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
      /// <summary>
      /// Resets to false, the same value an unset bool reads as, so only HasWin shows the
      /// difference.
      /// </summary>
      public Builder ClearWin() {
        PrepareBuilder();
        result.hasWin = false;
        result.win_ = false;
        return this;
      }
      
      public bool HasClearTime {
        get { return result.hasClearTime; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint ClearTime {
        get { return result.ClearTime; }
        set { SetClearTime(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint LeaderId {
        get { return result.LeaderId; }
        set { SetLeaderId(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint LeaderLv {
        get { return result.LeaderLv; }
        set { SetLeaderLv(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint LeaderELv {
        get { return result.LeaderELv; }
        set { SetLeaderELv(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint ChampId {
        get { return result.ChampId; }
        set { SetChampId(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint ChampLv {
        get { return result.ChampLv; }
        set { SetChampLv(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint ChampELv {
        get { return result.ChampELv; }
        set { SetChampELv(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint Minimon1Id {
        get { return result.Minimon1Id; }
        set { SetMinimon1Id(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint Minimon1Lv {
        get { return result.Minimon1Lv; }
        set { SetMinimon1Lv(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint Minimon1ELv {
        get { return result.Minimon1ELv; }
        set { SetMinimon1ELv(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint Minimon2Id {
        get { return result.Minimon2Id; }
        set { SetMinimon2Id(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint Minimon2Lv {
        get { return result.Minimon2Lv; }
        set { SetMinimon2Lv(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint Minimon2ELv {
        get { return result.Minimon2ELv; }
        set { SetMinimon2ELv(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint Minimon3Id {
        get { return result.Minimon3Id; }
        set { SetMinimon3Id(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint Minimon3Lv {
        get { return result.Minimon3Lv; }
        set { SetMinimon3Lv(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint Minimon3ELv {
        get { return result.Minimon3ELv; }
        set { SetMinimon3ELv(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      
      /// <summary>
      /// Last field, number 19, whose tag 152 takes two bytes on the wire.
      /// </summary>
      public bool HasTeamNo {
        get { return result.hasTeamNo; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint TeamNo {
        get { return result.TeamNo; }
        set { SetTeamNo(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetTeamNo(uint value) {
        PrepareBuilder();
        result.hasTeamNo = true;
        result.teamNo_ = value;
        return this;
      }
      /// <summary>
      /// As with every ClearX, a shared result is copied first, so a message built earlier keeps
      /// its TeamNo.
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
