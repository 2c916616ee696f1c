/*
 * Defines a two-field protocol buffer request message, with a Builder that creates and parses it.
 * Both fields are unsigned 32-bit numbers: Guid is field 1 and ProductId is field 2. Each field
 * has a presence flag, and the message counts as initialized only when both flags are set. The
 * Builder shares a read-only result until the first change and copies it then through
 * PrepareBuilder. ParseFrom runs CreateBuilder, then MergeFrom, then BuildParsed. WriteTo emits
 * only present fields, and the size it needs is cached until a setter resets it.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_GACHA_ITEM_REQ : pb::GeneratedMessageLite<P_SHOP_BUY_GACHA_ITEM_REQ, P_SHOP_BUY_GACHA_ITEM_REQ.Builder> {
    private P_SHOP_BUY_GACHA_ITEM_REQ() {}
    
    /// <summary>
    /// Shared empty message that all fresh builders start from. The message's own setters throw if
    /// they are called on this instance.
    /// </summary>
    private static readonly P_SHOP_BUY_GACHA_ITEM_REQ defaultInstance = new P_SHOP_BUY_GACHA_ITEM_REQ().MakeReadOnly();
    /// <summary>
    /// These two arrays are parallel by index, and the names must stay in ordinal order because
    /// MergeFrom binary-searches them. Each tag is the field number shifted left three bits with
    /// wire type 0 (varint): 1&lt;&lt;3 = 8 and 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly string[] _pSHOPBUYGACHAITEMREQFieldNames = new string[] { "Guid", "ProductId" };
    private static readonly uint[] _pSHOPBUYGACHAITEMREQFieldTags = new uint[] { 8, 16 };

    public static P_SHOP_BUY_GACHA_ITEM_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SHOP_BUY_GACHA_ITEM_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_GACHA_ITEM_REQ ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reads AC.Protocol.Descriptor so that class's static initialization runs before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static P_SHOP_BUY_GACHA_ITEM_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SHOP_BUY_GACHA_ITEM_REQ, Builder> {
      /// <summary>
      /// When true, result may be the default instance or a message shared with someone else, so it
      /// must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SHOP_BUY_GACHA_ITEM_REQ result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Keeps cloneFrom by reference; nothing is copied until the builder's first change.
      /// </summary>
      internal Builder(P_SHOP_BUY_GACHA_ITEM_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step: it replaces a shared result with a new message and merges the old
      /// fields into it. The flag is cleared before MergeFrom, because MergeFrom calls
      /// PrepareBuilder again and would otherwise recurse without end.
      /// </summary>
      private P_SHOP_BUY_GACHA_ITEM_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_GACHA_ITEM_REQ original = result;
          result = new P_SHOP_BUY_GACHA_ITEM_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Routed through PrepareBuilder so library code that reaches the message gets a writable
      /// copy.
      /// </summary>
      protected override P_SHOP_BUY_GACHA_ITEM_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instead of allocating; the next write copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be shared again. A writable one is copied field by field, so later
      /// changes in either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_SHOP_BUY_GACHA_ITEM_REQ DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_GACHA_ITEM_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking the required fields. It then marks result read-only so the
      /// builder's next change copies it and leaves the returned message alone.
      /// </summary>
      public override P_SHOP_BUY_GACHA_ITEM_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of any other type are handed to the library base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_GACHA_ITEM_REQ) {
          return MergeFrom((P_SHOP_BUY_GACHA_ITEM_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only fields present in other overwrite. For example, Guid=5, ProductId=7 merged with a
      /// message holding only ProductId=9 gives Guid=5, ProductId=9.
      /// </summary>
      public override Builder MergeFrom(P_SHOP_BUY_GACHA_ITEM_REQ other) {
        if (other == global::AC.P_SHOP_BUY_GACHA_ITEM_REQ.DefaultInstance) return this;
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
      /// <summary>
      /// Reads tags until the input ends. A tag of 0 that comes with a field name is mapped to 8 or
      /// 16 through the name table. A tag of 0 with no name throws. An end-group tag stops parsing
      /// early, and other unknown tags go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYGACHAITEMREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSHOPBUYGACHAITEMREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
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
            case 8: {
              // Writes straight into result, which PrepareBuilder made writable at the top. If a
              // field repeats, the last value wins, and the has flag comes from ReadUInt32's
              // return value.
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
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Marks Guid absent and zeroes it; ProductId is untouched.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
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
        result.hasProductId = false;
        result.productId_ = 0;
        return this;
      }
    }
    #endregion
    
    /// <summary>
    /// Field number 1 matches tag 8 in the tag table.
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
      // The message itself stays writable after it is built, except for the default instance. Each
      // set resets the cached size.
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
        hasGuid = true;
        guid_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int ProductIdFieldNumber = 2;
    private bool hasProductId;
    private uint productId_;
    public bool HasProductId {
      get { return hasProductId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ProductId {
      get { return productId_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
        hasProductId = true;
        productId_ = value;
        memoizedSerializedSize = -1;
      }
    }

    /// <summary>
    /// Holds -1 until computed; an encoded size is never negative, so -1 cannot collide with a real
    /// size.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Both fields are required: a message missing either one reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasProductId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the fields in field-number order and leaves absent fields out entirely.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pSHOPBUYGACHAITEMREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasProductId) {
        output.WriteUInt32(2, field_names[1], ProductId);
      }
    }
    
    public override int SerializedSize {
      get {
        // The public Guid and ProductId setters clear the cached size, so a change through them
        // after the size is first read is counted again.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each present field adds its tag size plus its varint size. For example, Guid=1 takes 1+1 = 2
    /// bytes and ProductId=300 takes 1+2 = 3, so the total is 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasProductId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ProductId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type's hash with the present values. Because of the XOR, swapped values hash alike,
    /// and two equal values cancel to the bare type hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) {
        hash ^= guid_.GetHashCode();
      }
      if (hasProductId) {
        hash ^= productId_.GetHashCode();
      }
      return hash;
    }
    
    /// <summary>
    /// Presence must match before values are compared, so an absent Guid and a Guid set to 0 are
    /// not equal.
    /// </summary>
    public override bool Equals(object obj) {
      P_SHOP_BUY_GACHA_ITEM_REQ other = obj as P_SHOP_BUY_GACHA_ITEM_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints each field through the library's PrintField, passing its presence flag with it.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("ProductId", hasProductId, productId_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom overload builds a fresh Builder, merges the input into it, and finishes with
    /// BuildParsed.
    /// </summary>
    public static P_SHOP_BUY_GACHA_ITEM_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_ITEM_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_ITEM_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_ITEM_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_ITEM_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_ITEM_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix first, then parses only that many bytes.
    /// </summary>
    public static P_SHOP_BUY_GACHA_ITEM_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_ITEM_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_ITEM_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_ITEM_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged; the read-only state is tracked only by the Builder's flag.
    /// </summary>
    private P_SHOP_BUY_GACHA_ITEM_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_GACHA_ITEM_REQ prototype) {
      return new Builder(prototype);
    }
    #endregion
    
  }
  
  #endregion
  
}
