/*
 * Defines a protobuf-lite message carrying five required fields (Guid, Nick, LastLoginTime and
 * LeaderID, plus the CountryCode enum) together with its builder. Each field keeps a presence flag
 * beside its value, and serialization, size, equality and hashing only look at fields whose flag
 * is set. A builder first shares the immutable default instance or a prototype, and copies it into
 * a private instance on its first write. Every ParseFrom overload creates a fresh builder, merges
 * the input into it, and builds the result.
 */
using pb = global::Google.ProtocolBuffers;
using Google.ProtocolBuffers;
using System;
using System.IO;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S_USER_HEADER : GeneratedMessageLite<S_USER_HEADER, S_USER_HEADER.Builder>  {
    private S_USER_HEADER() { }
    /// <summary>
    /// The shared empty message that builders start from. Every presence flag is false, so
    /// IsInitialized is false for it and PrepareSet refuses to modify it.
    /// </summary>
    private static readonly S_USER_HEADER defaultInstance = new S_USER_HEADER().MakeReadOnly();
    /// <summary>
    /// These names are kept in ordinal sorted order because the parser binary-searches them, and
    /// the tag array below is parallel to them. WriteTo picks names by these sorted positions, for
    /// example index 4 for Nick.
    /// </summary>
    private static readonly string[] _sUSERHEADERFieldNames = new string[] { "CountryCode", "Guid", "LastLoginTime", "LeaderID", "Nick" };
    /// <summary>
    /// Each tag is the field number shifted left by three, ORed with the protobuf wire type. Guid
    /// is 1&lt;&lt;3|0 = 8, Nick is 2&lt;&lt;3|2 = 18 (length-delimited), and CountryCode is
    /// 5&lt;&lt;3|0 = 40.
    /// </summary>
    private static readonly uint[] _sUSERHEADERFieldTags = new uint[] { 40, 8, 24, 32, 18 };
    public static S_USER_HEADER DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S_USER_HEADER DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S_USER_HEADER ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Every public setter on the message calls this first. It throws for the shared default
    /// instance, and it clears the cached size so the next SerializedSize recomputes it.
    /// </summary>
    private void PrepareSet() {
      if (ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance cannot be changed.");
      memoizedSerializedSize = -1;
    }
    
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      set { PrepareSet(); guid_ = value; hasGuid = true; }
    }
    
    public const int NickFieldNumber = 2;
    private bool hasNick;
    /// <summary>
    /// An unset Nick reads as an empty string, never null. Both setters reject null.
    /// </summary>
    private string nick_ = "";
    public bool HasNick {
      get { return hasNick; }
    }
    public string Nick {
      get { return nick_; }
      set { PrepareSet(); pb::ThrowHelper.ThrowIfNull(value, "value"); nick_ = value; hasNick = true; }
    }
    
    public const int LastLoginTimeFieldNumber = 3;
    private bool hasLastLoginTime;
    private uint lastLoginTime_;
    public bool HasLastLoginTime {
      get { return hasLastLoginTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint LastLoginTime {
      get { return lastLoginTime_; }
      set { PrepareSet(); lastLoginTime_ = value; hasLastLoginTime = true; }
    }
    
    public const int LeaderIDFieldNumber = 4;
    private bool hasLeaderID;
    private uint leaderID_;
    public bool HasLeaderID {
      get { return hasLeaderID; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderID {
      get { return leaderID_; }
      set { PrepareSet(); leaderID_ = value; hasLeaderID = true; }
    }
    
    public const int CountryCodeFieldNumber = 5;
    private bool hasCountryCode;
    /// <summary>
    /// ECC_AE is the value read back while CountryCode is unset. ClearCountryCode restores it as
    /// well.
    /// </summary>
    private WelviVik.ECountryCode countryCode_ = WelviVik.ECountryCode.ECC_AE;
    public bool HasCountryCode {
      get { return hasCountryCode; }
    }
    public WelviVik.ECountryCode CountryCode {
      get { return countryCode_; }
      set { PrepareSet(); countryCode_ = value; hasCountryCode = true; }
    }
    
    /// <summary>
    /// All five fields are required. One missing flag makes the message uninitialized, even when
    /// the other four are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasNick) return false;
        if (!hasLastLoginTime) return false;
        if (!hasLeaderID) return false;
        if (!hasCountryCode) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before any field is written.
      int size = SerializedSize;
      string[] field_names = _sUSERHEADERFieldNames;
      // Fields are written in field-number order, 1 through 5, and any field whose flag is clear
      // is skipped entirely.
      if (hasGuid) {
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasNick) {
        output.WriteString(2, field_names[4], Nick);
      }
      if (hasLastLoginTime) {
        output.WriteUInt32(3, field_names[2], LastLoginTime);
      }
      if (hasLeaderID) {
        output.WriteUInt32(4, field_names[3], LeaderID);
      }
      if (hasCountryCode) {
        output.WriteEnum(5, field_names[0], (int) CountryCode, CountryCode);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size is not yet computed. PrepareSet sets it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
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
      if (hasCountryCode) {
        size += pb::CodedOutputStream.ComputeEnumSize(5, (int) CountryCode);
      }
      // The size is cached; the message's own property setters reset it when a field changes.
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // The type's hash is XORed with the hash of each present field. Unset fields add nothing, so
      // an empty message hashes to the type hash alone.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasNick) hash ^= nick_.GetHashCode();
      if (hasLastLoginTime) hash ^= lastLoginTime_.GetHashCode();
      if (hasLeaderID) hash ^= leaderID_.GetHashCode();
      if (hasCountryCode) hash ^= countryCode_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      S_USER_HEADER other = obj as S_USER_HEADER;
      if (other == null) return false;
      // Presence must match before values are compared. A field set to 0 is therefore not equal to
      // the same field left unset, even though both read as 0.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasNick != other.hasNick || (hasNick && !nick_.Equals(other.nick_))) return false;
      if (hasLastLoginTime != other.hasLastLoginTime || (hasLastLoginTime && !lastLoginTime_.Equals(other.lastLoginTime_))) return false;
      if (hasLeaderID != other.hasLeaderID || (hasLeaderID && !leaderID_.Equals(other.leaderID_))) return false;
      if (hasCountryCode != other.hasCountryCode || (hasCountryCode && !countryCode_.Equals(other.countryCode_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("Nick", hasNick, nick_, writer);
      PrintField("LastLoginTime", hasLastLoginTime, lastLoginTime_, writer);
      PrintField("LeaderID", hasLeaderID, leaderID_, writer);
      PrintField("CountryCode", hasCountryCode, countryCode_, writer);
    }
    
    #region MessageLite methods
    public static S_USER_HEADER ParseFrom(pb::ByteString data) {
      // Each parse overload follows the same pattern: a new builder merges the input, then
      // BuildParsed returns the message. Delimited variants first read a length prefix from the
      // stream.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_USER_HEADER ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_USER_HEADER ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_USER_HEADER ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_USER_HEADER ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_USER_HEADER ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S_USER_HEADER ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S_USER_HEADER ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S_USER_HEADER ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_USER_HEADER ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged. Read-only status is tracked by the builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private S_USER_HEADER MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first write, so ToBuilder copies nothing up
    /// front.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S_USER_HEADER prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<S_USER_HEADER, Builder> {
      
      /// <summary>
      /// While true, result may be shared with DefaultInstance, a prototype or an already built
      /// message, and it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private S_USER_HEADER result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S_USER_HEADER cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. A read-only result is replaced by a new message and the old values are
      /// merged in. The flag is cleared before MergeFrom runs, so the nested PrepareBuilder call
      /// returns at once instead of recursing. If the original is DefaultInstance, the merge exits
      /// early and leaves a blank message.
      /// </summary>
      private S_USER_HEADER PrepareBuilder() {
        if (resultIsReadOnly) {
          S_USER_HEADER original = result;
          result = new S_USER_HEADER();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S_USER_HEADER MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Dropping back to the shared default is enough to clear the builder, because the next write
      /// copies it again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A private result is copied into a new
      /// builder, so edits to one clone don't reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override S_USER_HEADER DefaultInstanceForType {
        get { return global::AC.S_USER_HEADER.DefaultInstance; }
      }

      /// <summary>
      /// After building, the builder marks its result read-only. A later setter call then copies it
      /// first, so the returned message keeps its values.
      /// </summary>
      public override S_USER_HEADER BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is S_USER_HEADER) {
          return MergeFrom((S_USER_HEADER) other);
        } else {
          // Messages of any other type are handed to the base builder's merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S_USER_HEADER other) {
        // Merging the default instance adds nothing, so it returns without copying the current
        // result.
        if (other == global::AC.S_USER_HEADER.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other are copied, overwriting this builder's values. Fields
        // absent from other keep whatever this builder already holds.
        if (other.HasGuid) {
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
        if (other.HasCountryCode) {
          CountryCode = other.CountryCode;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // The loop ends when ReadTag reports no further tag, or when an end-group tag is reached.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is mapped back to its numeric tag. For
          // example, "LeaderID" is found at index 3 of the sorted names, which gives tag 32. A
          // name that isn't in the list is passed on as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sUSERHEADERFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sUSERHEADERFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a usable name is not a legal protobuf tag, so parsing stops with
            // an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so the merge returns here and lets the
              // caller continue.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags that match none of the five fields go to the base class's unknown-field
              // handling rather than failing.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each reader returns whether a value was read, and that result becomes the presence
              // flag. Values are stored straight into the builder-owned result, which
              // PrepareBuilder made writable above.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 18: {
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
              object unknown;
              // ReadEnum returns true only for a number that maps to a known ECountryCode member.
              // On false, hasCountryCode is not set by this branch.
              if(input.ReadEnum(ref result.countryCode_, out unknown)) {
                result.hasCountryCode = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        
        return this;
      }
      
      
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
      public Builder SetNick(string value) {
        // The null check runs before PrepareBuilder, so a null argument throws without copying the
        // shared result.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNick = true;
        result.nick_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores the unset default, an empty string, and drops the presence flag. The
      /// message then fails IsInitialized until Nick is set again.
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
      public Builder ClearLeaderID() {
        PrepareBuilder();
        result.hasLeaderID = false;
        result.leaderID_ = 0;
        return this;
      }
      
      public bool HasCountryCode {
        get { return result.hasCountryCode; }
      }
      public WelviVik.ECountryCode CountryCode {
        get { return result.CountryCode; }
        set { SetCountryCode(value); }
      }
      public Builder SetCountryCode(WelviVik.ECountryCode value) {
        PrepareBuilder();
        result.hasCountryCode = true;
        result.countryCode_ = value;
        return this;
      }
      public Builder ClearCountryCode() {
        PrepareBuilder();
        result.hasCountryCode = false;
        result.countryCode_ = WelviVik.ECountryCode.ECC_AE;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes that type run its static initialization before this
    /// message type is used. The comparison result itself is discarded.
    /// </summary>
    static S_USER_HEADER() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  #endregion
}
