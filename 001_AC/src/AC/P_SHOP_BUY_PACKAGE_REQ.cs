/*
 * Defines a two-field protobuf-lite request message, holding an unsigned Guid and SaleType, with
 * its Builder. Both fields are required and are sent as varints with field numbers 1 and 2.
 * Messages are made through the Builder, which shares a read-only instance until the first edit
 * and then copies it, so a built message is not changed by later builder calls. Serialized size is
 * cached on the message, and the message's own setters clear that cache. Parsing accepts binary
 * tags, and also field names for streams that report a name with tag 0.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_PACKAGE_REQ : pbc::GeneratedMessageLite<P_SHOP_BUY_PACKAGE_REQ, P_SHOP_BUY_PACKAGE_REQ.Builder> {
    private P_SHOP_BUY_PACKAGE_REQ() { }
    /// <summary>
    /// The shared empty instance. Both message setters throw if called on it, so it stays empty
    /// however it is reached.
    /// </summary>
    private static readonly P_SHOP_BUY_PACKAGE_REQ defaultInstance = new P_SHOP_BUY_PACKAGE_REQ().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal order ("Guid" before "SaleType"), because the parser's BinarySearch
    /// depends on it; each index matches the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _pSHOPBUYPACKAGEREQFieldNames = new string[] { "Guid", "SaleType" };
    /// <summary>
    /// Wire tags are the field number shifted left three bits plus wire type 0 (varint): 1&lt;&lt;3
    /// = 8 and 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _pSHOPBUYPACKAGEREQFieldTags = new uint[] { 8, 16 };

    static P_SHOP_BUY_PACKAGE_REQ() {
      // The result is discarded; reading AC.Protocol.Descriptor only makes that type's static
      // initialization run before this type is used.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_SHOP_BUY_PACKAGE_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SHOP_BUY_PACKAGE_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_PACKAGE_REQ ThisMessage {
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
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
        hasGuid = true;
        guid_ = value;
        // Changing a field clears the cached size (-1 = not computed), so the next SerializedSize
        // recomputes it.
        memoizedSerializedSize = -1;
      }
    }
    
    public const int SaleTypeFieldNumber = 2;
    private bool hasSaleType;
    private uint saleType_;
    public bool HasSaleType {
      get { return hasSaleType; }
    }
    [global::System.CLSCompliant(false)]
    public uint SaleType {
      get { return saleType_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
        hasSaleType = true;
        saleType_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public override bool IsInitialized {
      get {
        // Both fields are required, so a message missing either one is not initialized.
        if (!hasGuid) return false;
        if (!hasSaleType) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size first; fields are then written in field-number order, and
      // only those that have been set.
      CalcSerializedSize();
      string[] field_names = _pSHOPBUYPACKAGEREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasSaleType) {
        output.WriteUInt32(2, field_names[1], SaleType);
      }
    }
    
    /// <summary>
    /// Holds -1 until a size is computed; every message setter puts it back to -1.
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
    /// The size is the sum over the fields that are set. Example: Guid = 300 gives 1 tag byte + 2
    /// varint bytes = 3, and SaleType = 1 gives 1 + 1 = 2, for a total of 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasSaleType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, SaleType);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in the value of each field that is set. With Guid = 5
      // and SaleType = 5 the two values cancel, and the result is just the type hash.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasSaleType) hash ^= saleType_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_SHOP_BUY_PACKAGE_REQ other = obj as P_SHOP_BUY_PACKAGE_REQ;
      if (other == null) return false;
      // Fields match only if presence and value both match, so a field set to 0 is not equal to an
      // unset one.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasSaleType != other.hasSaleType || (hasSaleType && !saleType_.Equals(other.saleType_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("SaleType", hasSaleType, saleType_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the input into it and returns
    /// BuildParsed's result.
    /// </summary>
    public static P_SHOP_BUY_PACKAGE_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged. Read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_SHOP_BUY_PACKAGE_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_PACKAGE_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pbc::GeneratedBuilderLite<P_SHOP_BUY_PACKAGE_REQ, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or a message already
      /// built); any edit must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SHOP_BUY_PACKAGE_REQ result;
      
      public Builder() {
        result = P_SHOP_BUY_PACKAGE_REQ.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SHOP_BUY_PACKAGE_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) runs, because that
      /// MergeFrom calls PrepareBuilder again; clearing it first keeps that inner call from copying
      /// a second time.
      /// </summary>
      private P_SHOP_BUY_PACKAGE_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_PACKAGE_REQ original = result;
          result = new P_SHOP_BUY_PACKAGE_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SHOP_BUY_PACKAGE_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default instance without allocating; the next edit creates a new
      /// copy.
      /// </summary>
      public override Builder Clear() {
        result = P_SHOP_BUY_PACKAGE_REQ.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable result is copied, so edits on
      /// one builder never show up in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_PACKAGE_REQ DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_PACKAGE_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the flag so that any later edit copies first, which leaves the returned message
      /// untouched. Required fields are not checked here.
      /// </summary>
      public override P_SHOP_BUY_PACKAGE_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_PACKAGE_REQ) {
          return MergeFrom((P_SHOP_BUY_PACKAGE_REQ) other);
        } else {
          // Messages of other types are handed to the base class.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SHOP_BUY_PACKAGE_REQ other) {
        // Merging the default instance changes nothing, so it returns early without copying.
        if (other == global::AC.P_SHOP_BUY_PACKAGE_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields that are set on other overwrite this builder's fields. The assignments go
        // through SetGuid and SetSaleType.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasSaleType) {
          SaleType = other.SaleType;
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
          // A stream that reports field names gives tag 0 plus a name. The name is looked up in
          // the sorted names array and turned into its binary tag. Unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYPACKAGEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSHOPBUYPACKAGEREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no known name is not valid protobuf, so parsing throws.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed inside an enclosing group,
              // and control returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Reads the varint straight into result. The has-flag is taken from ReadUInt32's
              // return value instead of going through the setter.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasSaleType = input.ReadUInt32(ref result.saleType_);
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
        // Writes result's fields directly. PrepareBuilder has already ensured result is a private
        // copy.
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        // Resets presence and value together, so Equals and hashing treat the field as unset.
        result.guid_ = 0;
        return this;
      }
      
      public bool HasSaleType {
        get { return result.hasSaleType; }
      }
      [global::System.CLSCompliant(false)]
      public uint SaleType {
        get { return result.SaleType; }
        set { SetSaleType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSaleType(uint value) {
        PrepareBuilder();
        result.hasSaleType = true;
        result.saleType_ = value;
        return this;
      }
      public Builder ClearSaleType() {
        PrepareBuilder();
        // Same reset as ClearGuid, here for SaleType.
        result.hasSaleType = false;
        result.saleType_ = 0;
        return this;
      }
    }
  }
  #endregion
}
