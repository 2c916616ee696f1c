/*
 * Holds a protocol-buffer lite message of fourteen fields (a uint id, a nick string, eleven more
 * uints and a country-code enum) together with its Builder. To read one, a caller picks a
 * ParseFrom overload, which creates a Builder, runs the tag switch in Builder.MergeFrom over the
 * input and then builds a message. To write one, a caller fills a Builder through its setters,
 * builds a message and calls WriteTo, which sizes and writes only the fields whose has-flag is
 * set. The Builder and its messages share state by copy-on-write: a Builder points at a read-only
 * instance and copies it into a fresh mutable one on its first change.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
#region Messages

  #region S_RECOMMEND_FRIEND
  /// <summary>
  /// Sealed message type; each field pairs a value with a has-flag, and every serialization, size,
  /// equality, hash and print step looks at the flag before the value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S_RECOMMEND_FRIEND : pb::GeneratedMessageLite<S_RECOMMEND_FRIEND, S_RECOMMEND_FRIEND.Builder> {
    /// <summary>
    /// Private so instances come only from the static default and from the Builder's copy step.
    /// </summary>
    private S_RECOMMEND_FRIEND() { }
    /// <summary>
    /// The single shared empty instance, which has no fields set; the message setters compare
    /// against this reference and throw rather than change it, and new or cleared Builders point at
    /// it until their first change.
    /// </summary>
    private static readonly S_RECOMMEND_FRIEND defaultInstance = new S_RECOMMEND_FRIEND().MakeReadOnly();

    /// <summary>
    /// Kept in ordinal sort order because the name-based path in Builder.MergeFrom finds a name
    /// with Array.BinarySearch and StringComparer.Ordinal; adding a field means inserting its name
    /// in sorted position and its tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _sRECOMMENDFRIENDFieldNames = new string[] { "CountryCode", "Guid", "LastLoginTime", "LeaderAccessoryELv", "LeaderAccessoryId", "LeaderArmorELv", "LeaderArmorId", "LeaderELv", "LeaderID", "LeaderLv", "LeaderSoulStoneId", "LeaderWeaponELv", "LeaderWeaponId", "Nick" };
    /// <summary>
    /// Parallel to the names array, each tag is field number times eight plus wire type; for
    /// example CountryCode is 14*8+0 = 112 as a varint, while Nick is 2*8+2 = 18 because strings
    /// are length-delimited.
    /// </summary>
    private static readonly uint[] _sRECOMMENDFRIENDFieldTags = new uint[] { 112, 8, 24, 96, 88, 80, 72, 48, 32, 40, 104, 64, 56, 18 };
    /// <summary>
    /// A has-flag sits beside each value so that an explicit zero or empty string can be told apart
    /// from a field that was never set.
    /// </summary>
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public const int NickFieldNumber = 2;
    private bool hasNick;
    private string nick_ = "";
    public const int LastLoginTimeFieldNumber = 3;
    private bool hasLastLoginTime;
    private uint lastLoginTime_;
    public const int LeaderIDFieldNumber = 4;
    private bool hasLeaderID;
    private uint leaderID_;
    public const int LeaderLvFieldNumber = 5;
    private bool hasLeaderLv;
    private uint leaderLv_;
    public const int LeaderELvFieldNumber = 6;
    private bool hasLeaderELv;
    private uint leaderELv_;
    public const int LeaderWeaponIdFieldNumber = 7;
    private bool hasLeaderWeaponId;
    private uint leaderWeaponId_;
    public const int LeaderWeaponELvFieldNumber = 8;
    private bool hasLeaderWeaponELv;
    private uint leaderWeaponELv_;
    public const int LeaderArmorIdFieldNumber = 9;
    private bool hasLeaderArmorId;
    private uint leaderArmorId_;
    public const int LeaderArmorELvFieldNumber = 10;
    private bool hasLeaderArmorELv;
    private uint leaderArmorELv_;
    public const int LeaderAccessoryIdFieldNumber = 11;
    private bool hasLeaderAccessoryId;
    private uint leaderAccessoryId_;
    public const int LeaderAccessoryELvFieldNumber = 12;
    private bool hasLeaderAccessoryELv;
    private uint leaderAccessoryELv_;
    public const int LeaderSoulStoneIdFieldNumber = 13;
    private bool hasLeaderSoulStoneId;
    private uint leaderSoulStoneId_;
    public const int CountryCodeFieldNumber = 14;
    private bool hasCountryCode;
    /// <summary>
    /// An unset CountryCode reads as ECC_AE; ClearCountryCode restores this same value.
    /// </summary>
    private global::WelviVik.ECountryCode countryCode_ = global::WelviVik.ECountryCode.ECC_AE;

    /// <summary>
    /// The empty instance that Builder() and Clear() start from and that MergeFrom skips as having
    /// nothing to copy.
    /// </summary>
    public static S_RECOMMEND_FRIEND DefaultInstance {
      get { return defaultInstance; }
    }

    public override S_RECOMMEND_FRIEND DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override S_RECOMMEND_FRIEND ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// True only after a setter or the parser has stored a Guid; Guid itself reads 0 when this is
    /// false.
    /// </summary>
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // The reference check keeps the shared default empty, and resetting memoizedSerializedSize
      // to -1 makes the next SerializedSize call recount the bytes with the new value.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }

    public bool HasNick {
      get { return hasNick; }
    }
    public string Nick {
      get { return nick_; }
      // ThrowIfNull runs before any assignment, so a null leaves nick_, hasNick and the cached
      // size unchanged.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); nick_ = value; hasNick = true; memoizedSerializedSize = -1; }
    }

    public bool HasLastLoginTime {
      get { return hasLastLoginTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint LastLoginTime {
      get { return lastLoginTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); lastLoginTime_ = value; hasLastLoginTime = true; memoizedSerializedSize = -1; }
    }

    public bool HasLeaderID {
      get { return hasLeaderID; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderID {
      get { return leaderID_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderID_ = value; hasLeaderID = true; memoizedSerializedSize = -1; }
    }

    public bool HasLeaderLv {
      get { return hasLeaderLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderLv {
      get { return leaderLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderLv_ = value; hasLeaderLv = true; memoizedSerializedSize = -1; }
    }

    public bool HasLeaderELv {
      get { return hasLeaderELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderELv {
      get { return leaderELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderELv_ = value; hasLeaderELv = true; memoizedSerializedSize = -1; }
    }

    public bool HasLeaderWeaponId {
      get { return hasLeaderWeaponId; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderWeaponId {
      get { return leaderWeaponId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderWeaponId_ = value; hasLeaderWeaponId = true; memoizedSerializedSize = -1; }
    }

    public bool HasLeaderWeaponELv {
      get { return hasLeaderWeaponELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderWeaponELv {
      get { return leaderWeaponELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderWeaponELv_ = value; hasLeaderWeaponELv = true; memoizedSerializedSize = -1; }
    }

    public bool HasLeaderArmorId {
      get { return hasLeaderArmorId; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderArmorId {
      get { return leaderArmorId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderArmorId_ = value; hasLeaderArmorId = true; memoizedSerializedSize = -1; }
    }

    public bool HasLeaderArmorELv {
      get { return hasLeaderArmorELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderArmorELv {
      get { return leaderArmorELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderArmorELv_ = value; hasLeaderArmorELv = true; memoizedSerializedSize = -1; }
    }

    public bool HasLeaderAccessoryId {
      get { return hasLeaderAccessoryId; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderAccessoryId {
      get { return leaderAccessoryId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderAccessoryId_ = value; hasLeaderAccessoryId = true; memoizedSerializedSize = -1; }
    }

    public bool HasLeaderAccessoryELv {
      get { return hasLeaderAccessoryELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderAccessoryELv {
      get { return leaderAccessoryELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderAccessoryELv_ = value; hasLeaderAccessoryELv = true; memoizedSerializedSize = -1; }
    }

    public bool HasLeaderSoulStoneId {
      get { return hasLeaderSoulStoneId; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderSoulStoneId {
      get { return leaderSoulStoneId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderSoulStoneId_ = value; hasLeaderSoulStoneId = true; memoizedSerializedSize = -1; }
    }

    public bool HasCountryCode {
      get { return hasCountryCode; }
    }
    public global::WelviVik.ECountryCode CountryCode {
      get { return countryCode_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); countryCode_ = value; hasCountryCode = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Requires all fourteen has-flags; the first missing one returns false, so a message with
    /// thirteen fields set still reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasNick) return false;
        if (!hasLastLoginTime) return false;
        if (!hasLeaderID) return false;
        if (!hasLeaderLv) return false;
        if (!hasLeaderELv) return false;
        if (!hasLeaderWeaponId) return false;
        if (!hasLeaderWeaponELv) return false;
        if (!hasLeaderArmorId) return false;
        if (!hasLeaderArmorELv) return false;
        if (!hasLeaderAccessoryId) return false;
        if (!hasLeaderAccessoryELv) return false;
        if (!hasLeaderSoulStoneId) return false;
        if (!hasCountryCode) return false;
        return true;
      }
    }

    /// <summary>
    /// Writes the set fields in field-number order, each with its number and its name from the
    /// sorted array; for example Guid takes index 1 because "Guid" sorts second after
    /// "CountryCode", and Nick takes index 13 as the last name.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before any field is written.
      int size = SerializedSize;
      string[] field_names = _sRECOMMENDFRIENDFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasNick) {
        output.WriteString(2, field_names[13], Nick);
      }
      if (hasLastLoginTime) {
        output.WriteUInt32(3, field_names[2], LastLoginTime);
      }
      if (hasLeaderID) {
        output.WriteUInt32(4, field_names[8], LeaderID);
      }
      if (hasLeaderLv) {
        output.WriteUInt32(5, field_names[9], LeaderLv);
      }
      if (hasLeaderELv) {
        output.WriteUInt32(6, field_names[7], LeaderELv);
      }
      if (hasLeaderWeaponId) {
        output.WriteUInt32(7, field_names[12], LeaderWeaponId);
      }
      if (hasLeaderWeaponELv) {
        output.WriteUInt32(8, field_names[11], LeaderWeaponELv);
      }
      if (hasLeaderArmorId) {
        output.WriteUInt32(9, field_names[6], LeaderArmorId);
      }
      if (hasLeaderArmorELv) {
        output.WriteUInt32(10, field_names[5], LeaderArmorELv);
      }
      if (hasLeaderAccessoryId) {
        output.WriteUInt32(11, field_names[4], LeaderAccessoryId);
      }
      if (hasLeaderAccessoryELv) {
        output.WriteUInt32(12, field_names[3], LeaderAccessoryELv);
      }
      if (hasLeaderSoulStoneId) {
        output.WriteUInt32(13, field_names[10], LeaderSoulStoneId);
      }
      if (hasCountryCode) {
        // The enum goes out both as its int value and as the enum itself, matching the shape of
        // WriteEnum.
        output.WriteEnum(14, field_names[0], (int) CountryCode, CountryCode);
      }
    }

    /// <summary>
    /// -1 means not yet computed. The property setters reset the cached size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached byte count when it is not -1; otherwise CalcSerializedSize computes and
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
    /// Adds the tag-plus-value size of each set field; for example Guid = 300 costs 1 tag byte plus
    /// 2 varint bytes = 3, and Nick = "abc" costs 1 tag byte, 1 length byte and 3 data bytes = 5,
    /// giving 8 when only those two are set.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      // A message with no fields set, such as the default instance, ends with size 0.
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasNick) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Nick);
      }
      if (hasLastLoginTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, LastLoginTime);
      }
      if (hasLeaderID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, LeaderID);
      }
      if (hasLeaderLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, LeaderLv);
      }
      if (hasLeaderELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, LeaderELv);
      }
      if (hasLeaderWeaponId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, LeaderWeaponId);
      }
      if (hasLeaderWeaponELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, LeaderWeaponELv);
      }
      if (hasLeaderArmorId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, LeaderArmorId);
      }
      if (hasLeaderArmorELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, LeaderArmorELv);
      }
      if (hasLeaderAccessoryId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, LeaderAccessoryId);
      }
      if (hasLeaderAccessoryELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, LeaderAccessoryELv);
      }
      if (hasLeaderSoulStoneId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, LeaderSoulStoneId);
      }
      if (hasCountryCode) {
        size += pb::CodedOutputStream.ComputeEnumSize(14, (int) CountryCode);
      }
      // Stored so that later calls skip the recount until a message setter resets it to -1.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each set field's value hash, so unset fields never
    /// affect the result and two messages that Equals treats as equal hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasNick) hash ^= nick_.GetHashCode();
      if (hasLastLoginTime) hash ^= lastLoginTime_.GetHashCode();
      if (hasLeaderID) hash ^= leaderID_.GetHashCode();
      if (hasLeaderLv) hash ^= leaderLv_.GetHashCode();
      if (hasLeaderELv) hash ^= leaderELv_.GetHashCode();
      if (hasLeaderWeaponId) hash ^= leaderWeaponId_.GetHashCode();
      if (hasLeaderWeaponELv) hash ^= leaderWeaponELv_.GetHashCode();
      if (hasLeaderArmorId) hash ^= leaderArmorId_.GetHashCode();
      if (hasLeaderArmorELv) hash ^= leaderArmorELv_.GetHashCode();
      if (hasLeaderAccessoryId) hash ^= leaderAccessoryId_.GetHashCode();
      if (hasLeaderAccessoryELv) hash ^= leaderAccessoryELv_.GetHashCode();
      if (hasLeaderSoulStoneId) hash ^= leaderSoulStoneId_.GetHashCode();
      if (hasCountryCode) hash ^= countryCode_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal only when every has-flag matches and, for each set field, the values
    /// match; values behind a false flag are ignored, so a cleared field holding 0 equals one never
    /// set.
    /// </summary>
    public override bool Equals(object obj) {
      S_RECOMMEND_FRIEND other = obj as S_RECOMMEND_FRIEND;
      // A null or a different message type is never equal.
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasNick != other.hasNick || (hasNick && !nick_.Equals(other.nick_))) return false;
      if (hasLastLoginTime != other.hasLastLoginTime || (hasLastLoginTime && !lastLoginTime_.Equals(other.lastLoginTime_))) return false;
      if (hasLeaderID != other.hasLeaderID || (hasLeaderID && !leaderID_.Equals(other.leaderID_))) return false;
      if (hasLeaderLv != other.hasLeaderLv || (hasLeaderLv && !leaderLv_.Equals(other.leaderLv_))) return false;
      if (hasLeaderELv != other.hasLeaderELv || (hasLeaderELv && !leaderELv_.Equals(other.leaderELv_))) return false;
      if (hasLeaderWeaponId != other.hasLeaderWeaponId || (hasLeaderWeaponId && !leaderWeaponId_.Equals(other.leaderWeaponId_))) return false;
      if (hasLeaderWeaponELv != other.hasLeaderWeaponELv || (hasLeaderWeaponELv && !leaderWeaponELv_.Equals(other.leaderWeaponELv_))) return false;
      if (hasLeaderArmorId != other.hasLeaderArmorId || (hasLeaderArmorId && !leaderArmorId_.Equals(other.leaderArmorId_))) return false;
      if (hasLeaderArmorELv != other.hasLeaderArmorELv || (hasLeaderArmorELv && !leaderArmorELv_.Equals(other.leaderArmorELv_))) return false;
      if (hasLeaderAccessoryId != other.hasLeaderAccessoryId || (hasLeaderAccessoryId && !leaderAccessoryId_.Equals(other.leaderAccessoryId_))) return false;
      if (hasLeaderAccessoryELv != other.hasLeaderAccessoryELv || (hasLeaderAccessoryELv && !leaderAccessoryELv_.Equals(other.leaderAccessoryELv_))) return false;
      if (hasLeaderSoulStoneId != other.hasLeaderSoulStoneId || (hasLeaderSoulStoneId && !leaderSoulStoneId_.Equals(other.leaderSoulStoneId_))) return false;
      if (hasCountryCode != other.hasCountryCode || (hasCountryCode && !countryCode_.Equals(other.countryCode_))) return false;
      return true;
    }

    /// <summary>
    /// Prints the fields in field-number order under their plain names; PrintField receives each
    /// has-flag so unset fields can be left out.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("Nick", hasNick, nick_, writer);
      PrintField("LastLoginTime", hasLastLoginTime, lastLoginTime_, writer);
      PrintField("LeaderID", hasLeaderID, leaderID_, writer);
      PrintField("LeaderLv", hasLeaderLv, leaderLv_, writer);
      PrintField("LeaderELv", hasLeaderELv, leaderELv_, writer);
      PrintField("LeaderWeaponId", hasLeaderWeaponId, leaderWeaponId_, writer);
      PrintField("LeaderWeaponELv", hasLeaderWeaponELv, leaderWeaponELv_, writer);
      PrintField("LeaderArmorId", hasLeaderArmorId, leaderArmorId_, writer);
      PrintField("LeaderArmorELv", hasLeaderArmorELv, leaderArmorELv_, writer);
      PrintField("LeaderAccessoryId", hasLeaderAccessoryId, leaderAccessoryId_, writer);
      PrintField("LeaderAccessoryELv", hasLeaderAccessoryELv, leaderAccessoryELv_, writer);
      PrintField("LeaderSoulStoneId", hasLeaderSoulStoneId, leaderSoulStoneId_, writer);
      PrintField("CountryCode", hasCountryCode, countryCode_, writer);
    }
    #region MergeFrom
    /// <summary>
    /// Each ParseFrom overload follows the same route: a new Builder, a MergeFrom over the given
    /// input, then BuildParsed on the filled Builder.
    /// </summary>
    public static S_RECOMMEND_FRIEND ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_RECOMMEND_FRIEND ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_RECOMMEND_FRIEND ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_RECOMMEND_FRIEND ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_RECOMMEND_FRIEND ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_RECOMMEND_FRIEND ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix before the message body, which lets several
    /// messages follow one another on one stream.
    /// </summary>
    public static S_RECOMMEND_FRIEND ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S_RECOMMEND_FRIEND ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S_RECOMMEND_FRIEND ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_RECOMMEND_FRIEND ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; whether it may still change is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private S_RECOMMEND_FRIEND MakeReadOnly() {
      return this;
    }
    #endregion
    /// <summary>
    /// A new Builder starts at the shared default instance and copies nothing until its first
    /// change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The Builder shares this message read-only, so building it again without changes returns this
    /// same instance.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S_RECOMMEND_FRIEND prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Copy-on-write builder: result holds either a shared read-only message or a private mutable
    /// one, and resultIsReadOnly says which.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<S_RECOMMEND_FRIEND, Builder> {
      /// <summary>
      /// True while result may be seen outside this Builder (the default, a prototype or an already
      /// built message); any change must first copy it.
      /// </summary>
      private bool resultIsReadOnly;
      private S_RECOMMEND_FRIEND result;

      /// <summary>
      /// No allocation at construction; PrepareBuilder makes the first mutable copy.
      /// </summary>
      public Builder() {
        result = S_RECOMMEND_FRIEND.DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Shares the prototype without copying; the read-only flag makes sure the prototype is
      /// copied, not changed, on the first setter call.
      /// </summary>
      internal Builder(S_RECOMMEND_FRIEND cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Called at the start of every change. When result is shared it swaps in a fresh message and
      /// copies the old fields across, so the shared message is never written; when result is
      /// already private it returns it as is.
      /// </summary>
      private S_RECOMMEND_FRIEND PrepareBuilder() {
        if (resultIsReadOnly) {
          S_RECOMMEND_FRIEND original = result;
          result = new S_RECOMMEND_FRIEND();
          resultIsReadOnly = false;
          // resultIsReadOnly is already false here, so the PrepareBuilder call inside MergeFrom
          // returns at once instead of copying again; if original is the default instance,
          // MergeFrom returns before copying anything.
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads the current result without copying, so checking never triggers the copy step.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// The base builder reaches the message through this property, which always hands out a
      /// private, writable copy.
      /// </summary>
      protected override S_RECOMMEND_FRIEND MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared empty instance instead of clearing fields one by one; the next
      /// change makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = S_RECOMMEND_FRIEND.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders because either will copy before writing;
      /// a private result must be copied through MergeFrom, or the two builders would change one
      /// message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override S_RECOMMEND_FRIEND DefaultInstanceForType {
        get { return global::AC.S_RECOMMEND_FRIEND.DefaultInstance; }
      }

      /// <summary>
      /// Hands out result and marks it read-only, so a later change to this Builder copies first
      /// and cannot reach the returned message; calling it twice with no change in between returns
      /// the same instance.
      /// </summary>
      public override S_RECOMMEND_FRIEND BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of this type take the typed field-by-field path; any other lite message goes to
      /// the base builder.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is S_RECOMMEND_FRIEND) {
          return MergeFrom((S_RECOMMEND_FRIEND) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only fields that are set in other and leaves this Builder's other fields alone; for
      /// example merging an other that holds only LeaderLv = 7 into a builder holding Guid = 5
      /// gives Guid = 5 and LeaderLv = 7.
      /// </summary>
      public override Builder MergeFrom(S_RECOMMEND_FRIEND other) {
        // The default instance has no fields set, so merging it would change nothing and is
        // skipped without copying.
        if (other == global::AC.S_RECOMMEND_FRIEND.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          // Goes through the builder property, which calls SetGuid; later merges overwrite earlier
          // values for the same field.
          Guid = other.Guid;
        }
        if (other.HasNick) {
          Nick = other.Nick;
        }
        if (other.HasLastLoginTime) {
          LastLoginTime = other.LastLoginTime;
        }
        if (other.HasLeaderID) {
          LeaderID = other.LeaderID;
        }
        if (other.HasLeaderLv) {
          LeaderLv = other.LeaderLv;
        }
        if (other.HasLeaderELv) {
          LeaderELv = other.LeaderELv;
        }
        if (other.HasLeaderWeaponId) {
          LeaderWeaponId = other.LeaderWeaponId;
        }
        if (other.HasLeaderWeaponELv) {
          LeaderWeaponELv = other.LeaderWeaponELv;
        }
        if (other.HasLeaderArmorId) {
          LeaderArmorId = other.LeaderArmorId;
        }
        if (other.HasLeaderArmorELv) {
          LeaderArmorELv = other.LeaderArmorELv;
        }
        if (other.HasLeaderAccessoryId) {
          LeaderAccessoryId = other.LeaderAccessoryId;
        }
        if (other.HasLeaderAccessoryELv) {
          LeaderAccessoryELv = other.LeaderAccessoryELv;
        }
        if (other.HasLeaderSoulStoneId) {
          LeaderSoulStoneId = other.LeaderSoulStoneId;
        }
        if (other.HasCountryCode) {
          CountryCode = other.CountryCode;
        }
        return this;
      }

      /// <summary>
      /// Uses the empty extension registry, as this message handles no extensions.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input runs out or an end-group tag appears, storing each known field
      /// straight into result; fields read later overwrite earlier ones with the same number.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Copy first, so parsing never writes into a shared instance.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag together with a name means the input identified the field by name; the
          // sorted names array maps it back to its tag, for example "LeaderLv" at index 9 maps to
          // tag 40.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sRECOMMENDFRIENDFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sRECOMMENDFRIENDFieldTags[field_ordinal];
            else {
              // A name not found in the array is handed to ParseUnknownField and the loop goes on
              // to the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that was not resolved by name is not a valid field and stops the parse
            // with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the input and returns; any other
              // unknown tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 writes straight into the field through ref, and its return value
              // becomes the has-flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 18: {
              // The string is stored as read; nick_ starts as an empty string.
              result.hasNick = input.ReadString(ref result.nick_);
              break;
            }
            case 24: {
              result.hasLastLoginTime = input.ReadUInt32(ref result.lastLoginTime_);
              break;
            }
            case 32: {
              result.hasLeaderID = input.ReadUInt32(ref result.leaderID_);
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
              result.hasLeaderWeaponId = input.ReadUInt32(ref result.leaderWeaponId_);
              break;
            }
            case 64: {
              result.hasLeaderWeaponELv = input.ReadUInt32(ref result.leaderWeaponELv_);
              break;
            }
            case 72: {
              result.hasLeaderArmorId = input.ReadUInt32(ref result.leaderArmorId_);
              break;
            }
            case 80: {
              result.hasLeaderArmorELv = input.ReadUInt32(ref result.leaderArmorELv_);
              break;
            }
            case 88: {
              result.hasLeaderAccessoryId = input.ReadUInt32(ref result.leaderAccessoryId_);
              break;
            }
            case 96: {
              result.hasLeaderAccessoryELv = input.ReadUInt32(ref result.leaderAccessoryELv_);
              break;
            }
            case 104: {
              result.hasLeaderSoulStoneId = input.ReadUInt32(ref result.leaderSoulStoneId_);
              break;
            }
            case 112: {
              object unknown;
              // hasCountryCode is set only when ReadEnum reports that it stored a value into
              // countryCode_.
              if(input.ReadEnum(ref result.countryCode_, out unknown)) {
                result.hasCountryCode = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }

        // Reached when the input has no more tags; the Builder is returned for chaining into
        // BuildParsed or other calls.
        return this;
      }


      /// <summary>
      /// Builder getters read result directly and never copy, so reading from a Builder that shares
      /// a message costs nothing.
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
      /// Resets both the flag and the value, so the field reads 0 again and is skipped by WriteTo,
      /// Equals and GetHashCode.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }

      public bool HasNick {
        get { return result.hasNick; }
      }
      public string Nick {
        get { return result.Nick; }
        set { SetNick(value); }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected call neither copies nor changes
      /// the Builder.
      /// </summary>
      public Builder SetNick(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNick = true;
        result.nick_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty string that nick_ starts with, not null.
      /// </summary>
      public Builder ClearNick() {
        PrepareBuilder();
        result.hasNick = false;
        result.nick_ = "";
        return this;
      }

      public bool HasLastLoginTime {
        get { return result.hasLastLoginTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint LastLoginTime {
        get { return result.LastLoginTime; }
        set { SetLastLoginTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLastLoginTime(uint value) {
        PrepareBuilder();
        result.hasLastLoginTime = true;
        result.lastLoginTime_ = value;
        return this;
      }
      public Builder ClearLastLoginTime() {
        PrepareBuilder();
        result.hasLastLoginTime = false;
        result.lastLoginTime_ = 0;
        return this;
      }

      public bool HasLeaderID {
        get { return result.hasLeaderID; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderID {
        get { return result.LeaderID; }
        set { SetLeaderID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderID(uint value) {
        PrepareBuilder();
        result.hasLeaderID = true;
        result.leaderID_ = value;
        return this;
      }
      /// <summary>
      /// Clearing also runs PrepareBuilder, so clearing a field on a Builder that shares a message
      /// copies it first rather than changing the shared one.
      /// </summary>
      public Builder ClearLeaderID() {
        PrepareBuilder();
        result.hasLeaderID = false;
        result.leaderID_ = 0;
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

      public bool HasLeaderWeaponId {
        get { return result.hasLeaderWeaponId; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderWeaponId {
        get { return result.LeaderWeaponId; }
        set { SetLeaderWeaponId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderWeaponId(uint value) {
        PrepareBuilder();
        result.hasLeaderWeaponId = true;
        result.leaderWeaponId_ = value;
        return this;
      }
      public Builder ClearLeaderWeaponId() {
        PrepareBuilder();
        result.hasLeaderWeaponId = false;
        result.leaderWeaponId_ = 0;
        return this;
      }

      public bool HasLeaderWeaponELv {
        get { return result.hasLeaderWeaponELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderWeaponELv {
        get { return result.LeaderWeaponELv; }
        set { SetLeaderWeaponELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderWeaponELv(uint value) {
        PrepareBuilder();
        result.hasLeaderWeaponELv = true;
        result.leaderWeaponELv_ = value;
        return this;
      }
      public Builder ClearLeaderWeaponELv() {
        PrepareBuilder();
        result.hasLeaderWeaponELv = false;
        result.leaderWeaponELv_ = 0;
        return this;
      }

      public bool HasLeaderArmorId {
        get { return result.hasLeaderArmorId; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderArmorId {
        get { return result.LeaderArmorId; }
        set { SetLeaderArmorId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderArmorId(uint value) {
        PrepareBuilder();
        result.hasLeaderArmorId = true;
        result.leaderArmorId_ = value;
        return this;
      }
      public Builder ClearLeaderArmorId() {
        PrepareBuilder();
        result.hasLeaderArmorId = false;
        result.leaderArmorId_ = 0;
        return this;
      }

      public bool HasLeaderArmorELv {
        get { return result.hasLeaderArmorELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderArmorELv {
        get { return result.LeaderArmorELv; }
        set { SetLeaderArmorELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderArmorELv(uint value) {
        PrepareBuilder();
        result.hasLeaderArmorELv = true;
        result.leaderArmorELv_ = value;
        return this;
      }
      public Builder ClearLeaderArmorELv() {
        PrepareBuilder();
        result.hasLeaderArmorELv = false;
        result.leaderArmorELv_ = 0;
        return this;
      }

      public bool HasLeaderAccessoryId {
        get { return result.hasLeaderAccessoryId; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderAccessoryId {
        get { return result.LeaderAccessoryId; }
        set { SetLeaderAccessoryId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderAccessoryId(uint value) {
        PrepareBuilder();
        result.hasLeaderAccessoryId = true;
        result.leaderAccessoryId_ = value;
        return this;
      }
      public Builder ClearLeaderAccessoryId() {
        PrepareBuilder();
        result.hasLeaderAccessoryId = false;
        result.leaderAccessoryId_ = 0;
        return this;
      }

      public bool HasLeaderAccessoryELv {
        get { return result.hasLeaderAccessoryELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderAccessoryELv {
        get { return result.LeaderAccessoryELv; }
        set { SetLeaderAccessoryELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderAccessoryELv(uint value) {
        PrepareBuilder();
        result.hasLeaderAccessoryELv = true;
        result.leaderAccessoryELv_ = value;
        return this;
      }
      public Builder ClearLeaderAccessoryELv() {
        PrepareBuilder();
        result.hasLeaderAccessoryELv = false;
        result.leaderAccessoryELv_ = 0;
        return this;
      }

      public bool HasLeaderSoulStoneId {
        get { return result.hasLeaderSoulStoneId; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderSoulStoneId {
        get { return result.LeaderSoulStoneId; }
        set { SetLeaderSoulStoneId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderSoulStoneId(uint value) {
        PrepareBuilder();
        result.hasLeaderSoulStoneId = true;
        result.leaderSoulStoneId_ = value;
        return this;
      }
      public Builder ClearLeaderSoulStoneId() {
        PrepareBuilder();
        result.hasLeaderSoulStoneId = false;
        result.leaderSoulStoneId_ = 0;
        return this;
      }

      public bool HasCountryCode {
        get { return result.hasCountryCode; }
      }
      public global::WelviVik.ECountryCode CountryCode {
        get { return result.CountryCode; }
        set { SetCountryCode(value); }
      }
      /// <summary>
      /// Stores any enum value passed, with no range check in this method.
      /// </summary>
      public Builder SetCountryCode(global::WelviVik.ECountryCode value) {
        PrepareBuilder();
        result.hasCountryCode = true;
        result.countryCode_ = value;
        return this;
      }
      /// <summary>
      /// Puts back ECC_AE, the same value an unset field reads as, so a cleared builder and a new
      /// one compare equal on this field.
      /// </summary>
      public Builder ClearCountryCode() {
        PrepareBuilder();
        result.hasCountryCode = false;
        result.countryCode_ = global::WelviVik.ECountryCode.ECC_AE;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes the runtime run that class's static initialization
    /// before this type is first used; the comparison result is discarded.
    /// </summary>
    static S_RECOMMEND_FRIEND() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  #endregion
  
#endregion
}
