/*
 * Defines a protocol-buffer message with three required unsigned 32-bit fields, Guid, PurchaseK
 * and TotalK, and a Builder that fills it in. Messages are created through the Builder, by calling
 * setters or merging from another message or an input stream. The Builder copies its message
 * before the first edit, so a message it has handed out or taken as a prototype is never changed
 * in place. The message serializes only the fields marked present, caches its encoded size until a
 * setter clears the cache, and reports IsInitialized only when all three fields are present.
 */
namespace AC {
  using pb = global::Google.ProtocolBuffers;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_GEM_REQ : Google.ProtocolBuffers.GeneratedMessageLite<P_SHOP_BUY_GEM_REQ, P_SHOP_BUY_GEM_REQ.Builder> {
    private P_SHOP_BUY_GEM_REQ() { }
    /// <summary>
    /// Shared empty instance that Builder() and Clear() start from. The property setters throw when
    /// called on it, so this object keeps every field unset.
    /// </summary>
    private static readonly P_SHOP_BUY_GEM_REQ defaultInstance;
    /// <summary>
    /// The names must stay in ordinal sorted order, because the parse loop finds a name here with
    /// Array.BinarySearch and uses the same index into the tag array.
    /// </summary>
    private static readonly string[] _P_SHOP_BUY_GEM_REQFieldNames;
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint), so field 1
    /// gives 8, field 2 gives 16 and field 3 gives 24.
    /// </summary>
    private static readonly uint[] _P_SHOP_BUY_GEM_REQFieldTags;
    
