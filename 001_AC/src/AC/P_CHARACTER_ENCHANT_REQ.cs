/*
 * Holds a request message with three required unsigned integer fields: Guid (field 1, uint),
 * CharSerial (field 2, ulong) and SubCharSerial (field 3, ulong). It converts the message to and
 * from the protobuf binary encoding with the Google.ProtocolBuffers lite runtime. Instances are
 * made through the nested Builder, which shares an existing message until its first change and
 * then copies it, so later builder calls do not alter built messages or the shared default
 * instance. The static ParseFrom overloads fill a fresh builder from the input and finish it with
 * BuildParsed. Each field's has-flag decides whether that field is written, counted in the size,
 * hashed, compared and printed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  /// <summary>
  /// Message that keeps a presence flag beside each value; IsInitialized is true only when all
  /// three flags are set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CHARACTER_ENCHANT_REQ : pb::GeneratedMessageLite<P_CHARACTER_ENCHANT_REQ, P_CHARACTER_ENCHANT_REQ.Builder> {
    private P_CHARACTER_ENCHANT_REQ() { }
    /// <summary>
    /// Shared empty instance returned by DefaultInstance. Its setters throw, so every flag on it
    /// stays false, and builders start from it as a read-only message.
    /// </summary>
    private static readonly P_CHARACTER_ENCHANT_REQ defaultInstance = new P_CHARACTER_ENCHANT_REQ().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order, not field order, so Array.BinarySearch in the parser
    /// works; each entry lines up with the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _pCHARACTERENCHANTREQFieldNames = new string[] { "CharSerial", "Guid", "SubCharSerial" };
    /// <summary>
    /// Wire tags for the names above: field number shifted left three bits with wire type 0
    /// (varint). For example, CharSerial is field 2, and 2 &lt;&lt; 3 = 16.
    /// </summary>
    private static readonly uint[] _pCHARACTERENCHANTREQFieldTags = new uint[] { 16, 8, 24 };
    
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    [global::System.CLSCompliantAttribute(false)]
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Guid {
      get { return guid_; }
      // Setting marks the field present and resets the cached size to -1 so SerializedSize
      // recomputes it; the check keeps the shared default instance unchanged.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }

    public const int CharSerialFieldNumber = 2;
    private bool hasCharSerial;
    private ulong charSerial_;
    [global::System.CLSCompliantAttribute(false)]
    public bool HasCharSerial {
      get { return hasCharSerial; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public ulong CharSerial {
      get { return charSerial_; }
      // Same rule as the Guid setter; a ulong varint takes one to ten bytes depending on
      // magnitude, so changing the value can change the encoded size.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSerial_ = value; hasCharSerial = true; memoizedSerializedSize = -1; }
    }

    public const int SubCharSerialFieldNumber = 3;
    private bool hasSubCharSerial;
    private ulong subCharSerial_;
    [global::System.CLSCompliantAttribute(false)]
    public bool HasSubCharSerial {
      get { return hasSubCharSerial; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public ulong SubCharSerial {
      get { return subCharSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); subCharSerial_ = value; hasSubCharSerial = true; memoizedSerializedSize = -1; }
    }
    
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasCharSerial) return false;
        if (!hasSubCharSerial) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order 1, 2, 3. The name passed comes from the sorted
    /// names array, so Guid is at index 1 and CharSerial at index 0. Reading SerializedSize first
    /// fills the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pCHARACTERENCHANTREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasCharSerial) {
        output.WriteUInt64(2, field_names[0], CharSerial);
      }
      if (hasSubCharSerial) {
        output.WriteUInt64(3, field_names[2], SubCharSerial);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any other value is the byte count from the last calculation.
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
    /// Sums tag length plus varint length for each present field. Example: Guid = 300 and
    /// CharSerial = 1 with no third field gives (1 + 2) + (1 + 1) = 5 bytes, and a message with no
    /// fields gives 0.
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
      if (hasSubCharSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, SubCharSerial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and folds in only present values, matching Equals, which ignores
    /// the values of absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasCharSerial) hash ^= charSerial_.GetHashCode();
      if (hasSubCharSerial) hash ^= subCharSerial_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_CHARACTER_ENCHANT_REQ other = obj as P_CHARACTER_ENCHANT_REQ;
      if (other == null) return false;
      // Presence must match first; values are compared only when both sides have the field.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasCharSerial != other.hasCharSerial || (hasCharSerial && !charSerial_.Equals(other.charSerial_))) return false;
      if (hasSubCharSerial != other.hasSubCharSerial || (hasSubCharSerial && !subCharSerial_.Equals(other.subCharSerial_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's name, presence and value to the base PrintField helper, in field-number
    /// order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("CharSerial", hasCharSerial, charSerial_, writer);
      PrintField("SubCharSerial", hasSubCharSerial, subCharSerial_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Each overload creates an empty builder, merges the input into it and finishes with
    /// BuildParsed.
    /// </summary>
    public static P_CHARACTER_ENCHANT_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can follow one another in
    /// one stream.
    /// </summary>
    public static P_CHARACTER_ENCHANT_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_ENCHANT_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only state is tracked by the builder's resultIsReadOnly
    /// flag, not inside the message.
    /// </summary>
    private P_CHARACTER_ENCHANT_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this instance without copying; the copy happens on the builder's first
    /// change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHARACTER_ENCHANT_REQ prototype) {
      return new Builder(prototype);
    }

    public static P_CHARACTER_ENCHANT_REQ DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_CHARACTER_ENCHANT_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CHARACTER_ENCHANT_REQ ThisMessage {
      get { return this; }
    }
    #endregion
    
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result may be a shared message: the
    /// default instance, a prototype, or one already returned by BuildPartial. Every mutation
    /// therefore goes through PrepareBuilder first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_CHARACTER_ENCHANT_REQ, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private P_CHARACTER_ENCHANT_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_CHARACTER_ENCHANT_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On first change, swaps in a fresh message and copies the old one's present fields into it.
      /// resultIsReadOnly is cleared before MergeFrom so the nested PrepareBuilder call inside it
      /// returns at once instead of copying again. When the old message is the default instance,
      /// MergeFrom returns immediately and the new message stays empty.
      /// </summary>
      private P_CHARACTER_ENCHANT_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHARACTER_ENCHANT_REQ original = result;
          result = new P_CHARACTER_ENCHANT_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_CHARACTER_ENCHANT_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any changes by pointing back at the shared default; nothing is copied until the next
      /// change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied into a new
      /// builder so the two no longer affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_CHARACTER_ENCHANT_REQ DefaultInstanceForType {
        get { return global::AC.P_CHARACTER_ENCHANT_REQ.DefaultInstance; }
      }

      /// <summary>
      /// Freezes the current result and returns it without checking required fields. A later change
      /// on this builder copies first, so the returned message is not altered.
      /// </summary>
      public override P_CHARACTER_ENCHANT_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the field-by-field path below; other message types go to the
      /// base class handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHARACTER_ENCHANT_REQ) {
          return MergeFrom((P_CHARACTER_ENCHANT_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_CHARACTER_ENCHANT_REQ other) {
        // The default instance has no fields set, so merging it changes nothing and skips the
        // copy.
        if (other == global::AC.P_CHARACTER_ENCHANT_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder's values; absent ones leave existing
        // values as they are. The assignments go through the builder's own setters.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasCharSerial) {
          CharSerial = other.CharSerial;
        }
        if (other.HasSubCharSerial) {
          SubCharSerial = other.SubCharSerial;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports its end. Each known tag stores its value straight into
      /// result, with the has-flag taken from the read call, so a field seen twice keeps the last
      /// value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name. The name is
          // mapped to its tag by binary search over the sorted names, and unknown names are
          // skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHARACTERENCHANTREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHARACTERENCHANTREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field and aborts parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops this message's parse and returns to the caller, leaving the
              // rest of the input unread; other unrecognized tags are skipped through
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // 8, 16 and 24 are fields 1, 2 and 3 with varint wire type.
            case 8: {
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasCharSerial = input.ReadUInt64(ref result.charSerial_);
              break;
            }
            case 24: {
              result.hasSubCharSerial = input.ReadUInt64(ref result.subCharSerial_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetGuid(uint value) {
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets the value to 0 so the getter returns the default again.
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
      [global::System.CLSCompliantAttribute(false)]
      public ulong CharSerial {
        get { return result.CharSerial; }
        set { SetCharSerial(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      
      public bool HasSubCharSerial {
        get { return result.hasSubCharSerial; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public ulong SubCharSerial {
        get { return result.SubCharSerial; }
        set { SetSubCharSerial(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetSubCharSerial(ulong value) {
        PrepareBuilder();
        result.hasSubCharSerial = true;
        result.subCharSerial_ = value;
        return this;
      }
      public Builder ClearSubCharSerial() {
        PrepareBuilder();
        result.hasSubCharSerial = false;
        result.subCharSerial_ = 0UL;
        return this;
      }
    }
    /// <summary>
    /// Reads Protocol.Descriptor only so that type's static initialization runs before this message
    /// is used; the comparison result is discarded.
    /// </summary>
    static P_CHARACTER_ENCHANT_REQ() {
      object.ReferenceEquals(Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
