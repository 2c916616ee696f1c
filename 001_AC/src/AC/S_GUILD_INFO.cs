/*
 * Holds one guild-information record as a protocol buffers lite message with fifteen fields, all
 * of them required, and converts it to and from the protobuf wire format. Each field is a value
 * plus a has-flag, and only fields whose flag is set are written, sized, hashed, compared or
 * printed. Instances are normally made through the nested Builder, which keeps a copy-on-write
 * reference to a message. That reference starts on the shared empty DefaultInstance, is copied
 * into a fresh instance on the first change, and is handed out by BuildPartial after being marked
 * read-only again. Every ParseFrom overload creates a Builder, merges the input into it by field
 * tag and finishes with BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S_GUILD_INFO : pb::GeneratedMessageLite<S_GUILD_INFO, global::AC.S_GUILD_INFO.Builder>  {
    /// <summary>
    /// Private, so outside code goes through DefaultInstance, CreateBuilder or ParseFrom; the
    /// Builder's PrepareBuilder is the other caller and uses it to make its writable copy.
    /// </summary>
    private S_GUILD_INFO() {}
    /// <summary>
    /// Shared empty instance with every has-flag false. Message setters throw
    /// InvalidOperationException when called on it, and Builder.MergeFrom returns at once when
    /// given it, so it stays empty for all users.
    /// </summary>
    private static readonly S_GUILD_INFO defaultInstance = new S_GUILD_INFO().MakeReadOnly();
    
	/// <summary>
	/// Field names sorted in ordinal order, as Array.BinarySearch in the parsing MergeFrom requires
	/// ("RaidRankPoint" comes before "Rank" because 'i' sorts before 'n'). WriteTo also indexes
	/// this array, e.g. field_names[7] is GuildHeader.
	/// </summary>
	static readonly string[] _sGUILDINFOFieldNames = new string[] { "AtkSkillLv", "BpSkillLv", "CreateDate", "DefSkillLv", "Exp", "ExpSkillLv", "GoldSkillLv", "GuildHeader", "HpSkillLv", "Intro", "MaxMember", "Notice", "RaidRankPoint", "Rank", "SkillPoint" };
	/// <summary>
	/// Wire tags parallel to the names above, each being the field number shifted left three bits
	/// plus the wire type. AtkSkillLv is field 12 with varint type 0, giving 12*8+0 = 96;
	/// GuildHeader is field 1 with length-delimited type 2, giving 8+2 = 10.
	/// </summary>
	static readonly uint[] _sGUILDINFOFieldTags = new uint[] { 96, 88, 40, 112, 16, 80, 72, 10, 104, 34, 56, 26, 120, 48, 64 };
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes that type's static initialization run before this class
    /// is used; the comparison result itself is discarded.
    /// </summary>
    static S_GUILD_INFO() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    /// <summary>
    /// The same object as defaultInstance. It is also what a new Builder starts from and what
    /// Builder.Clear returns to.
    /// </summary>
    public static S_GUILD_INFO DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S_GUILD_INFO DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S_GUILD_INFO ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field number 1 on the wire. GuildHeader is an embedded message and has no setter on the
    /// message itself, only on the Builder.
    /// </summary>
    public const int GuildHeaderFieldNumber = 1;
    private bool hasGuildHeader;
    private global::AC.S_GUILD_HEADER guildHeader_;
    public bool HasGuildHeader {
      get { return hasGuildHeader; }
    }
    /// <summary>
    /// Never returns null: when no header has been stored it falls back to
    /// S_GUILD_HEADER.DefaultInstance, so check HasGuildHeader to tell an absent header from an
    /// empty one.
    /// </summary>
    public global::AC.S_GUILD_HEADER GuildHeader {
      get { return guildHeader_ ?? global::AC.S_GUILD_HEADER.DefaultInstance; }
    }
    
    public const int ExpFieldNumber = 2;
    private bool hasExp;
    private uint exp_;
    public bool HasExp {
      get { return hasExp; }
    }
    /// <summary>
    /// uint is not CLS-compliant, hence the attribute. The setter rejects the shared
    /// DefaultInstance, marks the field present and puts the cached size back to -1 so
    /// SerializedSize recomputes; every scalar setter on the message follows the same three steps.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint Exp {
      get { return exp_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); exp_ = value; hasExp = true; memoizedSerializedSize = -1; }
    }
    
    public const int NoticeFieldNumber = 3;
    private bool hasNotice;
    /// <summary>
    /// Starts as the empty string, not null, so Notice can be read without a null check even while
    /// HasNotice is false.
    /// </summary>
    private string notice_ = "";
    public bool HasNotice {
      get { return hasNotice; }
    }
    public string Notice {
      get { return notice_; }
      // Null is rejected by ThrowIfNull before anything changes; an empty string is accepted and
      // still counts as present.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); notice_ = value; hasNotice = true; memoizedSerializedSize = -1; }
    }
    
    public const int IntroFieldNumber = 4;
    private bool hasIntro;
    private string intro_ = "";
    public bool HasIntro {
      get { return hasIntro; }
    }
    public string Intro {
      get { return intro_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); intro_ = value; hasIntro = true; memoizedSerializedSize = -1; }
    }
    
    public const int CreateDateFieldNumber = 5;
    private bool hasCreateDate;
    private uint createDate_;
    public bool HasCreateDate {
      get { return hasCreateDate; }
    }
    [global::System.CLSCompliant(false)]
    public uint CreateDate {
      get { return createDate_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); createDate_ = value; hasCreateDate = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Rank is the only signed field and is written as int32. A negative value is sign-extended to
    /// 64 bits on the wire, so -1 takes 10 value bytes plus the 1-byte tag, while 5 takes 2 bytes
    /// in total.
    /// </summary>
    public const int RankFieldNumber = 6;
    private bool hasRank;
    private int rank_;
    public bool HasRank {
      get { return hasRank; }
    }
    public int Rank {
      get { return rank_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rank_ = value; hasRank = true; memoizedSerializedSize = -1; }
    }
    
    public const int MaxMemberFieldNumber = 7;
    private bool hasMaxMember;
    private uint maxMember_;
    public bool HasMaxMember {
      get { return hasMaxMember; }
    }
    [global::System.CLSCompliant(false)]
    public uint MaxMember {
      get { return maxMember_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); maxMember_ = value; hasMaxMember = true; memoizedSerializedSize = -1; }
    }
    
    public const int SkillPointFieldNumber = 8;
    private bool hasSkillPoint;
    private uint skillPoint_;
    public bool HasSkillPoint {
      get { return hasSkillPoint; }
    }
    [global::System.CLSCompliant(false)]
    public uint SkillPoint {
      get { return skillPoint_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); skillPoint_ = value; hasSkillPoint = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); goldSkillLv_ = value; hasGoldSkillLv = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); expSkillLv_ = value; hasExpSkillLv = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); bpSkillLv_ = value; hasBpSkillLv = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); atkSkillLv_ = value; hasAtkSkillLv = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hpSkillLv_ = value; hasHpSkillLv = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); defSkillLv_ = value; hasDefSkillLv = true; memoizedSerializedSize = -1; }
    }
    
    public const int RaidRankPointFieldNumber = 15;
    private bool hasRaidRankPoint;
    private uint raidRankPoint_;
    public bool HasRaidRankPoint {
      get { return hasRaidRankPoint; }
    }
    [global::System.CLSCompliant(false)]
    public uint RaidRankPoint {
      get { return raidRankPoint_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); raidRankPoint_ = value; hasRaidRankPoint = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// All fifteen fields must be present, and the header must also report itself initialized. A
    /// value of 0 or "" counts as long as its flag is set. The checks run in field order and stop
    /// at the first missing field.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuildHeader) return false;
        if (!hasExp) return false;
        if (!hasNotice) return false;
        if (!hasIntro) return false;
        if (!hasCreateDate) return false;
        if (!hasRank) return false;
        if (!hasMaxMember) return false;
        if (!hasSkillPoint) return false;
        if (!hasGoldSkillLv) return false;
        if (!hasExpSkillLv) return false;
        if (!hasBpSkillLv) return false;
        if (!hasAtkSkillLv) return false;
        if (!hasHpSkillLv) return false;
        if (!hasDefSkillLv) return false;
        if (!hasRaidRankPoint) return false;
        if (!GuildHeader.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in ascending field number, 1 to 15, not in the alphabetical order of
    /// the name table. The index into field_names is chosen to match each field number, so changing
    /// either table means keeping both in step.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
	  string[] field_names = _sGUILDINFOFieldNames;
      if (hasGuildHeader) {
        output.WriteMessage(1, field_names[7], GuildHeader);
      }
      if (hasExp) {
        output.WriteUInt32(2, field_names[4], Exp);
      }
      if (hasNotice) {
        output.WriteString(3, field_names[11], Notice);
      }
      if (hasIntro) {
        output.WriteString(4, field_names[9], Intro);
      }
      if (hasCreateDate) {
        output.WriteUInt32(5, field_names[2], CreateDate);
      }
      if (hasRank) {
        output.WriteInt32(6, field_names[13], Rank);
      }
      if (hasMaxMember) {
        output.WriteUInt32(7, field_names[10], MaxMember);
      }
      if (hasSkillPoint) {
        output.WriteUInt32(8, field_names[14], SkillPoint);
      }
      if (hasGoldSkillLv) {
        output.WriteUInt32(9, field_names[6], GoldSkillLv);
      }
      if (hasExpSkillLv) {
        output.WriteUInt32(10, field_names[5], ExpSkillLv);
      }
      if (hasBpSkillLv) {
        output.WriteUInt32(11, field_names[1], BpSkillLv);
      }
      if (hasAtkSkillLv) {
        output.WriteUInt32(12, field_names[0], AtkSkillLv);
      }
      if (hasHpSkillLv) {
        output.WriteUInt32(13, field_names[8], HpSkillLv);
      }
      if (hasDefSkillLv) {
        output.WriteUInt32(14, field_names[3], DefSkillLv);
      }
      if (hasRaidRankPoint) {
        output.WriteUInt32(15, field_names[12], RaidRankPoint);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; any message setter puts it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when there is one, otherwise computes it and caches it through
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
    /// Adds the encoded length of each present field, tag bytes plus value bytes. Every tag here
    /// fits in one byte because the largest, field 15 with varint type, is 120, under 128. For
    /// example, Exp = 300 costs 1 + 2 = 3 bytes and Notice = "Hi" costs 1 tag + 1 length + 2 = 4
    /// bytes, giving 7 if nothing else is set.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuildHeader) {
        // The embedded header counts its tag, a length prefix and its own serialized size.
        size += pb::CodedOutputStream.ComputeMessageSize(1, GuildHeader);
      }
      if (hasExp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Exp);
      }
      if (hasNotice) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Notice);
      }
      if (hasIntro) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Intro);
      }
      if (hasCreateDate) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, CreateDate);
      }
      if (hasRank) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Rank);
      }
      if (hasMaxMember) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, MaxMember);
      }
      if (hasSkillPoint) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, SkillPoint);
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
      if (hasRaidRankPoint) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, RaidRankPoint);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the runtime type's hash and XORs in the hash of each present field. Because
    /// equal values cancel under XOR, Exp = 5 and CreateDate = 5 together give the same hash as
    /// neither being set, while Equals still tells the two apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // hasGuildHeader is only true with a non-null header, because every place that sets the flag
      // stores a value that was checked for null or returned by a builder.
      if (hasGuildHeader) hash ^= guildHeader_.GetHashCode();
      if (hasExp) hash ^= exp_.GetHashCode();
      if (hasNotice) hash ^= notice_.GetHashCode();
      if (hasIntro) hash ^= intro_.GetHashCode();
      if (hasCreateDate) hash ^= createDate_.GetHashCode();
      if (hasRank) hash ^= rank_.GetHashCode();
      if (hasMaxMember) hash ^= maxMember_.GetHashCode();
      if (hasSkillPoint) hash ^= skillPoint_.GetHashCode();
      if (hasGoldSkillLv) hash ^= goldSkillLv_.GetHashCode();
      if (hasExpSkillLv) hash ^= expSkillLv_.GetHashCode();
      if (hasBpSkillLv) hash ^= bpSkillLv_.GetHashCode();
      if (hasAtkSkillLv) hash ^= atkSkillLv_.GetHashCode();
      if (hasHpSkillLv) hash ^= hpSkillLv_.GetHashCode();
      if (hasDefSkillLv) hash ^= defSkillLv_.GetHashCode();
      if (hasRaidRankPoint) hash ^= raidRankPoint_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when each field has the same presence and, if present, the same
    /// value, so Exp set to 0 differs from Exp unset even though both read as 0. Any object that is
    /// not an S_GUILD_INFO, including null, compares unequal.
    /// </summary>
    public override bool Equals(object obj) {
      S_GUILD_INFO other = obj as S_GUILD_INFO;
      if (other == null) return false;
      if (hasGuildHeader != other.hasGuildHeader || (hasGuildHeader && !guildHeader_.Equals(other.guildHeader_))) return false;
      if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
      if (hasNotice != other.hasNotice || (hasNotice && !notice_.Equals(other.notice_))) return false;
      if (hasIntro != other.hasIntro || (hasIntro && !intro_.Equals(other.intro_))) return false;
      if (hasCreateDate != other.hasCreateDate || (hasCreateDate && !createDate_.Equals(other.createDate_))) return false;
      if (hasRank != other.hasRank || (hasRank && !rank_.Equals(other.rank_))) return false;
      if (hasMaxMember != other.hasMaxMember || (hasMaxMember && !maxMember_.Equals(other.maxMember_))) return false;
      if (hasSkillPoint != other.hasSkillPoint || (hasSkillPoint && !skillPoint_.Equals(other.skillPoint_))) return false;
      if (hasGoldSkillLv != other.hasGoldSkillLv || (hasGoldSkillLv && !goldSkillLv_.Equals(other.goldSkillLv_))) return false;
      if (hasExpSkillLv != other.hasExpSkillLv || (hasExpSkillLv && !expSkillLv_.Equals(other.expSkillLv_))) return false;
      if (hasBpSkillLv != other.hasBpSkillLv || (hasBpSkillLv && !bpSkillLv_.Equals(other.bpSkillLv_))) return false;
      if (hasAtkSkillLv != other.hasAtkSkillLv || (hasAtkSkillLv && !atkSkillLv_.Equals(other.atkSkillLv_))) return false;
      if (hasHpSkillLv != other.hasHpSkillLv || (hasHpSkillLv && !hpSkillLv_.Equals(other.hpSkillLv_))) return false;
      if (hasDefSkillLv != other.hasDefSkillLv || (hasDefSkillLv && !defSkillLv_.Equals(other.defSkillLv_))) return false;
      if (hasRaidRankPoint != other.hasRaidRankPoint || (hasRaidRankPoint && !raidRankPoint_.Equals(other.raidRankPoint_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints fields in field-number order and passes each has-flag so PrintField can handle absent
    /// fields. The raw backing fields are passed, so an absent header goes through as null rather
    /// than as the default instance.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("GuildHeader", hasGuildHeader, guildHeader_, writer);
      PrintField("Exp", hasExp, exp_, writer);
      PrintField("Notice", hasNotice, notice_, writer);
      PrintField("Intro", hasIntro, intro_, writer);
      PrintField("CreateDate", hasCreateDate, createDate_, writer);
      PrintField("Rank", hasRank, rank_, writer);
      PrintField("MaxMember", hasMaxMember, maxMember_, writer);
      PrintField("SkillPoint", hasSkillPoint, skillPoint_, writer);
      PrintField("GoldSkillLv", hasGoldSkillLv, goldSkillLv_, writer);
      PrintField("ExpSkillLv", hasExpSkillLv, expSkillLv_, writer);
      PrintField("BpSkillLv", hasBpSkillLv, bpSkillLv_, writer);
      PrintField("AtkSkillLv", hasAtkSkillLv, atkSkillLv_, writer);
      PrintField("HpSkillLv", hasHpSkillLv, hpSkillLv_, writer);
      PrintField("DefSkillLv", hasDefSkillLv, defSkillLv_, writer);
      PrintField("RaidRankPoint", hasRaidRankPoint, raidRankPoint_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows one pattern: start a fresh Builder,
    /// merge the whole input into it, then finish it with BuildParsed.
    /// </summary>
    public static S_GUILD_INFO ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The extension registry is passed through to the merge; the ICodedInputStream overload
    /// without a registry goes through ExtensionRegistry.Empty in the Builder.
    /// </summary>
    public static S_GUILD_INFO ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_GUILD_INFO ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_GUILD_INFO ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_GUILD_INFO ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_GUILD_INFO ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then exactly that many bytes as the message, so
    /// several messages can follow one another in one stream.
    /// </summary>
    public static S_GUILD_INFO ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S_GUILD_INFO ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S_GUILD_INFO ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_GUILD_INFO ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Read-only state is tracked by the Builder's resultIsReadOnly
    /// flag, not by the message.
    /// </summary>
    private S_GUILD_INFO MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) start a builder that shares the given message and
    /// copies it only on the first change, so the prototype itself is never written to.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S_GUILD_INFO prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Mutable front end for S_GUILD_INFO. result is the message under construction; while
    /// resultIsReadOnly is true it may be shared with DefaultInstance, a prototype or a message
    /// already handed out, so every mutating call first goes through PrepareBuilder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<S_GUILD_INFO, Builder> {
      private bool resultIsReadOnly;
      private S_GUILD_INFO result;
      
      /// <summary>
      /// Starts on the shared empty instance without allocating; a copy is made only when a field
      /// is first set.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by CreateBuilder(prototype) and Clone to share an existing message until a change is
      /// made.
      /// </summary>
      internal Builder(S_GUILD_INFO cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: when result may be shared, it swaps in a new empty message and copies
      /// the old fields into it with MergeFrom. That MergeFrom calls PrepareBuilder again, which
      /// does nothing now because resultIsReadOnly was cleared first; clearing it only after the
      /// merge would recurse without end. If original is DefaultInstance, MergeFrom returns at once
      /// and the new instance stays empty.
      /// </summary>
      private S_GUILD_INFO PrepareBuilder() {
        if (resultIsReadOnly) {
          S_GUILD_INFO original = result;
          result = new S_GUILD_INFO();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading MessageBeingBuilt makes result writable, so the base builder can change it
      /// directly.
      /// </summary>
      protected override S_GUILD_INFO MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared empty instance. Messages already built
      /// from this builder keep their values, because result is simply replaced rather than
      /// changed.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied field by
      /// field, so the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override S_GUILD_INFO DefaultInstanceForType {
        get { return global::AC.S_GUILD_INFO.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it without checking IsInitialized. A later change on
      /// this builder makes a new copy first, so the returned message keeps its values. Calling it
      /// twice with no change in between returns the same instance.
      /// </summary>
      public override S_GUILD_INFO BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only another S_GUILD_INFO takes the typed merge below; any other message type is handed to
      /// the base builder.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is S_GUILD_INFO) {
          return MergeFrom((S_GUILD_INFO) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Fields present in other overwrite the ones here, except GuildHeader, which is merged field
      /// by field. Fields absent in other leave this builder's values alone. Merging
      /// DefaultInstance changes nothing and does not even copy result.
      /// </summary>
      public override Builder MergeFrom(S_GUILD_INFO other) {
        if (other == global::AC.S_GUILD_INFO.DefaultInstance) return this;
        // Called before the field copies so that result is writable; the property setters below
        // call it again, and then it does nothing.
        PrepareBuilder();
        if (other.HasGuildHeader) {
          MergeGuildHeader(other.GuildHeader);
        }
        if (other.HasExp) {
          Exp = other.Exp;
        }
        if (other.HasNotice) {
          Notice = other.Notice;
        }
        if (other.HasIntro) {
          Intro = other.Intro;
        }
        if (other.HasCreateDate) {
          CreateDate = other.CreateDate;
        }
        if (other.HasRank) {
          Rank = other.Rank;
        }
        if (other.HasMaxMember) {
          MaxMember = other.MaxMember;
        }
        if (other.HasSkillPoint) {
          SkillPoint = other.SkillPoint;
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
        if (other.HasRaidRankPoint) {
          RaidRankPoint = other.RaidRankPoint;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag closes this message, filling result
      /// directly. A scalar field seen twice keeps its last value, while repeated header
      /// occurrences are merged.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
		uint tag;
		string field_name;
        // ReadTag yields false at the end of input. A tag of 0 with a field name comes from input
        // that identifies fields by name; the name is looked up in the sorted name table and
        // replaced by its wire tag, e.g. "Exp" is found at index 4 and becomes 16.
        while (input.ReadTag(out tag, out field_name)) {
		if(tag == 0 && field_name != null) {
			int field_ordinal = global::System.Array.BinarySearch(_sGUILDINFOFieldNames, field_name, global::System.StringComparer.Ordinal);
			if(field_ordinal >= 0)
				tag = _sGUILDINFOFieldTags[field_ordinal];
			else {
				// An unknown name is passed to ParseUnknownField, and the loop moves on without
				// reaching the switch.
				ParseUnknownField(input, extensionRegistry, tag, field_name);
				continue;
			}
		}
		switch (tag) {
        // A zero tag left at this point is invalid and stops parsing with
        // InvalidProtocolBufferException.
        case 0 : {
        throw pb::InvalidProtocolBufferException.InvalidTag();
        }
        default: {
              // An end-group tag means this message was nested as a group and its end has been
              // reached, so control returns to the caller. Any other unmatched tag is passed to
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
        }
        case 10: {
          // Starts from any header already read, so a second header occurrence in the input merges
          // into the first instead of replacing it. The merged result is then stored through the
          // GuildHeader setter.
          global::AC.S_GUILD_HEADER.Builder subBuilder = global::AC.S_GUILD_HEADER.CreateBuilder();
          if (result.hasGuildHeader) {
            subBuilder.MergeFrom(GuildHeader);
          }
          input.ReadMessage(subBuilder, extensionRegistry);
          GuildHeader = subBuilder.BuildPartial();
          break;
        }
        case 16: {
          // ReadUInt32 writes straight into the backing field, and its return value becomes the
          // has-flag. These direct writes skip the message setters and their DefaultInstance
          // check, which is why PrepareBuilder runs at the top of this method.
          result.hasExp = input.ReadUInt32(ref result.exp_);
          break;
        }
        case 26: {
          result.hasNotice = input.ReadString(ref result.notice_);
          break;
        }
        case 34: {
          result.hasIntro = input.ReadString(ref result.intro_);
          break;
        }
        case 40: {
          result.hasCreateDate = input.ReadUInt32(ref result.createDate_);
          break;
        }
        case 48: {
          // Tag 48 is field 6 as a varint and is read as a signed int32, unlike the uint32 fields
          // around it.
          result.hasRank = input.ReadInt32(ref result.rank_);
          break;
        }
        case 56: {
          result.hasMaxMember = input.ReadUInt32(ref result.maxMember_);
          break;
        }
        case 64: {
          result.hasSkillPoint = input.ReadUInt32(ref result.skillPoint_);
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
          result.hasRaidRankPoint = input.ReadUInt32(ref result.raidRankPoint_);
          break;
        }
        }
        }
        // Reached when ReadTag reports no more input.
        return this;
      }
      
      
      /// <summary>
      /// Builder accessors read through result, so they see the last value set even before
      /// BuildPartial.
      /// </summary>
      public bool HasGuildHeader {
        get { return result.hasGuildHeader; }
      }
      public global::AC.S_GUILD_HEADER GuildHeader {
        get { return result.GuildHeader; }
        set { SetGuildHeader(value); }
      }
      /// <summary>
      /// Replaces any stored header; null is rejected before result is made writable.
      /// </summary>
      public Builder SetGuildHeader(global::AC.S_GUILD_HEADER value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuildHeader = true;
        result.guildHeader_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by builderForValue.Build() at the time of this call.
      /// </summary>
      public Builder SetGuildHeader(global::AC.S_GUILD_HEADER.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGuildHeader = true;
        result.guildHeader_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default header is already stored, the two are combined field by field into a new
      /// header, with fields set in value winning and the rest kept. Otherwise value is stored as
      /// it is, which also covers a stored header that is the default instance by reference.
      /// </summary>
      public Builder MergeGuildHeader(global::AC.S_GUILD_HEADER value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGuildHeader &&
            result.guildHeader_ != global::AC.S_GUILD_HEADER.DefaultInstance) {
            result.guildHeader_ = global::AC.S_GUILD_HEADER.CreateBuilder(result.guildHeader_).MergeFrom(value).BuildPartial();
        } else {
          result.guildHeader_ = value;
        }
        result.hasGuildHeader = true;
        return this;
      }
      /// <summary>
      /// Sets the field back to null; the message's GuildHeader getter then returns
      /// S_GUILD_HEADER.DefaultInstance.
      /// </summary>
      public Builder ClearGuildHeader() {
        PrepareBuilder();
        result.hasGuildHeader = false;
        result.guildHeader_ = null;
        return this;
      }
      
      public bool HasExp {
        get { return result.hasExp; }
      }
      [global::System.CLSCompliant(false)]
      public uint Exp {
        get { return result.Exp; }
        set { SetExp(value); }
      }
      /// <summary>
      /// Builder setters write result's fields directly after PrepareBuilder, so the
      /// DefaultInstance check in the message setters never blocks them. The same pattern holds for
      /// every scalar field below.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetExp(uint value) {
        PrepareBuilder();
        result.hasExp = true;
        result.exp_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so Exp reads 0 afterwards and is left out of WriteTo
      /// and of the size, hash and equality checks.
      /// </summary>
      public Builder ClearExp() {
        PrepareBuilder();
        result.hasExp = false;
        result.exp_ = 0;
        return this;
      }
      
      public bool HasNotice {
        get { return result.hasNotice; }
      }
      public string Notice {
        get { return result.Notice; }
        set { SetNotice(value); }
      }
      /// <summary>
      /// Like the message setter, rejects null; an empty string is stored and counts as present.
      /// </summary>
      public Builder SetNotice(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNotice = true;
        result.notice_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty-string starting value rather than null.
      /// </summary>
      public Builder ClearNotice() {
        PrepareBuilder();
        result.hasNotice = false;
        result.notice_ = "";
        return this;
      }
      
      public bool HasIntro {
        get { return result.hasIntro; }
      }
      public string Intro {
        get { return result.Intro; }
        set { SetIntro(value); }
      }
      public Builder SetIntro(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasIntro = true;
        result.intro_ = value;
        return this;
      }
      public Builder ClearIntro() {
        PrepareBuilder();
        result.hasIntro = false;
        result.intro_ = "";
        return this;
      }
      
      public bool HasCreateDate {
        get { return result.hasCreateDate; }
      }
      [global::System.CLSCompliant(false)]
      public uint CreateDate {
        get { return result.CreateDate; }
        set { SetCreateDate(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCreateDate(uint value) {
        PrepareBuilder();
        result.hasCreateDate = true;
        result.createDate_ = value;
        return this;
      }
      public Builder ClearCreateDate() {
        PrepareBuilder();
        result.hasCreateDate = false;
        result.createDate_ = 0;
        return this;
      }
      
      public bool HasRank {
        get { return result.hasRank; }
      }
      public int Rank {
        get { return result.Rank; }
        set { SetRank(value); }
      }
      /// <summary>
      /// Takes any int, negatives included; see the size note on the message's Rank field.
      /// </summary>
      public Builder SetRank(int value) {
        PrepareBuilder();
        result.hasRank = true;
        result.rank_ = value;
        return this;
      }
      public Builder ClearRank() {
        PrepareBuilder();
        result.hasRank = false;
        result.rank_ = 0;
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
      /// <summary>
      /// Clearing any one field, this one included, makes IsInitialized false until it is set
      /// again, since every field is required.
      /// </summary>
      public Builder ClearMaxMember() {
        PrepareBuilder();
        result.hasMaxMember = false;
        result.maxMember_ = 0;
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
      
      /// <summary>
      /// Reads result's flag; it stays false for a value of 0 until a setter or the parser stores
      /// the field.
      /// </summary>
      public bool HasRaidRankPoint {
        get { return result.hasRaidRankPoint; }
      }
      [global::System.CLSCompliant(false)]
      public uint RaidRankPoint {
        get { return result.RaidRankPoint; }
        set { SetRaidRankPoint(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRaidRankPoint(uint value) {
        PrepareBuilder();
        result.hasRaidRankPoint = true;
        result.raidRankPoint_ = value;
        return this;
      }
      /// <summary>
      /// Last field, number 15, tag 120. Like every Clear method, it calls PrepareBuilder first, so
      /// a message already returned by BuildPartial keeps its RaidRankPoint.
      /// </summary>
      public Builder ClearRaidRankPoint() {
        PrepareBuilder();
        result.hasRaidRankPoint = false;
        result.raidRankPoint_ = 0;
        return this;
      }
    }
  }
  
}
