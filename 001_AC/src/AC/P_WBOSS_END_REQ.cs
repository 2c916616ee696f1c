/*
 * Holds one request message made of 19 unsigned 32-bit fields and converts it to and from the
 * protocol buffer wire format through the Google.ProtocolBuffers lite runtime. Each field is
 * stored as a value plus a has flag. The flag, not the value, decides whether the field is
 * written, counted in the size, hashed or compared, so a field set to 0 is not the same as an
 * unset one. Messages are built through the nested Builder, which shares a read-only message until
 * its first change and then edits a private copy until BuildPartial hands it out. The static
 * ParseFrom methods feed bytes through a fresh Builder in the same way. A message counts as
 * complete only when all 19 fields are set, as IsInitialized checks.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  /// <summary>
  /// Immutable message type; its only mutation path is the field setters, and those refuse to touch
  /// the shared default instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_WBOSS_END_REQ : pb::GeneratedMessageLite<P_WBOSS_END_REQ, P_WBOSS_END_REQ.Builder> {
    /// <summary>
    /// Private, so outside code gets instances only from the default instance, a Builder or one of
    /// the parse methods.
    /// </summary>
    private P_WBOSS_END_REQ() { }
    /// <summary>
    /// Shared empty message with every has flag false. Builders start from it, and BeforeFieldSet
    /// throws if anything tries to change it.
    /// </summary>
    private static readonly P_WBOSS_END_REQ defaultInstance = new P_WBOSS_END_REQ().MakeReadOnly();
    /// <summary>
    /// Must stay sorted in ordinal order, because the parse loop binary-searches it. A name's index
    /// here is not its field number: Guid is field 1 but sits at index 5, which is why WriteTo
    /// passes field_names[5] for it.
    /// </summary>
    private static readonly string[] _pWBOSSENDREQFieldNames = new string[] { "ChampELv", "ChampId", "ChampLv", "ClearTime", "Damage", "Guid", "LeaderELv", "LeaderId", "LeaderLv", "Minimon1ELv", "Minimon1Id", "Minimon1Lv", "Minimon2ELv", "Minimon2Id", "Minimon2Lv", "Minimon3ELv", "Minimon3Id", "Minimon3Lv", "TeamNo" };
    /// <summary>
    /// Parallel to the name array: entry i is the wire tag for name i, computed as field number × 8
    /// + 0 (the varint wire type). For example, ChampELv is field 9, giving 72, and Guid is field
    /// 1, giving 8. A new field must be inserted at the same sorted position in both arrays.
    /// </summary>
    private static readonly uint[] _pWBOSSENDREQFieldTags = new uint[] { 72, 56, 64, 24, 16, 8, 48, 32, 40, 96, 80, 88, 120, 104, 112, 144, 128, 136, 160 };
    public static P_WBOSS_END_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_WBOSS_END_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_WBOSS_END_REQ ThisMessage {
      get { return this; }
    }
    
    #region Construction
    /// <summary>
    /// Reading AC.Protocol.Descriptor forces that class's static setup to run before this type is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static P_WBOSS_END_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #endregion
    
    /// <summary>
    /// Every one of the 19 fields is checked, so leaving any one unset makes the message
    /// incomplete. The order of the checks only decides which missing field stops the scan first.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasDamage) return false;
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
    /// Writes only fields whose has flag is set, in ascending field number, so an explicitly set 0
    /// still produces bytes while an unset field produces none.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any bytes are written.
      int dummy = SerializedSize;
      string[] field_names = _pWBOSSENDREQFieldNames;
      // Each call takes the field number, the field's name looked up by its sorted index, and the
      // value.
      if (hasGuid) {
        output.WriteUInt32(1, field_names[5], Guid);
      }
      if (hasDamage) {
        output.WriteUInt32(2, field_names[4], Damage);
      }
      if (hasClearTime) {
        output.WriteUInt32(3, field_names[3], ClearTime);
      }
      if (hasLeaderId) {
        output.WriteUInt32(4, field_names[7], LeaderId);
      }
      if (hasLeaderLv) {
        output.WriteUInt32(5, field_names[8], LeaderLv);
      }
      if (hasLeaderELv) {
        output.WriteUInt32(6, field_names[6], LeaderELv);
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
        output.WriteUInt32(10, field_names[10], Minimon1Id);
      }
      if (hasMinimon1Lv) {
        output.WriteUInt32(11, field_names[11], Minimon1Lv);
      }
      if (hasMinimon1ELv) {
        output.WriteUInt32(12, field_names[9], Minimon1ELv);
      }
      if (hasMinimon2Id) {
        output.WriteUInt32(13, field_names[13], Minimon2Id);
      }
      if (hasMinimon2Lv) {
        output.WriteUInt32(14, field_names[14], Minimon2Lv);
      }
      if (hasMinimon2ELv) {
        output.WriteUInt32(15, field_names[12], Minimon2ELv);
      }
      if (hasMinimon3Id) {
        output.WriteUInt32(16, field_names[16], Minimon3Id);
      }
      if (hasMinimon3Lv) {
        output.WriteUInt32(17, field_names[17], Minimon3Lv);
      }
      if (hasMinimon3ELv) {
        output.WriteUInt32(18, field_names[15], Minimon3ELv);
      }
      // TeamNo is written with field number 20, so its tag is 160.
      if (hasTeamNo) {
        output.WriteUInt32(20, field_names[18], TeamNo);
      }
    }
    
    /// <summary>
    /// The value -1 means the size has not been computed yet. A real size is never negative, so it
    /// cannot be mistaken for a cached result. The cache is reset when a field is set on the message.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when one is present; otherwise CalcSerializedSize computes and
    /// stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag bytes plus varint value bytes for each set field. For example, Guid = 300 costs 1
    /// byte for tag 8 plus 2 bytes for 300, giving 3. A value below 128 in fields 1 to 15 costs 2
    /// bytes.
    /// </summary>
    private int CalcSerializedSize() {
      // Repeats the cache check so that a direct call also skips the sum when a size is already
      // stored.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasDamage) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Damage);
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
      // Fields 16 and up have tags of 128 or more, which take two varint bytes. For example,
      // Minimon3Id = 5 adds 2 + 1 = 3 bytes.
      if (hasMinimon3Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(16, Minimon3Id);
      }
      if (hasMinimon3Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(17, Minimon3Lv);
      }
      if (hasMinimon3ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(18, Minimon3ELv);
      }
      // TeamNo = 3 adds 3 bytes: 2 for tag 160 and 1 for the value.
      if (hasTeamNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(20, TeamNo);
      }
      // Storing the sum means later SerializedSize reads return immediately until BeforeFieldSet
      // resets the cache to -1.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each set field's value hash. Equal messages
    /// therefore hash equally. Because XOR ignores order, different field layouts can collide; for
    /// example, a field set to 0 leaves the hash the same as leaving it unset.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasDamage) hash ^= damage_.GetHashCode();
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
    /// Two messages match only if every field has the same has flag and, where set, the same value.
    /// Any other object type, or null, fails the cast and gives false.
    /// </summary>
    public override bool Equals(object obj) {
      P_WBOSS_END_REQ other = obj as P_WBOSS_END_REQ;
      if (other == null) return false;
      // The has flags are compared first, so an unset Guid never equals a Guid explicitly set to
      // 0.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasDamage != other.hasDamage || (hasDamage && !damage_.Equals(other.damage_))) return false;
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
    /// Hands each field's name, has flag and raw value to the base class's PrintField, in
    /// field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("Damage", hasDamage, damage_, writer);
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
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same path: new builder,
    /// MergeFrom the input, then BuildParsed, which checks the parsed message for completeness
    /// instead of passing a partial one straight through.
    /// </summary>
    public static P_WBOSS_END_REQ ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    /// <summary>
    /// Takes an extension registry and forwards it into MergeFrom, which passes it on when skipping
    /// unknown fields.
    /// </summary>
    public static P_WBOSS_END_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_WBOSS_END_REQ ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_WBOSS_END_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_WBOSS_END_REQ ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_WBOSS_END_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then only that many bytes, so several messages can
    /// follow one another in one stream.
    /// </summary>
    public static P_WBOSS_END_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_WBOSS_END_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_WBOSS_END_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_WBOSS_END_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only status is tracked by the Builder's resultIsReadOnly
    /// flag rather than by the message.
    /// </summary>
    private P_WBOSS_END_REQ MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// Called by every public field setter before it writes. It throws for the shared default
    /// instance and clears the cached size, because the new value may encode to a different length.
    /// </summary>
    private void BeforeFieldSet() {
      if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance cannot be changed.");
      memoizedSerializedSize = -1;
    }
    
    /// <summary>
    /// A new builder starts out sharing the default instance, so nothing is copied until the first
    /// change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this message until its first change, so building from an unchanged
    /// builder gives back this very instance.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_WBOSS_END_REQ prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Field number 1 gives wire tag 8 (1 × 8 + 0).
    /// </summary>
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    /// <summary>
    /// True only after a value has been assigned, either here, through a builder or by parsing; it
    /// is what tells an explicit 0 apart from an unset field.
    /// </summary>
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      set { BeforeFieldSet(); guid_ = value; hasGuid = true; }
    }
    
    /// <summary>
    /// Field number 2 gives tag 16; the setter follows the same check-then-assign order as Guid.
    /// </summary>
    public const int DamageFieldNumber = 2;
    private bool hasDamage;
    private uint damage_;
    public bool HasDamage {
      get { return hasDamage; }
    }
    [global::System.CLSCompliant(false)]
    public uint Damage {
      get { return damage_; }
      set { BeforeFieldSet(); damage_ = value; hasDamage = true; }
    }
    
    public const int ClearTimeFieldNumber = 3;
    private bool hasClearTime;
    private uint clearTime_;
    public bool HasClearTime {
      get { return hasClearTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint ClearTime {
      get { return clearTime_; }
      set { BeforeFieldSet(); clearTime_ = value; hasClearTime = true; }
    }
    
    public const int LeaderIdFieldNumber = 4;
    private bool hasLeaderId;
    private uint leaderId_;
    public bool HasLeaderId {
      get { return hasLeaderId; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderId {
      get { return leaderId_; }
      set { BeforeFieldSet(); leaderId_ = value; hasLeaderId = true; }
    }
    
    public const int LeaderLvFieldNumber = 5;
    private bool hasLeaderLv;
    private uint leaderLv_;
    public bool HasLeaderLv {
      get { return hasLeaderLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderLv {
      get { return leaderLv_; }
      set { BeforeFieldSet(); leaderLv_ = value; hasLeaderLv = true; }
    }
    
    public const int LeaderELvFieldNumber = 6;
    private bool hasLeaderELv;
    private uint leaderELv_;
    public bool HasLeaderELv {
      get { return hasLeaderELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderELv {
      get { return leaderELv_; }
      set { BeforeFieldSet(); leaderELv_ = value; hasLeaderELv = true; }
    }
    
    public const int ChampIdFieldNumber = 7;
    private bool hasChampId;
    private uint champId_;
    public bool HasChampId {
      get { return hasChampId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChampId {
      get { return champId_; }
      set { BeforeFieldSet(); champId_ = value; hasChampId = true; }
    }
    
    public const int ChampLvFieldNumber = 8;
    private bool hasChampLv;
    private uint champLv_;
    public bool HasChampLv {
      get { return hasChampLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChampLv {
      get { return champLv_; }
      set { BeforeFieldSet(); champLv_ = value; hasChampLv = true; }
    }
    
    /// <summary>
    /// Field number 9 gives tag 72, yet ChampELv sorts first by name and sits at index 0 in the
    /// name and tag arrays.
    /// </summary>
    public const int ChampELvFieldNumber = 9;
    private bool hasChampELv;
    private uint champELv_;
    public bool HasChampELv {
      get { return hasChampELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChampELv {
      get { return champELv_; }
      set { BeforeFieldSet(); champELv_ = value; hasChampELv = true; }
    }
    
    public const int Minimon1IdFieldNumber = 10;
    private bool hasMinimon1Id;
    private uint minimon1Id_;
    public bool HasMinimon1Id {
      get { return hasMinimon1Id; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon1Id {
      get { return minimon1Id_; }
      set { BeforeFieldSet(); minimon1Id_ = value; hasMinimon1Id = true; }
    }
    
    public const int Minimon1LvFieldNumber = 11;
    private bool hasMinimon1Lv;
    private uint minimon1Lv_;
    public bool HasMinimon1Lv {
      get { return hasMinimon1Lv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon1Lv {
      get { return minimon1Lv_; }
      set { BeforeFieldSet(); minimon1Lv_ = value; hasMinimon1Lv = true; }
    }
    
    public const int Minimon1ELvFieldNumber = 12;
    private bool hasMinimon1ELv;
    private uint minimon1ELv_;
    public bool HasMinimon1ELv {
      get { return hasMinimon1ELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon1ELv {
      get { return minimon1ELv_; }
      set { BeforeFieldSet(); minimon1ELv_ = value; hasMinimon1ELv = true; }
    }
    
    public const int Minimon2IdFieldNumber = 13;
    private bool hasMinimon2Id;
    private uint minimon2Id_;
    public bool HasMinimon2Id {
      get { return hasMinimon2Id; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon2Id {
      get { return minimon2Id_; }
      set { BeforeFieldSet(); minimon2Id_ = value; hasMinimon2Id = true; }
    }
    
    public const int Minimon2LvFieldNumber = 14;
    private bool hasMinimon2Lv;
    private uint minimon2Lv_;
    public bool HasMinimon2Lv {
      get { return hasMinimon2Lv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon2Lv {
      get { return minimon2Lv_; }
      set { BeforeFieldSet(); minimon2Lv_ = value; hasMinimon2Lv = true; }
    }
    
    public const int Minimon2ELvFieldNumber = 15;
    private bool hasMinimon2ELv;
    private uint minimon2ELv_;
    public bool HasMinimon2ELv {
      get { return hasMinimon2ELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon2ELv {
      get { return minimon2ELv_; }
      set { BeforeFieldSet(); minimon2ELv_ = value; hasMinimon2ELv = true; }
    }
    
    /// <summary>
    /// Field number 16 is the first whose tag, 128, needs two varint bytes.
    /// </summary>
    public const int Minimon3IdFieldNumber = 16;
    private bool hasMinimon3Id;
    private uint minimon3Id_;
    public bool HasMinimon3Id {
      get { return hasMinimon3Id; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon3Id {
      get { return minimon3Id_; }
      set { BeforeFieldSet(); minimon3Id_ = value; hasMinimon3Id = true; }
    }
    
    public const int Minimon3LvFieldNumber = 17;
    private bool hasMinimon3Lv;
    private uint minimon3Lv_;
    public bool HasMinimon3Lv {
      get { return hasMinimon3Lv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon3Lv {
      get { return minimon3Lv_; }
      set { BeforeFieldSet(); minimon3Lv_ = value; hasMinimon3Lv = true; }
    }
    
    public const int Minimon3ELvFieldNumber = 18;
    private bool hasMinimon3ELv;
    private uint minimon3ELv_;
    public bool HasMinimon3ELv {
      get { return hasMinimon3ELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon3ELv {
      get { return minimon3ELv_; }
      set { BeforeFieldSet(); minimon3ELv_ = value; hasMinimon3ELv = true; }
    }
    
    /// <summary>
    /// Field number 20 gives tag 160; the parse loop matches that value in its case 160.
    /// </summary>
    public const int TeamNoFieldNumber = 20;
    private bool hasTeamNo;
    private uint teamNo_;
    public bool HasTeamNo {
      get { return hasTeamNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint TeamNo {
      get { return teamNo_; }
      set { BeforeFieldSet(); teamNo_ = value; hasTeamNo = true; }
    }
    
    /// <summary>
    /// Builds messages with copy-on-write: result points at a shared read-only message until a
    /// change is made, then at a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_WBOSS_END_REQ, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared with callers or the default instance; any write must first
      /// go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message being edited, or the one shared read-only; it is never null, because the
      /// constructors and Clear assign it.
      /// </summary>
      private P_WBOSS_END_REQ result;
      
      /// <summary>
      /// Starts empty by pointing at the default instance rather than allocating a message.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message instead of copying it, so ToBuilder costs nothing until the
      /// builder is changed.
      /// </summary>
      internal Builder(P_WBOSS_END_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change, replaces the shared message with a fresh one and copies the
      /// original's set fields into it. Later calls return the private copy untouched.
      /// </summary>
      private P_WBOSS_END_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_WBOSS_END_REQ original = result;
          result = new P_WBOSS_END_REQ();
          // The flag is cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder
          // again. With the flag still true, that call would start another copy and recurse
          // without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the current message without preparing a copy, so asking for completeness never
      /// forces an allocation.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class operations that need the message get a writable private copy here.
      /// </summary>
      protected override P_WBOSS_END_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instance rather than zeroing fields, so the message
      /// already handed out by BuildPartial stays as it was.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only builder's clone shares the same message. A builder with pending changes gives
      /// a new builder that copies its set fields, so edits to either one do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_WBOSS_END_REQ DefaultInstanceForType {
        get { return global::AC.P_WBOSS_END_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current message and marks it read-only, so the next change on this builder
      /// copies it first and the returned message does not change. This method does not check
      /// IsInitialized.
      /// </summary>
      public override P_WBOSS_END_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Takes the typed merge path when the other message is this type; any other message type
      /// goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_WBOSS_END_REQ) {
          return MergeFrom((P_WBOSS_END_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other and keeps the rest. For example, if this builder holds
      /// Damage 10 and other has only Guid 7, the result has Guid 7 and Damage 10.
      /// </summary>
      public override Builder MergeFrom(P_WBOSS_END_REQ other) {
        // Merging the empty default instance changes nothing, so it returns before PrepareBuilder
        // can make a copy.
        if (other == global::AC.P_WBOSS_END_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          // Assignment through the builder's property goes to SetGuid, which prepares the copy and
          // sets the has flag.
          Guid = other.Guid;
        }
        if (other.HasDamage) {
          Damage = other.Damage;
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
      /// Reads with an empty extension registry, so any unknown fields are skipped without
      /// extension lookup.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads fields until ReadTag reports the end of the input or an end-group tag appears. A
      /// field that occurs more than once ends up with its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Makes result a private writable copy first, because the cases below write straight into
        // its fields.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name marks input addressed by name. The name is
          // mapped to its wire tag through the sorted name array and the tag array beside it.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pWBOSSENDREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pWBOSSENDREQFieldTags[field_ordinal];
            else {
              // A name that is not in the array is skipped as an unknown field, and reading moves
              // on to the next one.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested inside a group, leaving the
              // rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Other unrecognised tags are skipped without stopping the loop, so fields this type
              // does not know about do not end parsing.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has flag takes ReadUInt32's return value, so it is set only when the value was
              // actually read.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasDamage = input.ReadUInt32(ref result.damage_);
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
            // Tag 160 is field 20 in varint form, matching the TeamNo entry in the tag array.
            case 160: {
              result.hasTeamNo = input.ReadUInt32(ref result.teamNo_);
              break;
            }
          }
        }
        
        // Reached when the input runs out; completeness is left to BuildParsed or the caller.
        return this;
      }
      
      
      /// <summary>
      /// Reads the current message directly, so checking a field never forces a copy.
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
      /// Clears the has flag and zeroes the value, so the field is skipped on write again and the
      /// message fails IsInitialized until it is set once more.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasDamage {
        get { return result.hasDamage; }
      }
      [global::System.CLSCompliant(false)]
      public uint Damage {
        get { return result.Damage; }
        set { SetDamage(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDamage(uint value) {
        PrepareBuilder();
        result.hasDamage = true;
        result.damage_ = value;
        return this;
      }
      public Builder ClearDamage() {
        PrepareBuilder();
        result.hasDamage = false;
        result.damage_ = 0;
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
      /// <summary>
      /// Same pattern as the other setters; TeamNo is then written under tag 160.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetTeamNo(uint value) {
        PrepareBuilder();
        result.hasTeamNo = true;
        result.teamNo_ = value;
        return this;
      }
      /// <summary>
      /// After clearing, HasTeamNo is false and TeamNo reads 0, so the message is incomplete again
      /// until TeamNo is set.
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
