/*
 * Defines a Protocol Buffers lite message and its Builder. The message carries eighteen unsigned
 * 32-bit fields: Guid, StageId, TeamNo, and an Id, Lv and ELv for the leader, the champ and three
 * minimons. Every field has a presence flag, and encoding, sizing, hashing, comparing and printing
 * look only at fields whose flag is set, while IsInitialized requires all eighteen. Parsing always
 * goes through a new Builder: ParseFrom merges the input into it and returns what BuildParsed
 * gives back. The Builder is copy-on-write: it shares a message until PrepareBuilder copies it
 * before the first change, and BuildPartial marks it shared again. The encoded size is cached in
 * memoizedSerializedSize, and each message setter resets it to -1.
 */
namespace AC {
  #region Designer generated code

  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using pbd = global::Google.ProtocolBuffers.Descriptors;
  using scg = global::System.Collections.Generic;
  /// <summary>
  /// Value-compared message: Equals and GetHashCode look only at present fields. Its public setters
  /// change the instance in place and refuse only the shared default instance, so a message
  /// returned by a Builder can still be altered by whoever holds it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_EVOLUTIONSTONE_STAGE_END_REQ : pb::GeneratedMessageLite<P_EVOLUTIONSTONE_STAGE_END_REQ, P_EVOLUTIONSTONE_STAGE_END_REQ.Builder> {
    /// <summary>
    /// Private so that instances come only from the static default and from the Builder's
    /// PrepareBuilder; a new instance starts with every flag false and every value 0.
    /// </summary>
    private P_EVOLUTIONSTONE_STAGE_END_REQ() { }
    /// <summary>
    /// Shared empty message with no field present. Builders start by pointing at it, message
    /// setters throw on it, and MergeFrom treats it as "nothing to merge"; MakeReadOnly returns the
    /// same object, so the field holds the instance just created.
    /// </summary>
    private static readonly P_EVOLUTIONSTONE_STAGE_END_REQ defaultInstance = new P_EVOLUTIONSTONE_STAGE_END_REQ().MakeReadOnly();
    /// <summary>
    /// Names kept in ordinal sort order, not field order, because MergeFrom finds a name with
    /// Array.BinarySearch using StringComparer.Ordinal; "ChampELv" precedes "ChampId" since 'E'
    /// sorts before 'I'. A new field's name must go in at its sorted place, and its tag must go at
    /// the same index in the tag array.
    /// </summary>
    private static readonly string[] _pEVOLUTIONSTONESTAGEENDREQFieldNames = new string[] { "ChampELv", "ChampId", "ChampLv", "Guid", "LeaderELv", "LeaderId", "LeaderLv", "Minimon1ELv", "Minimon1Id", "Minimon1Lv", "Minimon2ELv", "Minimon2Id", "Minimon2Lv", "Minimon3ELv", "Minimon3Id", "Minimon3Lv", "StageId", "TeamNo" };
    /// <summary>
    /// Tag for the name at the same index: field number shifted left three bits with varint wire
    /// type 0. ChampELv is field 8, so 8 * 8 = 64; Guid is field 1, so 8; TeamNo is field 18, so
    /// 144.
    /// </summary>
    private static readonly uint[] _pEVOLUTIONSTONESTAGEENDREQFieldTags = new uint[] { 64, 48, 56, 8, 40, 24, 32, 88, 72, 80, 112, 96, 104, 136, 120, 128, 16, 144 };

    public static P_EVOLUTIONSTONE_STAGE_END_REQ DefaultInstance {
      get { return defaultInstance; }
    }

    /// <summary>
    /// Instance-level route to the same shared empty message, used by base-class code that holds
    /// only an instance.
    /// </summary>
    public override P_EVOLUTIONSTONE_STAGE_END_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_EVOLUTIONSTONE_STAGE_END_REQ ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The comparison result is discarded; reading AC.Protocol.Descriptor makes that type's static
    /// initialization run before this class is first used.
    /// </summary>
    static P_EVOLUTIONSTONE_STAGE_END_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    /// <summary>
    /// Field number 1. The has flag records presence apart from the value, so a Guid explicitly set
    /// to 0 is encoded, hashed and compared, while an unset Guid, also 0, is skipped.
    /// </summary>
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    /// <summary>
    /// uint is not part of the Common Language Specification, so each unsigned accessor carries
    /// CLSCompliant(false).
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Throws InvalidOperationException only on the shared default instance. Any other instance
      // is changed in place: the flag is set, the value stored and memoizedSerializedSize reset to
      // -1, so the next SerializedSize call recomputes. The setters of the other seventeen fields
      // behave the same way.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasGuid = true; guid_ = value; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Field 2, wire tag 16; it sits at index 16 of the sorted name array, a coincidence of the
    /// sort order.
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
    
