/*
 * Defines the protocol buffer message for cancelling a mission, with three required unsigned
 * fields: Guid (field 1), EntryNo (field 2) and MissionId (field 3). The message side holds the
 * values, tracks which fields are present, computes its wire size and writes itself to a coded
 * output stream. Parsing and editing go through the nested Builder. The Builder shares an existing
 * message until its first change, then copies it. Every static ParseFrom overload creates a
 * builder, merges the input into it and builds the result.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ABYSS_MISSION_CANCEL_REQ : pb::GeneratedMessageLite<P_ABYSS_MISSION_CANCEL_REQ, P_ABYSS_MISSION_CANCEL_REQ.Builder> {
    private P_ABYSS_MISSION_CANCEL_REQ() {}
    /// <summary>
    /// Shared empty instance that plain builders start from and that Clear returns to; the message
    /// setters throw when called on it, so it stays empty.
    /// </summary>
    private static readonly P_ABYSS_MISSION_CANCEL_REQ defaultInstance = new P_ABYSS_MISSION_CANCEL_REQ().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the parser binary-searches this array, and entry i pairs
    /// with entry i of the tag array below.
    /// </summary>
    private static readonly string[] _pABYSSMISSIONCANCELREQFieldNames = new string[] { "EntryNo", "Guid", "MissionId" };
    /// <summary>
    /// Wire tags are field number shifted left three bits with varint wire type 0: EntryNo
    /// 2&lt;&lt;3=16, Guid 1&lt;&lt;3=8, MissionId 3&lt;&lt;3=24, aligned with the sorted names.
    /// </summary>
    private static readonly uint[] _pABYSSMISSIONCANCELREQFieldTags = new uint[] { 16, 8, 24 };

    /// <summary>
    /// Reading the protocol descriptor makes the AC.Protocol type initializer run before this
    /// message type is used.
    /// </summary>
    static P_ABYSS_MISSION_CANCEL_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_ABYSS_MISSION_CANCEL_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ABYSS_MISSION_CANCEL_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ABYSS_MISSION_CANCEL_REQ ThisMessage {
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
      // Setting a value also marks the field present and clears the cached size so the next size
      // query recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int EntryNoFieldNumber = 2;
    private bool hasEntryNo;
    private uint entryNo_;
    public bool HasEntryNo {
      get { return hasEntryNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint EntryNo {
      get { return entryNo_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); entryNo_ = value; hasEntryNo = true; memoizedSerializedSize = -1; }
    }
    
    public const int MissionIdFieldNumber = 3;
    private bool hasMissionId;
    private uint missionId_;
    public bool HasMissionId {
      get { return hasMissionId; }
    }
    [global::System.CLSCompliant(false)]
    public uint MissionId {
      get { return missionId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); missionId_ = value; hasMissionId = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// All three fields are required, so a message missing any one of them reports itself as not
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasEntryNo) return false;
        if (!hasMissionId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fills the size cache first, then writes only the fields marked present, in field-number
    /// order 1, 2, 3.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pABYSSMISSIONCANCELREQFieldNames;
      if (hasGuid) {
        // Names are indexed by sorted position, so Guid is index 1 and EntryNo is index 0.
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasEntryNo) {
        output.WriteUInt32(2, field_names[0], EntryNo);
      }
      if (hasMissionId) {
        output.WriteUInt32(3, field_names[2], MissionId);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; a size of 0 (no fields present) is a valid cached value.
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
    /// Returns the cached size when there is one, otherwise sums the present fields and stores the
    /// total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        // Each field costs one tag byte plus its varint length, for example Guid 300 takes 1 + 2 =
        // 3 bytes and Guid 5 takes 1 + 1 = 2.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasEntryNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, EntryNo);
      }
      if (hasMissionId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, MissionId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the value of each present field, so absent fields do
    /// not change the result.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasEntryNo) hash ^= entryNo_.GetHashCode();
      if (hasMissionId) hash ^= missionId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when each field has the same presence on both sides and, where
    /// it is present, the same value; values stored in absent fields are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      P_ABYSS_MISSION_CANCEL_REQ other = obj as P_ABYSS_MISSION_CANCEL_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasEntryNo != other.hasEntryNo || (hasEntryNo && !entryNo_.Equals(other.entryNo_))) return false;
      if (hasMissionId != other.hasMissionId || (hasMissionId && !missionId_.Equals(other.missionId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("EntryNo", hasEntryNo, entryNo_, writer);
      PrintField("MissionId", hasMissionId, missionId_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// This overload and the ones after it each start a fresh builder, merge the given input and
    /// finish with BuildParsed.
    /// </summary>
    public static P_ABYSS_MISSION_CANCEL_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_ABYSS_MISSION_CANCEL_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private P_ABYSS_MISSION_CANCEL_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder shares the prototype and copies it only when it is first modified.
    /// </summary>
    public static Builder CreateBuilder(P_ABYSS_MISSION_CANCEL_REQ prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Builder that uses copy-on-write: result can be a shared message, the default instance, a
    /// prototype or an already built message, until a change forces a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ABYSS_MISSION_CANCEL_REQ, Builder> {
      /// <summary>
      /// True while result must not be changed in place because others may hold it; PrepareBuilder
      /// copies it before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ABYSS_MISSION_CANCEL_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ABYSS_MISSION_CANCEL_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first write after sharing, swaps in a new message and copies the present fields
      /// from the shared one, so the shared message is left as it was.
      /// </summary>
      private P_ABYSS_MISSION_CANCEL_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ABYSS_MISSION_CANCEL_REQ original = result;
          result = new P_ABYSS_MISSION_CANCEL_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ABYSS_MISSION_CANCEL_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working message and points back to the shared default, so nothing is allocated
      /// until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be handed to the clone as is, but a private one must be copied, or the
      /// two builders would edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override P_ABYSS_MISSION_CANCEL_REQ DefaultInstanceForType {
        get { return global::AC.P_ABYSS_MISSION_CANCEL_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current message without checking required fields and marks it shared again, so
      /// later edits on this builder copy it instead of changing the returned message.
      /// </summary>
      public override P_ABYSS_MISSION_CANCEL_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type are passed to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ABYSS_MISSION_CANCEL_REQ) {
          return MergeFrom((P_ABYSS_MISSION_CANCEL_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_ABYSS_MISSION_CANCEL_REQ other) {
        // Merging the empty default changes nothing, so it returns early and avoids a copy.
        if (other == global::AC.P_ABYSS_MISSION_CANCEL_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present on the other message overwrite this one; for example merging
        // {Guid=7} into {Guid=1, EntryNo=2} gives {Guid=7, EntryNo=2}.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasEntryNo) {
          EntryNo = other.EntryNo;
        }
        if (other.HasMissionId) {
          MissionId = other.MissionId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, storing known fields and
      /// passing every other tag to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name, so the name is
          // looked up in the sorted array and mapped to its tag; an unknown name is skipped as an
          // unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pABYSSMISSIONCANCELREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pABYSSMISSIONCANCELREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that could not be resolved from a name is not valid protocol buffer
              // input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, so control returns
              // to the caller with the stream positioned after it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 writes straight into the field and its return value becomes the
              // presence flag; a repeated field in the input overwrites the earlier value.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasEntryNo = input.ReadUInt32(ref result.entryNo_);
              break;
            }
            case 24: {
              result.hasMissionId = input.ReadUInt32(ref result.missionId_);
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
      /// Marks the field absent and resets it to 0, so it is no longer written and IsInitialized
      /// becomes false.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0U;
        return this;
      }
      
      public bool HasEntryNo {
        get { return result.hasEntryNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint EntryNo {
        get { return result.EntryNo; }
        set { SetEntryNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEntryNo(uint value) {
        PrepareBuilder();
        result.hasEntryNo = true;
        result.entryNo_ = value;
        return this;
      }
      public Builder ClearEntryNo() {
        PrepareBuilder();
        result.hasEntryNo = false;
        result.entryNo_ = 0U;
        return this;
      }
      
      public bool HasMissionId {
        get { return result.hasMissionId; }
      }
      [global::System.CLSCompliant(false)]
      public uint MissionId {
        get { return result.MissionId; }
        set { SetMissionId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMissionId(uint value) {
        PrepareBuilder();
        result.hasMissionId = true;
        result.missionId_ = value;
        return this;
      }
      public Builder ClearMissionId() {
        PrepareBuilder();
        result.hasMissionId = false;
        result.missionId_ = 0U;
        return this;
      }
    }
  }
  
}
