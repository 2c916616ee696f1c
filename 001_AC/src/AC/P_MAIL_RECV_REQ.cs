/*
 * Defines a request message with four required unsigned fields (Guid, Serial, AttachId and
 * SelectId) on the Google.ProtocolBuffers lite runtime. Instances are normally made through the
 * nested Builder, which writes into a private message and hands it out from BuildPartial or the
 * static parse methods. ParseFrom and ParseDelimitedFrom feed their input through
 * Builder.MergeFrom(ICodedInputStream). WriteTo and CalcSerializedSize emit or measure only fields
 * whose has-flag is set, in field-number order, and the measured size stays cached until a message
 * setter clears it. Equals and GetHashCode look only at present fields, so an unset field and a
 * field set to zero compare unequal.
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
  public sealed class P_MAIL_RECV_REQ : pb::GeneratedMessageLite<P_MAIL_RECV_REQ, P_MAIL_RECV_REQ.Builder> {
    private P_MAIL_RECV_REQ() { }
    /// <summary>
    /// Shared empty instance: the message setters throw when called on it, and a new Builder starts
    /// from it as a read-only result, copying it before any write.
    /// </summary>
    private static readonly P_MAIL_RECV_REQ defaultInstance = new P_MAIL_RECV_REQ().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so MergeFrom can find them with Array.BinarySearch;
    /// the tags array below is parallel to it, so a found index maps a name straight to its wire
    /// tag.
    /// </summary>
    private static readonly string[] _pMAILRECVREQFieldNames = new string[] { "AttachId", "Guid", "SelectId", "Serial" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint), so SelectId,
    /// field 4, is 4 &lt;&lt; 3 = 32, and Guid, field 1, is 8.
    /// </summary>
    private static readonly uint[] _pMAILRECVREQFieldTags = new uint[] { 24, 8, 32, 16 };
    public static P_MAIL_RECV_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_MAIL_RECV_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_MAIL_RECV_REQ ThisMessage {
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
      // Setting any field marks it present and resets the cached size to -1, so the next
      // SerializedSize recomputes instead of returning a stale length.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int SerialFieldNumber = 2;
    private bool hasSerial;
    private ulong serial_;
    public bool HasSerial {
      get { return hasSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Serial {
      get { return serial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); serial_ = value; hasSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int AttachIdFieldNumber = 3;
    private bool hasAttachId;
    private uint attachId_;
    public bool HasAttachId {
      get { return hasAttachId; }
    }
    [global::System.CLSCompliant(false)]
    public uint AttachId {
      get { return attachId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); attachId_ = value; hasAttachId = true; memoizedSerializedSize = -1; }
    }
    
    public const int SelectIdFieldNumber = 4;
    private bool hasSelectId;
    private uint selectId_;
    public bool HasSelectId {
      get { return hasSelectId; }
    }
    [global::System.CLSCompliant(false)]
    public uint SelectId {
      get { return selectId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); selectId_ = value; hasSelectId = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// All four fields are required, so a message with any one of them unset reports false here
    /// even if the others are filled.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasSerial) return false;
        if (!hasAttachId) return false;
        if (!hasSelectId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Indexes into field_names follow the sorted name array, not field numbers, which is why
      // Guid uses index 1 and Serial index 3.
      string[] field_names = _pMAILRECVREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasSerial) {
        output.WriteUInt64(2, field_names[3], Serial);
      }
      if (hasAttachId) {
        output.WriteUInt32(3, field_names[0], AttachId);
      }
      if (hasSelectId) {
        output.WriteUInt32(4, field_names[2], SelectId);
      }
    }
    
    /// <summary>
    /// Holds -1 while the size is unknown; CalcSerializedSize stores its result here and each
    /// message setter puts -1 back.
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
    /// Sums a tag plus varint length for each present field. For example, Guid = 150 costs 1 tag
    /// byte plus 2 varint bytes, and Serial = 1 costs 2 bytes, giving 5 when only those two are
    /// set.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, Serial);
      }
      if (hasAttachId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, AttachId);
      }
      if (hasSelectId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, SelectId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, so absent fields
    /// leave the result unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasSerial) hash ^= serial_.GetHashCode();
      if (hasAttachId) hash ^= attachId_.GetHashCode();
      if (hasSelectId) hash ^= selectId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_MAIL_RECV_REQ other = obj as P_MAIL_RECV_REQ;
      if (other == null) return false;
      // Presence must match before values are compared; values are checked only when both sides
      // have the field.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasSerial != other.hasSerial || (hasSerial && !serial_.Equals(other.serial_))) return false;
      if (hasAttachId != other.hasAttachId || (hasAttachId && !attachId_.Equals(other.attachId_))) return false;
      if (hasSelectId != other.hasSelectId || (hasSelectId && !selectId_.Equals(other.selectId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field is handed to PrintField together with its has-flag, so the base class can decide
    /// how to treat absent fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("Serial", hasSerial, serial_, writer);
      PrintField("AttachId", hasAttachId, attachId_, writer);
      PrintField("SelectId", hasSelectId, selectId_, writer);
    }
    
    /// <summary>
    /// Every parse overload creates a fresh Builder, merges the input into it and finishes it with
    /// BuildParsed.
    /// </summary>
    public static P_MAIL_RECV_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_MAIL_RECV_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_MAIL_RECV_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_MAIL_RECV_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_MAIL_RECV_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_MAIL_RECV_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited parsing reads a varint length prefix first, then merges only that many bytes, so
    /// several messages can follow each other in one stream.
    /// </summary>
    public static P_MAIL_RECV_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_MAIL_RECV_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_MAIL_RECV_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_MAIL_RECV_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only state is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_MAIL_RECV_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_MAIL_RECV_REQ prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: while resultIsReadOnly is true, result may be shared with the default
    /// instance, a prototype or an already built message, and PrepareBuilder copies it before the
    /// first change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_MAIL_RECV_REQ, Builder> {
      private bool resultIsReadOnly;
      private P_MAIL_RECV_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_MAIL_RECV_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first write after construction, Clear or BuildPartial, this swaps in a new message
      /// and merges the old one's present fields into it, so a shared message is never changed.
      /// </summary>
      private P_MAIL_RECV_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_MAIL_RECV_REQ original = result;
          result = new P_MAIL_RECV_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_MAIL_RECV_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared safely by the clone; a writable one is copied through
      /// MergeFrom so the two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_MAIL_RECV_REQ DefaultInstanceForType {
        get { return global::AC.P_MAIL_RECV_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// After handing out result, the flag is set again so any later edit through this builder
      /// copies first and leaves the returned message as it was.
      /// </summary>
      public override P_MAIL_RECV_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of any other type are passed to the base class merge instead of being
      /// field-copied here.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_MAIL_RECV_REQ) {
          return MergeFrom((P_MAIL_RECV_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_MAIL_RECV_REQ other) {
        // Merging the empty default instance changes nothing, so it returns before PrepareBuilder
        // can make a needless copy.
        if (other == global::AC.P_MAIL_RECV_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only present fields are copied, each overwriting this builder's value; fields absent
        // from other keep what the builder already holds.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasSerial) {
          Serial = other.Serial;
        }
        if (other.HasAttachId) {
          AttachId = other.AttachId;
        }
        if (other.HasSelectId) {
          SelectId = other.SelectId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input; each known tag fills its field in place
      /// and anything else goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a field name comes from a name-keyed input; the name is looked
          // up in the sorted array and turned into its numeric tag, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pMAILRECVREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pMAILRECVREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag left over at this point cannot be a valid field key, so parsing stops
            // with an invalid-tag error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag finishes this message and returns control to whatever is reading
              // the enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes the read result, and a field seen twice in the stream keeps its
              // last value because each read overwrites the stored one.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasSerial = input.ReadUInt64(ref result.serial_);
              break;
            }
            case 24: {
              result.hasAttachId = input.ReadUInt32(ref result.attachId_);
              break;
            }
            case 32: {
              result.hasSelectId = input.ReadUInt32(ref result.selectId_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Reads go straight to result without PrepareBuilder, so inspecting a builder never triggers
      /// a copy.
      /// </summary>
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
      /// Clearing resets both the flag and the value to zero, so Equals and the size calculation
      /// treat the field as absent again.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasSerial {
        get { return result.hasSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Serial {
        get { return result.Serial; }
        set { SetSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSerial(ulong value) {
        PrepareBuilder();
        result.hasSerial = true;
        result.serial_ = value;
        return this;
      }
      public Builder ClearSerial() {
        PrepareBuilder();
        result.hasSerial = false;
        result.serial_ = 0UL;
        return this;
      }
      
      public bool HasAttachId {
        get { return result.hasAttachId; }
      }
      [global::System.CLSCompliant(false)]
      public uint AttachId {
        get { return result.AttachId; }
        set { SetAttachId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAttachId(uint value) {
        PrepareBuilder();
        result.hasAttachId = true;
        result.attachId_ = value;
        return this;
      }
      public Builder ClearAttachId() {
        PrepareBuilder();
        result.hasAttachId = false;
        result.attachId_ = 0;
        return this;
      }
      
      public bool HasSelectId {
        get { return result.hasSelectId; }
      }
      [global::System.CLSCompliant(false)]
      public uint SelectId {
        get { return result.SelectId; }
        set { SetSelectId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSelectId(uint value) {
        PrepareBuilder();
        result.hasSelectId = true;
        result.selectId_ = value;
        return this;
      }
      public Builder ClearSelectId() {
        PrepareBuilder();
        result.hasSelectId = false;
        result.selectId_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Touching AC.Protocol.Descriptor makes that type's static initialization run before this
    /// message is used; the comparison's result is discarded.
    /// </summary>
    static P_MAIL_RECV_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  #endregion
  
}

#endregion Designer generated code
