/*
 * Defines a protocol-buffers "lite" request message carrying three required unsigned fields (a
 * 32-bit Guid, a 64-bit SoulStoneSerial and a 32-bit SellCount), plus the Builder that creates and
 * parses it. Messages are immutable once built; every change goes through a Builder, which copies
 * its current message on the first mutation and stops editing it once BuildPartial hands it out.
 * Each field stores a presence flag next to its value, and that flag decides whether the field is
 * serialized, hashed, compared and printed. Parsing fills a Builder from bytes, a stream or
 * name-keyed input, then builds the message.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SOULSTONE_SELL_REQ : pb::GeneratedMessageLite<P_SOULSTONE_SELL_REQ, P_SOULSTONE_SELL_REQ.Builder> {
    /// <summary>
    /// Shared empty message, used as the builder's starting point and returned by DefaultInstance;
    /// its property setters throw so it stays empty.
    /// </summary>
    private static readonly P_SOULSTONE_SELL_REQ defaultInstance = new P_SOULSTONE_SELL_REQ().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order, not field-number order, because the parser
    /// binary-searches this array.
    /// </summary>
    private static readonly string[] _pSOULSTONESELLREQFieldNames = new string[] { "Guid", "SellCount", "SoulStoneSerial" };
    /// <summary>
    /// Each tag matches the name at the same index; tag = field number &lt;&lt; 3 with wire type 0
    /// (varint), so Guid (1) is 8, SellCount (3) is 24 and SoulStoneSerial (2) is 16.
    /// </summary>
    private static readonly uint[] _pSOULSTONESELLREQFieldTags = new uint[] { 8, 24, 16 };

    static P_SOULSTONE_SELL_REQ() {
      // The comparison's result is discarded; reading the static Descriptor forces AC.Protocol's
      // static initialization before this type is used.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #region Extensions
    #endregion

    private P_SOULSTONE_SELL_REQ() { }
    
    public static P_SOULSTONE_SELL_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SOULSTONE_SELL_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SOULSTONE_SELL_REQ ThisMessage {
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
      // Setting a value marks the field present and clears the cached size, so the next
      // SerializedSize recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int SoulStoneSerialFieldNumber = 2;
    private bool hasSoulStoneSerial;
    private ulong soulStoneSerial_;
    public bool HasSoulStoneSerial {
      get { return hasSoulStoneSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong SoulStoneSerial {
      get { return soulStoneSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); soulStoneSerial_ = value; hasSoulStoneSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int SellCountFieldNumber = 3;
    private bool hasSellCount;
    private uint sellCount_;
    public bool HasSellCount {
      get { return hasSellCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint SellCount {
      get { return sellCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); sellCount_ = value; hasSellCount = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// All three fields are required, so a message with any flag unset reports itself as not
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasSoulStoneSerial) return false;
        if (!hasSellCount) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pSOULSTONESELLREQFieldNames;
      if (hasGuid) {
        // Field names are passed by their alphabetical index, so SoulStoneSerial below is index 2
        // and SellCount is index 1, not their field-number order.
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasSoulStoneSerial) {
        output.WriteUInt64(2, field_names[2], SoulStoneSerial);
      }
      if (hasSellCount) {
        output.WriteUInt32(3, field_names[1], SellCount);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed"; any real size is zero or more.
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
    /// Sums tag plus varint size for each present field, e.g. Guid = 1 gives 1 + 1 = 2 bytes and
    /// SellCount = 300 gives 1 + 2 = 3 bytes, for 5 in total. An empty message has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasSoulStoneSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, SoulStoneSerial);
      }
      if (hasSellCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, SellCount);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the fields that are present, so unset fields
      // do not affect the hash.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasSoulStoneSerial) hash ^= soulStoneSerial_.GetHashCode();
      if (hasSellCount) hash ^= sellCount_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      P_SOULSTONE_SELL_REQ other = obj as P_SOULSTONE_SELL_REQ;
      if (other == null) return false;
      // Two messages differ if a field is present in one but not the other; values are compared
      // only when both have it.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasSoulStoneSerial != other.hasSoulStoneSerial || (hasSoulStoneSerial && !soulStoneSerial_.Equals(other.soulStoneSerial_))) return false;
      if (hasSellCount != other.hasSellCount || (hasSellCount && !sellCount_.Equals(other.sellCount_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("SoulStoneSerial", hasSoulStoneSerial, soulStoneSerial_, writer);
      PrintField("SellCount", hasSellCount, sellCount_, writer);
    }
    #region MergeFrom
    #endregion
    #region Parsing Static Methods
    public static P_SOULSTONE_SELL_REQ ParseFrom(pb::ByteString data) {
       // Each ParseFrom overload merges the input into a fresh builder and then builds the parsed
       // message from it.
       return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SOULSTONE_SELL_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
       return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_SELL_REQ ParseFrom(byte[] data) {
       return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SOULSTONE_SELL_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
       return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_SELL_REQ ParseFrom(global::System.IO.Stream input) {
       return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SOULSTONE_SELL_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
       return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_SELL_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
       return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SOULSTONE_SELL_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
       return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_SELL_REQ ParseFrom(pb::ICodedInputStream input) {
       return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SOULSTONE_SELL_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
       return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private P_SOULSTONE_SELL_REQ MakeReadOnly() {
      return this;
    }
    #endregion
    
    /// <summary>
    /// ToBuilder starts from this message without copying it; the copy happens on the builder's
    /// first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SOULSTONE_SELL_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SOULSTONE_SELL_REQ, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already-built
      /// message) and must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SOULSTONE_SELL_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SOULSTONE_SELL_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write: on the first change, replaces the shared message with a new one and merges
      /// the old values into it. The nested MergeFrom calls PrepareBuilder again, but the flag is
      /// already false, so it does not recurse.
      /// </summary>
      private P_SOULSTONE_SELL_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SOULSTONE_SELL_REQ original = result;
          result = new P_SOULSTONE_SELL_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SOULSTONE_SELL_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Returns to the shared default instance with no allocation; a new message is made only when
      /// the builder is next changed.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders; a mutable one is copied so the two
        // builders do not change each other's message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }


      public override P_SOULSTONE_SELL_REQ DefaultInstanceForType {
        get { return global::AC.P_SOULSTONE_SELL_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before returning it, so a later change on this builder copies
      /// it instead of changing the returned message.
      /// </summary>
      public override P_SOULSTONE_SELL_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SOULSTONE_SELL_REQ) {
          return MergeFrom((P_SOULSTONE_SELL_REQ) other);
        } else {
          // Input that is not this message type is passed to the base class's merge.
          base.MergeFrom(other);
          return this;
        }
      }
      #region MergeFrom Overrides
      #endregion
      #region MergeFrom Methods
      public override Builder MergeFrom(P_SOULSTONE_SELL_REQ other) {
        // Merging the empty default instance changes nothing and skips the copy.
        if (other == global::AC.P_SOULSTONE_SELL_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other are copied, overwriting this builder's values; fields
        // absent from other keep their current values.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasSoulStoneSerial) {
          SoulStoneSerial = other.SoulStoneSerial;
        }
        if (other.HasSellCount) {
          SellCount = other.SellCount;
        }
        return this;
      }
      #endregion
      #region MergeFrom from Stream/ByteString
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means name-keyed input; the name is mapped to its binary tag through
          // the sorted arrays, and an unknown name is handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSOULSTONESELLREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSOULSTONESELLREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real tag of 0 with no name is not valid protobuf and stops parsing with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this nested message, and control returns to the enclosing
              // parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Reads straight into the private field; the read's return value becomes the
              // presence flag. A repeated tag overwrites the earlier value.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasSoulStoneSerial = input.ReadUInt64(ref result.soulStoneSerial_);
              break;
            }
            case 24: {
              result.hasSellCount = input.ReadUInt32(ref result.sellCount_);
              break;
            }
          }
        }
        
        
        return this;
      }
      #endregion
      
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
        // Changes go only into the builder's own copy, never into a shared or already-built
        // message.
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        // Clearing resets both flag and value, so the field is again left out of serialization,
        // hashing and equality.
        result.guid_ = 0;
        return this;
      }
      
      public bool HasSoulStoneSerial {
        get { return result.hasSoulStoneSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong SoulStoneSerial {
        get { return result.SoulStoneSerial; }
        set { SetSoulStoneSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSoulStoneSerial(ulong value) {
        PrepareBuilder();
        result.hasSoulStoneSerial = true;
        result.soulStoneSerial_ = value;
        return this;
      }
      public Builder ClearSoulStoneSerial() {
        PrepareBuilder();
        result.hasSoulStoneSerial = false;
        // Zero here only matches the default; the cleared flag is what removes the field from
        // output.
        result.soulStoneSerial_ = 0UL;
        return this;
      }
      
      public bool HasSellCount {
        get { return result.hasSellCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint SellCount {
        get { return result.SellCount; }
        set { SetSellCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSellCount(uint value) {
        PrepareBuilder();
        result.hasSellCount = true;
        result.sellCount_ = value;
        return this;
      }
      public Builder ClearSellCount() {
        PrepareBuilder();
        result.hasSellCount = false;
        // With the flag cleared, IsInitialized is false again until SellCount is set.
        result.sellCount_ = 0;
        return this;
      }
    }
  }
  
  #endregion 
  
}
