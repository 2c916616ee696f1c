/*
 * Defines a protocol-buffer message with six optional fields and a Builder that fills it. Only
 * Guid and Name must be set for IsInitialized to pass. Reading goes ParseFrom → new Builder →
 * MergeFrom(stream), which writes straight into the builder's private copy, and ends with
 * BuildParsed. Writing goes through WriteTo, which first fills the cached byte size. The Builder
 * shares one read-only instance until its first change, then copies it, so a built message stays
 * unchanged by later builder calls.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S_GUILD_HEADER : pb::GeneratedMessageLite<S_GUILD_HEADER, S_GUILD_HEADER.Builder> {
    private S_GUILD_HEADER() {}
    /// <summary>
    /// Shared empty instance; the message setters throw on it, so it stays empty for every builder
    /// that starts from it.
    /// </summary>
    private static readonly S_GUILD_HEADER defaultInstance = new S_GUILD_HEADER().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can binary-search it by field name, and kept
    /// parallel to the tag array below.
    /// </summary>
    private static readonly string[] _sGUILDHEADERFieldNames = new string[] { "CountryCode", "Emblem", "Guid", "Lv", "MasterNick", "Name" };
    /// <summary>
    /// Wire tags are field number shifted left by 3 plus wire type: Guid 1&lt;&lt;3|0 = 8, Name
    /// 2&lt;&lt;3|2 = 18, MasterNick 5&lt;&lt;3|2 = 42; each entry pairs with the name at the same
    /// index above.
    /// </summary>
    private static readonly uint[] _sGUILDHEADERFieldTags = new uint[] { 48, 32, 8, 24, 42, 18 };
    public static S_GUILD_HEADER DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S_GUILD_HEADER DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S_GUILD_HEADER ThisMessage {
      get { return this; }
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
    }
    
    public const int NameFieldNumber = 2;
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
      // Any change resets the cached size to -1, so the next SerializedSize recomputes it instead
      // of returning a stale count.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); name_ = value; hasName = true; memoizedSerializedSize = -1; }
    }
    
    public const int LvFieldNumber = 3;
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
    
    public const int MasterNickFieldNumber = 5;
    private bool hasMasterNick;
    private string masterNick_ = "";
    public bool HasMasterNick {
      get { return hasMasterNick; }
    }
    public string MasterNick {
      get { return masterNick_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); masterNick_ = value; hasMasterNick = true; memoizedSerializedSize = -1; }
    }
    
    public const int CountryCodeFieldNumber = 6;
    private bool hasCountryCode;
    /// <summary>
    /// This starting value is also what ClearCountryCode restores, so a cleared field reads the
    /// same as a fresh message.
    /// </summary>
    private global::WelviVik.ECountryCode countryCode_ = global::WelviVik.ECountryCode.ECC_AE;
    public bool HasCountryCode {
      get { return hasCountryCode; }
    }
    public global::WelviVik.ECountryCode CountryCode {
      get { return countryCode_; }
    }
    
    /// <summary>
    /// Only Guid and Name are required; the other four may be absent and the message still counts
    /// as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasName) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing, so a later SerializedSize read needs no second pass
      // over the fields.
      CalcSerializedSize();
      // Names are looked up by their sorted index, not by field number: Guid is index 2 and Name
      // is index 5.
      string[] field_names = _sGUILDHEADERFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[2], Guid);
      }
      if (hasName) {
        output.WriteString(2, field_names[5], Name);
      }
      if (hasLv) {
        output.WriteUInt32(3, field_names[3], Lv);
      }
      if (hasEmblem) {
        output.WriteUInt32(4, field_names[1], Emblem);
      }
      if (hasMasterNick) {
        output.WriteString(5, field_names[4], MasterNick);
      }
      if (hasCountryCode) {
        output.WriteEnum(6, field_names[0], (int) CountryCode, CountryCode);
      }
    }
    
    /// <summary>
    /// -1 means "not computed yet"; a real size is never negative, so the value cannot be mistaken
    /// for one.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds tag plus payload bytes for each present field only. Example: Guid=1 takes 1 tag byte +
    /// 1 varint byte = 2, and Name="ab" takes 1 tag + 1 length + 2 bytes = 4, so the total is 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (hasLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Lv);
      }
      if (hasEmblem) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, Emblem);
      }
      if (hasMasterNick) {
        size += pb::CodedOutputStream.ComputeStringSize(5, MasterNick);
      }
      if (hasCountryCode) {
        size += pb::CodedOutputStream.ComputeEnumSize(6, (int) CountryCode);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with the hash of each present field, so an absent field adds nothing, and
    /// equal messages hash alike because Equals compares the same fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasLv) hash ^= lv_.GetHashCode();
      if (hasEmblem) hash ^= emblem_.GetHashCode();
      if (hasMasterNick) hash ^= masterNick_.GetHashCode();
      if (hasCountryCode) hash ^= countryCode_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match as well as the value: a message with Lv unset and one with Lv set to 0
    /// are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      S_GUILD_HEADER other = obj as S_GUILD_HEADER;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasLv != other.hasLv || (hasLv && !lv_.Equals(other.lv_))) return false;
      if (hasEmblem != other.hasEmblem || (hasEmblem && !emblem_.Equals(other.emblem_))) return false;
      if (hasMasterNick != other.hasMasterNick || (hasMasterNick && !masterNick_.Equals(other.masterNick_))) return false;
      if (hasCountryCode != other.hasCountryCode || (hasCountryCode && !countryCode_.Equals(other.countryCode_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field with its presence flag, so the printer can leave out fields that are not
    /// set.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("Name", hasName, name_, writer);
      PrintField("Lv", hasLv, lv_, writer);
      PrintField("Emblem", hasEmblem, emblem_, writer);
      PrintField("MasterNick", hasMasterNick, masterNick_, writer);
      PrintField("CountryCode", hasCountryCode, countryCode_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Every ParseFrom overload starts from an empty Builder, merges the input into it and finishes
    /// with BuildParsed; the casts turn the base-class return type back into this Builder.
    /// </summary>
    public static S_GUILD_HEADER ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_GUILD_HEADER ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_GUILD_HEADER ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_GUILD_HEADER ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_GUILD_HEADER ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_GUILD_HEADER ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S_GUILD_HEADER ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S_GUILD_HEADER ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The coded-stream overloads already get this Builder back, so they need no cast.
    /// </summary>
    public static S_GUILD_HEADER ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static S_GUILD_HEADER ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same object; read-only state is tracked by the Builder's resultIsReadOnly flag,
    /// not by the message.
    /// </summary>
    private S_GUILD_HEADER MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, so ToBuilder costs no copy up
    /// front.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S_GUILD_HEADER prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<S_GUILD_HEADER, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared empty instance, marked read-only, so nothing is allocated until a
      /// field is set.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S_GUILD_HEADER cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private S_GUILD_HEADER result;
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first: it swaps in a new message and copies
      /// the old fields into it. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder again, and the cleared flag keeps that second call from copying a second
      /// time.
      /// </summary>
      private S_GUILD_HEADER PrepareBuilder() {
        if (resultIsReadOnly) {
          S_GUILD_HEADER original = result;
          result = new S_GUILD_HEADER();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S_GUILD_HEADER MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and goes back to the shared empty instance; the old result is left
      /// untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a private one is copied, so the two
      /// builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override S_GUILD_HEADER DefaultInstanceForType {
        get { return global::AC.S_GUILD_HEADER.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before handing it out, so the next setter on this builder
      /// copies it instead of changing the returned message.
      /// </summary>
      public override S_GUILD_HEADER BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Takes the typed field-by-field merge for this message type and leaves any other message
        // type to the base class.
        if (other is S_GUILD_HEADER) {
          return MergeFrom((S_GUILD_HEADER) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that other has set, overwriting values already here; unset fields
      /// in other keep this builder's values.
      /// </summary>
      public override Builder MergeFrom(S_GUILD_HEADER other) {
        // Merging the empty instance changes nothing, so it returns before PrepareBuilder and does
        // not force a copy.
        if (other == global::AC.S_GUILD_HEADER.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasLv) {
          Lv = other.Lv;
        }
        if (other.HasEmblem) {
          Emblem = other.Emblem;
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
      /// Reads tags until the stream ends or a group end is reached; a field that appears twice
      /// keeps its last value, because each read overwrites the field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name comes from a name-keyed input; the name is mapped to
          // its numeric tag through the sorted name table, and unknown names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sGUILDHEADERFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sGUILDHEADERFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field number, so parsing stops with an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the stream, so the merge returns and
              // leaves the rest to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Fields with any other tag are passed to ParseUnknownField rather than causing an
              // error.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Writes into the private copy through ref; the read's return value becomes the
              // presence flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 18: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 24: {
              result.hasLv = input.ReadUInt32(ref result.lv_);
              break;
            }
            case 32: {
              result.hasEmblem = input.ReadUInt32(ref result.emblem_);
              break;
            }
            case 42: {
              result.hasMasterNick = input.ReadString(ref result.masterNick_);
              break;
            }
            case 48: {
              object unknown;
              // The presence flag is set only when ReadEnum reports a recognized value; otherwise
              // it and the stored code stay as they were.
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
      /// <summary>
      /// Clearing sets presence to false and the value back to its start value, so Equals and
      /// WriteTo treat the field as never set.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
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
        // Null is rejected before PrepareBuilder, so a failed call neither copies nor changes the
        // result.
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
        result.lv_ = 0;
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
        result.emblem_ = 0;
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
      /// <summary>
      /// Restores the same start value as the field initializer, so a cleared builder equals a
      /// fresh one.
      /// </summary>
      public Builder ClearCountryCode() {
        PrepareBuilder();
        result.hasCountryCode = false;
        result.countryCode_ = global::WelviVik.ECountryCode.ECC_AE;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the Protocol class's Descriptor makes the runtime run that class's static setup
    /// before this type is first used; the comparison result is discarded.
    /// </summary>
    static S_GUILD_HEADER() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
