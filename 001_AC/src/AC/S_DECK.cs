/*
 * Holds one deck record of five unsigned integers (a 32-bit deck number and four 64-bit serials)
 * and converts it to and from the protocol buffer wire format through the Google.ProtocolBuffers
 * lite runtime. Messages are made through the nested Builder. It starts from the shared empty
 * default instance and copies it into a private instance on the first change, so later builder
 * calls leave both the default and any message already built unchanged. Parsing runs from
 * ParseFrom into Builder.MergeFrom over a coded input stream and ends in BuildParsed. WriteTo and
 * SerializedSize cover only the fields whose has-flag is set, and IsInitialized needs all five.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S_DECK : Google.ProtocolBuffers.GeneratedMessageLite<S_DECK, S_DECK.Builder> {
    private S_DECK() { }
    /// <summary>
    /// Creates the single empty instance that the Builder constructors and Clear fall back to. The
    /// second statement discards its comparison result; it exists only to access
    /// AC.Protocol.Descriptor.
    /// </summary>
    static S_DECK() {
      defaultInstance = new S_DECK().MakeReadOnly();
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    /// <summary>
    /// Shared by every empty builder, so the property setters below refuse to change this one
    /// object.
    /// </summary>
    private static readonly S_DECK defaultInstance;
    public static S_DECK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S_DECK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S_DECK ThisMessage {
      get { return this; }
    }
    
    public const int DeckNoFieldNumber = 1;
    /// <summary>
    /// Each field pairs a has-flag with its value, so an explicit 0 is distinguishable from an
    /// absent field on the wire and in Equals.
    /// </summary>
    private bool hasDeckNo;
    private uint deckNo_;
    public bool HasDeckNo {
      get { return hasDeckNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint DeckNo {
      get { return deckNo_; }
      // Besides storing the value, the setter marks the field present and resets the cached size
      // to -1, so the next SerializedSize recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); deckNo_ = value; hasDeckNo = true; memoizedSerializedSize = -1; }
    }
    
    public const int ChampSerialFieldNumber = 2;
    private bool hasChampSerial;
    private ulong champSerial_;
    public bool HasChampSerial {
      get { return hasChampSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ChampSerial {
      get { return champSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); champSerial_ = value; hasChampSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int MiniMon1SerialFieldNumber = 3;
    private bool hasMiniMon1Serial;
    private ulong miniMon1Serial_;
    public bool HasMiniMon1Serial {
      get { return hasMiniMon1Serial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong MiniMon1Serial {
      get { return miniMon1Serial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); miniMon1Serial_ = value; hasMiniMon1Serial = true; memoizedSerializedSize = -1; }
    }
    
    public const int MiniMon2SerialFieldNumber = 4;
    private bool hasMiniMon2Serial;
    private ulong miniMon2Serial_;
    public bool HasMiniMon2Serial {
      get { return hasMiniMon2Serial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong MiniMon2Serial {
      get { return miniMon2Serial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); miniMon2Serial_ = value; hasMiniMon2Serial = true; memoizedSerializedSize = -1; }
    }
    
    public const int MiniMon3SerialFieldNumber = 5;
    private bool hasMiniMon3Serial;
    private ulong miniMon3Serial_;
    public bool HasMiniMon3Serial {
      get { return hasMiniMon3Serial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong MiniMon3Serial {
      get { return miniMon3Serial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); miniMon3Serial_ = value; hasMiniMon3Serial = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Every field must be present; a message missing any one of the five reports false even though
    /// it can still be sized and written.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDeckNo) return false;
        if (!hasChampSerial) return false;
        if (!hasMiniMon1Serial) return false;
        if (!hasMiniMon2Serial) return false;
        if (!hasMiniMon3Serial) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Field names are passed by their index in the ordinally sorted name table, not by field
    /// number, so DeckNo (field 1) uses index 1 and ChampSerial (field 2) uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _sDECKFieldNames;
      if (hasDeckNo) {
        output.WriteUInt32(1, field_names[1], DeckNo);
      }
      if (hasChampSerial) {
        output.WriteUInt64(2, field_names[0], ChampSerial);
      }
      if (hasMiniMon1Serial) {
        output.WriteUInt64(3, field_names[2], MiniMon1Serial);
      }
      if (hasMiniMon2Serial) {
        output.WriteUInt64(4, field_names[3], MiniMon2Serial);
      }
      if (hasMiniMon3Serial) {
        output.WriteUInt64(5, field_names[4], MiniMon3Serial);
      }
    }
    
    /// <summary>
    /// -1 is the "not computed" sentinel, since a real size is never negative; an empty message has
    /// a valid size of 0.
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
    /// Sums the tag and varint bytes of each present field. For example, DeckNo = 1 alone gives 1
    /// tag byte plus 1 value byte = 2, and adding ChampSerial = 300 adds 1 + 2 = 3, for a total of
    /// 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasDeckNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, DeckNo);
      }
      if (hasChampSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, ChampSerial);
      }
      if (hasMiniMon1Serial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, MiniMon1Serial);
      }
      if (hasMiniMon2Serial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(4, MiniMon2Serial);
      }
      if (hasMiniMon3Serial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(5, MiniMon3Serial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR makes the hash independent of field order. Equal values in two fields cancel, e.g.
    /// MiniMon1Serial = MiniMon2Serial = 5 hashes the same as neither being set.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDeckNo) hash ^= deckNo_.GetHashCode();
      if (hasChampSerial) hash ^= champSerial_.GetHashCode();
      if (hasMiniMon1Serial) hash ^= miniMon1Serial_.GetHashCode();
      if (hasMiniMon2Serial) hash ^= miniMon2Serial_.GetHashCode();
      if (hasMiniMon3Serial) hash ^= miniMon3Serial_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when each field has the same presence on both sides and, where
    /// present, the same value.
    /// </summary>
    public override bool Equals(object obj) {
      S_DECK other = obj as S_DECK;
      if (other == null) return false;
      if (hasDeckNo != other.hasDeckNo || (hasDeckNo && !deckNo_.Equals(other.deckNo_))) return false;
      if (hasChampSerial != other.hasChampSerial || (hasChampSerial && !champSerial_.Equals(other.champSerial_))) return false;
      if (hasMiniMon1Serial != other.hasMiniMon1Serial || (hasMiniMon1Serial && !miniMon1Serial_.Equals(other.miniMon1Serial_))) return false;
      if (hasMiniMon2Serial != other.hasMiniMon2Serial || (hasMiniMon2Serial && !miniMon2Serial_.Equals(other.miniMon2Serial_))) return false;
      if (hasMiniMon3Serial != other.hasMiniMon3Serial || (hasMiniMon3Serial && !miniMon3Serial_.Equals(other.miniMon3Serial_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("DeckNo", hasDeckNo, deckNo_, writer);
      PrintField("ChampSerial", hasChampSerial, champSerial_, writer);
      PrintField("MiniMon1Serial", hasMiniMon1Serial, miniMon1Serial_, writer);
      PrintField("MiniMon2Serial", hasMiniMon2Serial, miniMon2Serial_, writer);
      PrintField("MiniMon3Serial", hasMiniMon3Serial, miniMon3Serial_, writer);
    }
    
    #region Static variables
    
    /// <summary>
    /// Must stay in ordinal sort order because MergeFrom binary-searches it. Each tag at the same
    /// index is field number shifted left by 3 with wire type 0 (varint), e.g. ChampSerial is field
    /// 2, so 2 &lt;&lt; 3 = 16.
    /// </summary>
    private static readonly string[] _sDECKFieldNames = new string[] { "ChampSerial", "DeckNo", "MiniMon1Serial", "MiniMon2Serial", "MiniMon3Serial" };
    private static readonly uint[] _sDECKFieldTags = new uint[] { 16, 8, 24, 32, 40 };
    #endregion
    
    /// <summary>
    /// Each ParseFrom overload starts a fresh builder, merges the input into it and finishes with
    /// BuildParsed.
    /// </summary>
    public static S_DECK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static S_DECK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static S_DECK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static S_DECK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static S_DECK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static S_DECK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static S_DECK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static S_DECK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static S_DECK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static S_DECK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Performs no freezing and returns the same object; the Builder's resultIsReadOnly flag is
    /// what stops later builder calls from changing a returned message.
    /// </summary>
    private S_DECK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, then works on a copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S_DECK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<S_DECK, Builder> {
      /// <summary>
      /// True while result may be shared with the default instance or with a message already
      /// returned, meaning it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private S_DECK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S_DECK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step called by every mutating method: it swaps a shared result for a new
      /// instance and merges the old values into it. Without it, a setter would change the default
      /// instance or a message already built.
      /// </summary>
      private S_DECK PrepareBuilder() {
        if (resultIsReadOnly) {
          S_DECK original = result;
          result = new S_DECK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S_DECK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all values by pointing back at the shared default instead of clearing fields in
      /// place.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared safely by the clone, while a writable one is copied
      /// through MergeFrom so the two builders do not alias.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override S_DECK DefaultInstanceForType {
        get { return global::AC.S_DECK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before handing it out, so the next change on this builder copies
      /// first and the returned message keeps its values.
      /// </summary>
      public override S_DECK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base class, which handles merging in general.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is S_DECK) {
          return MergeFrom((S_DECK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values, so absent fields keep what
      /// was already set. The default instance has none set and is skipped early.
      /// </summary>
      public override Builder MergeFrom(S_DECK other) {
        if (other == global::AC.S_DECK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDeckNo) {
          DeckNo = other.DeckNo;
        }
        if (other.HasChampSerial) {
          ChampSerial = other.ChampSerial;
        }
        if (other.HasMiniMon1Serial) {
          MiniMon1Serial = other.MiniMon1Serial;
        }
        if (other.HasMiniMon2Serial) {
          MiniMon2Serial = other.MiniMon2Serial;
        }
        if (other.HasMiniMon3Serial) {
          MiniMon3Serial = other.MiniMon3Serial;
        }
        return this;
      }
      
      public override global::AC.S_DECK.Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears. A field that appears twice
      /// keeps its last value.
      /// </summary>
      public override global::AC.S_DECK.Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input. The name is mapped to its wire tag
          // through the sorted table, and unknown names are handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sDECKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sDECKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field and aborts parsing.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags other than the five known ones, including known field numbers with an
              // unexpected wire type, are passed to ParseUnknownField rather than read as fields.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Writes straight into the prepared result, and the has-flag takes the read call's
              // return value.
              result.hasDeckNo = input.ReadUInt32(ref result.deckNo_);
              break;
            }
            case 16: {
              result.hasChampSerial = input.ReadUInt64(ref result.champSerial_);
              break;
            }
            case 24: {
              result.hasMiniMon1Serial = input.ReadUInt64(ref result.miniMon1Serial_);
              break;
            }
            case 32: {
              result.hasMiniMon2Serial = input.ReadUInt64(ref result.miniMon2Serial_);
              break;
            }
            case 40: {
              result.hasMiniMon3Serial = input.ReadUInt64(ref result.miniMon3Serial_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasDeckNo {
        get { return result.hasDeckNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint DeckNo {
        get { return result.DeckNo; }
        set { SetDeckNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDeckNo(uint value) {
        PrepareBuilder();
        result.hasDeckNo = true;
        result.deckNo_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so Equals and GetHashCode treat the field as never
      /// set.
      /// </summary>
      public Builder ClearDeckNo() {
        PrepareBuilder();
        result.hasDeckNo = false;
        result.deckNo_ = 0;
        return this;
      }
      
      public bool HasChampSerial {
        get { return result.hasChampSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong ChampSerial {
        get { return result.ChampSerial; }
        set { SetChampSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChampSerial(ulong value) {
        PrepareBuilder();
        result.hasChampSerial = true;
        result.champSerial_ = value;
        return this;
      }
      public Builder ClearChampSerial() {
        PrepareBuilder();
        result.hasChampSerial = false;
        result.champSerial_ = 0UL;
        return this;
      }
      
      public bool HasMiniMon1Serial {
        get { return result.hasMiniMon1Serial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong MiniMon1Serial {
        get { return result.MiniMon1Serial; }
        set { SetMiniMon1Serial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMiniMon1Serial(ulong value) {
        PrepareBuilder();
        result.hasMiniMon1Serial = true;
        result.miniMon1Serial_ = value;
        return this;
      }
      public Builder ClearMiniMon1Serial() {
        PrepareBuilder();
        result.hasMiniMon1Serial = false;
        result.miniMon1Serial_ = 0UL;
        return this;
      }
      
      public bool HasMiniMon2Serial {
        get { return result.hasMiniMon2Serial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong MiniMon2Serial {
        get { return result.MiniMon2Serial; }
        set { SetMiniMon2Serial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMiniMon2Serial(ulong value) {
        PrepareBuilder();
        result.hasMiniMon2Serial = true;
        result.miniMon2Serial_ = value;
        return this;
      }
      public Builder ClearMiniMon2Serial() {
        PrepareBuilder();
        result.hasMiniMon2Serial = false;
        result.miniMon2Serial_ = 0UL;
        return this;
      }
      
      public bool HasMiniMon3Serial {
        get { return result.hasMiniMon3Serial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong MiniMon3Serial {
        get { return result.MiniMon3Serial; }
        set { SetMiniMon3Serial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMiniMon3Serial(ulong value) {
        PrepareBuilder();
        result.hasMiniMon3Serial = true;
        result.miniMon3Serial_ = value;
        return this;
      }
      /// <summary>
      /// Clearing any one of the five fields makes IsInitialized false again until it is set.
      /// </summary>
      public Builder ClearMiniMon3Serial() {
        PrepareBuilder();
        result.hasMiniMon3Serial = false;
        result.miniMon3Serial_ = 0UL;
        return this;
      }
    }
  }
  
  #endregion
  
}
