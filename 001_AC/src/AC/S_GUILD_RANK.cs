/*
 * Holds one guild ranking entry with eight fields (id, rank, name, emblem, level, points, master
 * nickname and country code) and moves it to and from the protocol buffer wire format. Messages
 * are built through the nested Builder. The Builder shares a read-only message until its first
 * edit, then copies it into a private instance and edits that. Parsing flows through the static
 * ParseFrom overloads into Builder.MergeFrom, which reads tags and fills the message's fields.
 * Serialization walks the same fields in field-number order, and the encoded size is cached until
 * a setter changes a value.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S_GUILD_RANK : pb::GeneratedMessageLite<S_GUILD_RANK, S_GUILD_RANK.Builder> {
    /// <summary>
    /// Strings start as "" rather than null, so Name and MasterNick never return null even when
    /// unset. The enum starts at the same value the Builder's ClearCountryCode restores.
    /// </summary>
    private S_GUILD_RANK() {
      name_ = "";
      masterNick_ = "";
      countryCode_ = global::WelviVik.ECountryCode.ECC_AE;
    }
    /// <summary>
    /// Shared empty message. Builder() and Clear() point at it, and the message setters refuse to
    /// change it, so it stays empty for every user.
    /// </summary>
    private static readonly S_GUILD_RANK defaultInstance = new S_GUILD_RANK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom looks names up with Array.BinarySearch; an
    /// out-of-order entry would make that search miss. WriteTo indexes into it by position, for
    /// example index 2 for Guid and 7 for Rank.
    /// </summary>
    private static readonly string[] _sGUILDRANKFieldNames = new string[] { "CountryCode", "Emblem", "Guid", "Lv", "MasterNick", "Name", "Point", "Rank" };
    /// <summary>
    /// Parallel to the names array: entry i is the wire tag of name i. Each tag is field number
    /// shifted left by 3 plus the wire type, so Guid is 1&lt;&lt;3|0 = 8 and Name
    /// (length-delimited, type 2) is 3&lt;&lt;3|2 = 26.
    /// </summary>
    private static readonly uint[] _sGUILDRANKFieldTags = new uint[] { 64, 32, 8, 40, 58, 26, 48, 16 };
    public static S_GUILD_RANK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S_GUILD_RANK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S_GUILD_RANK ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each field pairs a presence flag with a value field. The flag, not the value, decides
    /// whether the field is written, hashed, compared or printed.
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
      // Every message setter rejects edits to the shared default instance and resets the cached
      // size to -1, so the next SerializedSize recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int RankFieldNumber = 2;
    private bool hasRank;
    private int rank_;
    public bool HasRank {
      get { return hasRank; }
    }
    public int Rank {
      get { return rank_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rank_ = value; hasRank = true; memoizedSerializedSize = -1; }
    }
    
    public const int NameFieldNumber = 3;
    private bool hasName;
    private string name_;
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
      // Null is rejected before anything is stored, so a failed call leaves name_ and hasName as
      // they were.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); name_ = value; hasName = true; memoizedSerializedSize = -1; }
    }
    
    public const int EmblemFieldNumber = 4;
    private bool hasEmblem;
    private uint emblem_;
    public bool HasEmblem {
      get { return hasEmblem; }
    }
    [global::System.CLSCompliant(false)]
    public uint Emblem {
      get { return emblem_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); emblem_ = value; hasEmblem = true; memoizedSerializedSize = -1; }
    }
    
    public const int LvFieldNumber = 5;
    private bool hasLv;
    private uint lv_;
    public bool HasLv {
      get { return hasLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Lv {
      get { return lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); lv_ = value; hasLv = true; memoizedSerializedSize = -1; }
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
    
    public const int MasterNickFieldNumber = 7;
    private bool hasMasterNick;
    private string masterNick_;
    public bool HasMasterNick {
      get { return hasMasterNick; }
    }
    public string MasterNick {
      get { return masterNick_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); masterNick_ = value; hasMasterNick = true; memoizedSerializedSize = -1; }
    }
    
    public const int CountryCodeFieldNumber = 8;
    private bool hasCountryCode;
    private global::WelviVik.ECountryCode countryCode_;
    public bool HasCountryCode {
      get { return hasCountryCode; }
    }
    public global::WelviVik.ECountryCode CountryCode {
      get { return countryCode_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); countryCode_ = value; hasCountryCode = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// All eight fields are required here: a message is complete only when every presence flag is
    /// set, even if a value equals its default.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasRank) return false;
        if (!hasName) return false;
        if (!hasEmblem) return false;
        if (!hasLv) return false;
        if (!hasPoint) return false;
        if (!hasMasterNick) return false;
        if (!hasCountryCode) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes only the fields whose flag is set, in ascending field-number order, passing each
    /// field's name from the sorted names array alongside its number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _sGUILDRANKFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[2], Guid);
      }
      if (hasRank) {
        output.WriteInt32(2, field_names[7], Rank);
      }
      if (hasName) {
        output.WriteString(3, field_names[5], Name);
      }
      if (hasEmblem) {
        output.WriteUInt32(4, field_names[1], Emblem);
      }
      if (hasLv) {
        output.WriteUInt32(5, field_names[3], Lv);
      }
      if (hasPoint) {
        output.WriteUInt32(6, field_names[6], Point);
      }
      if (hasMasterNick) {
        output.WriteString(7, field_names[4], MasterNick);
      }
      if (hasCountryCode) {
        // The enum is written as its int value for the binary encoding, with the enum itself also
        // passed to the stream.
        output.WriteEnum(8, field_names[0], (int) CountryCode, CountryCode);
      }
    }
    
    /// <summary>
    /// memoizedSerializedSize of -1 means the size is not known; any other value is returned
    /// directly without walking the fields again.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Cache of the encoded byte count. It is filled by CalcSerializedSize and cleared to -1 by
    /// each message setter.
    /// </summary>
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        // Each term counts the tag plus the encoded value. For example, Guid = 5 costs one tag
        // byte plus one varint byte, which is 2 bytes.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasRank) {
        // Int32 uses a plain varint, so a negative Rank is sign-extended and costs 10 value bytes
        // plus the tag, while 0 to 127 cost just one value byte.
        size += pb::CodedOutputStream.ComputeInt32Size(2, Rank);
      }
      if (hasName) {
        // A string counts tag, length prefix and UTF-8 bytes. For example, Name = "ab" gives 1 + 1
        // + 2 = 4 bytes.
        size += pb::CodedOutputStream.ComputeStringSize(3, Name);
      }
      if (hasEmblem) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, Emblem);
      }
      if (hasLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Lv);
      }
      if (hasPoint) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, Point);
      }
      if (hasMasterNick) {
        size += pb::CodedOutputStream.ComputeStringSize(7, MasterNick);
      }
      if (hasCountryCode) {
        // The enum is sized as a varint of its int value, the same form WriteTo emits.
        size += pb::CodedOutputStream.ComputeEnumSize(8, (int) CountryCode);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only the fields that are present, which keeps it
    /// consistent with Equals ignoring unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasRank) hash ^= rank_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasEmblem) hash ^= emblem_.GetHashCode();
      if (hasLv) hash ^= lv_.GetHashCode();
      if (hasPoint) hash ^= point_.GetHashCode();
      if (hasMasterNick) hash ^= masterNick_.GetHashCode();
      if (hasCountryCode) hash ^= countryCode_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares presence first, then values. A field set to its default differs from an unset one:
    /// Rank set to 0 on one side and unset on the other returns false.
    /// </summary>
    public override bool Equals(object obj) {
      S_GUILD_RANK other = obj as S_GUILD_RANK;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasRank != other.hasRank || (hasRank && !rank_.Equals(other.rank_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasEmblem != other.hasEmblem || (hasEmblem && !emblem_.Equals(other.emblem_))) return false;
      if (hasLv != other.hasLv || (hasLv && !lv_.Equals(other.lv_))) return false;
      if (hasPoint != other.hasPoint || (hasPoint && !point_.Equals(other.point_))) return false;
      if (hasMasterNick != other.hasMasterNick || (hasMasterNick && !masterNick_.Equals(other.masterNick_))) return false;
      if (hasCountryCode != other.hasCountryCode || (hasCountryCode && !countryCode_.Equals(other.countryCode_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives each presence flag so it can decide per field whether to print; the
    /// order follows field numbers.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("Rank", hasRank, rank_, writer);
      PrintField("Name", hasName, name_, writer);
      PrintField("Emblem", hasEmblem, emblem_, writer);
      PrintField("Lv", hasLv, lv_, writer);
      PrintField("Point", hasPoint, point_, writer);
      PrintField("MasterNick", hasMasterNick, masterNick_, writer);
      PrintField("CountryCode", hasCountryCode, countryCode_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom overload makes a fresh Builder, merges the input into it and finishes with
    /// BuildParsed; they differ only in the input type and extension registry.
    /// </summary>
    public static S_GUILD_RANK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_GUILD_RANK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_GUILD_RANK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_GUILD_RANK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_GUILD_RANK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_GUILD_RANK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first, so several messages can follow one another
    /// on one stream.
    /// </summary>
    public static S_GUILD_RANK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S_GUILD_RANK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S_GUILD_RANK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_GUILD_RANK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; Builder calls it when handing a result out, after setting its own
    /// read-only flag.
    /// </summary>
    private S_GUILD_RANK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder starts by sharing this message and only copies it on the first edit, so this
    /// message is not changed through it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S_GUILD_RANK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<S_GUILD_RANK, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and must be copied before any edit.
      /// </summary>
      private bool resultIsReadOnly;
      private S_GUILD_RANK result;
      /// <summary>
      /// Begins by sharing the empty default instance; nothing is allocated until a field is set or
      /// merged.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message instead of copying it; PrepareBuilder makes the copy later if the
      /// builder is edited.
      /// </summary>
      internal Builder(S_GUILD_RANK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator runs first: it swaps a shared result for a new
      /// private instance and copies the old fields across.
      /// </summary>
      private S_GUILD_RANK PrepareBuilder() {
        if (resultIsReadOnly) {
          S_GUILD_RANK original = result;
          result = new S_GUILD_RANK();
          // The flag is cleared before MergeFrom(original) because that merge calls PrepareBuilder
          // again; with the flag still true it would start another copy.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S_GUILD_RANK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. An editable one is copied field by
      /// field, so later edits to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override S_GUILD_RANK DefaultInstanceForType {
        get { return global::AC.S_GUILD_RANK.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized, so it can return a message with missing required fields.
      /// </summary>
      public override S_GUILD_RANK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // After building, the builder marks result as shared, so a later edit copies it first and
        // the returned message is left unchanged.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is S_GUILD_RANK) {
          return MergeFrom((S_GUILD_RANK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, overwriting values already here; fields other lacks
      /// are kept.
      /// </summary>
      public override Builder MergeFrom(S_GUILD_RANK other) {
        // The default instance has no fields set, so merging it would change nothing and skipping
        // it avoids a needless copy.
        if (other == global::AC.S_GUILD_RANK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasRank) {
          Rank = other.Rank;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasEmblem) {
          Emblem = other.Emblem;
        }
        if (other.HasLv) {
          Lv = other.Lv;
        }
        if (other.HasPoint) {
          Point = other.Point;
        }
        if (other.HasMasterNick) {
          MasterNick = other.MasterNick;
        }
        if (other.HasCountryCode) {
          CountryCode = other.CountryCode;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads fields until the stream runs out or an end-group tag appears. Repeated fields
      /// overwrite earlier values, so the last occurrence wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name. The name is mapped
          // to its binary tag through the sorted names array and the parallel tags array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sGUILDRANKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sGUILDRANKFieldTags[field_ordinal];
            else {
              // An unrecognised name is handed to ParseUnknownField, and continue skips the switch
              // so the zero tag is not treated as invalid.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The case labels are the same tags as in _sGUILDRANKFieldTags; each reads straight into
          // the result's field and sets its flag from the read's return value.
          switch (tag) {
            case 0: {
              // A zero tag with no name reaching this point is not valid input and stops parsing
              // with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as part of a group, leaving the
              // rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasRank = input.ReadInt32(ref result.rank_);
              break;
            }
            case 26: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 32: {
              result.hasEmblem = input.ReadUInt32(ref result.emblem_);
              break;
            }
            case 40: {
              result.hasLv = input.ReadUInt32(ref result.lv_);
              break;
            }
            case 48: {
              result.hasPoint = input.ReadUInt32(ref result.point_);
              break;
            }
            case 58: {
              result.hasMasterNick = input.ReadString(ref result.masterNick_);
              break;
            }
            // Unlike the other fields, the country code sets its flag only when ReadEnum returns
            // true. Otherwise the flag keeps its earlier value and the unknown value is not
            // stored.
            case 64: {
              object unknown;
              if(input.ReadEnum(ref result.countryCode_, out unknown)) {
                result.hasCountryCode = true;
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
      /// <summary>
      /// Each Clear method resets both the flag and the value to the constructor default (0, "" or
      /// ECC_AE), so cleared and never-set fields look the same.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0U;
        return this;
      }
      
      public bool HasRank {
        get { return result.hasRank; }
      }
      public int Rank {
        get { return result.Rank; }
        set { SetRank(value); }
      }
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
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // The null check runs before PrepareBuilder, so a rejected null does not trigger a copy of
        // a shared result.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
      public bool HasEmblem {
        get { return result.hasEmblem; }
      }
      [global::System.CLSCompliant(false)]
      public uint Emblem {
        get { return result.Emblem; }
        set { SetEmblem(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEmblem(uint value) {
        PrepareBuilder();
        result.hasEmblem = true;
        result.emblem_ = value;
        return this;
      }
      public Builder ClearEmblem() {
        PrepareBuilder();
        result.hasEmblem = false;
        result.emblem_ = 0U;
        return this;
      }
      
      public bool HasLv {
        get { return result.hasLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Lv {
        get { return result.Lv; }
        set { SetLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLv(uint value) {
        PrepareBuilder();
        result.hasLv = true;
        result.lv_ = value;
        return this;
      }
      public Builder ClearLv() {
        PrepareBuilder();
        result.hasLv = false;
        result.lv_ = 0U;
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
        result.point_ = 0U;
        return this;
      }
      
      public bool HasMasterNick {
        get { return result.hasMasterNick; }
      }
      public string MasterNick {
        get { return result.MasterNick; }
        set { SetMasterNick(value); }
      }
      public Builder SetMasterNick(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMasterNick = true;
        result.masterNick_ = value;
        return this;
      }
      public Builder ClearMasterNick() {
        PrepareBuilder();
        result.hasMasterNick = false;
        result.masterNick_ = "";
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
      public Builder ClearCountryCode() {
        PrepareBuilder();
        result.hasCountryCode = false;
        result.countryCode_ = global::WelviVik.ECountryCode.ECC_AE;
        return this;
      }
    }
    /// <summary>
    /// Touching AC.Protocol.Descriptor makes that type run its static initialization before this
    /// class is first used; the comparison result itself is discarded.
    /// </summary>
    static S_GUILD_RANK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #endregion
  }
}
