/*
 * Defines a protocol buffer lite request message that carries a uint Guid, a string Intro and a
 * uint GuildGuid, with a nested Builder that creates and parses it. A message is built by setting
 * fields on a Builder and calling Build, or it is read from bytes through one of the ParseFrom
 * overloads, which merge wire data into a fresh Builder. The Builder works copy-on-write on a
 * shared result instance, and the message caches its encoded size in memoizedSerializedSize until
 * a setter clears it. All three fields must be present for IsInitialized to return true.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_CHANGE_INTRO_REQ : pb::GeneratedMessageLite<P_GUILD_CHANGE_INTRO_REQ, P_GUILD_CHANGE_INTRO_REQ.Builder> {
    private P_GUILD_CHANGE_INTRO_REQ() { }
    /// <summary>
    /// Shared empty instance that every new or cleared Builder starts from; the setters refuse to
    /// modify it, so it stays empty.
    /// </summary>
    private static readonly P_GUILD_CHANGE_INTRO_REQ defaultInstance = new P_GUILD_CHANGE_INTRO_REQ().MakeReadOnly();
 
    /// <summary>
    /// Sorted in ordinal order ("Guid" sorts before "GuildGuid" because 'd' &lt; 'l') so that
    /// MergeFrom can find a name with Array.BinarySearch; this order is not field-number order.
    /// </summary>
    private static readonly string[] _pGUILDCHANGEINTROREQFieldNames = new string[] { "Guid", "GuildGuid", "Intro" };
    /// <summary>
    /// Parallel to the names array: each entry is (field number &lt;&lt; 3) | wire type, so Guid is
    /// 1&lt;&lt;3|0 = 8, GuildGuid is 3&lt;&lt;3|0 = 24 and Intro is 2&lt;&lt;3|2 = 18.
    /// </summary>
    private static readonly uint[] _pGUILDCHANGEINTROREQFieldTags = new uint[] { 8, 24, 18 };
    
    public static P_GUILD_CHANGE_INTRO_REQ DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_GUILD_CHANGE_INTRO_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_GUILD_CHANGE_INTRO_REQ ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reading the Protocol descriptor makes its type initializer run before this message is first
    /// used; the comparison result itself is discarded.
    /// </summary>
    static P_GUILD_CHANGE_INTRO_REQ() { object.ReferenceEquals(global::AC.Protocol.Descriptor, null); }
    
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Each setter marks the field present and sets the cached size back to -1, so the next
      // SerializedSize recomputes it instead of returning a stale length.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int IntroFieldNumber = 2;
    private bool hasIntro;
    private string intro_ = "";
    public bool HasIntro {
      get { return hasIntro; }
    }
    public string Intro {
      get { return intro_; }
      // A null Intro is rejected; an absent string is shown by hasIntro being false, and the field
      // then reads as "".
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); intro_ = value; hasIntro = true; memoizedSerializedSize = -1; }
    }
    
    public const int GuildGuidFieldNumber = 3;
    private bool hasGuildGuid;
    private uint guildGuid_;
    public bool HasGuildGuid {
      get { return hasGuildGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint GuildGuid {
      get { return guildGuid_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guildGuid_ = value; hasGuildGuid = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// All three fields are required; a message missing any of them, including one built from an
    /// empty byte array, reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasIntro) return false;
        if (!hasGuildGuid) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // This fills memoizedSerializedSize before any bytes are written. The property setters
      // reset it to -1.
      CalcSerializedSize();
      // Indexes into the sorted names array, so Intro uses index 2 and GuildGuid uses index 1,
      // even though both are written in field-number order 1, 2, 3.
      string[] field_names = _pGUILDCHANGEINTROREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasIntro) {
        output.WriteString(2, field_names[2], Intro);
      }
      if (hasGuildGuid) {
        output.WriteUInt32(3, field_names[1], GuildGuid);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any real size is zero or more, so -1 cannot be mistaken for a
    /// cached value.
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
    /// Adds tag plus payload bytes for each present field; for example, Guid 300 (1 tag + 2 varint
    /// bytes) plus Intro "abc" (1 tag + 1 length + 3) plus GuildGuid 1 (1 + 1) gives 10.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasIntro) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Intro);
      }
      if (hasGuildGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GuildGuid);
      }
      // The cached value stays valid until a property setter resets it.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Combines present fields with XOR, so equal Guid and GuildGuid values cancel each other out;
    /// equal messages still hash the same because absent fields are skipped on both sides.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasIntro) hash ^= intro_.GetHashCode();
      if (hasGuildGuid) hash ^= guildGuid_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal only when each field has the same presence and, where present, the
    /// same value; a field that is absent on both sides matches whatever value it holds.
    /// </summary>
    public override bool Equals(object obj) {
      P_GUILD_CHANGE_INTRO_REQ other = obj as P_GUILD_CHANGE_INTRO_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasIntro != other.hasIntro || (hasIntro && !intro_.Equals(other.intro_))) return false;
      if (hasGuildGuid != other.hasGuildGuid || (hasGuildGuid && !guildGuid_.Equals(other.guildGuid_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("Intro", hasIntro, intro_, writer);
      PrintField("GuildGuid", hasGuildGuid, guildGuid_, writer);
    }
    #region MessageLite methods

    public static P_GUILD_CHANGE_INTRO_REQ ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload merges the input into a new Builder and finishes with the
      // library's BuildParsed, so the result comes from the Builder's BuildPartial.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CHANGE_INTRO_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_INTRO_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CHANGE_INTRO_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_INTRO_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_INTRO_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_INTRO_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_INTRO_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_INTRO_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_INTRO_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing is frozen here; read-only status is tracked only by the Builder's resultIsReadOnly
    /// flag.
    /// </summary>
    private P_GUILD_CHANGE_INTRO_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_CHANGE_INTRO_REQ prototype) {
      return new Builder(prototype);
    }
    #endregion

    /// <summary>
    /// Edits a message copy-on-write: result may be shared with the default instance, a prototype
    /// or an already-built message while resultIsReadOnly is true, and it is copied before the
    /// first change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_CHANGE_INTRO_REQ, Builder> {
      /// <summary>
      /// True while result must not be modified in place because other code may hold a reference to
      /// it.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_CHANGE_INTRO_REQ result;
      
      public Builder() {
        result = P_GUILD_CHANGE_INTRO_REQ.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_CHANGE_INTRO_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Called by every mutating path. The first call after construction, Clear or a build swaps
      /// in a private instance and copies the old fields into it, so changes never reach a message
      /// that has already been handed out.
      /// </summary>
      private P_GUILD_CHANGE_INTRO_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_CHANGE_INTRO_REQ original = result;
          result = new P_GUILD_CHANGE_INTRO_REQ();
          resultIsReadOnly = false;
          // Safe to re-enter MergeFrom here, because resultIsReadOnly is already false and the
          // nested PrepareBuilder call does nothing.
          MergeFrom(original);
        }
        return result;
      }
      

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_CHANGE_INTRO_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of zeroing fields; the next change copies it
      /// again.
      /// </summary>
      public override Builder Clear() {
        result = P_GUILD_CHANGE_INTRO_REQ.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a private one is copied field by field so
      /// the two builders do not alias.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_GUILD_CHANGE_INTRO_REQ DefaultInstanceForType {
        get { return global::AC.P_GUILD_CHANGE_INTRO_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so a later change on this builder works on a fresh
      /// copy and leaves the returned message alone.
      /// </summary>
      public override P_GUILD_CHANGE_INTRO_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_CHANGE_INTRO_REQ) {
          return MergeFrom((P_GUILD_CHANGE_INTRO_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_GUILD_CHANGE_INTRO_REQ other) {
        // Reference check only: merging the shared empty instance changes nothing, so the copy is
        // skipped.
        if (other == global::AC.P_GUILD_CHANGE_INTRO_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasIntro) {
          Intro = other.Intro;
        }
        if (other.HasGuildGuid) {
          GuildGuid = other.GuildGuid;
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
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is a field given by name rather than by number; the
          // name is turned into its wire tag through the parallel arrays, and unknown names are
          // passed on as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDCHANGEINTROREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDCHANGEINTROREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that was not resolved by name is invalid wire data.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; otherwise the
              // unrecognised field is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Reads straight into result's fields, so the cached size is not reset here; a field
              // seen twice keeps the last value read.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 18: {
              result.hasIntro = input.ReadString(ref result.intro_);
              break;
            }
            case 24: {
              result.hasGuildGuid = input.ReadUInt32(ref result.guildGuid_);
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
      /// <summary>
      /// Writes result's fields directly, after PrepareBuilder has made result private to this
      /// builder.
      /// </summary>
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
      
      public bool HasIntro {
        get { return result.hasIntro; }
      }
      public string Intro {
        get { return result.Intro; }
        set { SetIntro(value); }
      }
      public Builder SetIntro(string value) {
        // Null is checked before PrepareBuilder, so a rejected value leaves the builder unchanged
        // and does not trigger a copy.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasIntro = true;
        result.intro_ = value;
        return this;
      }
      public Builder ClearIntro() {
        PrepareBuilder();
        // Presence is turned off and the value reset to the default "", so the field is left out
        // when written and Intro reads as empty.
        result.hasIntro = false;
        result.intro_ = "";
        return this;
      }
      
      public bool HasGuildGuid {
        get { return result.hasGuildGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint GuildGuid {
        get { return result.GuildGuid; }
        set { SetGuildGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGuildGuid(uint value) {
        PrepareBuilder();
        result.hasGuildGuid = true;
        result.guildGuid_ = value;
        return this;
      }
      public Builder ClearGuildGuid() {
        PrepareBuilder();
        result.hasGuildGuid = false;
        result.guildGuid_ = 0;
        return this;
      }
    }
  }
  
}
