/*
 * Defines a request message with three required unsigned integer fields (Guid, EntryNo, MissionId)
 * and a copy-on-write Builder that assembles or parses it using the protocol buffers wire format.
 * Code either parses a message through the static ParseFrom overloads, which feed a fresh Builder
 * and call BuildParsed, or fills a Builder through its setters and then builds. The Builder shares
 * an instance with its source until the first change, when PrepareBuilder copies it. The message
 * and Builder share the has-flags and backing fields directly, and the message caches its encoded
 * size until a setter changes a field.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612
#region Designer generated code

namespace AC {
  
  #region Messages
  /// <summary>
  /// Every field is a uint encoded as a varint, and IsInitialized is true only when all three have
  /// been set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ABYSS_MISSION_RECV_REWARD_REQ : pb::GeneratedMessageLite<P_ABYSS_MISSION_RECV_REWARD_REQ, P_ABYSS_MISSION_RECV_REWARD_REQ.Builder> {
    /// <summary>
    /// Shared empty instance; the message setters throw on it, and builders start from it without
    /// allocating.
    /// </summary>
    private static readonly P_ABYSS_MISSION_RECV_REWARD_REQ defaultInstance = new P_ABYSS_MISSION_RECV_REWARD_REQ().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can binary-search a field name; WriteTo indexes it
    /// by that sorted position, not by field number.
    /// </summary>
    private static readonly string[] _pABYSSMISSIONRECVREWARDREQFieldNames = new string[] { "EntryNo", "Guid", "MissionId" };
    /// <summary>
    /// Parallel to the name array: each tag is field number shifted left three bits with wire type
    /// 0 (varint), so EntryNo (field 2) is 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _pABYSSMISSIONRECVREWARDREQFieldTags = new uint[] { 16, 8, 24 };
    
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    
    public const int EntryNoFieldNumber = 2;
    private bool hasEntryNo;
    private uint entryNo_;
    
    public const int MissionIdFieldNumber = 3;
    private bool hasMissionId;
    private uint missionId_;
    
    private P_ABYSS_MISSION_RECV_REWARD_REQ() { }

    /// <summary>
    /// Reads Protocol.Descriptor and discards the result, so that class's static initialization
    /// runs before this type is used.
    /// </summary>
    static P_ABYSS_MISSION_RECV_REWARD_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_ABYSS_MISSION_RECV_REWARD_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ABYSS_MISSION_RECV_REWARD_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ABYSS_MISSION_RECV_REWARD_REQ ThisMessage {
      get { return this; }
    }
    
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Any change invalidates the cached size by resetting it to the -1 sentinel.
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance cannot be modified.");
        guid_ = value;
        hasGuid = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public bool HasEntryNo {
      get { return hasEntryNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint EntryNo {
      get { return entryNo_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance cannot be modified.");
        entryNo_ = value;
        hasEntryNo = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public bool HasMissionId {
      get { return hasMissionId; }
    }
    [global::System.CLSCompliant(false)]
    public uint MissionId {
      get { return missionId_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance cannot be modified.");
        missionId_ = value;
        hasMissionId = true;
        memoizedSerializedSize = -1;
      }
    }
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasEntryNo) return false;
        if (!hasMissionId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes only fields whose has-flag is set, in field-number order; the name index follows the
    /// sorted name array, so Guid uses index 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pABYSSMISSIONRECVREWARDREQFieldNames;
      if (hasGuid) {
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
    /// Returns the cached value when it is not -1; otherwise it computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed"; a valid size is never negative, so the sentinel cannot collide
    /// with a real result.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums one term per present field; for example Guid = 300 alone gives 1 tag byte plus 2 varint
    /// bytes, so the size is 3, and an empty message gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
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
    /// Starts from the runtime type's hash and XORs in each present field, so unset fields never
    /// affect it and the order of fields does not matter.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasEntryNo) hash ^= entryNo_.GetHashCode();
      if (hasMissionId) hash ^= missionId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when each field has the same presence and, where present, the
    /// same value; stored values of absent fields are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      P_ABYSS_MISSION_RECV_REWARD_REQ other = obj as P_ABYSS_MISSION_RECV_REWARD_REQ;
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
    #region MergeFrom(ByteString), MergeFrom(CodedInputStream), and related
    /// <summary>
    /// Each overload merges the input into a new Builder and finishes it with BuildParsed, so these
    /// differ only in their input source and optional extension registry.
    /// </summary>
    public static P_ABYSS_MISSION_RECV_REWARD_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only state is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_ABYSS_MISSION_RECV_REWARD_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ABYSS_MISSION_RECV_REWARD_REQ prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Holds one message in result and treats it as shared while resultIsReadOnly is true, copying
    /// it only when a change is about to be made.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ABYSS_MISSION_RECV_REWARD_REQ, Builder> {
      private bool resultIsReadOnly;
      private P_ABYSS_MISSION_RECV_REWARD_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ABYSS_MISSION_RECV_REWARD_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// On the first change after construction, Clear or a build, replaces the shared result with
      /// a new instance and copies the old values into it; MergeFrom calls back here, but the flag
      /// is already false, so it does not recurse.
      /// </summary>
      private P_ABYSS_MISSION_RECV_REWARD_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ABYSS_MISSION_RECV_REWARD_REQ original = result;
          result = new P_ABYSS_MISSION_RECV_REWARD_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override P_ABYSS_MISSION_RECV_REWARD_REQ MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    /// <summary>
    /// Drops any pending changes by pointing back at the default instance rather than resetting
    /// fields one by one.
    /// </summary>
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A read-only result can be shared by both builders; a mutable one is copied so later edits to
    /// either builder stay separate.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override P_ABYSS_MISSION_RECV_REWARD_REQ DefaultInstanceForType {
      get { return global::AC.P_ABYSS_MISSION_RECV_REWARD_REQ.DefaultInstance; }
    }
    
    /// <summary>
    /// Marks the result as shared and returns it without checking IsInitialized; any later setter
    /// on this builder copies first, so the returned message is not altered.
    /// </summary>
    public override P_ABYSS_MISSION_RECV_REWARD_REQ BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    /// <summary>
    /// Takes the typed path for this message type and otherwise hands the message to the base
    /// implementation.
    /// </summary>
    public override Builder MergeFrom(pb::IMessageLite other) {
      if (other is P_ABYSS_MISSION_RECV_REWARD_REQ) {
        return MergeFrom((P_ABYSS_MISSION_RECV_REWARD_REQ) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Overwrites only the fields present in other, so merging {Guid=5} into {Guid=1, EntryNo=2}
    /// gives {Guid=5, EntryNo=2}.
    /// </summary>
    public override Builder MergeFrom(P_ABYSS_MISSION_RECV_REWARD_REQ other) {
      // Merging the default instance changes nothing, so this returns before PrepareBuilder can
      // copy the result.
      if (other == global::AC.P_ABYSS_MISSION_RECV_REWARD_REQ.DefaultInstance) return this;
      PrepareBuilder();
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
    /// Reads tags until the input ends or an end-group tag appears, and stores each known field
    /// straight into result; a repeated field keeps the last value read.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
      // A zero tag with a name means the input identifies fields by name; the name is mapped to
      // its numeric tag through the sorted arrays, or the field is skipped as unknown when not
      // found.
      if(tag == 0 && field_name != null) {
        int field_ordinal = global::System.Array.BinarySearch(_pABYSSMISSIONRECVREWARDREQFieldNames, field_name, global::System.StringComparer.Ordinal);
        if(field_ordinal >= 0)
          tag = _pABYSSMISSIONRECVREWARDREQFieldTags[field_ordinal];
        else {
          ParseUnknownField(input, extensionRegistry, tag, field_name);
          continue;
        }
      }
      switch (tag) {
          // A zero tag with no name is not a valid field key, so parsing stops with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          // An end-group tag ends this message inside an enclosing group; any other unrecognized
          // tag is handed to ParseUnknownField.
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          // ReadUInt32 returns whether a value was read, and that result becomes the has-flag.
          case 8: {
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
    /// <summary>
    /// Writes result directly after PrepareBuilder, so the shared default or prototype instance is
    /// never modified.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public Builder SetGuid(uint value) {
      PrepareBuilder();
      result.hasGuid = true;
      result.guid_ = value;
      return this;
    }
    /// <summary>
    /// Clearing resets presence and the stored value, so the field no longer counts toward
    /// IsInitialized, the encoded size or equality.
    /// </summary>
    public Builder ClearGuid() {
      PrepareBuilder();
      result.hasGuid = false;
      result.guid_ = 0;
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
      result.entryNo_ = 0;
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
      result.missionId_ = 0;
      return this;
    }
    }
    #endregion
  }
  
  #endregion
  
  #endregion Designer generated code
}

#pragma warning restore 1591, 0612