    /// <summary>
    /// Fields 3 to 5 hold the leader's Id, Lv and ELv, in that order of field numbers, with tags
    /// 24, 32 and 40.
    /// </summary>
    public const int LeaderIdFieldNumber = 3;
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
    
    public const int LeaderLvFieldNumber = 4;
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
    
    public const int LeaderELvFieldNumber = 5;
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
    /// Fields 6 to 8 repeat the Id, Lv, ELv pattern for the champ, with tags 48, 56 and 64.
    /// </summary>
    public const int ChampIdFieldNumber = 6;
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
    
    public const int ChampLvFieldNumber = 7;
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
    
    public const int ChampELvFieldNumber = 8;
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
    /// Fields 9 to 17 repeat the pattern for three minimons, three fields each, with tags 72 up to
    /// 136.
    /// </summary>
    public const int Minimon1IdFieldNumber = 9;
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
    
    public const int Minimon1LvFieldNumber = 10;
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
    
    public const int Minimon1ELvFieldNumber = 11;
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
    
    public const int Minimon2IdFieldNumber = 12;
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
    
    public const int Minimon2LvFieldNumber = 13;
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
    
    public const int Minimon2ELvFieldNumber = 14;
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
    
    public const int Minimon3IdFieldNumber = 15;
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
    
    /// <summary>
    /// From field 16 on, the tag (16 * 8 = 128) no longer fits in seven bits, so this field,
    /// Minimon3ELv and TeamNo each spend two bytes on the tag in the encoding.
    /// </summary>
    public const int Minimon3LvFieldNumber = 16;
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
    
