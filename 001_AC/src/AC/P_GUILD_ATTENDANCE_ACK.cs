/*
 * Holds one reply message made of a required result code and fifteen optional numeric or boolean
 * fields, and converts it to and from the protocol buffer wire format through the
 * Google.ProtocolBuffers lite runtime. Each field keeps a presence flag beside its value, and
 * writing, size counting, equality and hashing skip every field whose flag is false. Messages are
 * normally made through the nested Builder, which starts from a shared read-only instance and
 * copies it into a private message on the first edit, so later builder edits leave already built
 * messages unchanged. Parsing runs a fresh Builder's MergeFrom and then BuildParsed, and
 * IsInitialized only demands that Result is present.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC
{
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_ATTENDANCE_ACK : pb::GeneratedMessageLite<P_GUILD_ATTENDANCE_ACK, P_GUILD_ATTENDANCE_ACK.Builder> {
    private P_GUILD_ATTENDANCE_ACK() { }
    /// <summary>
    /// Shared empty instance that every new Builder and every Clear call points at.
    /// BeforeFieldWrite compares against it by reference, so its own setters throw instead of
    /// changing a value every user of DefaultInstance sees.
    /// </summary>
    private static readonly P_GUILD_ATTENDANCE_ACK defaultInstance = new P_GUILD_ATTENDANCE_ACK().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom looks them up with
    /// Array.BinarySearch; for example AtkSkillLv sorts before AttendanceTime because 'k' comes
    /// before 't'. Adding a name out of order would make the search miss fields.
    /// </summary>
    private static readonly string[] _pGUILDATTENDANCEACKFieldNames = new string[] { "AtkSkillLv", "AttendanceTime", "BpSkillLv", "DefSkillLv", "ExpSkillLv", "GainExp", "GoldSkillLv", "GuildLv", "GuildTotalExp", "HpSkillLv", "IsLevelUp", "MaxMember", "Result", "RewardType", "RewardValue", "SkillPoint" };
    /// <summary>
    /// Parallel to the names array, index for index: each entry is the field number shifted left
    /// three bits with wire type 0 (varint). Result, field 1, gives 1 &lt;&lt; 3 = 8; AtkSkillLv,
    /// field 12, gives 96; MaxMember, field 16, gives 128. Changing one array means changing the
    /// other at the same index.
    /// </summary>
    private static readonly uint[] _pGUILDATTENDANCEACKFieldTags = new uint[] { 96, 32, 88, 112, 80, 40, 72, 64, 48, 104, 56, 128, 8, 16, 24, 120 };
    public static P_GUILD_ATTENDANCE_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_ATTENDANCE_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_ATTENDANCE_ACK ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Result follows the pattern that every field below repeats: a number constant, a presence
    /// flag and a backing value. An unset Result still reads as RC_SUCCESS, the enum's zero, so
    /// only HasResult tells a real success from a missing one.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_GUILD_ATTENDANCE_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_GUILD_ATTENDANCE_ACK.Types.EResultCode Result {
      get { return result_; }
      // Goes through BeforeFieldWrite before touching anything, so a write to the default instance
      // throws with no field changed, and a write to any other instance drops the cached size.
      set {
        BeforeFieldWrite();
        hasResult = true;
        result_ = value;
      }
    }
    
    /// <summary>
    /// Runs at the start of every setter on the message itself: the reference check throws for the
    /// shared default instance, and setting the cache to -1 makes the next SerializedSize recount
    /// with the new value. The Builder's setters write the fields directly and do not pass through
    /// here.
    /// </summary>
    private void BeforeFieldWrite() {
      if (object.ReferenceEquals(this, defaultInstance)) {
        throw new global::System.InvalidOperationException("The default instance cannot be changed.");
      }
      memoizedSerializedSize = -1;
    }
    
    public const int RewardTypeFieldNumber = 2;
    private bool hasRewardType;
    /// <summary>
    /// Every uint property here carries CLSCompliant(false) because uint is not a CLS type. Setting
    /// 0 still marks the field present, so it is then written to output and Equals no longer
    /// matches a message where the field was never set.
    /// </summary>
    private uint rewardType_;
    public bool HasRewardType {
      get { return hasRewardType; }
    }
    [global::System.CLSCompliant(false)]
    public uint RewardType {
      get { return rewardType_; }
      set {
        BeforeFieldWrite();
        hasRewardType = true;
        rewardType_ = value;
      }
    }
    
    public const int RewardValueFieldNumber = 3;
    private bool hasRewardValue;
    private uint rewardValue_;
    public bool HasRewardValue {
      get { return hasRewardValue; }
    }
    [global::System.CLSCompliant(false)]
    public uint RewardValue {
      get { return rewardValue_; }
      set {
        BeforeFieldWrite();
        hasRewardValue = true;
        rewardValue_ = value;
      }
    }
    
    public const int AttendanceTimeFieldNumber = 4;
    private bool hasAttendanceTime;
    private uint attendanceTime_;
    public bool HasAttendanceTime {
      get { return hasAttendanceTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint AttendanceTime {
      get { return attendanceTime_; }
      set {
        BeforeFieldWrite();
        hasAttendanceTime = true;
        attendanceTime_ = value;
      }
    }
    
    public const int GainExpFieldNumber = 5;
    private bool hasGainExp;
    private uint gainExp_;
    public bool HasGainExp {
      get { return hasGainExp; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainExp {
      get { return gainExp_; }
      set {
        BeforeFieldWrite();
        hasGainExp = true;
        gainExp_ = value;
      }
    }
    
    public const int GuildTotalExpFieldNumber = 6;
    private bool hasGuildTotalExp;
    private uint guildTotalExp_;
    public bool HasGuildTotalExp {
      get { return hasGuildTotalExp; }
    }
    [global::System.CLSCompliant(false)]
    public uint GuildTotalExp {
      get { return guildTotalExp_; }
      set {
        BeforeFieldWrite();
        hasGuildTotalExp = true;
        guildTotalExp_ = value;
      }
    }
    
    /// <summary>
    /// The only boolean field; it is written as a one-byte varint of 0 or 1 under tag 56 (7
    /// &lt;&lt; 3). Setting it to false still counts as present and is written.
    /// </summary>
    public const int IsLevelUpFieldNumber = 7;
    private bool hasIsLevelUp;
    private bool isLevelUp_;
    public bool HasIsLevelUp {
      get { return hasIsLevelUp; }
    }
    public bool IsLevelUp {
      get { return isLevelUp_; }
      set {
        BeforeFieldWrite();
        hasIsLevelUp = true;
        isLevelUp_ = value;
      }
    }
    
    public const int GuildLvFieldNumber = 8;
    private bool hasGuildLv;
    private uint guildLv_;
    public bool HasGuildLv {
      get { return hasGuildLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint GuildLv {
      get { return guildLv_; }
      set {
        BeforeFieldWrite();
        hasGuildLv = true;
        guildLv_ = value;
      }
    }
    
    public const int GoldSkillLvFieldNumber = 9;
    private bool hasGoldSkillLv;
    private uint goldSkillLv_;
    public bool HasGoldSkillLv {
      get { return hasGoldSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint GoldSkillLv {
      get { return goldSkillLv_; }
      set {
        BeforeFieldWrite();
        hasGoldSkillLv = true;
        goldSkillLv_ = value;
      }
    }
    
    public const int ExpSkillLvFieldNumber = 10;
    private bool hasExpSkillLv;
    private uint expSkillLv_;
    public bool HasExpSkillLv {
      get { return hasExpSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint ExpSkillLv {
      get { return expSkillLv_; }
      set {
        BeforeFieldWrite();
        hasExpSkillLv = true;
        expSkillLv_ = value;
      }
    }
    
    public const int BpSkillLvFieldNumber = 11;
    private bool hasBpSkillLv;
    private uint bpSkillLv_;
    public bool HasBpSkillLv {
      get { return hasBpSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint BpSkillLv {
      get { return bpSkillLv_; }
      set {
        BeforeFieldWrite();
        hasBpSkillLv = true;
        bpSkillLv_ = value;
      }
    }
    
    public const int AtkSkillLvFieldNumber = 12;
    private bool hasAtkSkillLv;
    private uint atkSkillLv_;
    public bool HasAtkSkillLv {
      get { return hasAtkSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint AtkSkillLv {
      get { return atkSkillLv_; }
      set {
        BeforeFieldWrite();
        hasAtkSkillLv = true;
        atkSkillLv_ = value;
      }
    }
    
    public const int HpSkillLvFieldNumber = 13;
    private bool hasHpSkillLv;
    private uint hpSkillLv_;
    public bool HasHpSkillLv {
      get { return hasHpSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint HpSkillLv {
      get { return hpSkillLv_; }
      set {
        BeforeFieldWrite();
        hasHpSkillLv = true;
        hpSkillLv_ = value;
      }
    }
    
    public const int DefSkillLvFieldNumber = 14;
    private bool hasDefSkillLv;
    private uint defSkillLv_;
    public bool HasDefSkillLv {
      get { return hasDefSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint DefSkillLv {
      get { return defSkillLv_; }
      set {
        BeforeFieldWrite();
        hasDefSkillLv = true;
        defSkillLv_ = value;
      }
    }
    
    public const int SkillPointFieldNumber = 15;
    private bool hasSkillPoint;
    private uint skillPoint_;
    public bool HasSkillPoint {
      get { return hasSkillPoint; }
    }
    [global::System.CLSCompliant(false)]
    public uint SkillPoint {
      get { return skillPoint_; }
      set {
        BeforeFieldWrite();
        hasSkillPoint = true;
        skillPoint_ = value;
      }
    }
    
    /// <summary>
    /// Field 16 is the first number whose tag, 128, does not fit in one varint byte, so this
    /// field's tag costs two bytes where fields 1 to 15 cost one.
    /// </summary>
    public const int MaxMemberFieldNumber = 16;
    private bool hasMaxMember;
    private uint maxMember_;
    public bool HasMaxMember {
      get { return hasMaxMember; }
    }
    [global::System.CLSCompliant(false)]
    public uint MaxMember {
      get { return maxMember_; }
      set {
        BeforeFieldWrite();
        hasMaxMember = true;
        maxMember_ = value;
      }
    }
    
    /// <summary>
    /// Only Result is checked; every other field may be absent and the message still counts as
    /// complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order, passing each number with its name from the
    /// sorted names array; the indexes differ from the numbers, so field 1 uses field_names[12]
    /// ("Result") and field 16 uses field_names[11] ("MaxMember").
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before any bytes go out.
      int size = SerializedSize;
      string[] field_names = _pGUILDATTENDANCEACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[12], (int) Result, Result);
      }
      if (hasRewardType) {
        output.WriteUInt32(2, field_names[13], RewardType);
      }
      if (hasRewardValue) {
        output.WriteUInt32(3, field_names[14], RewardValue);
      }
      if (hasAttendanceTime) {
        output.WriteUInt32(4, field_names[1], AttendanceTime);
      }
      if (hasGainExp) {
        output.WriteUInt32(5, field_names[5], GainExp);
      }
      if (hasGuildTotalExp) {
        output.WriteUInt32(6, field_names[8], GuildTotalExp);
      }
      if (hasIsLevelUp) {
        output.WriteBool(7, field_names[10], IsLevelUp);
      }
      if (hasGuildLv) {
        output.WriteUInt32(8, field_names[7], GuildLv);
      }
      if (hasGoldSkillLv) {
        output.WriteUInt32(9, field_names[6], GoldSkillLv);
      }
      if (hasExpSkillLv) {
        output.WriteUInt32(10, field_names[4], ExpSkillLv);
      }
      if (hasBpSkillLv) {
        output.WriteUInt32(11, field_names[2], BpSkillLv);
      }
      if (hasAtkSkillLv) {
        output.WriteUInt32(12, field_names[0], AtkSkillLv);
      }
      if (hasHpSkillLv) {
        output.WriteUInt32(13, field_names[9], HpSkillLv);
      }
      if (hasDefSkillLv) {
        output.WriteUInt32(14, field_names[3], DefSkillLv);
      }
      if (hasSkillPoint) {
        output.WriteUInt32(15, field_names[15], SkillPoint);
      }
      if (hasMaxMember) {
        output.WriteUInt32(16, field_names[11], MaxMember);
      }
    }
    
    /// <summary>
    /// A value of -1 means not yet computed. The property setters reset the cache to -1, and the
    /// Builder copies the message before any edit.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached count when one exists; otherwise CalcSerializedSize counts and stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds tag bytes plus value bytes for each present field. Example: Result =
    /// RC_ALREADY_ATTENDANCE (6) costs 1 + 1 = 2, GuildTotalExp = 300 costs 1 tag byte + 2 varint
    /// bytes = 3, and MaxMember = 20 costs 2 + 1 = 3, giving 8. A message with no present fields
    /// counts 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasRewardType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, RewardType);
      }
      if (hasRewardValue) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, RewardValue);
      }
      if (hasAttendanceTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, AttendanceTime);
      }
      if (hasGainExp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, GainExp);
      }
      if (hasGuildTotalExp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, GuildTotalExp);
      }
      if (hasIsLevelUp) {
        size += pb::CodedOutputStream.ComputeBoolSize(7, IsLevelUp);
      }
      if (hasGuildLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, GuildLv);
      }
      if (hasGoldSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, GoldSkillLv);
      }
      if (hasExpSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, ExpSkillLv);
      }
      if (hasBpSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, BpSkillLv);
      }
      if (hasAtkSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, AtkSkillLv);
      }
      if (hasHpSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, HpSkillLv);
      }
      if (hasDefSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, DefSkillLv);
      }
      if (hasSkillPoint) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, SkillPoint);
      }
      if (hasMaxMember) {
        size += pb::CodedOutputStream.ComputeUInt32Size(16, MaxMember);
      }
      // Kept until a message setter resets it to -1; a fresh count always ends here, so the field
      // is only -1 before the first count or after a write.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field. A uint 0 hashes to
    /// 0, so a field set to 0 leaves the hash as if the field were absent, while Equals tells the
    /// two apart; equal hashes do not have to mean equal messages.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasRewardType) hash ^= rewardType_.GetHashCode();
      if (hasRewardValue) hash ^= rewardValue_.GetHashCode();
      if (hasAttendanceTime) hash ^= attendanceTime_.GetHashCode();
      if (hasGainExp) hash ^= gainExp_.GetHashCode();
      if (hasGuildTotalExp) hash ^= guildTotalExp_.GetHashCode();
      if (hasIsLevelUp) hash ^= isLevelUp_.GetHashCode();
      if (hasGuildLv) hash ^= guildLv_.GetHashCode();
      if (hasGoldSkillLv) hash ^= goldSkillLv_.GetHashCode();
      if (hasExpSkillLv) hash ^= expSkillLv_.GetHashCode();
      if (hasBpSkillLv) hash ^= bpSkillLv_.GetHashCode();
      if (hasAtkSkillLv) hash ^= atkSkillLv_.GetHashCode();
      if (hasHpSkillLv) hash ^= hpSkillLv_.GetHashCode();
      if (hasDefSkillLv) hash ^= defSkillLv_.GetHashCode();
      if (hasSkillPoint) hash ^= skillPoint_.GetHashCode();
      if (hasMaxMember) hash ^= maxMember_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// A null or any other type gives false. For each field the presence flags must match, and the
    /// values are compared only when both are present, so whatever sits behind an absent flag is
    /// ignored.
    /// </summary>
    public override bool Equals(object obj) {
      P_GUILD_ATTENDANCE_ACK other = obj as P_GUILD_ATTENDANCE_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasRewardType != other.hasRewardType || (hasRewardType && !rewardType_.Equals(other.rewardType_))) return false;
      if (hasRewardValue != other.hasRewardValue || (hasRewardValue && !rewardValue_.Equals(other.rewardValue_))) return false;
      if (hasAttendanceTime != other.hasAttendanceTime || (hasAttendanceTime && !attendanceTime_.Equals(other.attendanceTime_))) return false;
      if (hasGainExp != other.hasGainExp || (hasGainExp && !gainExp_.Equals(other.gainExp_))) return false;
      if (hasGuildTotalExp != other.hasGuildTotalExp || (hasGuildTotalExp && !guildTotalExp_.Equals(other.guildTotalExp_))) return false;
      if (hasIsLevelUp != other.hasIsLevelUp || (hasIsLevelUp && !isLevelUp_.Equals(other.isLevelUp_))) return false;
      if (hasGuildLv != other.hasGuildLv || (hasGuildLv && !guildLv_.Equals(other.guildLv_))) return false;
      if (hasGoldSkillLv != other.hasGoldSkillLv || (hasGoldSkillLv && !goldSkillLv_.Equals(other.goldSkillLv_))) return false;
      if (hasExpSkillLv != other.hasExpSkillLv || (hasExpSkillLv && !expSkillLv_.Equals(other.expSkillLv_))) return false;
      if (hasBpSkillLv != other.hasBpSkillLv || (hasBpSkillLv && !bpSkillLv_.Equals(other.bpSkillLv_))) return false;
      if (hasAtkSkillLv != other.hasAtkSkillLv || (hasAtkSkillLv && !atkSkillLv_.Equals(other.atkSkillLv_))) return false;
      if (hasHpSkillLv != other.hasHpSkillLv || (hasHpSkillLv && !hpSkillLv_.Equals(other.hpSkillLv_))) return false;
      if (hasDefSkillLv != other.hasDefSkillLv || (hasDefSkillLv && !defSkillLv_.Equals(other.defSkillLv_))) return false;
      if (hasSkillPoint != other.hasSkillPoint || (hasSkillPoint && !skillPoint_.Equals(other.skillPoint_))) return false;
      if (hasMaxMember != other.hasMaxMember || (hasMaxMember && !maxMember_.Equals(other.maxMember_))) return false;
      return true;
    }
    
    /// <summary>
    /// Hands each field's name, presence flag and value to the base PrintField in field-number
    /// order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("RewardType", hasRewardType, rewardType_, writer);
      PrintField("RewardValue", hasRewardValue, rewardValue_, writer);
      PrintField("AttendanceTime", hasAttendanceTime, attendanceTime_, writer);
      PrintField("GainExp", hasGainExp, gainExp_, writer);
      PrintField("GuildTotalExp", hasGuildTotalExp, guildTotalExp_, writer);
      PrintField("IsLevelUp", hasIsLevelUp, isLevelUp_, writer);
      PrintField("GuildLv", hasGuildLv, guildLv_, writer);
      PrintField("GoldSkillLv", hasGoldSkillLv, goldSkillLv_, writer);
      PrintField("ExpSkillLv", hasExpSkillLv, expSkillLv_, writer);
      PrintField("BpSkillLv", hasBpSkillLv, bpSkillLv_, writer);
      PrintField("AtkSkillLv", hasAtkSkillLv, atkSkillLv_, writer);
      PrintField("HpSkillLv", hasHpSkillLv, hpSkillLv_, writer);
      PrintField("DefSkillLv", hasDefSkillLv, defSkillLv_, writer);
      PrintField("SkillPoint", hasSkillPoint, skillPoint_, writer);
      PrintField("MaxMember", hasMaxMember, maxMember_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Each overload starts a new empty Builder, merges the input into it and finishes with
    /// BuildParsed; the overloads that take an ExtensionRegistry pass it on to the unknown-field
    /// handling in MergeFrom.
    /// </summary>
    public static P_GUILD_ATTENDANCE_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms use the runtime's MergeDelimitedFrom, which reads a varint length prefix
    /// and then only that many bytes, so several messages can follow one another on one stream.
    /// </summary>
    public static P_GUILD_ATTENDANCE_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_ATTENDANCE_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Returns the same instance and changes no state: read-only behaviour comes from the Builder's
    /// resultIsReadOnly flag and from the default-instance check in BeforeFieldWrite.
    /// </summary>
    private P_GUILD_ATTENDANCE_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message as read-only and copies it on its first edit, so editing
    /// the builder never changes this message.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_ATTENDANCE_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_ATTENDANCE_ACK, Builder> {
      /// <summary>
      /// True while result may be seen from outside (the default instance, a prototype, or a
      /// message returned by BuildPartial). Every path that writes calls PrepareBuilder first,
      /// which copies while this is true.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_ATTENDANCE_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype instead of copying it; the copy is made only if the builder is later
      /// edited.
      /// </summary>
      internal Builder(P_GUILD_ATTENDANCE_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }    
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) because MergeFrom calls PrepareBuilder
      /// again; in the other order that nested call would copy once more and recurse without end.
      /// When original is the default instance, MergeFrom returns at once and result stays a new
      /// empty message.
      /// </summary>
      private P_GUILD_ATTENDANCE_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_ATTENDANCE_ACK original = result;
          result = new P_GUILD_ATTENDANCE_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the current result without calling PrepareBuilder, so checking never forces a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder so that any change the base builder makes through this
      /// property lands on the private copy, never on a shared message.
      /// </summary>
      protected override P_GUILD_ATTENDANCE_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result and points back at the shared default instance without
      /// allocating; the next edit makes a fresh empty copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since either copies before editing. A
      /// mutable result is copied field by field through MergeFrom, because sharing it would let
      /// each builder's edits show up in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_ATTENDANCE_ACK DefaultInstanceForType {
        get { return global::AC.P_GUILD_ATTENDANCE_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized, so a message without Result can come out of here. Marking
      /// the result read-only means later edits copy first and the returned message keeps its
      /// values; calling this twice with no edit between returns the same instance.
      /// </summary>
      public override P_GUILD_ATTENDANCE_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this type takes the typed field-by-field merge below; any other message type
      /// goes to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_ATTENDANCE_ACK) {
          return MergeFrom((P_GUILD_ATTENDANCE_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite the builder; absent ones keep their current values.
      /// Example: the builder has GuildLv = 3, other has SkillPoint = 2 and no GuildLv, and the
      /// result is GuildLv = 3 with SkillPoint = 2.
      /// </summary>
      public override Builder MergeFrom(P_GUILD_ATTENDANCE_ACK other) {
        // Merging the empty default instance adds nothing, so the builder returns without making a
        // copy.
        if (other == global::AC.P_GUILD_ATTENDANCE_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasRewardType) {
          RewardType = other.RewardType;
        }
        if (other.HasRewardValue) {
          RewardValue = other.RewardValue;
        }
        if (other.HasAttendanceTime) {
          AttendanceTime = other.AttendanceTime;
        }
        if (other.HasGainExp) {
          GainExp = other.GainExp;
        }
        if (other.HasGuildTotalExp) {
          GuildTotalExp = other.GuildTotalExp;
        }
        if (other.HasIsLevelUp) {
          IsLevelUp = other.IsLevelUp;
        }
        if (other.HasGuildLv) {
          GuildLv = other.GuildLv;
        }
        if (other.HasGoldSkillLv) {
          GoldSkillLv = other.GoldSkillLv;
        }
        if (other.HasExpSkillLv) {
          ExpSkillLv = other.ExpSkillLv;
        }
        if (other.HasBpSkillLv) {
          BpSkillLv = other.BpSkillLv;
        }
        if (other.HasAtkSkillLv) {
          AtkSkillLv = other.AtkSkillLv;
        }
        if (other.HasHpSkillLv) {
          HpSkillLv = other.HpSkillLv;
        }
        if (other.HasDefSkillLv) {
          DefSkillLv = other.DefSkillLv;
        }
        if (other.HasSkillPoint) {
          SkillPoint = other.SkillPoint;
        }
        if (other.HasMaxMember) {
          MaxMember = other.MaxMember;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, storing each known field
      /// straight into result; a field that occurs twice keeps the later value, so two GuildLv
      /// entries of 3 then 5 leave 5.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name means the input identified the field by name; the name's
          // index in the sorted names array gives its tag, so "GuildLv" at index 7 becomes 64. A
          // name not in the list is passed on as an unknown field and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDATTENDANCEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDATTENDANCEACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot be a valid field key, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the input and returns without reading
              // further; any other unmatched tag, including a known field number sent with a
              // different wire type (GuildLv as 8 << 3 | 2 = 66), is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult changes only when ReadEnum reports success; a value it cannot map to
              // EResultCode comes back through unknown, which is not kept, and Result keeps
              // whatever it held before.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            case 16: {
              // The presence flag takes the read's return value, so it is set only when the read
              // reports success; the same holds for every uint and bool case below.
              result.hasRewardType = input.ReadUInt32(ref result.rewardType_);
              break;
            }
            case 24: {
              result.hasRewardValue = input.ReadUInt32(ref result.rewardValue_);
              break;
            }
            case 32: {
              result.hasAttendanceTime = input.ReadUInt32(ref result.attendanceTime_);
              break;
            }
            case 40: {
              result.hasGainExp = input.ReadUInt32(ref result.gainExp_);
              break;
            }
            case 48: {
              result.hasGuildTotalExp = input.ReadUInt32(ref result.guildTotalExp_);
              break;
            }
            case 56: {
              result.hasIsLevelUp = input.ReadBool(ref result.isLevelUp_);
              break;
            }
            case 64: {
              result.hasGuildLv = input.ReadUInt32(ref result.guildLv_);
              break;
            }
            case 72: {
              result.hasGoldSkillLv = input.ReadUInt32(ref result.goldSkillLv_);
              break;
            }
            case 80: {
              result.hasExpSkillLv = input.ReadUInt32(ref result.expSkillLv_);
              break;
            }
            case 88: {
              result.hasBpSkillLv = input.ReadUInt32(ref result.bpSkillLv_);
              break;
            }
            case 96: {
              result.hasAtkSkillLv = input.ReadUInt32(ref result.atkSkillLv_);
              break;
            }
            case 104: {
              result.hasHpSkillLv = input.ReadUInt32(ref result.hpSkillLv_);
              break;
            }
            case 112: {
              result.hasDefSkillLv = input.ReadUInt32(ref result.defSkillLv_);
              break;
            }
            case 120: {
              result.hasSkillPoint = input.ReadUInt32(ref result.skillPoint_);
              break;
            }
            // 128 is field 16 with wire type 0, the only tag in this switch that arrives as two
            // varint bytes.
            case 128: {
              result.hasMaxMember = input.ReadUInt32(ref result.maxMember_);
              break;
            }
          }
        }
        
        
        // Reached when ReadTag finds no more input; fields that did not appear keep the values
        // they had before the merge.
        return this;
      }
      
      
      /// <summary>
      /// The builder's getters read result directly without calling PrepareBuilder, so reading
      /// never triggers a copy.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_GUILD_ATTENDANCE_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// PrepareBuilder guarantees result is a private copy before the direct field write, which is
      /// why this path can skip BeforeFieldWrite. Returning this lets set calls be chained.
      /// </summary>
      public Builder SetResult(global::AC.P_GUILD_ATTENDANCE_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// After this, IsInitialized is false until Result is set again, and the value reads as
      /// RC_SUCCESS.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_GUILD_ATTENDANCE_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasRewardType {
        get { return result.hasRewardType; }
      }
      [global::System.CLSCompliant(false)]
      public uint RewardType {
        get { return result.RewardType; }
        set { SetRewardType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRewardType(uint value) {
        PrepareBuilder();
        result.hasRewardType = true;
        result.rewardType_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 as well as clearing the flag, so an absent field also carries the
      /// default value; every Clear method below does the same with its own default.
      /// </summary>
      public Builder ClearRewardType() {
        PrepareBuilder();
        result.hasRewardType = false;
        result.rewardType_ = 0;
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
      
      public bool HasAttendanceTime {
        get { return result.hasAttendanceTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint AttendanceTime {
        get { return result.AttendanceTime; }
        set { SetAttendanceTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAttendanceTime(uint value) {
        PrepareBuilder();
        result.hasAttendanceTime = true;
        result.attendanceTime_ = value;
        return this;
      }
      public Builder ClearAttendanceTime() {
        PrepareBuilder();
        result.hasAttendanceTime = false;
        result.attendanceTime_ = 0;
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
      
      public bool HasGuildTotalExp {
        get { return result.hasGuildTotalExp; }
      }
      [global::System.CLSCompliant(false)]
      public uint GuildTotalExp {
        get { return result.GuildTotalExp; }
        set { SetGuildTotalExp(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGuildTotalExp(uint value) {
        PrepareBuilder();
        result.hasGuildTotalExp = true;
        result.guildTotalExp_ = value;
        return this;
      }
      public Builder ClearGuildTotalExp() {
        PrepareBuilder();
        result.hasGuildTotalExp = false;
        result.guildTotalExp_ = 0;
        return this;
      }
      
      public bool HasIsLevelUp {
        get { return result.hasIsLevelUp; }
      }
      public bool IsLevelUp {
        get { return result.IsLevelUp; }
        set { SetIsLevelUp(value); }
      }
      /// <summary>
      /// Setting false still marks the field present and it will be written, unlike ClearIsLevelUp,
      /// which leaves it out.
      /// </summary>
      public Builder SetIsLevelUp(bool value) {
        PrepareBuilder();
        result.hasIsLevelUp = true;
        result.isLevelUp_ = value;
        return this;
      }
      public Builder ClearIsLevelUp() {
        PrepareBuilder();
        result.hasIsLevelUp = false;
        result.isLevelUp_ = false;
        return this;
      }
      
      public bool HasGuildLv {
        get { return result.hasGuildLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint GuildLv {
        get { return result.GuildLv; }
        set { SetGuildLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGuildLv(uint value) {
        PrepareBuilder();
        result.hasGuildLv = true;
        result.guildLv_ = value;
        return this;
      }
      public Builder ClearGuildLv() {
        PrepareBuilder();
        result.hasGuildLv = false;
        result.guildLv_ = 0;
        return this;
      }
      
      public bool HasGoldSkillLv {
        get { return result.hasGoldSkillLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint GoldSkillLv {
        get { return result.GoldSkillLv; }
        set { SetGoldSkillLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGoldSkillLv(uint value) {
        PrepareBuilder();
        result.hasGoldSkillLv = true;
        result.goldSkillLv_ = value;
        return this;
      }
      public Builder ClearGoldSkillLv() {
        PrepareBuilder();
        result.hasGoldSkillLv = false;
        result.goldSkillLv_ = 0;
        return this;
      }
      
      public bool HasExpSkillLv {
        get { return result.hasExpSkillLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint ExpSkillLv {
        get { return result.ExpSkillLv; }
        set { SetExpSkillLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetExpSkillLv(uint value) {
        PrepareBuilder();
        result.hasExpSkillLv = true;
        result.expSkillLv_ = value;
        return this;
      }
      public Builder ClearExpSkillLv() {
        PrepareBuilder();
        result.hasExpSkillLv = false;
        result.expSkillLv_ = 0;
        return this;
      }
      
      public bool HasBpSkillLv {
        get { return result.hasBpSkillLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint BpSkillLv {
        get { return result.BpSkillLv; }
        set { SetBpSkillLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBpSkillLv(uint value) {
        PrepareBuilder();
        result.hasBpSkillLv = true;
        result.bpSkillLv_ = value;
        return this;
      }
      public Builder ClearBpSkillLv() {
        PrepareBuilder();
        result.hasBpSkillLv = false;
        result.bpSkillLv_ = 0;
        return this;
      }
      
      public bool HasAtkSkillLv {
        get { return result.hasAtkSkillLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint AtkSkillLv {
        get { return result.AtkSkillLv; }
        set { SetAtkSkillLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAtkSkillLv(uint value) {
        PrepareBuilder();
        result.hasAtkSkillLv = true;
        result.atkSkillLv_ = value;
        return this;
      }
      public Builder ClearAtkSkillLv() {
        PrepareBuilder();
        result.hasAtkSkillLv = false;
        result.atkSkillLv_ = 0;
        return this;
      }
      
      public bool HasHpSkillLv {
        get { return result.hasHpSkillLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint HpSkillLv {
        get { return result.HpSkillLv; }
        set { SetHpSkillLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetHpSkillLv(uint value) {
        PrepareBuilder();
        result.hasHpSkillLv = true;
        result.hpSkillLv_ = value;
        return this;
      }
      public Builder ClearHpSkillLv() {
        PrepareBuilder();
        result.hasHpSkillLv = false;
        result.hpSkillLv_ = 0;
        return this;
      }
      
      public bool HasDefSkillLv {
        get { return result.hasDefSkillLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint DefSkillLv {
        get { return result.DefSkillLv; }
        set { SetDefSkillLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDefSkillLv(uint value) {
        PrepareBuilder();
        result.hasDefSkillLv = true;
        result.defSkillLv_ = value;
        return this;
      }
      public Builder ClearDefSkillLv() {
        PrepareBuilder();
        result.hasDefSkillLv = false;
        result.defSkillLv_ = 0;
        return this;
      }
      
      public bool HasSkillPoint {
        get { return result.hasSkillPoint; }
      }
      [global::System.CLSCompliant(false)]
      public uint SkillPoint {
        get { return result.SkillPoint; }
        set { SetSkillPoint(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSkillPoint(uint value) {
        PrepareBuilder();
        result.hasSkillPoint = true;
        result.skillPoint_ = value;
        return this;
      }
      public Builder ClearSkillPoint() {
        PrepareBuilder();
        result.hasSkillPoint = false;
        result.skillPoint_ = 0;
        return this;
      }
      
      public bool HasMaxMember {
        get { return result.hasMaxMember; }
      }
      [global::System.CLSCompliant(false)]
      public uint MaxMember {
        get { return result.MaxMember; }
        set { SetMaxMember(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMaxMember(uint value) {
        PrepareBuilder();
        result.hasMaxMember = true;
        result.maxMember_ = value;
        return this;
      }
      public Builder ClearMaxMember() {
        PrepareBuilder();
        result.hasMaxMember = false;
        result.maxMember_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor forces that type's static setup to run before this class is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static P_GUILD_ATTENDANCE_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    #region Enums
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// RC_SUCCESS is 0, which is what an unset Result reads as and what ClearResult writes back.
      /// A number read from the wire that is not listed here is not stored in Result.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_MEMBER = 4,
        RC_NOT_EXIST_GUILD = 5,
        RC_ALREADY_ATTENDANCE = 6,
      }
    }
    #endregion
    
  }
  
}
