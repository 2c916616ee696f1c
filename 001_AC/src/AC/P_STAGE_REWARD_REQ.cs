/*
 * Defines a two-field message, a required unsigned Guid and StageId, that is built, serialized to
 * the protocol buffer wire format and parsed back. Callers fill a Builder, which copies on write:
 * it shares a read-only message until the first edit and then works on a private copy.
 * BuildPartial hands that copy out and marks it read-only again, so later edits start a new copy.
 * Writing reads SerializedSize, which the instance caches until a setter clears it. Parsing
 * accepts numeric tags or field names and maps names to tags through two parallel sorted arrays.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_STAGE_REWARD_REQ : global::Google.ProtocolBuffers.GeneratedMessageLite<P_STAGE_REWARD_REQ, P_STAGE_REWARD_REQ.Builder> {
    private P_STAGE_REWARD_REQ() { }
    /// <summary>
    /// Shared empty instance with neither field set; the setters throw on it, so it can be shared
    /// safely as the default.
    /// </summary>
    private static readonly P_STAGE_REWARD_REQ defaultInstance = new P_STAGE_REWARD_REQ().MakeReadOnly();
    /// <summary>
    /// Must stay sorted by ordinal comparison ("Guid" before "StageId") because MergeFrom
    /// binary-searches it; each entry lines up with the tag at the same index in the next array.
    /// </summary>
    private static readonly string[] _pSTAGEREWARDREQFieldNames = new string[] { "Guid", "StageId" };
    /// <summary>
    /// Wire tags are the field number shifted left three bits plus the varint wire type 0: field 1
    /// gives 8 and field 2 gives 16.
    /// </summary>
    private static readonly uint[] _pSTAGEREWARDREQFieldTags = new uint[] { 8, 16 };
    public static P_STAGE_REWARD_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_STAGE_REWARD_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_STAGE_REWARD_REQ ThisMessage {
      get { return this; }
    }
  
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    /// <summary>
    /// Marked not CLS-compliant because it exposes a uint.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Besides storing the value, the setter marks the field present and resets the cached size
      // to -1 so the next SerializedSize recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int StageIdFieldNumber = 2;
    private bool hasStageId;
    private uint stageId_;
    public bool HasStageId {
      get { return hasStageId; }
    }
    [global::System.CLSCompliant(false)]
    public uint StageId {
      get { return stageId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); stageId_ = value; hasStageId = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Both fields are required, so a message with only one of them set reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasStageId) return false;
        return true;
      }
    }
    
    public override void WriteTo(global::Google.ProtocolBuffers.ICodedOutputStream output) {
      // Reads SerializedSize before writing, which fills the size cache; fields are written only
      // when present, in field-number order.
      int size = SerializedSize;
      string[] field_names = _pSTAGEREWARDREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasStageId) {
        output.WriteUInt32(2, field_names[1], StageId);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The property setters clear the cache.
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
    /// Each present field adds its tag plus a varint; for example Guid = 5 and StageId = 300 give 2
    /// + 3 = 5 bytes, which is then cached.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasStageId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, StageId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the present fields, so an unset field adds
      // nothing.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasStageId) hash ^= stageId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_STAGE_REWARD_REQ other = obj as P_STAGE_REWARD_REQ;
      if (other == null) return false;
      // Presence must match before values are compared, so Guid set to 0 does not equal Guid left
      // unset.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasStageId != other.hasStageId || (hasStageId && !stageId_.Equals(other.stageId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints both fields, passing each presence flag so PrintField can tell set fields from unset
    /// ones.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("StageId", hasStageId, stageId_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Each overload merges its input into a new Builder and finishes with BuildParsed; the
    /// ExtensionRegistry variants pass the registry through to the merge.
    /// </summary>
    public static P_STAGE_REWARD_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_STAGE_REWARD_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_REWARD_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_STAGE_REWARD_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_STAGE_REWARD_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_STAGE_REWARD_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can follow one another on
    /// the same stream.
    /// </summary>
    public static P_STAGE_REWARD_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_STAGE_REWARD_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }  
    public static P_STAGE_REWARD_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_STAGE_REWARD_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Freezes nothing itself; read-only state is tracked by the builder's resultIsReadOnly flag.
    /// </summary>
    private P_STAGE_REWARD_REQ MakeReadOnly() {
       return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder starts out sharing this instance and copies it only on its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_STAGE_REWARD_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<P_STAGE_REWARD_REQ, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message) and so must not be modified in place.
      /// </summary>
      private bool resultIsReadOnly;
      private P_STAGE_REWARD_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(P_STAGE_REWARD_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy on write: replaces a shared result with a fresh instance and copies every present
      /// field into it, so edits never reach a message someone else holds.
      /// </summary>
      private P_STAGE_REWARD_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_STAGE_REWARD_REQ original = result;
          result = new P_STAGE_REWARD_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_STAGE_REWARD_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing fields, so the next edit
      /// starts from an empty copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a private one is copied so the two builders
      /// stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      
      public override P_STAGE_REWARD_REQ DefaultInstanceForType {
        get { return global::AC.P_STAGE_REWARD_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the working message itself and marks it shared, so a later edit through this
      /// builder makes a new copy instead of changing the returned message.
      /// </summary>
      public override P_STAGE_REWARD_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_STAGE_REWARD_REQ) {
          return MergeFrom((P_STAGE_REWARD_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_STAGE_REWARD_REQ other) {
        // Reference check against the empty default skips the copy, since it has no fields to
        // merge.
        if (other == global::AC.P_STAGE_REWARD_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder; absent ones keep their current
        // values.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasStageId) {
          StageId = other.StageId;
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
          // Inputs that report a field by name instead of number give tag 0 and a name; the name
          // is looked up and turned into its numeric tag, and unknown names are skipped as unknown
          // fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSTAGEREWARDREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSTAGEREWARDREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 is invalid, an end-group tag ends this message inside an enclosing group, and
          // any other unmatched tag is kept or skipped as an unknown field.
          switch (tag) {
            case 0: {
              throw global::Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 fills the field directly and its return value becomes the presence
              // flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasStageId = input.ReadUInt32(ref result.stageId_);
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
      /// Resets the value to 0 and marks it absent, so it is left out when written and
      /// IsInitialized turns false.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasStageId {
        get { return result.hasStageId; }
      }
      [global::System.CLSCompliant(false)]
      public uint StageId {
        get { return result.StageId; }
        set { SetStageId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStageId(uint value) {
        PrepareBuilder();
        result.hasStageId = true;
        result.stageId_ = value;
        return this;
      }
      public Builder ClearStageId() {
        PrepareBuilder();
        result.hasStageId = false;
        result.stageId_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes that class finish its static setup before this message
    /// type is used.
    /// </summary>
    static P_STAGE_REWARD_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}
