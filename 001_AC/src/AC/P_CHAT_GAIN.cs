/*
 * Defines a protocol buffers lite message with four required fields (a Nick string, an IsCharacter
 * flag, an unsigned Id and a Where value of the EGainPlace enum) and its nested Builder. The
 * static ParseFrom and ParseDelimitedFrom overloads fill a new Builder from bytes, a stream or a
 * coded input, then build the message. Callers can also set fields one by one through the
 * Builder's setters. The Builder keeps one result instance and copies it before its first change
 * whenever that instance may be shared, so built messages and DefaultInstance are left as they
 * were. Serialization writes only fields whose has-flag is set, and it caches the byte size until
 * a property setter changes a field.
 */
using pbd = global::Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {
   #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_CHAT_GAIN : pb::GeneratedMessageLite<P_CHAT_GAIN, P_CHAT_GAIN.Builder> {
    private P_CHAT_GAIN() { }
    /// <summary>
    /// Shared empty message. DefaultInstance returns it, and every new or cleared Builder starts
    /// from it. The property setters throw rather than modify it.
    /// </summary>
    private static readonly P_CHAT_GAIN defaultInstance = new P_CHAT_GAIN().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order so that Array.BinarySearch can find them while parsing. The
    /// tag array is parallel, so index 0 ("Id") maps to tag 24. WriteTo indexes this same array, so
    /// Nick uses field_names[2].
    /// </summary>
    private static readonly string[] _pCHATGAINFieldNames = new string[] { "Id", "IsCharacter", "Nick", "Where" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type. Id is 3&lt;&lt;3|0
    /// = 24, IsCharacter is 2&lt;&lt;3|0 = 16, Nick is 1&lt;&lt;3|2 = 10 as a length-delimited
    /// string, and Where is 4&lt;&lt;3|0 = 32.
    /// </summary>
    private static readonly uint[] _pCHATGAINFieldTags = new uint[] { 24, 16, 10, 32 };
    
    static P_CHAT_GAIN() {
      // Reading AC.Protocol.Descriptor makes that class's static initialization run before this
      // type is used. The comparison result is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }

    public static P_CHAT_GAIN DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CHAT_GAIN DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CHAT_GAIN ThisMessage {
      get { return this; }
    }

    public const int NickFieldNumber = 1;
    private bool hasNick;
    private string nick_ = "";
    public bool HasNick {
      get { return hasNick; }
    }
    public string Nick {
      get { return nick_; }
      // Throws for the shared default instance and rejects null. It then marks the field present
      // and resets the cached size, so the next SerializedSize call recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); nick_ = value; hasNick = true; memoizedSerializedSize = -1; }
    }

    public const int IsCharacterFieldNumber = 2;
    private bool hasIsCharacter;
    private bool isCharacter_;
    public bool HasIsCharacter {
      get { return hasIsCharacter; }
    }
    public bool IsCharacter {
      get { return isCharacter_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); isCharacter_ = value; hasIsCharacter = true; memoizedSerializedSize = -1; }
    }

    public const int IdFieldNumber = 3;
    private bool hasId;
    private uint id_;
    public bool HasId {
      get { return hasId; }
    }
    [global::System.CLSCompliant(false)]
    public uint Id {
      get { return id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); id_ = value; hasId = true; memoizedSerializedSize = -1; }
    }

    public const int WhereFieldNumber = 4;
    private bool hasWhere;
    private global::WelviVik.EGainPlace where_ = global::WelviVik.EGainPlace.EGP_ATTENDANCE_PRESENT;
    public bool HasWhere {
      get { return hasWhere; }
    }
    public global::WelviVik.EGainPlace Where {
      get { return where_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); where_ = value; hasWhere = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// All four fields are required, so a message missing any one of them reports false whatever
    /// the others hold.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasNick) return false;
        if (!hasIsCharacter) return false;
        if (!hasId) return false;
        if (!hasWhere) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before any field is written.
      int size = SerializedSize;
      string[] field_names = _pCHATGAINFieldNames;
      // Fields are written in field-number order, each only when its has-flag is set.
      if (hasNick) {
        output.WriteString(1, field_names[2], Nick);
      }
      if (hasIsCharacter) {
        output.WriteBool(2, field_names[1], IsCharacter);
      }
      if (hasId) {
        output.WriteUInt32(3, field_names[0], Id);
      }
      if (hasWhere) {
        output.WriteEnum(4, field_names[3], (int) Where, Where);
      }
    }
    
    /// <summary>
    /// A value of -1 means not yet computed. The size is cached on first use; the property setters
    /// reset it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int _size = memoizedSerializedSize;
        if (_size != -1) return _size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of each present field and stores the total in memoizedSerializedSize.
    /// For Nick "abc", IsCharacter true and Id 300, the string takes 1 tag byte, 1 length byte and
    /// 3 data bytes (5 in all). The bool takes 1 + 1 = 2, and the uint takes 1 tag byte plus 2
    /// varint bytes = 3. That gives 10 before the Where bytes are added.
    /// </summary>
    private int CalcSerializedSize() {
      int _size = memoizedSerializedSize;
      if (_size != -1) return _size;
      
      _size = 0;
      if (hasNick) {
        _size += pb::CodedOutputStream.ComputeStringSize(1, Nick);
      }
      if (hasIsCharacter) {
        _size += pb::CodedOutputStream.ComputeBoolSize(2, IsCharacter);
      }
      if (hasId) {
        _size += pb::CodedOutputStream.ComputeUInt32Size(3, Id);
      }
      if (hasWhere) {
        _size += pb::CodedOutputStream.ComputeEnumSize(4, (int) Where);
      }
      memoizedSerializedSize = _size;
      return _size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field, so unset fields do not change
      // the result.
      int hash = GetType().GetHashCode();
      if (hasNick) hash ^= nick_.GetHashCode();
      if (hasIsCharacter) hash ^= isCharacter_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasWhere) hash ^= where_.GetHashCode();
      return hash;
    }
    public override bool Equals(object obj) {
      P_CHAT_GAIN other = obj as P_CHAT_GAIN;
      if (other == null) return false;
      // Each field must match in presence and, when present, in value; an unset field's stored
      // default is never compared.
      if (hasNick != other.hasNick || (hasNick && !nick_.Equals(other.nick_))) return false;
      if (hasIsCharacter != other.hasIsCharacter || (hasIsCharacter && !isCharacter_.Equals(other.isCharacter_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasWhere != other.hasWhere || (hasWhere && !where_.Equals(other.where_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Nick", hasNick, nick_, writer);
      PrintField("IsCharacter", hasIsCharacter, isCharacter_, writer);
      PrintField("Id", hasId, id_, writer);
      PrintField("Where", hasWhere, where_, writer);
    }
    /// <summary>
    /// Each ParseFrom overload fills a new Builder through MergeFrom and finishes with BuildParsed.
    /// The registry overloads pass extensionRegistry on to MergeFrom.
    /// </summary>
    public static P_CHAT_GAIN ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHAT_GAIN ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_GAIN ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHAT_GAIN ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_GAIN ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHAT_GAIN ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_GAIN ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_CHAT_GAIN ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_GAIN ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHAT_GAIN ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Whether a message may still be edited is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private P_CHAT_GAIN MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHAT_GAIN prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_CHAT_GAIN, Builder> {
      /// <summary>
      /// True while result may be shared with a built message or with DefaultInstance. Any change
      /// must first copy it through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private P_CHAT_GAIN result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_CHAT_GAIN cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that runs before every change. The flag is cleared before
      /// MergeFrom(original), because MergeFrom itself calls PrepareBuilder and would otherwise
      /// copy again. If original is DefaultInstance, MergeFrom returns at once and the new instance
      /// stays empty.
      /// </summary>
      private P_CHAT_GAIN PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHAT_GAIN original = result;
          result = new P_CHAT_GAIN();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_CHAT_GAIN MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result without copying and returns to the shared default. Nothing is
      /// allocated until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies it before changing
      /// it. A writable result is merged into a new Builder so that the two never edit the same
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override P_CHAT_GAIN DefaultInstanceForType {
        get { return global::AC.P_CHAT_GAIN.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it. Later edits to this builder then copy first,
      /// leaving the returned message unchanged. No IsInitialized check is made here.
      /// </summary>
      public override P_CHAT_GAIN BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHAT_GAIN) {
          return MergeFrom((P_CHAT_GAIN) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_CHAT_GAIN other) {
        // Merging the default instance changes nothing, so it returns before PrepareBuilder and no
        // copy is made. Otherwise each field present in other overwrites the field here, and
        // fields absent in other are kept.
        if (other == global::AC.P_CHAT_GAIN.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasNick) {
          Nick = other.Nick;
        }
        if (other.HasIsCharacter) {
          IsCharacter = other.IsCharacter;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasWhere) {
          Where = other.Where;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports none left. A tag of 0 with a field name means the input
      /// named the field instead of numbering it. The name is looked up in the sorted array and
      /// replaced by its tag; names not found are skipped as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHATGAINFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHATGAINFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A tag of 0 that arrives here had no name and is rejected. An end-group tag returns and
          // ends a nested group, and any other unknown tag goes to ParseUnknownField. Known tags
          // read directly into result, and each has-flag takes the value the read call returns.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              result.hasNick = input.ReadString(ref result.nick_);
              break;
            }
            case 16: {
              result.hasIsCharacter = input.ReadBool(ref result.isCharacter_);
              break;
            }
            case 24: {
              result.hasId = input.ReadUInt32(ref result.id_);
              break;
            }
            case 32: {
              object unknown;
              // Where is marked present only when ReadEnum returns true; otherwise hasWhere keeps
              // its earlier state.
              if(input.ReadEnum(ref result.where_, out unknown)) {
                result.hasWhere = true;
              }
              break;
            }
          }
        }
        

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
      /// The null check runs before PrepareBuilder, so a rejected value leaves the builder
      /// unchanged and no copy is made.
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
      
      public bool HasIsCharacter {
        get { return result.hasIsCharacter; }
      }
      public bool IsCharacter {
        get { return result.IsCharacter; }
        set { SetIsCharacter(value); }
      }
      public Builder SetIsCharacter(bool value) {
        PrepareBuilder();
        result.hasIsCharacter = true;
        result.isCharacter_ = value;
        return this;
      }
      public Builder ClearIsCharacter() {
        PrepareBuilder();
        result.hasIsCharacter = false;
        result.isCharacter_ = false;
        return this;
      }
      
      public bool HasId {
        get { return result.hasId; }
      }
      [global::System.CLSCompliant(false)]
      public uint Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetId(uint value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasWhere {
        get { return result.hasWhere; }
      }
      public global::WelviVik.EGainPlace Where {
        get { return result.Where; }
        set { SetWhere(value); }
      }
      public Builder SetWhere(global::WelviVik.EGainPlace value) {
        PrepareBuilder();
        result.hasWhere = true;
        result.where_ = value;
        return this;
      }
      public Builder ClearWhere() {
        PrepareBuilder();
        result.hasWhere = false;
        result.where_ = global::WelviVik.EGainPlace.EGP_ATTENDANCE_PRESENT;
        return this;
      }
    }
  }
  
  #endregion
  
}
