/*
 * Defines a protocol-buffer lite message carrying a required result code, an optional nested
 * user-info message and an optional nick string, together with its builder, wire encoding and
 * parsing. Callers create a Builder, set or merge fields, then build, or parse bytes through the
 * static ParseFrom overloads, which run the builder's tag loop. The builder shares a read-only
 * message until its first change and then copies it, so built messages and prototypes are not
 * changed by later builder calls. Serialized size is cached in the message and recomputed after a
 * property setter clears the cache.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  /// <summary>
  /// 유저 상세정보 ACK
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_USER_DETAIL_INFO_ACK : pb::GeneratedMessageLite<P_USER_DETAIL_INFO_ACK, P_USER_DETAIL_INFO_ACK.Builder> {
    private P_USER_DETAIL_INFO_ACK() { }
    /// <summary>
    /// Shared empty instance, returned by UserInfo-style getters and used as the start point of new
    /// builders; the message setters refuse to change it.
    /// </summary>
    private static readonly P_USER_DETAIL_INFO_ACK defaultInstance = new P_USER_DETAIL_INFO_ACK().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so MergeFrom can binary-search them; this is why
    /// WriteTo indexes Result as [1] and Nick as [0].
    /// </summary>
    private static readonly string[] _pUSERDETAILINFOACKFieldNames = new string[] { "Nick", "Result", "UserInfo" };
    /// <summary>
    /// Tags line up with the sorted names and equal field number times 8 plus wire type: Nick
    /// 3*8+2=26, Result 1*8+0=8, UserInfo 2*8+2=18.
    /// </summary>
    private static readonly uint[] _pUSERDETAILINFOACKFieldTags = new uint[] { 26, 8, 18 };
    public static P_USER_DETAIL_INFO_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_USER_DETAIL_INFO_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_USER_DETAIL_INFO_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested Types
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
    private global::AC.P_USER_DETAIL_INFO_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_USER_DETAIL_INFO_ACK.Types.EResultCode Result {
      get { return result_; }
      set {
        // Only the shared default instance is guarded; any other instance can be changed in place,
        // and the cached size is then cleared.
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance cannot be changed.");
        result_ = value;
        hasResult = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int UserInfoFieldNumber = 2;
    private bool hasUserInfo;
    private global::AC.S_USER_INFO userInfo_;
    public bool HasUserInfo {
      get { return hasUserInfo; }
    }
    public global::AC.S_USER_INFO UserInfo {
      // A missing sub-message reads as S_USER_INFO's default instance rather than null, so callers
      // can chain into it without a presence check.
      get { return userInfo_ ?? global::AC.S_USER_INFO.DefaultInstance; }
    }
    
    public const int NickFieldNumber = 3;
    private bool hasNick;
    /// <summary>
    /// Starts as an empty string so Nick never returns null even when the field is absent.
    /// </summary>
    private string nick_ = string.Empty;
    public bool HasNick {
      get { return hasNick; }
    }
    public string Nick {
      get { return nick_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance cannot be changed.");
        pb::ThrowHelper.ThrowIfNull(value, "value");
        nick_ = value;
        hasNick = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public override bool IsInitialized {
      get {
        // Result is the only field whose absence makes the message uninitialized; UserInfo is
        // checked recursively only when present, and Nick is never checked.
        if (!hasResult) return false;
        if (HasUserInfo) {
          if (!UserInfo.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the cached size before writing; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _pUSERDETAILINFOACKFieldNames;
      if (hasResult) {
        // Fields are written in field-number order (1, 2, 3), and only the ones marked present.
        output.WriteEnum(1, field_names[1], (int) Result, Result);
      }
      if (hasUserInfo) {
        output.WriteMessage(2, field_names[2], UserInfo);
      }
      if (hasNick) {
        output.WriteString(3, field_names[0], Nick);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The property setters clear the cache.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        // Returns the cached value while it is valid; otherwise computes and stores it.
        if (memoizedSerializedSize != -1) return memoizedSerializedSize;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums each present field's encoded size, for example Result RC_NOT_EXIST_ACCOUNT costs one
    /// tag byte plus one varint byte, 2 bytes, and Nick "abc" costs tag, length and three bytes, 5
    /// bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasUserInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, UserInfo);
      }
      if (hasNick) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Nick);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only present fields, so an absent field and its
      // default value hash differently.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasUserInfo) hash ^= userInfo_.GetHashCode();
      if (hasNick) hash ^= nick_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_USER_DETAIL_INFO_ACK other = obj as P_USER_DETAIL_INFO_ACK;
      if (other == null) return false;
      // Presence flags must match first; values are compared only when both sides have the field.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasUserInfo != other.hasUserInfo || (hasUserInfo && !userInfo_.Equals(other.userInfo_))) return false;
      if (hasNick != other.hasNick || (hasNick && !nick_.Equals(other.nick_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("UserInfo", hasUserInfo, userInfo_, writer);
      PrintField("Nick", hasNick, nick_, writer);
    }
    
    public static P_USER_DETAIL_INFO_ACK ParseFrom(pb::ByteString data) {
      // Every overload follows the same path: a fresh builder merges the input, then BuildParsed
      // produces the message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; no field is frozen by this call.
    /// </summary>
    private P_USER_DETAIL_INFO_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_USER_DETAIL_INFO_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_USER_DETAIL_INFO_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_USER_DETAIL_INFO_ACK result;
      /// <summary>
      /// Starts by sharing the default instance; nothing is copied until PrepareBuilder runs on the
      /// first change.
      /// </summary>
      public Builder() {
        result = global::AC.P_USER_DETAIL_INFO_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_USER_DETAIL_INFO_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: when the current message is shared, a fresh one is created and the old
      /// contents merged in.
      /// </summary>
      private P_USER_DETAIL_INFO_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_USER_DETAIL_INFO_ACK original = result;
          result = new P_USER_DETAIL_INFO_ACK();
          resultIsReadOnly = false;
          // resultIsReadOnly is cleared before this merge because MergeFrom calls PrepareBuilder
          // again; in the other order the calls would recurse without end.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_USER_DETAIL_INFO_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = global::AC.P_USER_DETAIL_INFO_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared message can be shared by the clone too; a private, mutable one is copied so the
      /// two builders do not change each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_USER_DETAIL_INFO_ACK DefaultInstanceForType {
        get { return global::AC.P_USER_DETAIL_INFO_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current message and marks it shared, so any later builder change copies it
      /// first instead of altering what was returned; no initialization check is made here.
      /// </summary>
      public override P_USER_DETAIL_INFO_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_USER_DETAIL_INFO_ACK) {
          return MergeFrom((P_USER_DETAIL_INFO_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_USER_DETAIL_INFO_ACK other) {
        // Merging the default instance adds nothing, so it returns without triggering a copy.
        if (other == global::AC.P_USER_DETAIL_INFO_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasUserInfo) {
          // Result and Nick are overwritten, but UserInfo is merged field by field into any
          // existing value.
          MergeUserInfo(other.UserInfo);
        }
        if (other.HasNick) {
          Nick = other.Nick;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag appears; each known tag
      /// updates the message being built and anything else goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name; the name is
          // mapped to its tag through the sorted table, e.g. "Result" becomes 8.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pUSERDETAILINFOACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pUSERDETAILINFOACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field key, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; the loop returns
              // without consuming more.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum returns true; otherwise the presence flag is
              // left as it was and the out value is not used.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            case 18: {
              // A repeated UserInfo field merges into the value already read instead of replacing
              // it, so two occurrences combine.
              global::AC.S_USER_INFO.Builder subBuilder = global::AC.S_USER_INFO.CreateBuilder();
              if (result.hasUserInfo) {
                subBuilder.MergeFrom(UserInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UserInfo = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              // The presence flag takes ReadString's return value, so a failed read clears it.
              result.hasNick = input.ReadString(ref result.nick_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_USER_DETAIL_INFO_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_USER_DETAIL_INFO_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Clearing resets to 0 (RC_SUCCESS) and drops the presence flag, so the field is absent
        // rather than a success code.
        result.result_ = global::AC.P_USER_DETAIL_INFO_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasUserInfo {
        get { return result.hasUserInfo; }
      }
      public global::AC.S_USER_INFO UserInfo {
        get { return result.UserInfo; }
        set { SetUserInfo(value); }
      }
      public Builder SetUserInfo(global::AC.S_USER_INFO value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserInfo = true;
        result.userInfo_ = value;
        return this;
      }
      public Builder SetUserInfo(global::AC.S_USER_INFO.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUserInfo = true;
        // The sub-builder is built at this point; later changes to that builder do not reach this
        // message.
        result.userInfo_ = builderForValue.Build();
        return this;
      }
      public Builder MergeUserInfo(global::AC.S_USER_INFO value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges into the existing sub-message only when one is present and is not the shared
        // default; otherwise the given value is stored as is.
        if (result.hasUserInfo &&
            result.userInfo_ != global::AC.S_USER_INFO.DefaultInstance) {
            result.userInfo_ = global::AC.S_USER_INFO.CreateBuilder(result.userInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.userInfo_ = value;
        }
        result.hasUserInfo = true;
        return this;
      }
      public Builder ClearUserInfo() {
        PrepareBuilder();
        result.hasUserInfo = false;
        // Stored as null; the message's UserInfo getter still returns the default instance.
        result.userInfo_ = null;
        return this;
      }
      
      public bool HasNick {
        get { return result.hasNick; }
      }
      public string Nick {
        get { return result.Nick; }
        set { SetNick(value); }
      }
      public Builder SetNick(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNick = true;
        result.nick_ = value;
        return this;
      }
      public Builder ClearNick() {
        PrepareBuilder();
        result.hasNick = false;
        result.nick_ = string.Empty;
        return this;
      }
    }
    /// <summary>
    /// The comparison result is discarded; reading AC.Protocol.Descriptor only forces that type's
    /// static initialization before this class is used.
    /// </summary>
    static P_USER_DETAIL_INFO_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
