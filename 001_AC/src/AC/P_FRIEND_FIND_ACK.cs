/*
 * Holds a friend-search reply that carries a result code and an optional user header, and converts
 * it to and from the protocol buffer wire format. Messages are built through the nested Builder.
 * The Builder copies the message it wraps on the first change (PrepareBuilder) and marks it
 * read-only again on BuildPartial. Parsing runs ParseFrom, then CreateBuilder, then
 * MergeFrom(input), then BuildParsed. WriteTo fills the cached size that SerializedSize also reads
 * before it writes the fields. Result is required for IsInitialized, and FriendInfo, when present,
 * must be initialized too.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_FRIEND_FIND_ACK : pb::GeneratedMessageLite<P_FRIEND_FIND_ACK, P_FRIEND_FIND_ACK.Builder> {
    /// <summary>
    /// Shared empty message. Builders start from it and Clear returns to it, and the Result setter
    /// refuses to change it. MakeReadOnly only returns the same object.
    /// </summary>
    private static readonly P_FRIEND_FIND_ACK defaultInstance = new P_FRIEND_FIND_ACK().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal sort order, as Array.BinarySearch in MergeFrom requires.
    /// Each tag sits at the same index, so "FriendInfo" maps to 18 (field 2, length-delimited:
    /// 2&lt;&lt;3|2) and "Result" maps to 8 (field 1, varint: 1&lt;&lt;3|0).
    /// </summary>
    private static readonly string[] _pFRIENDFINDACKFieldNames = new string[] { "FriendInfo", "Result" };
    private static readonly uint[] _pFRIENDFINDACKFieldTags = new uint[] { 18, 8 };
    
    #region Extensions
    internal new pb::ExtensionWriter CreateExtensionWriter(P_FRIEND_FIND_ACK message) {
      return new pb::ExtensionWriter(message);
    }
    internal new pb::ExtensionWriter CreateExtensionWriter(P_FRIEND_FIND_ACK.Builder message) {
      return new pb::ExtensionWriter(message);
    }
    #endregion
    
    private P_FRIEND_FIND_ACK() {
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
      }
      
    }
    #endregion
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Holds RC_SUCCESS (0) until set, so an unset Result reads as success. Use HasResult to tell a
    /// missing code from a real one.
    /// </summary>
    private global::AC.P_FRIEND_FIND_ACK.Types.EResultCode result_;
    
    public const int FriendInfoFieldNumber = 2;
    private bool hasFriendInfo;
    /// <summary>
    /// Null until set. The FriendInfo getter substitutes S_USER_HEADER.DefaultInstance, and
    /// hasFriendInfo tracks whether a header is present.
    /// </summary>
    private global::AC.S_USER_HEADER friendInfo_;
    
    public static P_FRIEND_FIND_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_FRIEND_FIND_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_FRIEND_FIND_ACK ThisMessage {
      get { return this; }
    }
    
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_FRIEND_FIND_ACK.Types.EResultCode Result {
      get { return result_; }
      // This setter marks the value present and drops the cached size. The shared default
      // instance cannot be changed.
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
        result_ = value;
        hasResult = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public bool HasFriendInfo {
      get { return hasFriendInfo; }
    }
    public global::AC.S_USER_HEADER FriendInfo {
      get { return friendInfo_ ?? global::AC.S_USER_HEADER.DefaultInstance; }
    }
    
    /// <summary>
    /// A message without Result fails. FriendInfo is checked only when present, so a missing header
    /// never fails the check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (HasFriendInfo) {
          if (!FriendInfo.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and stores the size in memoizedSerializedSize before writing. The returned value
      // is not used here.
      CalcSerializedSize();
      string[] field_names = _pFRIENDFINDACKFieldNames;
      if (hasResult) {
        // field_names[1] is "Result" because the names array is sorted by name, not by field
        // number.
        output.WriteEnum(1, field_names[1], (int) Result, Result);
      }
      if (hasFriendInfo) {
        output.WriteMessage(2, field_names[0], FriendInfo);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. The message's Result setter resets it.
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
    /// Sums the tag-plus-value size of each present field. For example, a Result of
    /// RC_NOT_EXIST_ACCOUNT (3) alone gives one tag byte plus one varint byte, 2 in total. Later
    /// calls return the cached value.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasFriendInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, FriendInfo);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #region hashCode and equals
    /// <summary>
    /// XORs the type's hash with the hash of each present field, so absent fields leave the hash
    /// unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasFriendInfo) hash ^= friendInfo_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages match only when both presence flags agree and every present field is equal.
    /// Null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      P_FRIEND_FIND_ACK other = obj as P_FRIEND_FIND_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasFriendInfo != other.hasFriendInfo || (hasFriendInfo && !friendInfo_.Equals(other.friendInfo_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("FriendInfo", hasFriendInfo, friendInfo_, writer);
    }
    #endregion
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload merges its input into a fresh Builder and
    /// finishes with BuildParsed.
    /// </summary>
    public static P_FRIEND_FIND_ACK ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_FRIEND_FIND_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_FRIEND_FIND_ACK ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_FRIEND_FIND_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_FRIEND_FIND_ACK ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_FRIEND_FIND_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_FRIEND_FIND_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_FRIEND_FIND_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_FRIEND_FIND_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_FRIEND_FIND_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same object without freezing it. Read-only status is tracked only by the
    /// builder's resultIsReadOnly flag.
    /// </summary>
    private P_FRIEND_FIND_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_FRIEND_FIND_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_FRIEND_FIND_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_FRIEND_FIND_ACK result;
      
      public Builder() {
        result = P_FRIEND_FIND_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_FRIEND_FIND_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: swaps in a new message and merges the old one into it. The flag is cleared
      /// before the merge because MergeFrom calls PrepareBuilder again, both directly and through
      /// the Result setter, and would otherwise recurse without end.
      /// </summary>
      private P_FRIEND_FIND_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_FRIEND_FIND_ACK original = result;
          result = new P_FRIEND_FIND_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_FRIEND_FIND_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of wiping fields, so the next edit starts from
      /// an empty copy.
      /// </summary>
      public override Builder Clear() {
        result = P_FRIEND_FIND_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      
      /// <summary>
      /// A read-only result can be shared with the clone. A working copy is merged into a new
      /// builder so the two builders never share a writable message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_FRIEND_FIND_ACK DefaultInstanceForType {
        get { return P_FRIEND_FIND_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the working message without checking IsInitialized and marks it read-only, so the
      /// next edit through this builder copies it first.
      /// </summary>
      public override P_FRIEND_FIND_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_FRIEND_FIND_ACK) {
          return MergeFrom((P_FRIEND_FIND_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_FRIEND_FIND_ACK other) {
        // Merging the shared default adds nothing, so the copy step is skipped.
        if (other == P_FRIEND_FIND_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // A present Result overwrites this one. FriendInfo is merged through MergeFriendInfo
          // rather than replaced.
          Result = other.Result;
        }
        if (other.HasFriendInfo) {
          MergeFriendInfo(other.FriendInfo);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears. A tag of 0 with a field name
      /// comes from a reader that reports names instead of numbers. The name is looked up in the
      /// sorted names array and turned into its tag, and unknown names go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pFRIENDFINDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pFRIENDFINDACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group. Other
              // unrecognised tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum reports success. Otherwise it keeps its
              // earlier value.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              // If a header was already read, the new one is merged onto it. Repeated occurrences
              // of field 2 therefore combine instead of the last one replacing the rest.
              global::AC.S_USER_HEADER.Builder subBuilder = global::AC.S_USER_HEADER.CreateBuilder();
              if (result.hasFriendInfo) {
                subBuilder.MergeFrom(FriendInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through the Builder's FriendInfo setter, which also sets hasFriendInfo.
              FriendInfo = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_FRIEND_FIND_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_FRIEND_FIND_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Because Result is required, clearing it makes IsInitialized false until a result is set
      /// again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_FRIEND_FIND_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasFriendInfo {
        get { return result.hasFriendInfo; }
      }
      public global::AC.S_USER_HEADER FriendInfo {
        get { return result.FriendInfo; }
        set { SetFriendInfo(value); }
      }
      /// <summary>
      /// Replaces any existing header. Null is rejected before the copy step, so a failed call
      /// leaves the builder unchanged.
      /// </summary>
      public Builder SetFriendInfo(global::AC.S_USER_HEADER value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendInfo = true;
        result.friendInfo_ = value;
        return this;
      }
      public Builder SetFriendInfo(global::AC.S_USER_HEADER.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFriendInfo = true;
        result.friendInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default header is already present, value is merged onto a builder made from it.
      /// Otherwise value is stored as it is.
      /// </summary>
      public Builder MergeFriendInfo(global::AC.S_USER_HEADER value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFriendInfo &&
            result.friendInfo_ != global::AC.S_USER_HEADER.DefaultInstance) {
            result.friendInfo_ = global::AC.S_USER_HEADER.CreateBuilder(result.friendInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.friendInfo_ = value;
        }
        result.hasFriendInfo = true;
        return this;
      }
      /// <summary>
      /// After this, the FriendInfo getter returns S_USER_HEADER.DefaultInstance.
      /// </summary>
      public Builder ClearFriendInfo() {
        PrepareBuilder();
        result.hasFriendInfo = false;
        result.friendInfo_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading Protocol.Descriptor makes the runtime initialize the Protocol type before this
    /// message type is used. The comparison result is discarded.
    /// </summary>
    static P_FRIEND_FIND_ACK() {
      object.ReferenceEquals(Protocol.Descriptor, null);
    }
  }
  
}
