/*
 * Holds a reply message with a required result code and two optional unsigned channel ids, and
 * converts it to and from the protocol buffer wire format. Callers either fill a Builder and build
 * it, or call a static ParseFrom overload; that overload creates a Builder, whose MergeFrom loop
 * reads tags straight into the Builder's private message before it is built. Each field keeps a
 * presence flag beside its value, and writing, sizing, equality and hashing all skip fields whose
 * flag is false. A new Builder starts from one shared empty default instance and copies it before
 * its first change.
 */
namespace AC {
  using pb = global::Google.ProtocolBuffers;

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CHAT_CHANNEL_CHANGE_ACK : global::Google.ProtocolBuffers.GeneratedMessageLite<P_CHAT_CHANNEL_CHANGE_ACK, P_CHAT_CHANNEL_CHANGE_ACK.Builder> {
    /// <summary>
    /// The shared empty message behind DefaultInstance; the message's own setters throw on it, so
    /// it stays empty.
    /// </summary>
    private static readonly P_CHAT_CHANNEL_CHANGE_ACK defaultInstance = new P_CHAT_CHANNEL_CHANGE_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order so MergeFrom can binary search it, and each name lines up with
    /// the tag at the same index in the next array, so "Result" at index 2 maps to tag 8.
    /// </summary>
    private static readonly string[] _pCHATCHANNELCHANGEACKFieldNames = new string[] { "NewChannelId", "OldChannelId", "Result" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 for varints: field 1
    /// gives 8, field 2 gives 16, field 3 gives 24.
    /// </summary>
    private static readonly uint[] _pCHATCHANNELCHANGEACKFieldTags = new uint[] { 24, 16, 8 };
    private P_CHAT_CHANNEL_CHANGE_ACK() { }
    static P_CHAT_CHANNEL_CHANGE_ACK() {
      // Reading AC.Protocol.Descriptor makes that type's static initialization run before this
      // class is first used; the comparison's outcome is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_CHAT_CHANNEL_CHANGE_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CHAT_CHANNEL_CHANGE_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_CHAT_CHANNEL_CHANGE_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// An unset Result reads as RC_SUCCESS because that member is 0, the default of the backing
      /// field, so HasResult is what tells an absent result from a successful one.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_FULL_CHANNEL = 4,
        RC_INVALID_CHANNEL_ID = 5,
        RC_FAIL_TO_CHANGE = 6,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Set by the setter, by SetResult or by an accepted enum read in MergeFrom; this flag, not the
    /// value, decides whether field 1 is written, sized, compared and hashed.
    /// </summary>
    private bool hasResult;
    private global::AC.P_CHAT_CHANNEL_CHANGE_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_CHAT_CHANNEL_CHANGE_ACK.Types.EResultCode Result {
      get { return result_; }
      // Throws InvalidOperationException on the shared default instance.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int OldChannelIdFieldNumber = 2;
    private bool hasOldChannelId;
    private uint oldChannelId_;
    public bool HasOldChannelId {
      get { return hasOldChannelId; }
    }
    [global::System.CLSCompliant(false)]
    public uint OldChannelId {
      get { return oldChannelId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); oldChannelId_ = value; hasOldChannelId = true; memoizedSerializedSize = -1; }
    }
    
    public const int NewChannelIdFieldNumber = 3;
    private bool hasNewChannelId;
    private uint newChannelId_;
    public bool HasNewChannelId {
      get { return hasNewChannelId; }
    }
    [global::System.CLSCompliant(false)]
    public uint NewChannelId {
      get { return newChannelId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); newChannelId_ = value; hasNewChannelId = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is required: a message missing either channel id still counts as initialized,
    /// but one without a result does not.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order; the names come from the sorted name array, so
    /// Result uses index 2 and NewChannelId index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pCHATCHANNELCHANGEACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[2], (int) Result, Result);
      }
      if (hasOldChannelId) {
        output.WriteUInt32(2, field_names[1], OldChannelId);
      }
      if (hasNewChannelId) {
        output.WriteUInt32(3, field_names[0], NewChannelId);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. The property setters reset the cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when it is not -1, otherwise counts it once through
    /// CalcSerializedSize.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the tag-plus-varint size of each present field and caches the total. For example,
    /// Result RC_FULL_CHANNEL (4) and OldChannelId 300 with no new id gives 2 bytes (one tag byte,
    /// one value byte) plus 3 bytes (one tag byte, two varint bytes for 300), so 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasOldChannelId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, OldChannelId);
      }
      if (hasNewChannelId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, NewChannelId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field, so messages that compare equal
    /// hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= Result.GetHashCode();
      if (hasOldChannelId) hash ^= OldChannelId.GetHashCode();
      if (hasNewChannelId) hash ^= NewChannelId.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when every field has the same presence flag on both sides and, where present, the
    /// same value; a field absent on both sides is not compared.
    /// </summary>
    public override bool Equals(object obj) {
      P_CHAT_CHANNEL_CHANGE_ACK other = obj as P_CHAT_CHANNEL_CHANGE_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasOldChannelId != other.hasOldChannelId || (hasOldChannelId && !oldChannelId_.Equals(other.oldChannelId_))) return false;
      if (hasNewChannelId != other.hasNewChannelId || (hasNewChannelId && !newChannelId_.Equals(other.newChannelId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("OldChannelId", hasOldChannelId, oldChannelId_, writer);
      PrintField("NewChannelId", hasNewChannelId, newChannelId_, writer);
    }
    
    #region MergeFrom various inputs
    /// <summary>
    /// Every overload follows one path: a new Builder merges the input and BuildParsed turns it
    /// into the message; they differ only in input source and whether an extension registry is
    /// passed.
    /// </summary>
    public static P_CHAT_CHANNEL_CHANGE_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited forms read a length prefix before the message bytes, so several messages can
    /// follow one another in one stream.
    /// </summary>
    public static P_CHAT_CHANNEL_CHANGE_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Returns the same instance; whether a message may still be changed is tracked by the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private P_CHAT_CHANNEL_CHANGE_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change, when PrepareBuilder copies it,
    /// so editing the Builder leaves this message as it was.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHAT_CHANNEL_CHANGE_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<P_CHAT_CHANNEL_CHANGE_ACK, Builder> {
      /// <summary>
      /// True while result may be shared with the default instance, another Builder or a built
      /// message; every change must go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_CHAT_CHANNEL_CHANGE_ACK result;
      
      public Builder() {
        result = P_CHAT_CHANNEL_CHANGE_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_CHAT_CHANNEL_CHANGE_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first change after construction, Clear or a build, swaps in a fresh message and
      /// copies the shared one's present fields into it. The flag is cleared before MergeFrom so
      /// that MergeFrom's own PrepareBuilder call and the setters it uses see a private message and
      /// do not copy again.
      /// </summary>
      private P_CHAT_CHANNEL_CHANGE_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHAT_CHANNEL_CHANGE_ACK original = result;
          result = new P_CHAT_CHANNEL_CHANGE_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Delegates to the message, so the Builder counts as initialized only once Result is set.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_CHAT_CHANNEL_CHANGE_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields, so no copy is made until the
      /// next change.
      /// </summary>
      public override Builder Clear() {
        result = P_CHAT_CHANNEL_CHANGE_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared message is simply shared again, but a private one is copied field by field so the
      /// two Builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_CHAT_CHANNEL_CHANGE_ACK DefaultInstanceForType {
        get { return global::AC.P_CHAT_CHANNEL_CHANGE_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so a later change on this Builder copies it first
      /// and the returned message is not altered through this Builder.
      /// </summary>
      public override P_CHAT_CHANNEL_CHANGE_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the field-wise path; any other lite message goes to the base
      /// implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHAT_CHANNEL_CHANGE_ACK) {
          return MergeFrom((P_CHAT_CHANNEL_CHANGE_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance does nothing. Otherwise each field present in other
      /// overwrites this Builder's value and absent ones are kept; merging a message holding only
      /// NewChannelId 7 into one with Result set and NewChannelId 3 keeps Result and makes
      /// NewChannelId 7.
      /// </summary>
      public override Builder MergeFrom(P_CHAT_CHANNEL_CHANGE_ACK other) {
        if (other == global::AC.P_CHAT_CHANNEL_CHANGE_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasOldChannelId) {
          OldChannelId = other.OldChannelId;
        }
        if (other.HasNewChannelId) {
          NewChannelId = other.NewChannelId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, writing values straight into
      /// result's fields, which is why PrepareBuilder must run first.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from input keyed by name; "OldChannelId" resolves
          // to index 1 and tag 16, while an unknown name is passed on as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHATCHANNELCHANGEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHATCHANNELCHANGEACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag left without a matching name is not a valid field and aborts the parse.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group; any other
              // unrecognized tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum returns true; otherwise this case leaves the
              // flag as it was.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag takes the read's return value directly.
              result.hasOldChannelId = input.ReadUInt32(ref result.oldChannelId_);
              break;
            }
            case 24: {
              result.hasNewChannelId = input.ReadUInt32(ref result.newChannelId_);
              break;
            }
          }
        }
        
        
        
        return this;
      }
      
      
      #region Properties
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_CHAT_CHANNEL_CHANGE_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so the value never lands on a shared message such as the default
      /// instance.
      /// </summary>
      public Builder SetResult(global::AC.P_CHAT_CHANNEL_CHANGE_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Resets to RC_SUCCESS, the member numbered 0, so a cleared Result reads the same as one
        // never set.
        result.result_ = global::AC.P_CHAT_CHANNEL_CHANGE_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasOldChannelId {
        get { return result.hasOldChannelId; }
      }
      [global::System.CLSCompliant(false)]
      public uint OldChannelId {
        get { return result.OldChannelId; }
        set { SetOldChannelId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOldChannelId(uint value) {
        PrepareBuilder();
        result.hasOldChannelId = true;
        result.oldChannelId_ = value;
        return this;
      }
      public Builder ClearOldChannelId() {
        PrepareBuilder();
        result.hasOldChannelId = false;
        // Zero matches the value of a never-set id; HasOldChannelId is what tells them apart.
        result.oldChannelId_ = 0;
        return this;
      }
      
      public bool HasNewChannelId {
        get { return result.hasNewChannelId; }
      }
      [global::System.CLSCompliant(false)]
      public uint NewChannelId {
        get { return result.NewChannelId; }
        set { SetNewChannelId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNewChannelId(uint value) {
        PrepareBuilder();
        result.hasNewChannelId = true;
        result.newChannelId_ = value;
        return this;
      }
      public Builder ClearNewChannelId() {
        PrepareBuilder();
        result.hasNewChannelId = false;
        // As with the old id, zero is the unset value and HasNewChannelId marks presence.
        result.newChannelId_ = 0;
        return this;
      }
      #endregion
    }
  }
  
  #endregion
  
}