    static P_SHOP_BUY_GEM_REQ() {
      defaultInstance = new P_SHOP_BUY_GEM_REQ().MakeReadOnly();
      _P_SHOP_BUY_GEM_REQFieldNames = new string[] { "Guid", "PurchaseK", "TotalK" };
      _P_SHOP_BUY_GEM_REQFieldTags = new uint[] { 8, 16, 24 };
      // Reading AC.Protocol.Descriptor forces that class's static initialization to run; the
      // result of the comparison is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_SHOP_BUY_GEM_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SHOP_BUY_GEM_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_GEM_REQ ThisMessage {
      get { return this; }
    }
    
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      set {
        // Guards the shared default instance. Other instances accept the write, mark the field
        // present and drop the cached size.
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        guid_ = value;
        hasGuid = true;
        memoizedSerializedSize = -1;
      }
    }
    public bool HasGuid {
      get { return hasGuid; }
    }
    public const int PurchaseKFieldNumber = 2;
    private bool hasPurchaseK;
    private uint purchaseK_;
    [global::System.CLSCompliant(false)]
    public uint PurchaseK {
      get { return purchaseK_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        purchaseK_ = value;
        hasPurchaseK = true;
        memoizedSerializedSize = -1;
      }
    }
    public bool HasPurchaseK {
      get { return hasPurchaseK; }
    }
    public const int TotalKFieldNumber = 3;
    private bool hasTotalK;
    private uint totalK_;
    [global::System.CLSCompliant(false)]
    public uint TotalK {
      get { return totalK_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        totalK_ = value;
        hasTotalK = true;
        memoizedSerializedSize = -1;
      }
    }
    public bool HasTotalK {
      get { return hasTotalK; }
    }
    
    /// <summary>
    /// All three fields are required; a message missing any one reports false, even though WriteTo
    /// would still encode the fields that are present.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasPurchaseK) return false;
        if (!hasTotalK) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes only present fields, in field-number order, each as a varint under its tag. An unset
    /// field with value 0 produces no bytes at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _P_SHOP_BUY_GEM_REQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasPurchaseK) {
        output.WriteUInt32(2, field_names[1], PurchaseK);
      }
      if (hasTotalK) {
        output.WriteUInt32(3, field_names[2], TotalK);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed, since real sizes are never negative. Once computed, the size is
    /// cached until a property setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when one exists; otherwise CalcSerializedSize computes it and stores
    /// it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Each present field costs one tag byte, since its field number is below 16, plus its varint
      // length. For example, Guid = 300 costs 1 + 2 = 3 bytes, and 4294967295 costs 1 + 5 = 6.
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasPurchaseK) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, PurchaseK);
      }
      if (hasTotalK) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, TotalK);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the value of each present field only, so an unset
    /// field contributes nothing whatever its stored value.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasPurchaseK) hash ^= purchaseK_.GetHashCode();
      if (hasTotalK) hash ^= totalK_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match before values are compared. A message with Guid explicitly set to 0 is
    /// therefore not equal to one where Guid is unset.
    /// </summary>
    public override bool Equals(object obj) {
      P_SHOP_BUY_GEM_REQ other = obj as P_SHOP_BUY_GEM_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasPurchaseK != other.hasPurchaseK || (hasPurchaseK && !purchaseK_.Equals(other.purchaseK_))) return false;
      if (hasTotalK != other.hasTotalK || (hasTotalK && !totalK_.Equals(other.totalK_))) return false;
      return true;
    }
    
    /// <summary>
    /// Hands each field to the base PrintField together with its presence flag, in field-number
    /// order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("PurchaseK", hasPurchaseK, purchaseK_, writer);
      PrintField("TotalK", hasTotalK, totalK_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom overload merges the input into a fresh Builder and finishes with
    /// BuildParsed, so a malformed tag surfaces as the exception thrown in MergeFrom.
    /// </summary>
    public static P_SHOP_BUY_GEM_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_GEM_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GEM_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_GEM_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GEM_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GEM_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can sit one after
    /// another in a single stream.
    /// </summary>
    public static P_SHOP_BUY_GEM_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GEM_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GEM_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GEM_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object unchanged. Read-only status is tracked by the Builder's flag, not by
    /// anything stored on the message.
    /// </summary>
    private P_SHOP_BUY_GEM_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder starts out sharing this message and copies it only on its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_GEM_REQ prototype) {
      return new Builder(prototype);
    }
    #endregion

    
    /// <summary>
    /// Mutable front end for the message. It holds one result message and a flag that says whether
    /// that message may be shared with others and must be copied before a write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SHOP_BUY_GEM_REQ, Builder> {
      /// <summary>
      /// When true, result may be the default instance, a prototype, or a message already returned
      /// by BuildPartial, so editing it directly would change objects seen elsewhere.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SHOP_BUY_GEM_REQ result;
      
      public Builder() {
        result = P_SHOP_BUY_GEM_REQ.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SHOP_BUY_GEM_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step called by every mutator. It swaps in a fresh message, clears the flag,
      /// then merges the old fields in. The flag is cleared before that merge, so the nested
      /// PrepareBuilder call inside MergeFrom returns at once instead of copying again.
      /// </summary>
      private P_SHOP_BUY_GEM_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_GEM_REQ original = result;
          result = new P_SHOP_BUY_GEM_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override P_SHOP_BUY_GEM_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default without allocating; the next edit copies it.
      /// </summary>
      public override Builder Clear() {
        result = P_SHOP_BUY_GEM_REQ.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by the new builder. A mutable one is merged into a fresh
      /// builder so the two builders never edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_GEM_REQ DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_GEM_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Skips the IsInitialized check and marks the result read-only, so the caller's message is
      /// copied before this builder changes anything again.
      /// </summary>
      public override P_SHOP_BUY_GEM_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type fall through to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_GEM_REQ) {
          return MergeFrom((P_SHOP_BUY_GEM_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SHOP_BUY_GEM_REQ other) {
        // Merging the default adds nothing, so the copy-on-write step is skipped.
        if (other == global::AC.P_SHOP_BUY_GEM_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasPurchaseK) {
          PurchaseK = other.PurchaseK;
        }
        if (other.HasTotalK) {
          TotalK = other.TotalK;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports no more. Fields seen again overwrite earlier values,
      /// and unrecognized tags go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 that comes with a field name is resolved by name. For example, "TotalK" is
          // found at index 2 and becomes tag 24; a name that is not listed is handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) { int field_ordinal = global::System.Array.BinarySearch(_P_SHOP_BUY_GEM_REQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0) tag = _P_SHOP_BUY_GEM_REQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag left after the name lookup is never valid on the wire, so the parse stops
            // with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested inside a group, leaving the
              // rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The presence flag takes the read call's return value, so the field counts as
              // present only when a value was actually read.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasPurchaseK = input.ReadUInt32(ref result.purchaseK_);
              break;
            }
            case 24: {
              result.hasTotalK = input.ReadUInt32(ref result.totalK_);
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
      /// Each setter writes straight into result after the copy-on-write step, and returns the
      /// builder so calls can be chained.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetGuid(uint value) {
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Clearing marks the field absent and puts 0 back, so the field is again left out of
      /// WriteTo, Equals and GetHashCode.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasPurchaseK {
        get { return result.hasPurchaseK; }
      }
      [global::System.CLSCompliant(false)]
      public uint PurchaseK {
        get { return result.PurchaseK; }
        set { SetPurchaseK(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPurchaseK(uint value) {
        PrepareBuilder();
        result.hasPurchaseK = true;
        result.purchaseK_ = value;
        return this;
      }
      public Builder ClearPurchaseK() {
        PrepareBuilder();
        result.hasPurchaseK = false;
        result.purchaseK_ = 0;
        return this;
      }
      
      public bool HasTotalK {
        get { return result.hasTotalK; }
      }
      [global::System.CLSCompliant(false)]
      public uint TotalK {
        get { return result.TotalK; }
        set { SetTotalK(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTotalK(uint value) {
        PrepareBuilder();
        result.hasTotalK = true;
        result.totalK_ = value;
        return this;
      }
      public Builder ClearTotalK() {
        PrepareBuilder();
        result.hasTotalK = false;
        result.totalK_ = 0;
        return this;
      }
    }
  }
}
