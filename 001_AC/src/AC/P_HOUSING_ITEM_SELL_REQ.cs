/*
 * Defines a read-only protobuf message with two varint fields, a uint Guid (field 1) and a ulong
 * HousingItemSerial (field 2), together with the Builder used to create and parse it. A Builder
 * starts out pointing at a shared read-only instance and copies it into a fresh message on its
 * first write, so DefaultInstance and any message already handed out are not changed afterward.
 * Parsing fills a new Builder through MergeFrom, which reads tags until the input ends, and then
 * calls BuildParsed. Serialization writes only fields whose has-flag is set and caches the
 * computed size. Both fields must be present for IsInitialized to hold.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_HOUSING_ITEM_SELL_REQ : pb::GeneratedMessageLite<P_HOUSING_ITEM_SELL_REQ, P_HOUSING_ITEM_SELL_REQ.Builder> {
    private P_HOUSING_ITEM_SELL_REQ() {}
    /// <summary>
    /// Shared empty instance; every new or cleared Builder points here until its first change makes
    /// PrepareBuilder copy it.
    /// </summary>
    private static readonly P_HOUSING_ITEM_SELL_REQ defaultInstance = new P_HOUSING_ITEM_SELL_REQ().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order and aligned by index with the tags array, because
    /// MergeFrom binary-searches a name and uses the found index to pick its tag.
    /// </summary>
    private static readonly string[] _pHOUSINGITEMSELLREQFieldNames = new string[] { "Guid", "HousingItemSerial" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint): 1&lt;&lt;3 =
    /// 8 and 2&lt;&lt;3 = 16, matching the switch cases in MergeFrom.
    /// </summary>
    private static readonly uint[] _pHOUSINGITEMSELLREQFieldTags = new uint[] { 8, 16 };
    public static P_HOUSING_ITEM_SELL_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_HOUSING_ITEM_SELL_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_HOUSING_ITEM_SELL_REQ ThisMessage {
      get { return this; }
    }
    
    public const int GuidFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an explicitly set 0 is still written, compared
    /// and treated as present.
    /// </summary>
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
    }
    
    public const int HousingItemSerialFieldNumber = 2;
    private bool hasHousingItemSerial;
    private ulong housingItemSerial_;
    public bool HasHousingItemSerial {
      get { return hasHousingItemSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong HousingItemSerial {
      get { return housingItemSerial_; }
    }
    
    public override bool IsInitialized {
      get {
        // Both fields are required; the library's build-from-parse path checks this, so input
        // lacking either field does not yield a message.
        if (!hasGuid) return false;
        if (!hasHousingItemSerial) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before writing, so a later SerializedSize read returns the
      // cached value.
      CalcSerializedSize();
      string[] field_names = _pHOUSINGITEMSELLREQFieldNames;
      // Fields go out in field-number order and only when present; a message with neither field
      // set writes zero bytes.
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasHousingItemSerial) {
        output.WriteUInt64(2, field_names[1], HousingItemSerial);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is 0 or more, so the two cannot be
    /// confused.
    /// </summary>
    private int memoizedSerializedSize = -1;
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
    
      // Example: Guid = 300 costs 1 tag byte plus a 2-byte varint = 3, and HousingItemSerial = 1
      // costs 1 + 1 = 2, so the total is 5; with neither field set it is 0.
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasHousingItemSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, HousingItemSerial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only present fields, which keeps it consistent
      // with Equals ignoring the values of absent fields.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasHousingItemSerial) hash ^= housingItemSerial_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_HOUSING_ITEM_SELL_REQ other = obj as P_HOUSING_ITEM_SELL_REQ;
      if (other == null) return false;
      // A field matches only when presence matches and, if present, the values are equal; a
      // leftover value in an absent field is ignored.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasHousingItemSerial != other.hasHousingItemSerial || (hasHousingItemSerial && !housingItemSerial_.Equals(other.housingItemSerial_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The has-flag is passed along with the value, so absence is not inferred from a zero.
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("HousingItemSerial", hasHousingItemSerial, housingItemSerial_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Each ParseFrom overload fills a new Builder from its input and finishes with BuildParsed, so
    /// no builder is shared between parsed messages.
    /// </summary>
    public static P_HOUSING_ITEM_SELL_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Nothing needs freezing here: the message exposes no setters, and Builders keep it unchanged
    /// by copying before any write.
    /// </summary>
    private P_HOUSING_ITEM_SELL_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_HOUSING_ITEM_SELL_REQ prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_HOUSING_ITEM_SELL_REQ, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Shares the default instance rather than allocating; the read-only flag makes
        // PrepareBuilder copy before the first change.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_HOUSING_ITEM_SELL_REQ cloneFrom) {
        // Keeps the prototype by reference, so ToBuilder is cheap; the same read-only flag
        // protects the prototype from later edits.
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_HOUSING_ITEM_SELL_REQ result;
      
      private P_HOUSING_ITEM_SELL_REQ PrepareBuilder() {
        // Copy-on-write: allocates a fresh message and merges the old one into it, clearing the
        // flag first so the MergeFrom call below, which itself calls PrepareBuilder, does not
        // start another copy.
        if (resultIsReadOnly) {
          P_HOUSING_ITEM_SELL_REQ original = result;
          result = new P_HOUSING_ITEM_SELL_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_HOUSING_ITEM_SELL_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders; a mutable one is copied so later
        // edits on either builder stay separate.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_HOUSING_ITEM_SELL_REQ DefaultInstanceForType {
        get { return global::AC.P_HOUSING_ITEM_SELL_REQ.DefaultInstance; }
      }
      
      public override P_HOUSING_ITEM_SELL_REQ BuildPartial() {
        // Setting the flag hands the current message out as final; any later setter on this
        // builder copies it first, leaving the returned message as it was.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_HOUSING_ITEM_SELL_REQ) {
          return MergeFrom((P_HOUSING_ITEM_SELL_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_HOUSING_ITEM_SELL_REQ other) {
        // Reference check against the empty default: merging it changes nothing, so the copy in
        // PrepareBuilder is skipped.
        if (other == global::AC.P_HOUSING_ITEM_SELL_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder; fields set here but absent there
        // are kept.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasHousingItemSerial) {
          HousingItemSerial = other.HousingItemSerial;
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
          // A zero tag with a name comes from readers that report fields by name; the name is
          // mapped to its numeric tag, and an unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pHOUSINGITEMSELLREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pHOUSINGITEMSELLREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Example: bytes 08 2A give tag 8, so Guid becomes 42 and hasGuid true; if the same tag
          // appears again, the later value replaces the earlier one.
          switch (tag) {
            case 0: {
              // A numeric tag of 0 is never valid on the wire, so parsing stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a nested group; returning here
              // leaves the rest of the stream to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 writes straight into the result's field, and its return value becomes
              // the presence flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasHousingItemSerial = input.ReadUInt64(ref result.housingItemSerial_);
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
        // Every mutator calls PrepareBuilder first, so a shared or already built message is copied
        // rather than changed.
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        // Resetting the value along with the flag leaves the result matching a message in which
        // the field was never set.
        result.guid_ = 0;
        return this;
      }
      
      public bool HasHousingItemSerial {
        get { return result.hasHousingItemSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong HousingItemSerial {
        get { return result.HousingItemSerial; }
        set { SetHousingItemSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetHousingItemSerial(ulong value) {
        PrepareBuilder();
        result.hasHousingItemSerial = true;
        result.housingItemSerial_ = value;
        return this;
      }
      public Builder ClearHousingItemSerial() {
        PrepareBuilder();
        result.hasHousingItemSerial = false;
        result.housingItemSerial_ = 0UL;
        return this;
      }
      
    }
    static P_HOUSING_ITEM_SELL_REQ() {
      // The comparison's result is discarded; it only touches AC.Protocol.Descriptor so that
      // type's static initialization runs before this message is first used.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
