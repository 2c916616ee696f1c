/*
 * Holds a request with two unsigned 32-bit fields, Guid (field 1) and ProductId (field 2), and
 * converts it to and from the protocol buffer wire format. A nested Builder collects values and
 * starts out sharing a message it may not change. It copies that message before the first write,
 * and BuildPartial marks it shared again, so later builder edits never reach a message already
 * handed out. Writing emits only fields whose presence flag is set, and the encoded size is cached
 * until a message setter changes a field. Every ParseFrom overload feeds its input through
 * Builder.MergeFrom, which maps each tag to a field and passes unknown ones to the base class.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_PERIOD_ITEM_REQ : pb::GeneratedMessageLite<P_SHOP_BUY_PERIOD_ITEM_REQ, P_SHOP_BUY_PERIOD_ITEM_REQ.Builder> {
    private static readonly P_SHOP_BUY_PERIOD_ITEM_REQ defaultInstance = new P_SHOP_BUY_PERIOD_ITEM_REQ().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order because MergeFrom binary-searches it; "Guid" sorts before
    /// "ProductId" since 'G' precedes 'P'. Entries pair by index with the tags below.
    /// </summary>
    private static readonly string[] _pSHOPBUYPERIODITEMREQFieldNames = new string[] { "Guid", "ProductId" };
    /// <summary>
    /// A tag is the field number shifted left three bits, ORed with wire type 0 (varint):
    /// 1&lt;&lt;3 = 8 for Guid and 2&lt;&lt;3 = 16 for ProductId.
    /// </summary>
    private static readonly uint[] _pSHOPBUYPERIODITEMREQFieldTags = new uint[] { 8, 16 };
    
    public const int GuidFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an explicitly set 0 differs from an unset
    /// field.
    /// </summary>
    private bool hasGuid;
    private uint guid_;
    
    public const int ProductIdFieldNumber = 2;
    private bool hasProductId;
    private uint productId_;
    
    /// <summary>
    /// -1 means not yet computed; each message setter resets it so a stale size is never reused.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private P_SHOP_BUY_PERIOD_ITEM_REQ() { }
    
    static P_SHOP_BUY_PERIOD_ITEM_REQ() {
      // The comparison's result is discarded; reading the static member makes AC.Protocol's type
      // initialization run before this type is used.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_SHOP_BUY_PERIOD_ITEM_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SHOP_BUY_PERIOD_ITEM_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_PERIOD_ITEM_REQ ThisMessage {
      get { return this; }
    }
    
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Rejects writes to the shared default instance, marks the field present and drops the
      // cached size.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasProductId {
      get { return hasProductId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ProductId {
      get { return productId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); productId_ = value; hasProductId = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Both fields are required, so a message with only one of them set reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasProductId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the cached size before writing; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _pSHOPBUYPERIODITEMREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasProductId) {
        output.WriteUInt32(2, field_names[1], ProductId);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Only present fields count, each as a one-byte tag plus its varint. Example: Guid = 5 (1 + 1)
    /// and ProductId = 300 (1 + 2) give 5 bytes.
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
    /// Absent fields add nothing, matching Equals, which compares values only when present, so
    /// messages that are equal hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_SHOP_BUY_PERIOD_ITEM_REQ other = obj as P_SHOP_BUY_PERIOD_ITEM_REQ;
      if(ReferenceEquals(other, null)) return false;
      
      // Presence must match first; values are compared only when both sides have the field.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("ProductId", hasProductId, productId_, writer);
    }

    public static P_SHOP_BUY_PERIOD_ITEM_REQ ParseFrom(pb::ByteString data) {
      // Each overload starts from a fresh builder, merges the input, then finishes through
      // BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_PERIOD_ITEM_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; the read-only state lives in the builder's flag, not in the
    /// message.
    /// </summary>
    private P_SHOP_BUY_PERIOD_ITEM_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_PERIOD_ITEM_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SHOP_BUY_PERIOD_ITEM_REQ, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or a built message), so
      /// it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SHOP_BUY_PERIOD_ITEM_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(P_SHOP_BUY_PERIOD_ITEM_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: the first mutation swaps in a new message and merges the old one into it.
      /// If the old one is the default instance, MergeFrom returns early and the copy stays empty.
      /// Otherwise the flag is already false, so the nested call does not recurse.
      /// </summary>
      private P_SHOP_BUY_PERIOD_ITEM_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_PERIOD_ITEM_REQ original = result;
          result = new P_SHOP_BUY_PERIOD_ITEM_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SHOP_BUY_PERIOD_ITEM_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working message without clearing it, since it may be shared with a built
      /// message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again; a private one is copied by merging, so the two
      /// builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_PERIOD_ITEM_REQ DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_PERIOD_ITEM_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// After this the builder treats result as shared, so the next setter copies it instead of
      /// changing the returned message.
      /// </summary>
      public override P_SHOP_BUY_PERIOD_ITEM_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_PERIOD_ITEM_REQ) {
          return MergeFrom((P_SHOP_BUY_PERIOD_ITEM_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SHOP_BUY_PERIOD_ITEM_REQ other) {
        // The default instance has no fields set, so merging it would change nothing; returning
        // early also avoids a needless copy.
        if (other == global::AC.P_SHOP_BUY_PERIOD_ITEM_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite; absent ones keep the builder's current values.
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
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input; the name is mapped to its numeric
          // tag, and unknown names are handed off and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYPERIODITEMREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSHOPBUYPERIODITEMREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no name is never a valid field, so parsing stops with an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag finishes this message, so control returns to whoever is reading
              // the enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 stores into the field through ref, and its return value becomes the
              // presence flag; a repeated occurrence overwrites, so the last one wins.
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
        // Reads result directly without PrepareBuilder, so inspecting the builder never triggers a
        // copy.
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGuid(uint value) {
        // Copies a shared result first, so a message already built is left unchanged.
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Clearing sets both the flag and the value back to their unset state, so a later build
      /// writes nothing for Guid.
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
        // Same copy-before-write step as SetGuid.
        PrepareBuilder();
        result.hasProductId = true;
        result.productId_ = value;
        return this;
      }
      public Builder ClearProductId() {
        // Clears ProductId the same way ClearGuid clears Guid; a cleared message then fails
        // IsInitialized until it is set again.
        PrepareBuilder();
        result.hasProductId = false;
        result.productId_ = 0;
        return this;
      }
    }
  }
}
