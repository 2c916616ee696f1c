/*
 * Defines the protocol buffer "lite" message P_FACEBOOK_INVITE_ACK, which carries a required
 * result code plus an optional nickname, reward type and reward count, along with the Builder that
 * creates and parses it. The message class handles presence tracking, size calculation, writing,
 * equality and the static parse entry points. Every parse entry point goes through a fresh
 * Builder, whose MergeFrom reads tags from a coded stream into the message being built. The
 * Builder shares a message until it first needs to change it. At that point it copies the message,
 * so messages that have already been built or shared are not altered by later builder calls.
 */
using Google.ProtocolBuffers;
using System.IO;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_FACEBOOK_INVITE_ACK : Google.ProtocolBuffers.GeneratedMessageLite<P_FACEBOOK_INVITE_ACK, P_FACEBOOK_INVITE_ACK.Builder> {
    private P_FACEBOOK_INVITE_ACK() {}
    /// <summary>
    /// A single shared empty instance. The message setters throw when called on it, and new
    /// builders start from it without copying it.
    /// </summary>
    private static readonly P_FACEBOOK_INVITE_ACK defaultInstance = new P_FACEBOOK_INVITE_ACK().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal order so that Array.BinarySearch in MergeFrom can find them, and
    /// the tags array lines up with them by index. Each tag is the field number shifted left 3,
    /// ORed with the wire type, e.g. FacebookNick: 2 &lt;&lt; 3 | 2 = 18.
    /// </summary>
    private static readonly string[] _pFACEBOOKINVITEACKFieldNames = new string[] { "FacebookNick", "Result", "RewardCount", "RewardType" };
    private static readonly uint[] _pFACEBOOKINVITEACKFieldTags = new uint[] { 18, 8, 32, 24 };

    /// <summary>
    /// Reading AC.Protocol.Descriptor runs that type's static initializer before this class is
    /// used. The comparison result itself is thrown away.
    /// </summary>
    static P_FACEBOOK_INVITE_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_FACEBOOK_INVITE_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_FACEBOOK_INVITE_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_FACEBOOK_INVITE_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Result is backed by this enum. An unset Result reads as RC_SUCCESS (0), so callers must
      /// check HasResult to tell a missing result from a successful one.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_ALREADY_INVITE = 4,
        RC_NOT_EXIST_REWARD = 5,
        RC_EXCEED_GOLD = 6,
        RC_EXCEED_GEM = 7,
        RC_EXCEED_FRIEND_POINT = 8,
        RC_EXCEED_STAMINA = 9,
        RC_EXCEED_TICKET = 10,
        RC_INVITE_FULL = 11,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Each field keeps a separate has-flag, so a value that was set to its default (0 or "") is
    /// still written and still counted in equality.
    /// </summary>
    private bool hasResult;
    private global::AC.P_FACEBOOK_INVITE_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_FACEBOOK_INVITE_ACK.Types.EResultCode Result {
      get { return result_; }
      // Every setter clears the cached size, so the next SerializedSize call measures the message
      // again.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }

    public const int FacebookNickFieldNumber = 2;
    private bool hasFacebookNick;
    /// <summary>
    /// Starts as "" so the getter never returns null, and the setter rejects null.
    /// </summary>
    private string facebookNick_ = "";
    public bool HasFacebookNick {
      get { return hasFacebookNick; }
    }
    public string FacebookNick {
      get { return facebookNick_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); facebookNick_ = value; hasFacebookNick = true; memoizedSerializedSize = -1; }
    }

    public const int RewardTypeFieldNumber = 3;
    private bool hasRewardType;
    private uint rewardType_;
    public bool HasRewardType {
      get { return hasRewardType; }
    }
    [global::System.CLSCompliant(false)]
    public uint RewardType {
      get { return rewardType_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rewardType_ = value; hasRewardType = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rewardCount_ = value; hasRewardCount = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is required. A message built without it reports false here even when the other
    /// fields are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Filling the size cache here means that after a write, SerializedSize is answered from the
      // cache.
      CalcSerializedSize();
      string[] field_names = _pFACEBOOKINVITEACKFieldNames;
      if (hasResult) {
        // The name index is the alphabetical slot in the names array, not the field number, so
        // Result uses field_names[1] while RewardType uses [3].
        output.WriteEnum(1, field_names[1], (int) Result, Result);
      }
      if (hasFacebookNick) {
        output.WriteString(2, field_names[0], FacebookNick);
      }
      if (hasRewardType) {
        output.WriteUInt32(3, field_names[3], RewardType);
      }
      if (hasRewardCount) {
        output.WriteUInt32(4, field_names[2], RewardCount);
      }
    }
    
    /// <summary>
    /// A value of -1 means no size has been computed since the last change.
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
    /// The size is cached on first call. The property setters reset the cache.
    /// </summary>
    private int CalcSerializedSize() {
      // Adds up only the fields that are present. For example, Result = RC_SUCCESS, FacebookNick =
      // "abc" and RewardType = 3 give 2 (tag plus varint 0) + 5 (tag, length byte, 3 chars) + 2
      // (tag plus varint 3) = 9 bytes.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasFacebookNick) {
        size += pb::CodedOutputStream.ComputeStringSize(2, FacebookNick);
      }
      if (hasRewardType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, RewardType);
      }
      if (hasRewardCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, RewardCount);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type's hash with the hash of each present field, so unset fields do not affect the
    /// result even if they hold stale values.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasFacebookNick) hash ^= facebookNick_.GetHashCode();
      if (hasRewardType) hash ^= rewardType_.GetHashCode();
      if (hasRewardCount) hash ^= rewardCount_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when each field has the same presence in both and, where
    /// present, the same value.
    /// </summary>
    public override bool Equals(object obj) {
      P_FACEBOOK_INVITE_ACK other = obj as P_FACEBOOK_INVITE_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) {
        return false;
      }
      if (hasFacebookNick != other.hasFacebookNick || (hasFacebookNick && !facebookNick_.Equals(other.facebookNick_))) {
        return false;
      }
      if (hasRewardType != other.hasRewardType || (hasRewardType && !rewardType_.Equals(other.rewardType_))) {
        return false;
      }
      if (hasRewardCount != other.hasRewardCount || (hasRewardCount && !rewardCount_.Equals(other.rewardCount_))) {
        return false;
      }
      return true;
    }
    
    /// <summary>
    /// Passes each field's has-flag together with its value, and the field names appear in
    /// field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("FacebookNick", hasFacebookNick, facebookNick_, writer);
      PrintField("RewardType", hasRewardType, rewardType_, writer);
      PrintField("RewardCount", hasRewardCount, rewardCount_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Every ParseFrom overload creates a new builder, merges the input into it and returns the
    /// result of BuildParsed.
    /// </summary>
    public static P_FACEBOOK_INVITE_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message from the stream, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static P_FACEBOOK_INVITE_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }

    /// <summary>
    /// Returns the same instance unchanged. Whether a message is read-only is tracked by the
    /// Builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_FACEBOOK_INVITE_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() {return new Builder();}
    /// <summary>
    /// The new builder shares this message and copies it only on its first change.
    /// </summary>
    public override Builder ToBuilder() {return CreateBuilder(this);}
    public override Builder CreateBuilderForType() {return new Builder();}
    public static Builder CreateBuilder(P_FACEBOOK_INVITE_ACK prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// A copy-on-write builder: result may point at a shared or already-built message, and
    /// resultIsReadOnly says whether it must be copied before it is written to.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<P_FACEBOOK_INVITE_ACK, Builder> {
      
      /// <summary>
      /// True while result is the default instance, a prototype, or a message already returned by
      /// BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private P_FACEBOOK_INVITE_ACK result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_FACEBOOK_INVITE_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      // Make sure we're not working on a read only message before we trying to read it
      // If the current message is the default instance, or we've called build (which marks the current message as read-only)
      // then we need to create a new message for the builder to work on
      private P_FACEBOOK_INVITE_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_FACEBOOK_INVITE_ACK original = result;
          result = new P_FACEBOOK_INVITE_ACK();
          resultIsReadOnly = false;
          // Copies the old contents into the fresh message. This does not loop back here, because
          // the flag was cleared first, and MergeFrom returns immediately when the original is the
          // default instance.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_FACEBOOK_INVITE_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of wiping fields, so a previously built message
      /// is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      
      /// <summary>
      /// A read-only result can be shared by both builders. A working copy has to be duplicated
      /// through MergeFrom, or later edits on one builder would show up in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      
      public override P_FACEBOOK_INVITE_ACK DefaultInstanceForType {
        get { return global::AC.P_FACEBOOK_INVITE_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the flag so that further builder changes copy first, leaving the returned message as
      /// it is.
      /// </summary>
      public override P_FACEBOOK_INVITE_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_FACEBOOK_INVITE_ACK) {
          return MergeFrom((P_FACEBOOK_INVITE_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(P_FACEBOOK_INVITE_ACK other) {
        // Merging the empty default changes nothing, so the copy that PrepareBuilder would make is
        // skipped.
        if (other == global::AC.P_FACEBOOK_INVITE_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields that are present in other overwrite this builder's values; absent fields
        // keep their current values.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasFacebookNick) {
          FacebookNick = other.FacebookNick;
        }
        if (other.HasRewardType) {
          RewardType = other.RewardType;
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
      /// Reads tags until ReadTag reports no more input. Known tags fill result's fields directly,
      /// and anything else goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        	// A zero tag that comes with a field name is matched by name to its tag. Names that
        	// are not listed are passed as unknown fields and the loop moves on.
        	if(tag == 0 && field_name != null) {
        	  int field_ordinal = global::System.Array.BinarySearch(_pFACEBOOKINVITEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
        	  if(field_ordinal >= 0)
        	    tag = _pFACEBOOKINVITEACKFieldTags[field_ordinal];
        	  else {
        	    ParseUnknownField(input, extensionRegistry, tag, field_name);
        	    continue;
        	  }
        	}
          switch (tag) {
            // Tag 0 with no field name is invalid and aborts the parse with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's input early and returns without reading
              // further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {

                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum sets hasResult only when the value is one of the defined codes. An
              // unrecognized number comes back in unknown and is not stored, so Result stays
              // unset.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              // The Read calls return whether a value was read, and that return value becomes the
              // has-flag.
              result.hasFacebookNick = input.ReadString(ref result.facebookNick_);
              break;
            }
            case 24: {
              result.hasRewardType = input.ReadUInt32(ref result.rewardType_);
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
      public global::AC.P_FACEBOOK_INVITE_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Builder setters write to result's fields directly after PrepareBuilder, so they never hit
      /// the default-instance guard on the message setters.
      /// </summary>
      public Builder SetResult(global::AC.P_FACEBOOK_INVITE_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the zero code and clears the flag, which also makes IsInitialized false until
      /// Result is set again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_FACEBOOK_INVITE_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasFacebookNick {
        get { return result.hasFacebookNick; }
      }
      public string FacebookNick {
        get { return result.FacebookNick; }
        set { SetFacebookNick(value); }
      }
      public Builder SetFacebookNick(string value) {
        // Checks for null before PrepareBuilder, so a rejected value does not trigger a copy.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookNick = true;
        result.facebookNick_ = value;
        return this;
      }
      /// <summary>
      /// Clearing also copies a shared result first, so shared messages keep their nickname.
      /// </summary>
      public Builder ClearFacebookNick() {
        PrepareBuilder();
        result.hasFacebookNick = false;
        result.facebookNick_ = "";
        return this;
      }
      
      public bool HasRewardType {
        get { return result.hasRewardType; }
      }
      [global::System.CLSCompliant(false)]
      public uint RewardType {
        get { return result.RewardType; }
        set { SetRewardType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRewardType(uint value) {
        PrepareBuilder();
        result.hasRewardType = true;
        result.rewardType_ = value;
        return this;
      }
      /// <summary>
      /// Sets the value back to 0 along with the flag, so the getter matches an unset field.
      /// </summary>
      public Builder ClearRewardType() {
        PrepareBuilder();
        result.hasRewardType = false;
        result.rewardType_ = 0;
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
      /// <summary>
      /// Same pattern as ClearRewardType, applied to field 4.
      /// </summary>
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
