/*
 * Defines a protocol buffer lite message carrying two required unsigned integers, Guid and
 * ProductId, plus its Builder. Parsing goes through a new Builder: MergeFrom fills a private
 * instance field by field, then BuildParsed hands it back. The message and Builder share one
 * instance copy-on-write: a Builder starts pointing at the shared default or a prototype and
 * copies it in PrepareBuilder before its first change. Serialization writes only fields whose
 * has-flag is set, and the encoded size is cached until a message setter resets it.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC
{
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class P_SHOP_BUY_STAMINA_REQ : pb::GeneratedMessageLite<P_SHOP_BUY_STAMINA_REQ, P_SHOP_BUY_STAMINA_REQ.Builder> {
    public const int GuidFieldNumber = 1;
    public const int ProductIdFieldNumber = 2;
    /// <summary>
    /// Shared empty instance; the message setters throw on it, and Builders start from it without
    /// copying until they change something.
    /// </summary>
    private static readonly P_SHOP_BUY_STAMINA_REQ defaultInstance = new P_SHOP_BUY_STAMINA_REQ().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so MergeFrom can BinarySearch it; each entry's position matches the
    /// tag at the same index in the tag array below.
    /// </summary>
    private static readonly string[] _pSHOPBUYSTAMINAREQFieldNames = new string[] { "Guid", "ProductId" };
    /// <summary>
    /// Wire tags are field number shifted left three bits with varint wire type 0, so field 1 gives
    /// 8 and field 2 gives 16.
    /// </summary>
    private static readonly uint[] _pSHOPBUYSTAMINAREQFieldTags = new uint[] { 8, 16 };

    private bool hasGuid;
    private uint guid_;
    private bool hasProductId;
    private uint productId_;
    /// <summary>
    /// Cached encoded size, where -1 means not yet computed; setters reset it so a changed value is
    /// measured again.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private P_SHOP_BUY_STAMINA_REQ() { }

    public static P_SHOP_BUY_STAMINA_REQ DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_SHOP_BUY_STAMINA_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_SHOP_BUY_STAMINA_REQ ThisMessage {
      get { return this; }
    }

    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Besides storing the value, this marks the field present and drops the cached size, since
      // the varint length depends on the value.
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
    /// Both fields are required, so a message missing either one reports itself incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasProductId) return false;
        return true;
      }
    }
	
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the size before writing.
      int size = SerializedSize;
      string[] field_names = _pSHOPBUYSTAMINAREQFieldNames;
      // Unset fields are skipped entirely, so a default message writes no bytes.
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
    /// Each set field adds the size of its tag and varint value; for example Guid 5 and ProductId
    /// 300 take 2 and 3 bytes, giving 5.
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
    /// Starts from the type's hash and XORs in only the fields that are set, so two messages that
    /// Equals treats as equal hash the same.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_SHOP_BUY_STAMINA_REQ other = obj as P_SHOP_BUY_STAMINA_REQ;
      if (other == null) return false;
      // Presence must match first; values are compared only when the field is set, so an unset
      // field's stored zero never affects equality.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("ProductId", hasProductId, productId_, writer);
    }


    public static P_SHOP_BUY_STAMINA_REQ ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_REQ ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_REQ ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_STAMINA_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Does no work and returns the same instance; read-only state is tracked by the Builder's flag
    /// instead.
    /// </summary>
    private P_SHOP_BUY_STAMINA_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_STAMINA_REQ prototype) {
      return new Builder(prototype);
    }
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SHOP_BUY_STAMINA_REQ, Builder> {
      /// <summary>
      /// True while result may be shared with other holders, meaning it must be copied before any
      /// write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SHOP_BUY_STAMINA_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The prototype is shared, not copied, until the first change goes through PrepareBuilder.
      /// </summary>
      internal Builder(P_SHOP_BUY_STAMINA_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step: when result is shared, swaps in a fresh private instance and merges
      /// the old values into it, leaving the shared message untouched.
      /// </summary>
      private P_SHOP_BUY_STAMINA_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_STAMINA_REQ original = result;
          result = new P_SHOP_BUY_STAMINA_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SHOP_BUY_STAMINA_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields, so no allocation happens
      /// until the next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again; a private one is copied by merging into a new Builder
      /// so the two Builders don't edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override P_SHOP_BUY_STAMINA_REQ DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_STAMINA_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check that required fields are set; it marks result shared so later edits copy it
      /// instead of changing the returned message.
      /// </summary>
      public override P_SHOP_BUY_STAMINA_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type are passed to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_STAMINA_REQ) {
          return MergeFrom((P_SHOP_BUY_STAMINA_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SHOP_BUY_STAMINA_REQ other) {
        // Merging the empty default changes nothing, so it returns without copying the result.
        if (other == global::AC.P_SHOP_BUY_STAMINA_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set on the source overwrite this Builder's values; unset ones leave existing
        // values in place.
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
      /// Reads tags until the input ends, writing straight into result's fields after
      /// PrepareBuilder has made it private.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a field name means the input identified the field by name, so
          // the name is mapped to its numeric tag; unknown names go to the unknown-field handler.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYSTAMINAREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSHOPBUYSTAMINAREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no field name is not a legal field tag, so parsing stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group, so control
              // returns to the caller with the rest of the input unread.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes the read call's return value, so the field counts as present
              // only when a value was read.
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
      /// Resets both the flag and the value to 0 so a cleared field matches a never-set one.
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
      /// <summary>
      /// Same reset as ClearGuid, applied to ProductId.
      /// </summary>
      public Builder ClearProductId() {
        PrepareBuilder();
        result.hasProductId = false;
        result.productId_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor forces that class's static initialization to run before this
    /// message type is first used; the comparison's result is discarded.
    /// </summary>
    static P_SHOP_BUY_STAMINA_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}
