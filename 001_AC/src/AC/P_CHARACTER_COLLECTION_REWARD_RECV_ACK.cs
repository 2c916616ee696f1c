/*
 * Defines a protocol-buffer message that carries a result code and three unsigned numbers (Id,
 * RewardId and RewardCount), along with a mutable Builder that produces it and parsers that read
 * it from bytes, streams or coded input. Messages are normally created through Builder. Its
 * setters write into a private message instance, and they first copy that instance whenever it is
 * shared or has already been built. BuildPartial hands the instance out and marks it read-only, so
 * later builder writes copy again. Parsing creates a builder, merges wire data tag by tag, then
 * builds; serialization writes each present field in field-number order, using a cached size.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  #region Messages
  /// <summary>
  /// Debuggers step over members marked with this attribute.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CHARACTER_COLLECTION_REWARD_RECV_ACK : pb::GeneratedMessageLite<P_CHARACTER_COLLECTION_REWARD_RECV_ACK, P_CHARACTER_COLLECTION_REWARD_RECV_ACK.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from the default instance, from Builder,
    /// or from the parsers, which all go through Builder.
    /// </summary>
    private P_CHARACTER_COLLECTION_REWARD_RECV_ACK() { }
    /// <summary>
    /// A shared empty instance with no field set. CheckNotDefault blocks its setters, and builders
    /// copy it before any write, so no field of it is ever set.
    /// </summary>
    private static readonly P_CHARACTER_COLLECTION_REWARD_RECV_ACK defaultInstance = new P_CHARACTER_COLLECTION_REWARD_RECV_ACK().MakeReadOnly();
    /// <summary>
    /// The names must stay in ordinal sorted order, because the parser looks them up with
    /// Array.BinarySearch. They pair by index with the tags in the next array.
    /// </summary>
    private static readonly string[] _pCHARACTERCOLLECTIONREWARDRECVACKFieldNames = new string[] { "Id", "Result", "RewardCount", "RewardId" };
    /// <summary>
    /// Each tag is the field number shifted left by 3 with wire type 0 (varint). For example, Id is
    /// field 2, so its tag is 2&lt;&lt;3 = 16, and Result is field 1, giving 8. Each entry sits at
    /// the same index as its name in the array above.
    /// </summary>
    private static readonly uint[] _pCHARACTERCOLLECTIONREWARDRECVACKFieldTags = new uint[] { 16, 8, 32, 24 };
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// The values of Result. On the wire they travel as their integer values; RC_SUCCESS is 0 and
      /// is the value ClearResult restores.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_ALREADY_TAKE_REWARD = 4,
        RC_NOT_EXIST_COLLECTION = 5,
        RC_CONDITION = 6,
      }

    }
    #endregion
    
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes that class's static initialization run before this type
    /// is used. The comparison's result is discarded.
    /// </summary>
    static P_CHARACTER_COLLECTION_REWARD_RECV_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Each field keeps a separate presence flag. An unset field and a field explicitly set to 0
    /// therefore differ in Equals, in the size and in output.
    /// </summary>
    private bool hasResult;
    private global::AC.P_CHARACTER_COLLECTION_REWARD_RECV_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_CHARACTER_COLLECTION_REWARD_RECV_ACK.Types.EResultCode Result {
      get { return result_; }
      // Setting the value also marks the field present and sets memoizedSerializedSize to -1, so
      // the next size query recomputes it.
      set { CheckNotDefault(); hasResult = true; result_ = value; memoizedSerializedSize = -1; }
    }
    /// <summary>
    /// Only the shared default instance is guarded here; any other instance accepts writes through
    /// these setters.
    /// </summary>
    private void CheckNotDefault() {
      if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
    }
    
    public const int IdFieldNumber = 2;
    private bool hasId;
    private uint id_;
    public bool HasId {
      get { return hasId; }
    }
    [global::System.CLSCompliant(false)]
    public uint Id {
      get { return id_; }
      set { CheckNotDefault(); hasId = true; id_ = value; memoizedSerializedSize = -1; }
    }
    
    public const int RewardIdFieldNumber = 3;
    private bool hasRewardId;
    private uint rewardId_;
    public bool HasRewardId {
      get { return hasRewardId; }
    }
    [global::System.CLSCompliant(false)]
    public uint RewardId {
      get { return rewardId_; }
      set { CheckNotDefault(); hasRewardId = true; rewardId_ = value; memoizedSerializedSize = -1; }
    }
    
    public const int RewardCountFieldNumber = 4;
    private bool hasRewardCount;
    private uint rewardCount_;
    public bool HasRewardCount {
      get { return hasRewardCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint RewardCount {
      get { return rewardCount_; }
      set { CheckNotDefault(); hasRewardCount = true; rewardCount_ = value; memoizedSerializedSize = -1; }
    }
    
    public static P_CHARACTER_COLLECTION_REWARD_RECV_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CHARACTER_COLLECTION_REWARD_RECV_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CHARACTER_COLLECTION_REWARD_RECV_ACK ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Result is the only required field. Id, RewardId and RewardCount may be absent and the
    /// message still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills the size cache. Fields are written in field-number order,
    /// and each name is taken from the sorted names array by its own index: Result at 1, Id at 0,
    /// RewardId at 3, RewardCount at 2.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pCHARACTERCOLLECTIONREWARDRECVACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[1], (int) Result, Result);
      }
      if (hasId) {
        output.WriteUInt32(2, field_names[0], Id);
      }
      if (hasRewardId) {
        output.WriteUInt32(3, field_names[3], RewardId);
      }
      if (hasRewardCount) {
        output.WriteUInt32(4, field_names[2], RewardCount);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been worked out yet. The message's property setters reset the
    /// cache to -1 whenever they change a field.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// A cached value other than -1 is returned as is; otherwise CalcSerializedSize computes the
    /// size and stores it.
    /// </summary>
    public override int SerializedSize {
      get {
      	int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Only present fields add bytes. For example, Result = RC_SUCCESS costs 1 tag byte plus 1
    /// varint byte, which is 2, and Id = 300 costs 1 tag byte plus 2 varint bytes, which is 3, so a
    /// message with just those two fields comes to 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Id);
      }
      if (hasRewardId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, RewardId);
      }
      if (hasRewardCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, RewardCount);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each present field. A uint hashes to its own value,
    /// so Id = 3 contributes 3.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasRewardId) hash ^= rewardId_.GetHashCode();
      if (hasRewardCount) hash ^= rewardCount_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field has the same presence flag and, where present,
    /// the same value. A null or a different type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      P_CHARACTER_COLLECTION_REWARD_RECV_ACK other = obj as P_CHARACTER_COLLECTION_REWARD_RECV_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasRewardId != other.hasRewardId || (hasRewardId && !rewardId_.Equals(other.rewardId_))) return false;
      if (hasRewardCount != other.hasRewardCount || (hasRewardCount && !rewardCount_.Equals(other.rewardCount_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's presence flag together with its value, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Id", hasId, id_, writer);
      PrintField("RewardId", hasRewardId, rewardId_, writer);
      PrintField("RewardCount", hasRewardCount, rewardCount_, writer);
    }
    #region MessageLite methods

    /// <summary>
    /// Every ParseFrom overload follows the same path: a new builder merges the input, then
    /// BuildParsed produces the message.
    /// </summary>
    public static P_CHARACTER_COLLECTION_REWARD_RECV_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_RECV_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_RECV_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_RECV_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_RECV_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_RECV_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a varint length prefix and then exactly that many message bytes
    /// from the stream.
    /// </summary>
    public static P_CHARACTER_COLLECTION_REWARD_RECV_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_RECV_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_RECV_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_RECV_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Read-only state is tracked by the builder's resultIsReadOnly flag
    /// and, for the shared instance, by CheckNotDefault.
    /// </summary>
    private P_CHARACTER_COLLECTION_REWARD_RECV_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first write, which copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHARACTER_COLLECTION_REWARD_RECV_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion

    /// <summary>
    /// Builds messages with copy-on-write. The result field holds either a shared instance
    /// (resultIsReadOnly true) or a private one the builder may change in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_CHARACTER_COLLECTION_REWARD_RECV_ACK, Builder> {
      /// <summary>
      /// True while result may be seen outside this builder, either as the default instance, as a
      /// clone source, or as an already-built message. Writes must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_CHARACTER_COLLECTION_REWARD_RECV_ACK result;
      
      public Builder() {
        result = global::AC.P_CHARACTER_COLLECTION_REWARD_RECV_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying; the first write through PrepareBuilder makes a private
      /// copy.
      /// </summary>
      internal Builder(P_CHARACTER_COLLECTION_REWARD_RECV_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first write after sharing, this swaps in a fresh message and merges the old one
      /// into it, so the shared instance is never changed. Every mutating builder method calls it
      /// before touching result.
      /// </summary>
      private P_CHARACTER_COLLECTION_REWARD_RECV_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHARACTER_COLLECTION_REWARD_RECV_ACK original = result;
          result = new P_CHARACTER_COLLECTION_REWARD_RECV_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reaching the message through here counts as a write and may trigger the copy in
      /// PrepareBuilder.
      /// </summary>
      protected override P_CHARACTER_COLLECTION_REWARD_RECV_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared empty instance instead of resetting fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = global::AC.P_CHARACTER_COLLECTION_REWARD_RECV_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A private one is copied through MergeFrom, so later
      /// writes to either builder don't affect the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_CHARACTER_COLLECTION_REWARD_RECV_ACK DefaultInstanceForType {
        get { return global::AC.P_CHARACTER_COLLECTION_REWARD_RECV_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it, so further builder writes copy first and leave
      /// the returned message unchanged.
      /// </summary>
      public override P_CHARACTER_COLLECTION_REWARD_RECV_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the field-by-field merge below; any other message goes to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHARACTER_COLLECTION_REWARD_RECV_ACK) {
          return MergeFrom((P_CHARACTER_COLLECTION_REWARD_RECV_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the empty default instance changes nothing, so it returns before PrepareBuilder
      /// and before any copy. Only present fields of other overwrite this builder's values; absent
      /// fields leave them as they are.
      /// </summary>
      public override Builder MergeFrom(P_CHARACTER_COLLECTION_REWARD_RECV_ACK other) {
        if (other == global::AC.P_CHARACTER_COLLECTION_REWARD_RECV_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasRewardId) {
          RewardId = other.RewardId;
        }
        if (other.HasRewardCount) {
          RewardCount = other.RewardCount;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag arrives, and stores each known field
      /// directly into result.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a name comes from input that identifies fields by name. The
          // name is mapped to its numeric tag, and an unknown name is handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHARACTERCOLLECTIONREWARDRECVACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHARACTERCOLLECTIONREWARDRECVACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // After any name lookup, 0 is no longer a valid tag, so case 0 rejects it.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag ends this message's data, for example when it is nested as a group.
            // Other unrecognized tags are passed to ParseUnknownField.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // hasResult is set only when ReadEnum reports success; otherwise the field keeps its
            // previous state and the value placed in unknown is not kept.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            case 16: {
              // The presence flag takes ReadUInt32's return value, so a failed read leaves the
              // field marked absent.
              result.hasId = input.ReadUInt32(ref result.id_);
              break;
            }
            case 24: {
              result.hasRewardId = input.ReadUInt32(ref result.rewardId_);
              break;
            }
            case 32: {
              result.hasRewardCount = input.ReadUInt32(ref result.rewardCount_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_CHARACTER_COLLECTION_REWARD_RECV_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes straight into result's backing fields rather than through the message's property
      /// setter.
      /// </summary>
      public Builder SetResult(global::AC.P_CHARACTER_COLLECTION_REWARD_RECV_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores both the presence flag and the enum's zero value, so the message matches
      /// one in which Result was never set.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_CHARACTER_COLLECTION_REWARD_RECV_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasId {
        get { return result.hasId; }
      }
      [global::System.CLSCompliant(false)]
      public uint Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetId(uint value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets to absent and 0; ClearRewardId and ClearRewardCount do the same for their fields.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasRewardId {
        get { return result.hasRewardId; }
      }
      [global::System.CLSCompliant(false)]
      public uint RewardId {
        get { return result.RewardId; }
        set { SetRewardId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRewardId(uint value) {
        PrepareBuilder();
        result.hasRewardId = true;
        result.rewardId_ = value;
        return this;
      }
      public Builder ClearRewardId() {
        PrepareBuilder();
        result.hasRewardId = false;
        result.rewardId_ = 0;
        return this;
      }
      
      public bool HasRewardCount {
        get { return result.hasRewardCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint RewardCount {
        get { return result.RewardCount; }
        set { SetRewardCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRewardCount(uint value) {
        PrepareBuilder();
        result.hasRewardCount = true;
        result.rewardCount_ = value;
        return this;
      }
      public Builder ClearRewardCount() {
        PrepareBuilder();
        result.hasRewardCount = false;
        result.rewardCount_ = 0;
        return this;
      }
    }
  }
  #endregion
  
}
