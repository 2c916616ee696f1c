/*
 * Defines a two-field Protocol Buffers lite message holding the unsigned integers Guid (field 1)
 * and ProductId (field 2), plus its Builder. Each field keeps a presence flag beside its value, so
 * a field set to 0 differs from a field never set. Parsing always goes through a new Builder:
 * MergeFrom fills it, then BuildParsed returns the message. The Builder starts from the shared
 * read-only default instance and copies it into a fresh message only on the first change. The
 * message caches its encoded size and resets that cache whenever a property setter changes a
 * field.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ : pb::GeneratedMessageLite<P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ, P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ.Builder> {
    private P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ() {
    }
    
    /// <summary>
    /// Shared empty instance: new builders and Clear point at it, and the message setters throw
    /// rather than let it be changed.
    /// </summary>
    private static readonly P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ defaultInstance = new P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ().MakeReadOnly();
    
    /// <summary>
    /// Must stay in ordinal sorted order, because MergeFrom looks names up with Array.BinarySearch;
    /// index i here matches index i in the tag array below.
    /// </summary>
    private static readonly string[] _pSHOPBUYGACHACHARACTER10PLUS1REQFieldNames = new string[] { "Guid", "ProductId" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint): 1&lt;&lt;3 =
    /// 8 for Guid and 2&lt;&lt;3 = 16 for ProductId.
    /// </summary>
    private static readonly uint[] _pSHOPBUYGACHACHARACTER10PLUS1REQFieldTags = new uint[] { 8, 16 };
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ ThisMessage {
      get { return this; }
    }
    
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_ = 0;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      set {
        // Guards the shared default instance so every builder still starts from an empty message.
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        guid_ = value;
        hasGuid = true;
        // Clears the cached size so the next SerializedSize call measures the new value.
        memoizedSerializedSize = -1;
      }
    }
    
    public const int ProductIdFieldNumber = 2;
    private bool hasProductId;
    private uint productId_ = 0;
    public bool HasProductId {
      get { return hasProductId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ProductId {
      get { return productId_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        productId_ = value;
        hasProductId = true;
        memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Both fields are required; the Builder's IsInitialized reports this same check on its current
    /// result.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasProductId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pSHOPBUYGACHACHARACTER10PLUS1REQFieldNames;
      // Only fields whose flag is set are written, so a set field holding 0 is still emitted and
      // an unset one is left out.
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasProductId) {
        output.WriteUInt32(2, field_names[1], ProductId);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
      // -1 marks the size as not yet computed; any other value is returned as is.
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
        // Counts one tag byte plus the varint bytes of the value, e.g. Guid = 300 gives 1 + 2 = 3
        // bytes and ProductId = 5 gives 1 + 1 = 2, so 5 in total.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasProductId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ProductId);
      }
      // Stores the result so later WriteTo and SerializedSize calls skip the recount until a
      // setter resets it to -1.
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only fields that are present, matching Equals,
      // which ignores the values of unset fields.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ other = obj as P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ;
      if (other == null) return false;
      // Presence is compared first, so a message with Guid set to 0 differs from one with Guid
      // unset.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("ProductId", hasProductId, productId_, writer);
    }
    
    #region Static Methods
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ ParseFrom(pb::ByteString data) {
      // Every overload goes the same way: a new Builder merges the input, and BuildParsed turns
      // the builder's result into the returned message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, so several messages can follow each other on one stream.
    /// </summary>
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged; read-only state is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ result;
      
      public Builder() {
        result = P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every setter, clear and merge runs first: a shared result is
      /// replaced by a new message and its fields are copied in.
      /// </summary>
      private P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ original = result;
          result = new P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ();
          resultIsReadOnly = false;
          // If original is the default instance this merge returns at once; otherwise the property
          // setters copy its fields, which works because result is now the new instance.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders; a writable one is copied so the two
        // builders don't change the same object.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ.DefaultInstance; }
      }
      
      public override P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks the result shared, so a later change on this builder copies it first and the
        // message returned here stays as it is.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ) {
          return MergeFrom((P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ other) {
        // Reference check: merging the empty default instance changes nothing and skips the copy.
        if (other == global::AC.P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasProductId) {
          ProductId = other.ProductId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Needed before the loop because the cases below write result's fields directly, bypassing
        // the setters.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // A tag of 0 with a field name comes from a name-based input; the name is turned into its
        // binary tag, and unknown names are passed on as unknown fields.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYGACHACHARACTER10PLUS1REQFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pSHOPBUYGACHACHARACTER10PLUS1REQFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // Tag 0 with no name is not a valid field on the wire.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is nested as a group, so control goes
            // back to the caller.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 8: {
            // ReadUInt32 fills guid_ through the ref argument, and its return value becomes the
            // presence flag.
            result.hasGuid = input.ReadUInt32(ref result.guid_);
            break;
          }
          case 16: {
            result.hasProductId = input.ReadUInt32(ref result.productId_);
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
        // Writes the field directly on the private copy that PrepareBuilder guarantees.
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        // Drops presence and resets the value to 0, so IsInitialized is false until Guid is set
        // again.
        result.guid_ = 0;
        return this;
      }
      
      public bool HasProductId {
        get { return result.hasProductId; }
      }
      [global::System.CLSCompliant(false)]
      public uint ProductId {
        get { return result.ProductId; }
        set { SetProductId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetProductId(uint value) {
        PrepareBuilder();
        result.hasProductId = true;
        result.productId_ = value;
        return this;
      }
      public Builder ClearProductId() {
        PrepareBuilder();
        // Same as ClearGuid: ProductId becomes absent and the value returns to 0.
        result.hasProductId = false;
        result.productId_ = 0;
        return this;
      }
    }
    static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ() {
      // Reading AC.Protocol.Descriptor makes the runtime initialise that type before this message
      // is used; the comparison result is thrown away.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}
