/*
 * Defines a protocol-buffer lite message that holds ten required fields about one guild member,
 * along with its Builder. Reading goes through ParseFrom, which feeds the input into a fresh
 * Builder. The Builder's MergeFrom loop dispatches on wire tags and fills the message's private
 * fields, then BuildParsed hands the message back. Writing goes through WriteTo, which emits only
 * fields whose has-flag is set, while SerializedSize caches the byte count until a setter resets
 * it. The Builder shares an existing message until its first change and then copies it, so builder
 * calls never alter a message that has already been built or the shared default instance.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  /// <summary>
  /// The public setters on this type work on any instance except the shared default, where they
  /// throw InvalidOperationException; normal construction goes through the nested Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S_GUILD_MEMBER : pb::GeneratedMessageLite<S_GUILD_MEMBER, S_GUILD_MEMBER.Builder> {
    private S_GUILD_MEMBER() { }
    /// <summary>
    /// Shared empty instance with every has-flag false. Each new Builder starts from it, and
    /// MergeFrom treats it as a source with nothing to copy.
    /// </summary>
    private static readonly S_GUILD_MEMBER defaultInstance = new S_GUILD_MEMBER().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so MergeFrom can BinarySearch them. Each entry lines
    /// up with the tag at the same index in the array below, so "Nick" at index 6 maps to tag 18.
    /// </summary>
    private static readonly string[] _sGUILDMEMBERFieldNames = new string[] { "Attendance", "CountryCode", "Grade", "Guid", "LastLoginTime", "LeaderID", "Nick", "Point", "RaidCount", "RaidPoint" };
    /// <summary>
    /// Each tag is the field number times 8 plus the wire type. Varints use type 0, so Guid as
    /// field 1 gives 8; the length-delimited string uses type 2, so Nick as field 2 gives 2*8+2 =
    /// 18.
    /// </summary>
    private static readonly uint[] _sGUILDMEMBERFieldTags = new uint[] { 64, 56, 24, 8, 32, 40, 18, 48, 72, 80 };
    public static S_GUILD_MEMBER DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S_GUILD_MEMBER DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S_GUILD_MEMBER ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Every field follows the same pattern: a has-flag, a backing value, and a setter. The setter
    /// refuses the default instance, marks the field present and resets the cached size so the next
    /// SerializedSize recomputes it.
    /// </summary>
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int NickFieldNumber = 2;
    private bool hasNick;
    private string nick_ = "";
    public bool HasNick {
      get { return hasNick; }
    }
    public string Nick {
      get { return nick_; }
      // Null is rejected before any state changes, so a failed set leaves the old nick and its
      // flag in place.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); nick_ = value; hasNick = true; memoizedSerializedSize = -1; }
    }
    
    public const int GradeFieldNumber = 3;
    private bool hasGrade;
    private global::WelviVik.EMemberGrade grade_;
    public bool HasGrade {
      get { return hasGrade; }
    }
    public global::WelviVik.EMemberGrade Grade {
      get { return grade_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); grade_ = value; hasGrade = true; memoizedSerializedSize = -1; }
    }
    
    public const int LastLoginTimeFieldNumber = 4;
    private bool hasLastLoginTime;
    private uint lastLoginTime_;
    public bool HasLastLoginTime {
      get { return hasLastLoginTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint LastLoginTime {
      get { return lastLoginTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); lastLoginTime_ = value; hasLastLoginTime = true; memoizedSerializedSize = -1; }
    }
    
    public const int LeaderIDFieldNumber = 5;
    private bool hasLeaderID;
    private uint leaderID_;
    public bool HasLeaderID {
      get { return hasLeaderID; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderID {
      get { return leaderID_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderID_ = value; hasLeaderID = true; memoizedSerializedSize = -1; }
    }
    
    public const int PointFieldNumber = 6;
    private bool hasPoint;
    private uint point_;
    public bool HasPoint {
      get { return hasPoint; }
    }
    [global::System.CLSCompliant(false)]
    public uint Point {
      get { return point_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); point_ = value; hasPoint = true; memoizedSerializedSize = -1; }
    }
    
    public const int CountryCodeFieldNumber = 7;
    private bool hasCountryCode;
    /// <summary>
    /// Until set, the property returns ECC_AE; only HasCountryCode tells a received value apart
    /// from that default.
    /// </summary>
    private global::WelviVik.ECountryCode countryCode_ = global::WelviVik.ECountryCode.ECC_AE;
    public bool HasCountryCode {
      get { return hasCountryCode; }
    }
    public global::WelviVik.ECountryCode CountryCode {
      get { return countryCode_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); countryCode_ = value; hasCountryCode = true; memoizedSerializedSize = -1; }
    }
    
    public const int AttendanceFieldNumber = 8;
    private bool hasAttendance;
    private uint attendance_;
    public bool HasAttendance {
      get { return hasAttendance; }
    }
    [global::System.CLSCompliant(false)]
    public uint Attendance {
      get { return attendance_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); attendance_ = value; hasAttendance = true; memoizedSerializedSize = -1; }
    }
    
    public const int RaidCountFieldNumber = 9;
    private bool hasRaidCount;
    private uint raidCount_;
    public bool HasRaidCount {
      get { return hasRaidCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint RaidCount {
      get { return raidCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); raidCount_ = value; hasRaidCount = true; memoizedSerializedSize = -1; }
    }
    
    public const int RaidPointFieldNumber = 10;
    private bool hasRaidPoint;
    private uint raidPoint_;
    public bool HasRaidPoint {
      get { return hasRaidPoint; }
    }
    [global::System.CLSCompliant(false)]
    public uint RaidPoint {
      get { return raidPoint_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); raidPoint_ = value; hasRaidPoint = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// All ten fields are required. The message counts as complete only when every has-flag is set,
    /// and the check stops at the first missing one in field-number order.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasNick) return false;
        if (!hasGrade) return false;
        if (!hasLastLoginTime) return false;
        if (!hasLeaderID) return false;
        if (!hasPoint) return false;
        if (!hasCountryCode) return false;
        if (!hasAttendance) return false;
        if (!hasRaidCount) return false;
        if (!hasRaidPoint) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in ascending field number and writes nothing for unset ones.
    /// field_names is indexed by position in the sorted name array, not by field number, so index 3
    /// is "Guid" and index 6 is "Nick". Enums are passed both as their int value and as the enum
    /// itself.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _sGUILDMEMBERFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[3], Guid);
      }
      if (hasNick) {
        output.WriteString(2, field_names[6], Nick);
      }
      if (hasGrade) {
        output.WriteEnum(3, field_names[2], (int) Grade, Grade);
      }
      if (hasLastLoginTime) {
        output.WriteUInt32(4, field_names[4], LastLoginTime);
      }
      if (hasLeaderID) {
        output.WriteUInt32(5, field_names[5], LeaderID);
      }
      if (hasPoint) {
        output.WriteUInt32(6, field_names[7], Point);
      }
      if (hasCountryCode) {
        output.WriteEnum(7, field_names[1], (int) CountryCode, CountryCode);
      }
      if (hasAttendance) {
        output.WriteUInt32(8, field_names[0], Attendance);
      }
      if (hasRaidCount) {
        output.WriteUInt32(9, field_names[8], RaidCount);
      }
      if (hasRaidPoint) {
        output.WriteUInt32(10, field_names[9], RaidPoint);
      }
    }
    
    /// <summary>
    /// -1 means the size is not known yet. Every message setter puts it back to -1, so a read after
    /// a change recomputes it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return memoizedSerializedSize == -1 ? CalcSerializedSize() : memoizedSerializedSize; }
    }
    
    /// <summary>
    /// Sums the encoded size (tag plus value) of each present field and stores the total. Guid = 5
    /// alone takes one tag byte and one varint byte, giving 2. Nick "ab" would add one tag byte,
    /// one length byte and two bytes of text, giving 4 more.
    /// </summary>
    private int CalcSerializedSize() {
      int currentSize = memoizedSerializedSize;
      if (currentSize != -1) return currentSize;
      
      currentSize = 0;
      if (hasGuid) {
        currentSize += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasNick) {
        currentSize += pb::CodedOutputStream.ComputeStringSize(2, Nick);
      }
      if (hasGrade) {
        currentSize += pb::CodedOutputStream.ComputeEnumSize(3, (int) Grade);
      }
      if (hasLastLoginTime) {
        currentSize += pb::CodedOutputStream.ComputeUInt32Size(4, LastLoginTime);
      }
      if (hasLeaderID) {
        currentSize += pb::CodedOutputStream.ComputeUInt32Size(5, LeaderID);
      }
      if (hasPoint) {
        currentSize += pb::CodedOutputStream.ComputeUInt32Size(6, Point);
      }
      if (hasCountryCode) {
        currentSize += pb::CodedOutputStream.ComputeEnumSize(7, (int) CountryCode);
      }
      if (hasAttendance) {
        currentSize += pb::CodedOutputStream.ComputeUInt32Size(8, Attendance);
      }
      if (hasRaidCount) {
        currentSize += pb::CodedOutputStream.ComputeUInt32Size(9, RaidCount);
      }
      if (hasRaidPoint) {
        currentSize += pb::CodedOutputStream.ComputeUInt32Size(10, RaidPoint);
      }
      memoizedSerializedSize = currentSize;
      return currentSize;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field. Unset fields never affect the
    /// result, which matches Equals ignoring their values.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasNick) hash ^= nick_.GetHashCode();
      if (hasGrade) hash ^= grade_.GetHashCode();
      if (hasLastLoginTime) hash ^= lastLoginTime_.GetHashCode();
      if (hasLeaderID) hash ^= leaderID_.GetHashCode();
      if (hasPoint) hash ^= point_.GetHashCode();
      if (hasCountryCode) hash ^= countryCode_.GetHashCode();
      if (hasAttendance) hash ^= attendance_.GetHashCode();
      if (hasRaidCount) hash ^= raidCount_.GetHashCode();
      if (hasRaidPoint) hash ^= raidPoint_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence and, where present, the
    /// same value. A null argument or one of another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      S_GUILD_MEMBER other = obj as S_GUILD_MEMBER;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasNick != other.hasNick || (hasNick && !nick_.Equals(other.nick_))) return false;
      if (hasGrade != other.hasGrade || (hasGrade && !grade_.Equals(other.grade_))) return false;
      if (hasLastLoginTime != other.hasLastLoginTime || (hasLastLoginTime && !lastLoginTime_.Equals(other.lastLoginTime_))) return false;
      if (hasLeaderID != other.hasLeaderID || (hasLeaderID && !leaderID_.Equals(other.leaderID_))) return false;
      if (hasPoint != other.hasPoint || (hasPoint && !point_.Equals(other.point_))) return false;
      if (hasCountryCode != other.hasCountryCode || (hasCountryCode && !countryCode_.Equals(other.countryCode_))) return false;
      if (hasAttendance != other.hasAttendance || (hasAttendance && !attendance_.Equals(other.attendance_))) return false;
      if (hasRaidCount != other.hasRaidCount || (hasRaidCount && !raidCount_.Equals(other.raidCount_))) return false;
      if (hasRaidPoint != other.hasRaidPoint || (hasRaidPoint && !raidPoint_.Equals(other.raidPoint_))) return false;
      return true;
    }
    
    /// <summary>
    /// Hands each field's name, presence flag and value to the base PrintField for text output, in
    /// field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("Nick", hasNick, nick_, writer);
      PrintField("Grade", hasGrade, grade_, writer);
      PrintField("LastLoginTime", hasLastLoginTime, lastLoginTime_, writer);
      PrintField("LeaderID", hasLeaderID, leaderID_, writer);
      PrintField("Point", hasPoint, point_, writer);
      PrintField("CountryCode", hasCountryCode, countryCode_, writer);
      PrintField("Attendance", hasAttendance, attendance_, writer);
      PrintField("RaidCount", hasRaidCount, raidCount_, writer);
      PrintField("RaidPoint", hasRaidPoint, raidPoint_, writer);
    }
    #region MergeFrom(pb::ByteString data) and relatives
    /// <summary>
    /// Every ParseFrom overload runs a new Builder over the input and then calls BuildParsed to
    /// return the message. The registry overloads pass the registry on to unknown-field handling.
    /// </summary>
    public static S_GUILD_MEMBER ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_GUILD_MEMBER ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_GUILD_MEMBER ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_GUILD_MEMBER ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_GUILD_MEMBER ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_GUILD_MEMBER ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static S_GUILD_MEMBER ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S_GUILD_MEMBER ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S_GUILD_MEMBER ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_GUILD_MEMBER ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Returns the same instance. Whether it may still be written is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private S_GUILD_MEMBER MakeReadOnly() {
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder starts a builder that shares this message and copies it only on the first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S_GUILD_MEMBER prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<S_GUILD_MEMBER, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private S_GUILD_MEMBER result;
      
      public Builder() {
        // A new builder starts by sharing the empty default instance, so nothing is allocated
        // until the first change.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S_GUILD_MEMBER cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. When result is shared, this swaps in a fresh message and merges the
      /// old one into it, so the first change never alters a message someone else holds. The flag
      /// is cleared before MergeFrom because MergeFrom calls PrepareBuilder itself; with the flag
      /// still set, that call would copy again and recurse without end.
      /// </summary>
      private S_GUILD_MEMBER PrepareBuilder() {
        if (resultIsReadOnly) {
          S_GUILD_MEMBER original = result;
          result = new S_GUILD_MEMBER();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S_GUILD_MEMBER MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to sharing the default instance. The old result is dropped rather than wiped, so
      /// messages already built from it keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A result still being edited is copied into the
      /// new builder, so the two builders never write into one message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override S_GUILD_MEMBER DefaultInstanceForType {
        get { return global::AC.S_GUILD_MEMBER.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking required fields, then marks it shared. The next change on
      /// this builder therefore copies first, and the returned message stays as it was.
      /// </summary>
      public override S_GUILD_MEMBER BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is S_GUILD_MEMBER) {
          return MergeFrom((S_GUILD_MEMBER) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, through this builder's setters, so fields absent
      /// there keep their current values. Merging {Guid=7} into a builder holding {Guid=1, Point=3}
      /// yields {Guid=7, Point=3}. The default instance has no fields, so it returns at once
      /// without forcing a copy.
      /// </summary>
      public override Builder MergeFrom(S_GUILD_MEMBER other) {
        if (other == global::AC.S_GUILD_MEMBER.DefaultInstance) return this;
        // Copy before the first write so a shared result is never touched.
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasNick) {
          Nick = other.Nick;
        }
        if (other.HasGrade) {
          Grade = other.Grade;
        }
        if (other.HasLastLoginTime) {
          LastLoginTime = other.LastLoginTime;
        }
        if (other.HasLeaderID) {
          LeaderID = other.LeaderID;
        }
        if (other.HasPoint) {
          Point = other.Point;
        }
        if (other.HasCountryCode) {
          CountryCode = other.CountryCode;
        }
        if (other.HasAttendance) {
          Attendance = other.Attendance;
        }
        if (other.HasRaidCount) {
          RaidCount = other.RaidCount;
        }
        if (other.HasRaidPoint) {
          RaidPoint = other.RaidPoint;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends; a field seen twice keeps the later value. Named input
      /// (tag 0 with a name) is mapped to a tag through the sorted name table, and unknown names go
      /// to ParseUnknownField. Unrecognized numeric tags are skipped the same way.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // BinarySearch relies on _sGUILDMEMBERFieldNames staying in ordinal order. A name
            // added out of order would not be found, or would map to the wrong tag in the parallel
            // array.
            int field_ordinal = global::System.Array.BinarySearch(_sGUILDMEMBERFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sGUILDMEMBERFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is never valid on the wire; reaching this case means no name mapped it to a
            // field either.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a nested group and its body is
              // finished, so control returns to the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 writes straight into the result's field, and its return value becomes
              // the has-flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 18: {
              result.hasNick = input.ReadString(ref result.nick_);
              break;
            }
            // The has-flag is set only when ReadEnum reports success; otherwise hasGrade is left
            // as it was.
            case 24: {
              object unknown;
              if(input.ReadEnum(ref result.grade_, out unknown)) {
                result.hasGrade = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 32: {
              result.hasLastLoginTime = input.ReadUInt32(ref result.lastLoginTime_);
              break;
            }
            case 40: {
              result.hasLeaderID = input.ReadUInt32(ref result.leaderID_);
              break;
            }
            case 48: {
              result.hasPoint = input.ReadUInt32(ref result.point_);
              break;
            }
            case 56: {
              object unknown;
              if(input.ReadEnum(ref result.countryCode_, out unknown)) {
                result.hasCountryCode = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 64: {
              result.hasAttendance = input.ReadUInt32(ref result.attendance_);
              break;
            }
            case 72: {
              result.hasRaidCount = input.ReadUInt32(ref result.raidCount_);
              break;
            }
            case 80: {
              result.hasRaidPoint = input.ReadUInt32(ref result.raidPoint_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read through result without copying; only the Set and Clear methods call
      /// PrepareBuilder first.
      /// </summary>
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// Builder setters write the fields directly after PrepareBuilder, bypassing the message
      /// setters' default-instance check. PrepareBuilder has already made result a private copy at
      /// that point.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetGuid(uint value) {
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Clearing drops presence and restores the default value. The field is then no longer
      /// serialized, and IsInitialized fails until it is set again.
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
      /// Null is rejected before PrepareBuilder, so a failed call neither copies nor changes
      /// result.
      /// </summary>
      public Builder SetNick(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNick = true;
        result.nick_ = value;
        return this;
      }
      public Builder ClearNick() {
        PrepareBuilder();
        result.hasNick = false;
        result.nick_ = "";
        return this;
      }
      
      public bool HasGrade {
        get { return result.hasGrade; }
      }
      public global::WelviVik.EMemberGrade Grade {
        get { return result.Grade; }
        set { SetGrade(value); }
      }
      public Builder SetGrade(global::WelviVik.EMemberGrade value) {
        PrepareBuilder();
        result.hasGrade = true;
        result.grade_ = value;
        return this;
      }
      /// <summary>
      /// Unlike the numeric fields, Grade is reset to the named member EMG_NONE along with its
      /// flag.
      /// </summary>
      public Builder ClearGrade() {
        PrepareBuilder();
        result.hasGrade = false;
        result.grade_ = global::WelviVik.EMemberGrade.EMG_NONE;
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
      public Builder ClearLeaderID() {
        PrepareBuilder();
        result.hasLeaderID = false;
        result.leaderID_ = 0;
        return this;
      }
      
      public bool HasPoint {
        get { return result.hasPoint; }
      }
      [global::System.CLSCompliant(false)]
      public uint Point {
        get { return result.Point; }
        set { SetPoint(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPoint(uint value) {
        PrepareBuilder();
        result.hasPoint = true;
        result.point_ = value;
        return this;
      }
      public Builder ClearPoint() {
        PrepareBuilder();
        result.hasPoint = false;
        result.point_ = 0;
        return this;
      }
      
      public bool HasCountryCode {
        get { return result.hasCountryCode; }
      }
      public global::WelviVik.ECountryCode CountryCode {
        get { return result.CountryCode; }
        set { SetCountryCode(value); }
      }
      public Builder SetCountryCode(global::WelviVik.ECountryCode value) {
        PrepareBuilder();
        result.hasCountryCode = true;
        result.countryCode_ = value;
        return this;
      }
      /// <summary>
      /// The cleared value ECC_AE matches the initializer on countryCode_, so a cleared field reads
      /// the same as one never set.
      /// </summary>
      public Builder ClearCountryCode() {
        PrepareBuilder();
        result.hasCountryCode = false;
        result.countryCode_ = global::WelviVik.ECountryCode.ECC_AE;
        return this;
      }
      
      public bool HasAttendance {
        get { return result.hasAttendance; }
      }
      [global::System.CLSCompliant(false)]
      public uint Attendance {
        get { return result.Attendance; }
        set { SetAttendance(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAttendance(uint value) {
        PrepareBuilder();
        result.hasAttendance = true;
        result.attendance_ = value;
        return this;
      }
      public Builder ClearAttendance() {
        PrepareBuilder();
        result.hasAttendance = false;
        result.attendance_ = 0;
        return this;
      }
      
      public bool HasRaidCount {
        get { return result.hasRaidCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint RaidCount {
        get { return result.RaidCount; }
        set { SetRaidCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRaidCount(uint value) {
        PrepareBuilder();
        result.hasRaidCount = true;
        result.raidCount_ = value;
        return this;
      }
      public Builder ClearRaidCount() {
        PrepareBuilder();
        result.hasRaidCount = false;
        result.raidCount_ = 0;
        return this;
      }
      
      public bool HasRaidPoint {
        get { return result.hasRaidPoint; }
      }
      [global::System.CLSCompliant(false)]
      public uint RaidPoint {
        get { return result.RaidPoint; }
        set { SetRaidPoint(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRaidPoint(uint value) {
        PrepareBuilder();
        result.hasRaidPoint = true;
        result.raidPoint_ = value;
        return this;
      }
      public Builder ClearRaidPoint() {
        PrepareBuilder();
        result.hasRaidPoint = false;
        result.raidPoint_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor forces that class's static initialization to run before this
    /// message type is used; the comparison result itself is discarded.
    /// </summary>
    static S_GUILD_MEMBER() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
