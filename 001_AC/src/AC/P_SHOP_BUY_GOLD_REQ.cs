/*
 * Holds a message of two unsigned 32-bit values, Guid (field 1) and ProductId (field 2), and reads
 * and writes it in the protocol buffers lite wire format. Values are set through the nested
 * Builder, which starts from a shared read-only instance and copies it on the first write
 * (copy-on-write). BuildPartial hands the instance out and marks it read-only again. The static
 * ParseFrom overloads create a Builder, merge the input into it and call BuildParsed. WriteTo
 * fills the cached size, then writes each field whose has flag is set; IsInitialized requires both
 * fields.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_GOLD_REQ : pb::GeneratedMessageLite<P_SHOP_BUY_GOLD_REQ, P_SHOP_BUY_GOLD_REQ.Builder> {
    private P_SHOP_BUY_GOLD_REQ() { }

    /// <summary>
    /// Both fields must be set, even if set to 0; the has flags, not the values, tell an unset
    /// field from a zero one.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasProductId) return false;
        return true;
      }
    }

    /// <summary>
    /// The cached size is filled in before writing, and fields go out in field-number order; an
    /// unset field adds no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _P_SHOP_BUY_GOLD_REQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasProductId) {
        output.WriteUInt32(2, field_names[1], ProductId);
      }
    }
    
    #region Lite runtime methods
    /// <summary>
    /// -1 means the size is not yet computed; the message's own Guid and ProductId setters reset it
    /// to -1.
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
    /// Each present field costs one tag byte plus its varint; for example, Guid = 300 adds 1 + 2 =
    /// 3 bytes, and a message with nothing set has size 0.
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
    /// Starts from the runtime type's hash and XORs in the value of each field that is set.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Has flags are compared as well as values, so a message with Guid unset is not equal to one
    /// with Guid set to 0.
    /// </summary>
    public override bool Equals(object obj) {
      P_SHOP_BUY_GOLD_REQ other = obj as P_SHOP_BUY_GOLD_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("ProductId", hasProductId, productId_, writer);
    }
    #endregion
    
    #region Static Methods
    /// <summary>
    /// Every ParseFrom overload takes the same path: a fresh Builder merges the input and
    /// BuildParsed returns the message.
    /// </summary>
    public static P_SHOP_BUY_GOLD_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a varint length prefix first and then parses exactly that many
    /// bytes, so several messages can share one stream.
    /// </summary>
    public static P_SHOP_BUY_GOLD_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_GOLD_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; whether a message may still change is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_SHOP_BUY_GOLD_REQ MakeReadOnly() {
      return this;
    }
    
    #endregion
    
    /// <summary>
    /// Touching AC.Protocol.Descriptor makes that class run its static setup before this type is
    /// first used.
    /// </summary>
    static P_SHOP_BUY_GOLD_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static Builder CreateBuilder() {return new Builder();}
    /// <summary>
    /// The builder shares this instance rather than copying it; a copy is made only when the
    /// builder is first changed.
    /// </summary>
    public override Builder ToBuilder() {return CreateBuilder(this);}
    public override Builder CreateBuilderForType() {return new Builder();}
    public static Builder CreateBuilder(P_SHOP_BUY_GOLD_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SHOP_BUY_GOLD_REQ, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// When true, result may be seen elsewhere (the default instance, a prototype or an already
      /// built message) and must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SHOP_BUY_GOLD_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SHOP_BUY_GOLD_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change after construction, Clear or BuildPartial, a new instance receives the
      /// old one's set fields. The nested MergeFrom call runs PrepareBuilder again, but the flag is
      /// already false by then, so it does not recurse. If the old instance is DefaultInstance, the
      /// merge returns at once and leaves the new instance empty.
      /// </summary>
      private P_SHOP_BUY_GOLD_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_GOLD_REQ original = result;
          result = new P_SHOP_BUY_GOLD_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override P_SHOP_BUY_GOLD_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared safely; otherwise its fields are copied, so later edits
      /// to either builder don't reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_GOLD_REQ DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_GOLD_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result read-only means a later setter copies it instead of changing the
      /// message just returned.
      /// </summary>
      public override P_SHOP_BUY_GOLD_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Message types other than this one go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_GOLD_REQ) {
          return MergeFrom((P_SHOP_BUY_GOLD_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SHOP_BUY_GOLD_REQ other) {
        // Merging DefaultInstance (compared by reference) changes nothing. Only the fields set in
        // other overwrite; unset fields keep their current values.
        if (other == global::AC.P_SHOP_BUY_GOLD_REQ.DefaultInstance) return this;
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
      /// Reads tags until the input ends or an end-group tag appears. A zero tag that comes with a
      /// field name is mapped back to its numeric tag; for example, "ProductId" is found at index 1
      /// and becomes tag 16.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Binary search needs _P_SHOP_BUY_GOLD_REQFieldNames in ordinal order ("Guid" sorts
            // before "ProductId"), kept parallel with the tags array.
            int field_ordinal = global::System.Array.BinarySearch(_P_SHOP_BUY_GOLD_REQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _P_SHOP_BUY_GOLD_REQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a field name cannot belong to any field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message so that an enclosing group reader can continue.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1 shifted left 3 with varint wire type 0; 16 is field 2. The has flag
            // takes ReadUInt32's return value.
            case 8: {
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
      
      
      #region Properties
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
      /// Clearing makes the field unset again, so IsInitialized turns false until it is set once
      /// more.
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
      #endregion
    }
    
    #region Fields
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Writes straight into a message, throwing if it is the shared default instance. The cached
      // size is reset because a set field adds bytes.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); productId_ = value; hasProductId = true; memoizedSerializedSize = -1; }
    }
    #endregion
    
    #region Reflection
    /// <summary>
    /// Has no fields set; every new Builder starts from this shared instance.
    /// </summary>
    private static readonly P_SHOP_BUY_GOLD_REQ defaultInstance = new P_SHOP_BUY_GOLD_REQ().MakeReadOnly();
    private static readonly string[] _P_SHOP_BUY_GOLD_REQFieldNames = new string[] { "Guid", "ProductId" };
    /// <summary>
    /// Parallel to the names array: index 0 is tag 8 (Guid) and index 1 is tag 16 (ProductId).
    /// </summary>
    private static readonly uint[] _P_SHOP_BUY_GOLD_REQFieldTags = new uint[] { 8, 16 };

    #endregion

    public static P_SHOP_BUY_GOLD_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SHOP_BUY_GOLD_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_GOLD_REQ ThisMessage {
      get { return this; }
    }
  }
}

#endregion Designer generated code