    public const int Minimon3ELvFieldNumber = 17;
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
    /// Field 18, the highest number and the last entry of both the write order and the tag array
    /// (144).
    /// </summary>
    public const int TeamNoFieldNumber = 18;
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
    /// True only when all eighteen flags are set, checked in field-number order and returning false
    /// at the first missing one. A Builder that sets every field and then calls ClearTeamNo yields
    /// a message that fails here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasStageId) return false;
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
    /// Writes each present field as a varint, in ascending field-number order, passing the number
    /// and its name to the stream. Absent fields produce no output, so a message with nothing set
    /// writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache first; the writes below do not read it, but a SerializedSize call
      // after writing then returns the cached value.
      CalcSerializedSize();
      string[] field_names = _pEVOLUTIONSTONESTAGEENDREQFieldNames;
      if (hasGuid) {
        // The index is the name's position in the sorted array, not the field number:
        // field_names[3] is "Guid", while field 2 uses index 16 and field 8 uses index 0.
        output.WriteUInt32(1, field_names[3], Guid);
      }
      if (hasStageId) {
        output.WriteUInt32(2, field_names[16], StageId);
      }
      if (hasLeaderId) {
        output.WriteUInt32(3, field_names[5], LeaderId);
      }
      if (hasLeaderLv) {
        output.WriteUInt32(4, field_names[6], LeaderLv);
      }
      if (hasLeaderELv) {
        output.WriteUInt32(5, field_names[4], LeaderELv);
      }
      if (hasChampId) {
        output.WriteUInt32(6, field_names[1], ChampId);
      }
      if (hasChampLv) {
        output.WriteUInt32(7, field_names[2], ChampLv);
      }
      if (hasChampELv) {
        output.WriteUInt32(8, field_names[0], ChampELv);
      }
      if (hasMinimon1Id) {
        output.WriteUInt32(9, field_names[8], Minimon1Id);
      }
      if (hasMinimon1Lv) {
        output.WriteUInt32(10, field_names[9], Minimon1Lv);
      }
      if (hasMinimon1ELv) {
        output.WriteUInt32(11, field_names[7], Minimon1ELv);
      }
      if (hasMinimon2Id) {
        output.WriteUInt32(12, field_names[11], Minimon2Id);
      }
      if (hasMinimon2Lv) {
        output.WriteUInt32(13, field_names[12], Minimon2Lv);
      }
      if (hasMinimon2ELv) {
        output.WriteUInt32(14, field_names[10], Minimon2ELv);
      }
      if (hasMinimon3Id) {
        output.WriteUInt32(15, field_names[14], Minimon3Id);
      }
      if (hasMinimon3Lv) {
        output.WriteUInt32(16, field_names[15], Minimon3Lv);
      }
      if (hasMinimon3ELv) {
        output.WriteUInt32(17, field_names[13], Minimon3ELv);
      }
      if (hasTeamNo) {
        output.WriteUInt32(18, field_names[17], TeamNo);
      }
    }
    
    /// <summary>
    /// Returns the cached size when it is not -1, otherwise computes and caches it through
    /// CalcSerializedSize.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// -1 means "not computed"; a computed size of 0, for a message with no field present, is
    /// cached as 0 and returned without recomputing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Each present field adds the varint length of its tag plus the varint length of its value.
      // Guid = 300 costs 1 byte for tag 8 plus 2 bytes for 300 (nine bits need two seven-bit
      // groups), so 3. TeamNo = 1 costs 2 bytes for tag 144 plus 1, also 3.
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasStageId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, StageId);
      }
      if (hasLeaderId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, LeaderId);
      }
      if (hasLeaderLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, LeaderLv);
      }
      if (hasLeaderELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, LeaderELv);
      }
      if (hasChampId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, ChampId);
      }
      if (hasChampLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, ChampLv);
      }
      if (hasChampELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, ChampELv);
      }
      if (hasMinimon1Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, Minimon1Id);
      }
      if (hasMinimon1Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, Minimon1Lv);
      }
      if (hasMinimon1ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, Minimon1ELv);
      }
      if (hasMinimon2Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, Minimon2Id);
      }
      if (hasMinimon2Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, Minimon2Lv);
      }
      if (hasMinimon2ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, Minimon2ELv);
      }
      if (hasMinimon3Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, Minimon3Id);
      }
      if (hasMinimon3Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(16, Minimon3Lv);
      }
      if (hasMinimon3ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(17, Minimon3ELv);
      }
      if (hasTeamNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(18, TeamNo);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present value's hash; absent fields leave it
    /// unchanged, so equal messages hash alike. XOR does not record which field a value came from:
    /// LeaderId 5 with ChampId 7 hashes the same as LeaderId 7 with ChampId 5, though Equals tells
    /// them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasStageId) hash ^= stageId_.GetHashCode();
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
    /// Only another P_EVOLUTIONSTONE_STAGE_END_REQ can be equal; null or another type gives false.
    /// Presence flags must match field by field, and values are compared only where present, so a
    /// field set to 0 never equals the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      P_EVOLUTIONSTONE_STAGE_END_REQ other = obj as P_EVOLUTIONSTONE_STAGE_END_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasStageId != other.hasStageId || (hasStageId && !stageId_.Equals(other.stageId_))) return false;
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
    /// Hands each field's name, flag and value to the base class's PrintField in field-number
    /// order; how absent fields are shown is decided there.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("StageId", hasStageId, stageId_, writer);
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
    /// Every ParseFrom overload creates a new Builder, merges all of the input into it and returns
    /// BuildParsed's message. The overloads that take extensionRegistry pass it on to MergeFrom,
    /// which uses it for unknown fields.
    /// </summary>
    public static P_EVOLUTIONSTONE_STAGE_END_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_END_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_END_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_END_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_END_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_END_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message through MergeDelimitedFrom, so several such messages can
    /// follow each other in one stream.
    /// </summary>
    public static P_EVOLUTIONSTONE_STAGE_END_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_END_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Overloads for an already-open coded input stream; the Builder's MergeFrom reads tags from it
    /// until ReadTag reports no more.
    /// </summary>
    public static P_EVOLUTIONSTONE_STAGE_END_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_END_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance and changes no state; whether a message may be written is tracked
    /// by the Builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_EVOLUTIONSTONE_STAGE_END_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change, when PrepareBuilder copies the
    /// present fields into a new instance, so this message keeps its values.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_EVOLUTIONSTONE_STAGE_END_REQ prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Mutable builder holding one message in result. While resultIsReadOnly is true, result may be
    /// shared with DefaultInstance, a prototype or a message already handed out by BuildPartial, so
    /// each change runs PrepareBuilder first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_EVOLUTIONSTONE_STAGE_END_REQ, Builder> {
      /// <summary>
      /// True when result must not be written in place and has to be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private P_EVOLUTIONSTONE_STAGE_END_REQ result;
      
      /// <summary>
      /// Starts empty by pointing at DefaultInstance; no message is allocated until the first
      /// change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Points at the prototype; its present fields are copied only when this builder is first
      /// changed.
      /// </summary>
      internal Builder(P_EVOLUTIONSTONE_STAGE_END_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. If result is shared, a new message replaces it and the old one's
      /// present fields are merged in; MergeFrom returns at once when the old one is
      /// DefaultInstance, leaving the new message empty. Returns the now private result.
      /// </summary>
      private P_EVOLUTIONSTONE_STAGE_END_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_EVOLUTIONSTONE_STAGE_END_REQ original = result;
          result = new P_EVOLUTIONSTONE_STAGE_END_REQ();
          // Must be cleared before MergeFrom, because MergeFrom and the setters it calls run
          // PrepareBuilder again; with the flag still true each of those calls would start another
          // copy and the recursion would never end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the current message's flags without going through PrepareBuilder, so checking does
      /// not cause a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through this property, so it always gets a private
      /// copy it may write.
      /// </summary>
      protected override P_EVOLUTIONSTONE_STAGE_END_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at DefaultInstance instead of clearing fields in place, so a message already
      /// returned by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again by the clone, and each builder copies before its own first
      /// change. A private result is copied field by field into a new builder, so later changes in
      /// one builder are not seen by the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_EVOLUTIONSTONE_STAGE_END_REQ DefaultInstanceForType {
        get { return global::AC.P_EVOLUTIONSTONE_STAGE_END_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking IsInitialized, so missing fields are allowed here. Marking
      /// it shared makes the next setter on this builder copy first, leaving the returned message
      /// as it is; two calls with no change between them return the same instance.
      /// </summary>
      public override P_EVOLUTIONSTONE_STAGE_END_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type go to the typed overload below; any other IMessageLite is handed to
      /// the base builder's MergeFrom.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_EVOLUTIONSTONE_STAGE_END_REQ) {
          return MergeFrom((P_EVOLUTIONSTONE_STAGE_END_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only fields present in other, each overwriting the current value; fields absent in
      /// other keep theirs. With LeaderLv 3 here and other holding LeaderLv 5 but no ChampLv, the
      /// result has LeaderLv 5 and the old ChampLv. Merging DefaultInstance returns without even
      /// preparing the builder.
      /// </summary>
      public override Builder MergeFrom(P_EVOLUTIONSTONE_STAGE_END_REQ other) {
        if (other == global::AC.P_EVOLUTIONSTONE_STAGE_END_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          // Goes through the Builder property and SetGuid, whose own PrepareBuilder call does
          // nothing here because result was made private just above.
          Guid = other.Guid;
        }
        if (other.HasStageId) {
          StageId = other.StageId;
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
        // Parsing without a registry uses ExtensionRegistry.Empty for unknown fields.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at end of input. A known tag stores the value
      /// straight into result's field and sets its flag from ReadUInt32's return value. A field
      /// that appears twice keeps its last value. Required fields are not checked here; that is
      /// left to whoever builds the message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the stream named the field instead of numbering it. The
          // ordinal binary search gives the name's index, and the tag at that index replaces 0:
          // "StageId" sits at index 16, whose tag is 16, so it reaches the StageId case.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pEVOLUTIONSTONESTAGEENDREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pEVOLUTIONSTONESTAGEENDREQFieldTags[field_ordinal];
            else {
              // A name not in the array goes to ParseUnknownField with tag 0 and the name, and the
              // loop reads the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A numeric tag of 0 is never valid in the Protocol Buffers encoding, so parsing
              // stops with InvalidProtocolBufferException.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an enclosing
              // message; the rest of the input is left for that caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag goes to ParseUnknownField, including a known field number with a
              // non-varint wire type: field 1 with wire type 2 gives tag 10, which no case
              // matches.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Tag 8 is field 1 (Guid) with varint wire type; each case below follows the same
              // field-number * 8 rule.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasStageId = input.ReadUInt32(ref result.stageId_);
              break;
            }
            case 24: {
              result.hasLeaderId = input.ReadUInt32(ref result.leaderId_);
              break;
            }
            case 32: {
              result.hasLeaderLv = input.ReadUInt32(ref result.leaderLv_);
              break;
            }
            case 40: {
              result.hasLeaderELv = input.ReadUInt32(ref result.leaderELv_);
              break;
            }
            case 48: {
              result.hasChampId = input.ReadUInt32(ref result.champId_);
              break;
            }
            case 56: {
              result.hasChampLv = input.ReadUInt32(ref result.champLv_);
              break;
            }
            case 64: {
              result.hasChampELv = input.ReadUInt32(ref result.champELv_);
              break;
            }
            case 72: {
              result.hasMinimon1Id = input.ReadUInt32(ref result.minimon1Id_);
              break;
            }
            case 80: {
              result.hasMinimon1Lv = input.ReadUInt32(ref result.minimon1Lv_);
              break;
            }
            case 88: {
              result.hasMinimon1ELv = input.ReadUInt32(ref result.minimon1ELv_);
              break;
            }
            case 96: {
              result.hasMinimon2Id = input.ReadUInt32(ref result.minimon2Id_);
              break;
            }
            case 104: {
              result.hasMinimon2Lv = input.ReadUInt32(ref result.minimon2Lv_);
              break;
            }
            case 112: {
              result.hasMinimon2ELv = input.ReadUInt32(ref result.minimon2ELv_);
              break;
            }
            case 120: {
              result.hasMinimon3Id = input.ReadUInt32(ref result.minimon3Id_);
              break;
            }
            case 128: {
              result.hasMinimon3Lv = input.ReadUInt32(ref result.minimon3Lv_);
              break;
            }
            case 136: {
              result.hasMinimon3ELv = input.ReadUInt32(ref result.minimon3ELv_);
              break;
            }
            case 144: {
              // Tag 144 is field 18 (TeamNo), the last known field.
              result.hasTeamNo = input.ReadUInt32(ref result.teamNo_);
              break;
            }
          }
        }
        
        // Reached when the input runs out; nothing here checks which fields were seen.
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly and never run PrepareBuilder, so reading leaves a
      /// shared message shared.
      /// </summary>
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      /// <summary>
      /// The setter forwards to SetGuid, so property assignment and the fluent call behave alike.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// Makes result private first, then writes the flag and value straight into its fields, so
      /// the message setter's default-instance check never runs; returns this so calls can be
      /// chained.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetGuid(uint value) {
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Marks Guid absent and resets it to 0; IsInitialized is then false until Guid is set again.
      /// Like every Clear method here, it still copies a shared result first, so a message already
      /// handed out keeps its Guid.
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
      /// <summary>
      /// Same pattern as SetGuid: prepare, set the flag, store the value, return this.
      /// </summary>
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
      /// <summary>
      /// Clearing any one field is enough to make IsInitialized false, because all eighteen are
      /// required.
      /// </summary>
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
      /// <summary>
      /// ELv setters follow the same prepare-then-write pattern as the Id and Lv setters.
      /// </summary>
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
      /// <summary>
      /// The Minimon setters write result's fields directly, just as the leader and champ setters
      /// do.
      /// </summary>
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
      /// <summary>
      /// Resets Minimon2ELv to absent and 0; other fields keep their values.
      /// </summary>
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
      /// <summary>
      /// Last setter, for field 18; as with the others, the value is written only after
      /// PrepareBuilder has made result private.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetTeamNo(uint value) {
        PrepareBuilder();
        result.hasTeamNo = true;
        result.teamNo_ = value;
        return this;
      }
      /// <summary>
      /// Clears TeamNo, so a later BuildPartial returns a message whose IsInitialized is false
      /// until TeamNo is set again.
      /// </summary>
      public Builder ClearTeamNo() {
        PrepareBuilder();
        result.hasTeamNo = false;
        result.teamNo_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}
