/*
 * Defines a wire message that carries three required unsigned integers: Guid as field 1,
 * CharSerial as field 2 and ItemSerial as field 3. Each field is paired with a flag that records
 * whether it was set. The nested Builder fills a private message instance and returns it from
 * BuildPartial. The static ParseFrom methods run bytes, streams or coded input through a new
 * Builder's MergeFrom and then BuildParsed. WriteTo, SerializedSize, Equals and GetHashCode each
 * read only the fields whose flags are set, so an unset field counts as absent rather than as
 * zero.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_ITEM_EQUIP_REQ : pb::GeneratedMessageLite<P_ITEM_EQUIP_REQ, P_ITEM_EQUIP_REQ.Builder> {
    private P_ITEM_EQUIP_REQ() { }
    /// <summary>
    /// Shared empty instance with no fields set. Its property setters throw, so it can be handed
    /// out to everyone, and builders start from it until their first change.
    /// </summary>
    private static readonly P_ITEM_EQUIP_REQ defaultInstance = new P_ITEM_EQUIP_REQ().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order, not field-number order, because MergeFrom finds them
    /// with Array.BinarySearch. The tags array beside it is parallel, so CharSerial maps to 16,
    /// Guid to 8 and ItemSerial to 24.
    /// </summary>
    private static readonly string[] _pITEMEQUIPREQFieldNames = new string[] { "CharSerial", "Guid", "ItemSerial" };
    /// <summary>
    /// Each tag is the field number shifted left by three bits with wire type 0 (varint):
    /// 1&lt;&lt;3 = 8, 2&lt;&lt;3 = 16 and 3&lt;&lt;3 = 24. These match the case labels in
    /// Builder.MergeFrom.
    /// </summary>
    private static readonly uint[] _pITEMEQUIPREQFieldTags = new uint[] { 16, 8, 24 };
    
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Setting a value also sets its presence flag and resets the cached size to -1, so the next
      // SerializedSize call recomputes it instead of returning a stale length.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharSerialFieldNumber = 2;
    private bool hasCharSerial;
    private ulong charSerial_;
    public bool HasCharSerial {
      get { return hasCharSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CharSerial {
      get { return charSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSerial_ = value; hasCharSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int ItemSerialFieldNumber = 3;
    private bool hasItemSerial;
    private ulong itemSerial_;
    public bool HasItemSerial {
      get { return hasItemSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ItemSerial {
      get { return itemSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); itemSerial_ = value; hasItemSerial = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Once it is set, it is reused until a
    /// property setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    public static P_ITEM_EQUIP_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ITEM_EQUIP_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ITEM_EQUIP_REQ ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// All three fields are required, so a message missing any one of them, including a freshly
    /// built empty one, is not initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasCharSerial) return false;
        if (!hasItemSerial) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Indexes into the sorted name array by position, so Guid uses index 1 and CharSerial uses
    /// index 0. If a field is added, these indexes must follow the new sort order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pITEMEQUIPREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasCharSerial) {
        output.WriteUInt64(2, field_names[0], CharSerial);
      }
      if (hasItemSerial) {
        output.WriteUInt64(3, field_names[2], ItemSerial);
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
    /// Adds the encoded size of each present field, which is one tag byte plus its varint length.
    /// For example, Guid=300, CharSerial=5 and ItemSerial=1 give 1+2, 1+1 and 1+1, for 7 bytes. The
    /// total is cached in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasCharSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, CharSerial);
      }
      if (hasItemSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, ItemSerial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields, which keeps it consistent with
    /// Equals, where unset fields are ignored.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasCharSerial) hash ^= charSerial_.GetHashCode();
      if (hasItemSerial) hash ^= itemSerial_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence flag and the present
    /// fields hold the same value. A set zero and an unset field are therefore not equal.
    /// </summary>
    public override bool Equals(object obj) {
      P_ITEM_EQUIP_REQ other = obj as P_ITEM_EQUIP_REQ;
      if ((object) other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasCharSerial != other.hasCharSerial || (hasCharSerial && !charSerial_.Equals(other.charSerial_))) return false;
      if (hasItemSerial != other.hasItemSerial || (hasItemSerial && !itemSerial_.Equals(other.itemSerial_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("CharSerial", hasCharSerial, charSerial_, writer);
      PrintField("ItemSerial", hasItemSerial, itemSerial_, writer);
    }
    /// <summary>
    /// Each parse overload starts an empty builder, merges the input into it and finishes with
    /// BuildParsed.
    /// </summary>
    public static P_ITEM_EQUIP_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ITEM_EQUIP_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_EQUIP_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ITEM_EQUIP_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_EQUIP_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ITEM_EQUIP_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_EQUIP_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ITEM_EQUIP_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_EQUIP_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ITEM_EQUIP_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object without freezing it. Read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private P_ITEM_EQUIP_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ITEM_EQUIP_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_ITEM_EQUIP_REQ, Builder> {
      /// <summary>
      /// When true, result may be shared with other code, such as the default instance, a prototype
      /// or an already built message, and must be copied before it is changed.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ITEM_EQUIP_REQ result;
      
      /// <summary>
      /// Starts by sharing the default instance. A private copy is made only on the first change,
      /// through PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ITEM_EQUIP_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step that every mutating Builder method calls first. It swaps a shared
      /// result for a new instance and copies the old fields into it.
      /// </summary>
      private P_ITEM_EQUIP_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ITEM_EQUIP_REQ original = result;
          result = new P_ITEM_EQUIP_REQ();
          resultIsReadOnly = false;
          // The flag is cleared before merging because MergeFrom calls PrepareBuilder again. With
          // the flag still set, that call would copy again and recurse without end.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ITEM_EQUIP_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. A result still being edited is copied into
      /// a new builder, so the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ITEM_EQUIP_REQ DefaultInstanceForType {
        get { return global::AC.P_ITEM_EQUIP_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before returning it. Any later change on this builder then
      /// copies first, so the returned message is not altered by it.
      /// </summary>
      public override P_ITEM_EQUIP_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ITEM_EQUIP_REQ) {
          return MergeFrom((P_ITEM_EQUIP_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields that are present in other overwrite this builder's values. Fields that other
      /// lacks keep their current values. Merging the default instance changes nothing and skips
      /// the copy.
      /// </summary>
      public override Builder MergeFrom(P_ITEM_EQUIP_REQ other) {
        if (other == global::AC.P_ITEM_EQUIP_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasCharSerial) {
          CharSerial = other.CharSerial;
        }
        if (other.HasItemSerial) {
          ItemSerial = other.ItemSerial;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports no more. When ReadTag returns tag 0 with a field name,
      /// the name is turned into a tag through the sorted name table.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Uses ordinal comparison to match the order of the name array. A name that is not
            // found is passed to ParseUnknownField and the loop moves on.
            int field_ordinal = global::System.Array.BinarySearch(_pITEMEQUIPREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pITEMEQUIPREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A real tag of 0 is invalid and throws. An end-group tag ends this message early. Any
          // other unrecognized tag is skipped as an unknown field.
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
              // ReadUInt32 fills guid_ by reference, and its return value becomes the presence
              // flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasCharSerial = input.ReadUInt64(ref result.charSerial_);
              break;
            }
            case 24: {
              result.hasItemSerial = input.ReadUInt64(ref result.itemSerial_);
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
      /// Resets both the presence flag and the stored value, so the field reads as 0 and is left
      /// out of WriteTo, SerializedSize and Equals.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasCharSerial {
        get { return result.hasCharSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CharSerial {
        get { return result.CharSerial; }
        set { SetCharSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharSerial(ulong value) {
        PrepareBuilder();
        result.hasCharSerial = true;
        result.charSerial_ = value;
        return this;
      }
      public Builder ClearCharSerial() {
        PrepareBuilder();
        result.hasCharSerial = false;
        result.charSerial_ = 0UL;
        return this;
      }
      
      public bool HasItemSerial {
        get { return result.hasItemSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong ItemSerial {
        get { return result.ItemSerial; }
        set { SetItemSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetItemSerial(ulong value) {
        PrepareBuilder();
        result.hasItemSerial = true;
        result.itemSerial_ = value;
        return this;
      }
      public Builder ClearItemSerial() {
        PrepareBuilder();
        result.hasItemSerial = false;
        result.itemSerial_ = 0UL;
        return this;
      }
    }
    /// <summary>
    /// Touching AC.Protocol.Descriptor runs that type's static initializer before this type is
    /// used. The comparison result itself is discarded.
    /// </summary>
    static P_ITEM_EQUIP_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  #endregion
}

#endregion Designer generated code
