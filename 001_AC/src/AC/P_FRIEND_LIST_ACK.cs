/*
 * Defines an immutable protocol-buffer message that answers a friend list request with a result
 * code and a repeated list of S_FRIEND entries, plus a nested Builder that creates and edits it.
 * Every ParseFrom overload reads its input into a fresh Builder through MergeFrom and hands the
 * message out with BuildParsed. The builder shares a read-only message until the first edit, when
 * PrepareBuilder copies it. BuildPartial then freezes the friend list and marks the builder
 * read-only again, so any later edit makes another copy.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  /// <summary>
  /// Fields are exposed through getters only; every change goes through the nested Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_FRIEND_LIST_ACK : pb::GeneratedMessageLite<P_FRIEND_LIST_ACK, P_FRIEND_LIST_ACK.Builder> {
    private P_FRIEND_LIST_ACK() {}
    /// <summary>
    /// Shared empty instance. MakeReadOnly freezes its list so no builder or caller can add to it.
    /// Builders start from it, and MergeFrom compares against it by reference.
    /// </summary>
    private static readonly P_FRIEND_LIST_ACK defaultInstance = new P_FRIEND_LIST_ACK().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order, not field-number order, because MergeFrom finds them
    /// with Array.BinarySearch. The tags array runs parallel, so "FriendList" at index 0 maps to 18
    /// and "Result" at index 1 maps to 8.
    /// </summary>
    private static readonly string[] _pFRIENDLISTACKFieldNames = new string[] { "FriendList", "Result" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: 18 = 2&lt;&lt;3 | 2
    /// (length-delimited message) and 8 = 1&lt;&lt;3 | 0 (varint enum).
    /// </summary>
    private static readonly uint[] _pFRIENDLISTACKFieldTags = new uint[] { 18, 8 };
    public static P_FRIEND_LIST_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_FRIEND_LIST_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_FRIEND_LIST_ACK ThisMessage {
      get { return this; }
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
    /// Starts as RC_SUCCESS, so Result returns RC_SUCCESS both when success was sent and when the
    /// field is absent; check HasResult to tell these apart.
    /// </summary>
    private global::AC.P_FRIEND_LIST_ACK.Types.EResultCode result_ = global::AC.P_FRIEND_LIST_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_FRIEND_LIST_ACK.Types.EResultCode Result {
      get { return result_; }
    }
    
    public const int FriendListFieldNumber = 2;
    /// <summary>
    /// Filled in place by the builder while the message is private to it; MakeReadOnly freezes it
    /// once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::AC.S_FRIEND> friendList_ = new pbc::PopsicleList<global::AC.S_FRIEND>();
    /// <summary>
    /// Returns the backing list itself rather than a copy.
    /// </summary>
    public scg::IList<global::AC.S_FRIEND> FriendListList {
      get { return friendList_; }
    }
    public int FriendListCount {
      get { return friendList_.Count; }
    }
    public global::AC.S_FRIEND GetFriendList(int index) {
      return friendList_[index];
    }
    
    /// <summary>
    /// Initialized only when Result is present and every friend entry is itself initialized; an
    /// empty friend list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        foreach (global::AC.S_FRIEND element in FriendListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before anything is written; the returned value is not used
      // here.
      CalcSerializedSize();
      string[] field_names = _pFRIENDLISTACKFieldNames;
      if (hasResult) {
        // field_names[1] is "Result" because the names array is sorted. The enum is written only
        // when present, so an unset Result produces no bytes.
        output.WriteEnum(1, field_names[1], (int) Result, Result);
      }
      // Each friend becomes its own length-delimited record under tag 18; an empty list writes
      // nothing.
      if (friendList_.Count > 0) {
        output.WriteMessageArray<global::AC.S_FRIEND>(2, field_names[0], friendList_);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; once set, every later call returns the stored
    /// size.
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
    /// Sums the encoded size of each present field and caches it. Example: Result =
    /// RC_NOT_EXIST_ACCOUNT (3) costs one tag byte plus one varint byte, for 2. One friend whose
    /// own size is 10 costs one tag byte, one length byte and 10, for 12. The total is 14.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      foreach (global::AC.S_FRIEND element in FriendListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with each present value, so the order of friends does not change the
    /// hash, although Equals does compare order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      foreach(global::AC.S_FRIEND i in friendList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal when both messages agree on whether Result is present, on its value when it is, and on
    /// the friend list element by element in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      P_FRIEND_LIST_ACK other = obj as P_FRIEND_LIST_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if(friendList_.Count != other.friendList_.Count) return false;
      for(int ix=0; ix < friendList_.Count; ix++)
        if(!friendList_[ix].Equals(other.friendList_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("FriendList", friendList_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Each overload merges the input into a new builder and returns the message from BuildParsed.
    /// The ICodedInputStream overloads need no cast because that MergeFrom already returns Builder.
    /// </summary>
    public static P_FRIEND_LIST_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_FRIEND_LIST_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_FRIEND_LIST_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_FRIEND_LIST_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_FRIEND_LIST_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_FRIEND_LIST_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited forms read a length prefix first, so several messages can follow one another in
    /// one stream.
    /// </summary>
    public static P_FRIEND_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_FRIEND_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_FRIEND_LIST_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_FRIEND_LIST_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the friend list so the message can be shared, and returns this for use in the
    /// defaultInstance initializer and in BuildPartial.
    /// </summary>
    private P_FRIEND_LIST_ACK MakeReadOnly() {
      friendList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first edit, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_FRIEND_LIST_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_FRIEND_LIST_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts by sharing the frozen default instance; nothing is allocated until the first
        // edit.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_FRIEND_LIST_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be held elsewhere and must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private P_FRIEND_LIST_ACK result;
      
      /// <summary>
      /// Copy-on-write step run before every change: it swaps the shared message for a new one and
      /// merges the old values into it. resultIsReadOnly is cleared before MergeFrom because
      /// MergeFrom calls PrepareBuilder again. With the flag still set, that call would copy again
      /// without end.
      /// </summary>
      private P_FRIEND_LIST_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_FRIEND_LIST_ACK original = result;
          result = new P_FRIEND_LIST_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly without copying, since the check changes nothing.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_FRIEND_LIST_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all edits by pointing back at the shared default instance instead of clearing lists
      /// that other holders may still share.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. An editable one is copied by merging it
      /// into a new builder, so later edits on either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_FRIEND_LIST_ACK DefaultInstanceForType {
        get { return global::AC.P_FRIEND_LIST_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking IsInitialized. After the first call the flag is set,
      /// so a second call returns the same instance and any later edit copies it first.
      /// </summary>
      public override P_FRIEND_LIST_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class's handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_FRIEND_LIST_ACK) {
          return MergeFrom((P_FRIEND_LIST_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Result from other overwrites the current value only when other has it set. Friends from
      /// other are appended after the existing ones, so merging three into two gives five. The
      /// reference check skips the empty default instance without copying.
      /// </summary>
      public override Builder MergeFrom(P_FRIEND_LIST_ACK other) {
        if (other == global::AC.P_FRIEND_LIST_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.friendList_.Count != 0) {
          result.friendList_.Add(other.friendList_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input or an end-group tag stops the loop.
      /// Repeated tags for field 2 keep appending, and a repeated Result tag overwrites the earlier
      /// value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that names fields rather than numbering them.
          // The name is mapped to its tag through the sorted names array and the parallel tags
          // array, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pFRIENDLISTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pFRIENDLISTACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero without a name is never a valid tag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group, returning
              // control to whoever reads the outer input.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags that this message does not define are passed to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum reports that it stored a value in result_.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              // Reads one length-delimited S_FRIEND per occurrence, starting from its default
              // instance, and appends it to the list.
              input.ReadMessageArray(tag, field_name, result.friendList_, global::AC.S_FRIEND.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      /// <summary>
      /// Setting goes through SetResult so the copy-on-write step runs first.
      /// </summary>
      public global::AC.P_FRIEND_LIST_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_FRIEND_LIST_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Marks Result absent and restores RC_SUCCESS, the same state a new message has.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_FRIEND_LIST_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      /// <summary>
      /// Copies the shared message first, so the returned list can be edited and the edits land in
      /// this builder's own message.
      /// </summary>
      public pbc::IPopsicleList<global::AC.S_FRIEND> FriendListList {
        get { return PrepareBuilder().friendList_; }
      }
      /// <summary>
      /// Count and GetFriendList read result without copying, since reading changes nothing.
      /// </summary>
      public int FriendListCount {
        get { return result.FriendListCount; }
      }
      public global::AC.S_FRIEND GetFriendList(int index) {
        return result.GetFriendList(index);
      }
      /// <summary>
      /// Replaces the entry at index; a null value is rejected before anything is copied.
      /// </summary>
      public Builder SetFriendList(int index, global::AC.S_FRIEND value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.friendList_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by builderForValue.Build(), not the builder itself.
      /// </summary>
      public Builder SetFriendList(int index, global::AC.S_FRIEND.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.friendList_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddFriendList(global::AC.S_FRIEND value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.friendList_.Add(value);
        return this;
      }
      public Builder AddFriendList(global::AC.S_FRIEND.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.friendList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends values in order after the existing entries.
      /// </summary>
      public Builder AddRangeFriendList(scg::IEnumerable<global::AC.S_FRIEND> values) {
        PrepareBuilder();
        result.friendList_.Add(values);
        return this;
      }
      public Builder ClearFriendList() {
        PrepareBuilder();
        result.friendList_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading Protocol.Descriptor forces Protocol's static initialization to run before this type
    /// is used; the comparison result is discarded.
    /// </summary>
    static P_FRIEND_LIST_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
