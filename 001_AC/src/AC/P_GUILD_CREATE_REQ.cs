/*
 * Holds a protocol-buffer request message with five required fields (two unsigned integers, two
 * strings and a country-code enum), plus a nested Builder that creates and fills it. Each field
 * has a value and a presence flag, and the flags decide what is written, hashed, compared and
 * merged. Parsing always goes through a Builder: `ParseFrom` merges input into a fresh builder and
 * then builds the message. The builder shares a message instance until its first change, and
 * copies it only at that point. Serialized size is cached in `memoizedSerializedSize`; the
 * message's setters reset the cache.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_GUILD_CREATE_REQ : pb::GeneratedMessageLite<P_GUILD_CREATE_REQ, P_GUILD_CREATE_REQ.Builder> {
    /// <summary>
    /// Shared empty instance. The message setters refuse to change it, and `MergeFrom` skips it as
    /// a no-op source.
    /// </summary>
    private static readonly P_GUILD_CREATE_REQ defaultInstance = new P_GUILD_CREATE_REQ().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal-sorted order, because `MergeFrom` finds a name here with
    /// `Array.BinarySearch`. Index i must also match index i of `_pGUILDCREATEREQFieldTags`.
    /// </summary>
    private static readonly string[] _pGUILDCREATEREQFieldNames = new string[] { "CountryCode", "Emblem", "Guid", "GuildName", "Intro" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type. For example, `GuildName` is field 2 with
    /// length-delimited wire type 2, giving 2*8+2 = 18. `Guid` is field 1 with varint type 0,
    /// giving 8.
    /// </summary>
    private static readonly uint[] _pGUILDCREATEREQFieldTags = new uint[] { 40, 32, 8, 18, 26 };
    private P_GUILD_CREATE_REQ() { }

    public static P_GUILD_CREATE_REQ DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_GUILD_CREATE_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_GUILD_CREATE_REQ ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reads `AC.Protocol.Descriptor` only to force that type's static initialization before this
    /// message is used; the comparison result is discarded.
    /// </summary>
    static P_GUILD_CREATE_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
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
      // Rejects writes to the shared default instance. Any other instance is changed in place,
      // marked present, and has its cached size cleared.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }

    public const int GuildNameFieldNumber = 2;
    private bool hasGuildName;
    private string guildName_ = "";
    public bool HasGuildName {
      get { return hasGuildName; }
    }
    public string GuildName {
      get { return guildName_; }
      // A null string throws before any state changes, so the field and its flag stay as they
      // were.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); guildName_ = value; hasGuildName = true; memoizedSerializedSize = -1; }
    }

    public const int IntroFieldNumber = 3;
    private bool hasIntro;
    private string intro_ = "";
    public bool HasIntro {
      get { return hasIntro; }
    }
    public string Intro {
      get { return intro_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); intro_ = value; hasIntro = true; memoizedSerializedSize = -1; }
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

    public const int CountryCodeFieldNumber = 5;
    private bool hasCountryCode;
    /// <summary>
    /// Returned by the getter while the field is unset; `ClearCountryCode` restores the same value.
    /// </summary>
    private global::WelviVik.ECountryCode countryCode_ = global::WelviVik.ECountryCode.ECC_AE;
    public bool HasCountryCode {
      get { return hasCountryCode; }
    }
    public global::WelviVik.ECountryCode CountryCode {
      get { return countryCode_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); countryCode_ = value; hasCountryCode = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// False unless all five fields have been set. A field set to 0 or "" still counts as set,
    /// because only the presence flags are checked.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasGuildName) return false;
        if (!hasIntro) return false;
        if (!hasEmblem) return false;
        if (!hasCountryCode) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned value is not used here.
      CalcSerializedSize();
      // Indexes follow the sorted name array, not field numbers: `Guid` is at [2], `GuildName` at
      // [3], `Intro` at [4], `Emblem` at [1] and `CountryCode` at [0].
      string[] field_names = _pGUILDCREATEREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[2], Guid);
      }
      if (hasGuildName) {
        output.WriteString(2, field_names[3], GuildName);
      }
      if (hasIntro) {
        output.WriteString(3, field_names[4], Intro);
      }
      if (hasEmblem) {
        output.WriteUInt32(4, field_names[1], Emblem);
      }
      if (hasCountryCode) {
        // The enum is passed both as its integer value and as the enum itself; the integer is what
        // the size calculation uses.
        output.WriteEnum(5, field_names[0], (int) CountryCode, CountryCode);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The property setters reset it.
    /// </summary>
    private  int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
		if (size != -1) return size;
		
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag plus payload bytes for present fields only. For example, `Guid` = 300 costs 1 tag
    /// byte plus 2 varint bytes (3 total), and `GuildName` "abc" costs 1 tag + 1 length + 3 UTF-8
    /// bytes (5 total). An empty message has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasGuildName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, GuildName);
      }
      if (hasIntro) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Intro);
      }
      if (hasEmblem) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, Emblem);
      }
      if (hasCountryCode) {
        size += pb::CodedOutputStream.ComputeEnumSize(5, (int) CountryCode);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only present fields, so absent fields do not
      // affect the result.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasGuildName) hash ^= guildName_.GetHashCode();
      if (hasIntro) hash ^= intro_.GetHashCode();
      if (hasEmblem) hash ^= emblem_.GetHashCode();
      if (hasCountryCode) hash ^= countryCode_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_GUILD_CREATE_REQ other = obj as P_GUILD_CREATE_REQ;
      if (other == null) return false;
      // Presence must match as well as value: `Guid` explicitly set to 0 is not equal to `Guid`
      // left unset.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasGuildName != other.hasGuildName || (hasGuildName && !guildName_.Equals(other.guildName_))) return false;
      if (hasIntro != other.hasIntro || (hasIntro && !intro_.Equals(other.intro_))) return false;
      if (hasEmblem != other.hasEmblem || (hasEmblem && !emblem_.Equals(other.emblem_))) return false;
      if (hasCountryCode != other.hasCountryCode || (hasCountryCode && !countryCode_.Equals(other.countryCode_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field's presence flag is passed along with its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("GuildName", hasGuildName, guildName_, writer);
      PrintField("Intro", hasIntro, intro_, writer);
      PrintField("Emblem", hasEmblem, emblem_, writer);
      PrintField("CountryCode", hasCountryCode, countryCode_, writer);
    }
    
    public static P_GUILD_CREATE_REQ ParseFrom(pb::ByteString data) {
      // Builds through `BuildParsed` on a fresh builder. Each overload differs only in the input
      // source and whether an extension registry is supplied.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CREATE_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CREATE_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CREATE_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CREATE_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CREATE_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CREATE_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      // Reads a varint length prefix first and then parses exactly that many bytes, so several
      // messages can follow one another in one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_CREATE_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CREATE_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CREATE_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance unchanged. Read-only state is tracked only by the builder's
    /// `resultIsReadOnly` flag.
    /// </summary>
    private P_GUILD_CREATE_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_CREATE_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_GUILD_CREATE_REQ, Builder> {
      /// <summary>
      /// True while `result` may be shared (the default instance, a prototype, or an already built
      /// message), so it must be copied before it is changed.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_CREATE_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_CREATE_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. It replaces a shared `result` with a new instance and copies the old
      /// fields in through `MergeFrom`. The flag is cleared before merging, so the merge's own
      /// `PrepareBuilder` call does nothing.
      /// </summary>
      private P_GUILD_CREATE_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_CREATE_REQ original = result;
          result = new P_GUILD_CREATE_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_CREATE_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default instance without allocating; the next change will copy it
      /// again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private one is copied field by field so the
      /// two builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_CREATE_REQ DefaultInstanceForType {
        get { return global::AC.P_GUILD_CREATE_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks `result` as shared and returns it. Later builder changes will copy it first, so the
      /// returned message is not changed by this builder.
      /// </summary>
      public override P_GUILD_CREATE_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_CREATE_REQ) {
          return MergeFrom((P_GUILD_CREATE_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_GUILD_CREATE_REQ other) {
        // Merging the empty default changes nothing, so the method returns before forcing a copy.
        if (other == global::AC.P_GUILD_CREATE_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in `other` overwrite this builder's fields. Absent ones leave
        // existing values alone, so for two merges the later present value wins.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasGuildName) {
          GuildName = other.GuildName;
        }
        if (other.HasIntro) {
          Intro = other.Intro;
        }
        if (other.HasEmblem) {
          Emblem = other.Emblem;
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
      /// Reads tags until the input ends or an end-group tag appears. A repeated field number
      /// simply overwrites the earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 together with a name means the input identified the field by name. The name is
          // mapped to its wire tag through the sorted arrays, and an unrecognised name is handed
          // to `ParseUnknownField`.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDCREATEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDCREATEREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is invalid input and stops parsing with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's data and returns without consuming anything
              // further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The read's return value becomes the presence flag, so a failed read leaves the
              // field marked absent.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 18: {
              result.hasGuildName = input.ReadString(ref result.guildName_);
              break;
            }
            case 26: {
              result.hasIntro = input.ReadString(ref result.intro_);
              break;
            }
            case 32: {
              result.hasEmblem = input.ReadUInt32(ref result.emblem_);
              break;
            }
            case 40: {
              object enum_value;
              // The presence flag is set only when `ReadEnum` reports success; otherwise the flag
              // keeps its previous state.
              if (input.ReadEnum(ref result.countryCode_, out enum_value)) {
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
        // Writes the copied result's fields directly rather than through the message setter.
        // `PrepareBuilder` has already ensured this is not a shared instance.
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        // Resets both the flag and the value, so an absent field also reads back as 0.
        result.guid_ = 0;
        return this;
      }
      
      public bool HasGuildName {
        get { return result.hasGuildName; }
      }
      public string GuildName {
        get { return result.GuildName; }
        set { SetGuildName(value); }
      }
      public Builder SetGuildName(string value) {
        // The null check runs before `PrepareBuilder`, so a null argument throws without copying
        // or changing the builder.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuildName = true;
        result.guildName_ = value;
        return this;
      }
      public Builder ClearGuildName() {
        PrepareBuilder();
        result.hasGuildName = false;
        // The cleared value matches the field initializer, so a cleared builder equals a fresh one
        // for this field.
        result.guildName_ = "";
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
        // Same order as `SetGuildName`: the null check comes first so nothing changes on a null
        // argument.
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
        // Clearing resets presence and the value together, matching the unset state of a new
        // message.
        result.emblem_ = 0;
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
        // Restores the same default enum value as the message's field initializer.
        result.countryCode_ = global::WelviVik.ECountryCode.ECC_AE;
        return this;
      }
    }
  }
  
}
