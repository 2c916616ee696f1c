/*
 * Defines a protocol-buffer lite message with three required unsigned varint fields: Guid (field
 * 1, 32-bit), OldSerial (field 2, 64-bit) and NewSerial (field 3, 64-bit). It comes with a nested
 * Builder. The Builder starts from a shared read-only instance, copies it on the first change, and
 * hands that same object out from BuildPartial. The static ParseFrom methods feed bytes, streams
 * or coded input into a fresh Builder's MergeFrom, which decodes the input tag by tag. WriteTo
 * emits the present fields in field-number order, and SerializedSize caches its computed length
 * until a message setter resets it.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_HOUSING_ITEM_EQUIP_REQ : pb::GeneratedMessageLite<P_HOUSING_ITEM_EQUIP_REQ, P_HOUSING_ITEM_EQUIP_REQ.Builder> {
    private P_HOUSING_ITEM_EQUIP_REQ() { }
    /// <summary>
    /// Shared empty instance returned by DefaultInstance. Builders start from it and the message
    /// setters refuse to change it, so it stays empty for every caller.
    /// </summary>
    private static readonly P_HOUSING_ITEM_EQUIP_REQ defaultInstance = new P_HOUSING_ITEM_EQUIP_REQ().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sorted order, not field order, because MergeFrom finds them with
    /// Array.BinarySearch. The tag array below is parallel to this one, so both must be reordered
    /// together.
    /// </summary>
    private static readonly string[] _pHOUSINGITEMEQUIPREQFieldNames = new string[] { "Guid", "NewSerial", "OldSerial" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint): 1&lt;&lt;3 =
    /// 8 for Guid, 3&lt;&lt;3 = 24 for NewSerial and 2&lt;&lt;3 = 16 for OldSerial. Each matches
    /// the name at the same index.
    /// </summary>
    private static readonly uint[] _pHOUSINGITEMEQUIPREQFieldTags = new uint[] { 8, 24, 16 };

    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    [global::System.CLSCompliant(false)]
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Setting the value marks the field present and resets the cached size to -1, so the next
      // SerializedSize recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }

    public const int OldSerialFieldNumber = 2;
    private bool hasOldSerial;
    [global::System.CLSCompliant(false)]
    private ulong oldSerial_;
    public bool HasOldSerial {
      get { return hasOldSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OldSerial {
      get { return oldSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); oldSerial_ = value; hasOldSerial = true; memoizedSerializedSize = -1; }
    }

    public const int NewSerialFieldNumber = 3;
    private bool hasNewSerial;
    [global::System.CLSCompliant(false)]
    private ulong newSerial_;
    public bool HasNewSerial {
      get { return hasNewSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong NewSerial {
      get { return newSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); newSerial_ = value; hasNewSerial = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// -1 means not yet computed; the property setters reset the cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public static P_HOUSING_ITEM_EQUIP_REQ DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_HOUSING_ITEM_EQUIP_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_HOUSING_ITEM_EQUIP_REQ ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// All three fields are required, so a message missing any one of them reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasOldSerial) return false;
        if (!hasNewSerial) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The indexes into the sorted name array differ from the field numbers: OldSerial uses name 2
    /// and NewSerial uses name 1. Absent fields are skipped rather than written as zero.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pHOUSINGITEMEQUIPREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasOldSerial) {
        output.WriteUInt64(2, field_names[2], OldSerial);
      }
      if (hasNewSerial) {
        output.WriteUInt64(3, field_names[1], NewSerial);
      }
    }
    
    /// <summary>
    /// Returns the cached length when there is one; otherwise CalcSerializedSize computes and
    /// stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// For each present field, adds the tag bytes plus the varint bytes of the value. For example,
    /// Guid = 300 costs one tag byte and two value bytes (3 in total), and OldSerial = 1 adds 2
    /// more. A message with no fields present sizes to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasOldSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, OldSerial);
      }
      if (hasNewSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, NewSerial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only the present fields, so messages that Equals
    /// treats as equal hash alike. Equal values in OldSerial and NewSerial cancel out: if both are
    /// 5, only the type and Guid hashes remain.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasOldSerial) hash ^= oldSerial_.GetHashCode();
      if (hasNewSerial) hash ^= newSerial_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two fields match only if both sides agree on presence and, when present, on value. A field
    /// absent on both sides matches whatever number is stored.
    /// </summary>
    public override bool Equals(object obj) {
      P_HOUSING_ITEM_EQUIP_REQ other = obj as P_HOUSING_ITEM_EQUIP_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasOldSerial != other.hasOldSerial || (hasOldSerial && !oldSerial_.Equals(other.oldSerial_))) return false;
      if (hasNewSerial != other.hasNewSerial || (hasNewSerial && !newSerial_.Equals(other.newSerial_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("OldSerial", hasOldSerial, oldSerial_, writer);
      PrintField("NewSerial", hasNewSerial, newSerial_, writer);
    }

    /// <summary>
    /// Each overload runs a fresh Builder's MergeFrom over the input and finishes with BuildParsed.
    /// The overloads taking an extensionRegistry pass it through to unknown-field handling.
    /// </summary>
    public static P_HOUSING_ITEM_EQUIP_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a varint length prefix and then parse only that many bytes,
    /// so several messages can follow one another on one stream.
    /// </summary>
    public static P_HOUSING_ITEM_EQUIP_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object; read-only status is tracked by the Builder's resultIsReadOnly flag,
    /// not by the message.
    /// </summary>
    private P_HOUSING_ITEM_EQUIP_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_HOUSING_ITEM_EQUIP_REQ prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Copy-on-write builder. The result is shared while resultIsReadOnly is true and owned by this
    /// Builder alone once PrepareBuilder has copied it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_HOUSING_ITEM_EQUIP_REQ, Builder> {
      private bool resultIsReadOnly;
      private P_HOUSING_ITEM_EQUIP_REQ result;
      /// <summary>
      /// Starts by sharing the default instance, so no message is allocated until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message rather than copying it; ToBuilder relies on this, and the copy
      /// happens on the first change.
      /// </summary>
      internal Builder(P_HOUSING_ITEM_EQUIP_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first change after sharing, swaps in a new message and merges the old values into
      /// it. The flag is cleared before MergeFrom, so MergeFrom's own PrepareBuilder call does
      /// nothing and cannot recurse.
      /// </summary>
      private P_HOUSING_ITEM_EQUIP_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_HOUSING_ITEM_EQUIP_REQ original = result;
          result = new P_HOUSING_ITEM_EQUIP_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
    	/// <summary>
    	/// Reading this property forces the copy, so the base class always gets a message it may
    	/// change.
    	/// </summary>
    	protected override P_HOUSING_ITEM_EQUIP_REQ MessageBeingBuilt {
    	get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. An owned one is merged into a new Builder, so the two
      /// never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_HOUSING_ITEM_EQUIP_REQ DefaultInstanceForType {
        get { return global::AC.P_HOUSING_ITEM_EQUIP_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current result and marks it shared, so later setters on this Builder copy
      /// first instead of changing the returned message. This method does not consult
      /// IsInitialized.
      /// </summary>
      public override P_HOUSING_ITEM_EQUIP_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of any other type go to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_HOUSING_ITEM_EQUIP_REQ) {
          return MergeFrom((P_HOUSING_ITEM_EQUIP_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Merging the default instance does nothing. Otherwise only the fields present in other
      /// overwrite this Builder's values; fields that other lacks keep their current values.
      /// </summary>
      public override Builder MergeFrom(P_HOUSING_ITEM_EQUIP_REQ other) {
        if (other == global::AC.P_HOUSING_ITEM_EQUIP_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasOldSerial) {
          OldSerial = other.OldSerial;
        }
        if (other.HasNewSerial) {
          NewSerial = other.NewSerial;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. A field seen twice keeps the
      /// last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped to its numeric tag through the sorted name table; unknown names go to
          // ParseUnknownField and are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pHOUSINGITEMEQUIPREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pHOUSINGITEMEQUIPREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A bare zero tag throws. Any tag other than 8, 16 or 24 is either an end-group marker,
          // which ends this message, or an unknown field handed to ParseUnknownField.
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
            // The read call's return value becomes the presence flag. It writes directly into
            // result, which PrepareBuilder made owned at the top of this method.
            case 8: {
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasOldSerial = input.ReadUInt64(ref result.oldSerial_);
              break;
            }
            case 24: {
              result.hasNewSerial = input.ReadUInt64(ref result.newSerial_);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Presence checks read the result directly and never trigger a copy.
      /// </summary>
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// Writes straight into the owned result after PrepareBuilder.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetGuid(uint value) {
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Marks the field absent and zeroes it, so IsInitialized reports false until the field is
      /// set again.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasOldSerial {
        get { return result.hasOldSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong OldSerial {
        get { return result.OldSerial; }
        set { SetOldSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOldSerial(ulong value) {
        PrepareBuilder();
        result.hasOldSerial = true;
        result.oldSerial_ = value;
        return this;
      }
      public Builder ClearOldSerial() {
        PrepareBuilder();
        result.hasOldSerial = false;
        result.oldSerial_ = 0UL;
        return this;
      }
      
      public bool HasNewSerial {
        get { return result.hasNewSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong NewSerial {
        get { return result.NewSerial; }
        set { SetNewSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNewSerial(ulong value) {
        PrepareBuilder();
        result.hasNewSerial = true;
        result.newSerial_ = value;
        return this;
      }
      public Builder ClearNewSerial() {
        PrepareBuilder();
        result.hasNewSerial = false;
        result.newSerial_ = 0UL;
        return this;
      }
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor and discards the value, so AC.Protocol's static initialization
    /// runs before this type is first used.
    /// </summary>
    static P_HOUSING_ITEM_EQUIP_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
