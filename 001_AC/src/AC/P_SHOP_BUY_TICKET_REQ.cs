/*
 * Defines a protocol buffer lite message carrying two unsigned 32-bit fields, Guid (field 1) and
 * ProductId (field 2), each with a presence flag, plus a Builder that produces it. The Builder
 * starts by sharing an existing message and, through PrepareBuilder, copies it into a private
 * instance on its first change. Parsing reads varint tags 8 and 16 straight into that instance,
 * and writing emits only fields whose flags are set. The message counts as initialized only when
 * both fields are present, and its encoded size is cached until one of the message's own setters
 * resets it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_TICKET_REQ : pb::GeneratedMessageLite<P_SHOP_BUY_TICKET_REQ, P_SHOP_BUY_TICKET_REQ.Builder> {
    private P_SHOP_BUY_TICKET_REQ() { }
    /// <summary>
    /// Shared empty instance with no fields set; builders start from it and compare against it by
    /// reference, and the message setters refuse to change it.
    /// </summary>
    private static readonly P_SHOP_BUY_TICKET_REQ defaultInstance = new P_SHOP_BUY_TICKET_REQ().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal sorted order because MergeFrom binary-searches this array, and
    /// each name's index must match its wire tag in the array below.
    /// </summary>
    private static readonly string[] _pSHOPBUYTICKETREQFieldNames = new string[] { "Guid", "ProductId" };
    /// <summary>
    /// Wire tags are field number shifted left three bits plus wire type 0 (varint): field 1 gives
    /// 8, field 2 gives 16.
    /// </summary>
    private static readonly uint[] _pSHOPBUYTICKETREQFieldTags = new uint[] { 8, 16 };
    static P_SHOP_BUY_TICKET_REQ() {
      // Touches the Protocol descriptor only so that class's static initialization runs before
      // this message is used; the comparison result is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_SHOP_BUY_TICKET_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SHOP_BUY_TICKET_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_TICKET_REQ ThisMessage {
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
      // Setting a value also sets the presence flag and drops the cached size so the next
      // SerializedSize recomputes.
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
    
    /// <summary>
    /// Both fields must be present; a message with only Guid set reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasProductId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Only fields whose presence flag is set are written, in field-number order, so an unset field
    /// takes no bytes at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the size cache before any bytes are written; the local
      // value itself is not used.
      int size = SerializedSize;
      string[] field_names = _pSHOPBUYTICKETREQFieldNames;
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
    /// The value -1 means "not computed yet". Once the size is computed it is cached until a
    /// property setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each present field adds its tag size plus its varint size. Example: Guid 1 costs 1+1 and
    /// ProductId 300 costs 1+2, giving 5, which is then cached.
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
    /// Starts from the type's hash and XORs in each present value. Since a uint hashes to its own
    /// bits, Guid 7 and ProductId 7 cancel and leave just the type hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence flags must match as well as values, so a message with Guid explicitly set to 0 is
    /// not equal to one where Guid is unset.
    /// </summary>
    public override bool Equals(object obj) {
      P_SHOP_BUY_TICKET_REQ other = obj as P_SHOP_BUY_TICKET_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      return true;
    }

    /// <summary>
    /// Each field's presence flag is passed along with its value so the printer can tell unset
    /// fields from zero.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("ProductId", hasProductId, productId_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload merges the input into a fresh builder and finishes with BuildParsed
    /// instead of Build.
    /// </summary>
    public static P_SHOP_BUY_TICKET_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can follow one another on
    /// the same stream.
    /// </summary>
    public static P_SHOP_BUY_TICKET_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_TICKET_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only state is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_SHOP_BUY_TICKET_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_TICKET_REQ prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builder holds one message in result; while resultIsReadOnly is true that message may be
    /// shared with others and must be copied before writing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SHOP_BUY_TICKET_REQ, Builder> {
      private bool resultIsReadOnly;
      private P_SHOP_BUY_TICKET_REQ result;
      
      /// <summary>
      /// No allocation happens here; the shared default instance is used until a setter or merge
      /// calls PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SHOP_BUY_TICKET_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On first write, replaces a shared result with a new private message and copies the old
      /// fields into it, so the default instance or a built message is never changed in place.
      /// </summary>
      private P_SHOP_BUY_TICKET_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_TICKET_REQ original = result;
          result = new P_SHOP_BUY_TICKET_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SHOP_BUY_TICKET_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Pointing back at the default instance discards the fields, and the next change allocates
      /// afresh.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied so later edits
      /// to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_TICKET_REQ DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_TICKET_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and hands it out, so any later change to this builder copies
      /// first and the returned message keeps its values.
      /// </summary>
      public override P_SHOP_BUY_TICKET_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_TICKET_REQ) {
          return MergeFrom((P_SHOP_BUY_TICKET_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values; fields missing there are
      /// left as they were.
      /// </summary>
      public override Builder MergeFrom(P_SHOP_BUY_TICKET_REQ other) {
        // The default instance has no fields set, so merging it changes nothing and skips the
        // copy.
        if (other == global::AC.P_SHOP_BUY_TICKET_REQ.DefaultInstance) return this;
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
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name means the reader identified the field by name; the name
          // is mapped to its binary tag, and unknown names go to unknown-field handling.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYTICKETREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSHOPBUYTICKETREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field and aborts the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group inside an outer
              // one.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Values are read directly into the private result, setting the presence flag from the
            // read.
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
      
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// Writes result's fields directly, after PrepareBuilder has made result private.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetGuid(uint value) {
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to 0, so the field no longer counts for Equals,
      /// GetHashCode or IsInitialized.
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
      /// Same reset as ClearGuid, for ProductId.
      /// </summary>
      public Builder ClearProductId() {
        PrepareBuilder();
        result.hasProductId = false;
        result.productId_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion
