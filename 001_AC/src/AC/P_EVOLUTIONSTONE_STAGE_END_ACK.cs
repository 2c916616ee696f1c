/*
 * Defines one protobuf-lite message carrying a required result code and two optional unsigned
 * reward numbers, plus a builder that creates, copies and parses it. Each field has a value and a
 * has-flag: setting a field sets its flag, and serializing, hashing, comparing and merging look
 * only at fields whose flag is set. The builder works copy-on-write, starting from a shared
 * read-only message and copying it before the first change. Parsing always runs through a builder:
 * the static ParseFrom overloads create one, merge the input, then build. The message caches its
 * serialized size, and every message setter resets that cache.
 */
using pb = Google.ProtocolBuffers;
using pbc = Google.ProtocolBuffers.Collections;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_EVOLUTIONSTONE_STAGE_END_ACK : pb::GeneratedMessageLite<P_EVOLUTIONSTONE_STAGE_END_ACK, P_EVOLUTIONSTONE_STAGE_END_ACK.Builder> {
    /// <summary>
    /// One shared empty instance; MakeReadOnly just returns it, so its protection comes only from
    /// the reference checks in the setters.
    /// </summary>
    private static readonly P_EVOLUTIONSTONE_STAGE_END_ACK defaultInstance = new P_EVOLUTIONSTONE_STAGE_END_ACK().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order, because MergeFrom finds names with Array.BinarySearch;
    /// each entry lines up by index with the tag array below.
    /// </summary>
    private static readonly string[] _pEVOLUTIONSTONESTAGEENDACKFieldNames = new string[] { "Result", "RewardType", "RewardValue" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint): field 1
    /// gives 8, field 2 gives 16, field 3 gives 24.
    /// </summary>
    private static readonly uint[] _pEVOLUTIONSTONESTAGEENDACKFieldTags = new uint[] { 8, 16, 24 };
    
    #region Constructors and field initializers
    static P_EVOLUTIONSTONE_STAGE_END_ACK() {
      // Reading AC.Protocol.Descriptor runs that class's static initializer before this message is
      // used; the comparison result is thrown away.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    private P_EVOLUTIONSTONE_STAGE_END_ACK() { }
    #endregion
    
    public static P_EVOLUTIONSTONE_STAGE_END_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_EVOLUTIONSTONE_STAGE_END_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_EVOLUTIONSTONE_STAGE_END_ACK ThisMessage {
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
        RC_NOT_EXIST_STAGE = 5,
        RC_NOT_EXIST_EVOLUTIONSTONE = 6,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_EVOLUTIONSTONE_STAGE_END_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_EVOLUTIONSTONE_STAGE_END_ACK.Types.EResultCode Result {
      get { return result_; }
      set {
        // Writes to the shared default instance are refused, so every builder that starts from it
        // keeps seeing an empty message.
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
        result_ = value;
        hasResult = true;
        // A new value can change the encoded length, so the cached size is cleared.
        memoizedSerializedSize = -1;
      }
    }
    
    public const int RewardTypeFieldNumber = 2;
    private bool hasRewardType;
    private uint rewardType_;
    public bool HasRewardType {
      get { return hasRewardType; }
    }
    [global::System.CLSCompliant(false)]
    public uint RewardType {
      get { return rewardType_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
        rewardType_ = value;
        hasRewardType = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int RewardValueFieldNumber = 3;
    private bool hasRewardValue;
    private uint rewardValue_;
    public bool HasRewardValue {
      get { return hasRewardValue; }
    }
    [global::System.CLSCompliant(false)]
    public uint RewardValue {
      get { return rewardValue_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
        rewardValue_ = value;
        hasRewardValue = true;
        memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Only Result is required; the two reward fields may be left unset.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; fields are then written in ascending field-number
      // order, and fields that are not set are skipped.
      CalcSerializedSize();
      string[] field_names = _pEVOLUTIONSTONESTAGEENDACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[0], (int) Result, Result);
      }
      if (hasRewardType) {
        output.WriteUInt32(2, field_names[1], RewardType);
      }
      if (hasRewardValue) {
        output.WriteUInt32(3, field_names[2], RewardValue);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. The property setters reset it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // Example: Result RC_NOT_EXIST_STAGE (5) takes one tag byte plus one value byte;
        // RewardType 300 takes one tag byte plus two varint bytes; the total is 5.
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      // Returns the cached value when there is one, so repeat calls cost nothing until a setter
      // clears it.
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasRewardType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, RewardType);
      }
      if (hasRewardValue) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, RewardValue);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the fields that are set, so a value left
      // behind in an unset field does not change the hash.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasRewardType) hash ^= rewardType_.GetHashCode();
      if (hasRewardValue) hash ^= rewardValue_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_EVOLUTIONSTONE_STAGE_END_ACK other = obj as P_EVOLUTIONSTONE_STAGE_END_ACK;
      if (other == null) return false;
      // The has-flags must match too, so a field set to 0 is not equal to the same field left
      // unset.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasRewardType != other.hasRewardType || (hasRewardType && !rewardType_.Equals(other.rewardType_))) return false;
      if (hasRewardValue != other.hasRewardValue || (hasRewardValue && !rewardValue_.Equals(other.rewardValue_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("RewardType", hasRewardType, rewardType_, writer);
      PrintField("RewardValue", hasRewardValue, rewardValue_, writer);
    }
    #region MessageLite methods
    public static P_EVOLUTIONSTONE_STAGE_END_ACK ParseFrom(pb::ByteString data) {
      // The cast picks the Builder overload of MergeFrom, so the result comes back as the concrete
      // Builder and BuildParsed can be called on it.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_END_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_END_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_END_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_END_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_END_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length-prefixed message, so several messages can follow one another on a single
    /// stream.
    /// </summary>
    public static P_EVOLUTIONSTONE_STAGE_END_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_END_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_END_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_STAGE_END_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private P_EVOLUTIONSTONE_STAGE_END_ACK MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// A new builder shares the default instance until its first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The prototype is shared, not copied, until the builder first changes something.
    /// </summary>
    public static Builder CreateBuilder(P_EVOLUTIONSTONE_STAGE_END_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_EVOLUTIONSTONE_STAGE_END_ACK, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private P_EVOLUTIONSTONE_STAGE_END_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_EVOLUTIONSTONE_STAGE_END_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Construction and initialization
      /// <summary>
      /// Copy-on-write step: it swaps in a fresh message and merges the shared one into it. It must
      /// run before any write to result, which is why every setter and merge calls it first.
      /// </summary>
      private P_EVOLUTIONSTONE_STAGE_END_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_EVOLUTIONSTONE_STAGE_END_ACK original = result;
          result = new P_EVOLUTIONSTONE_STAGE_END_ACK();
          resultIsReadOnly = false;
          // Copies the set fields of the old message into the fresh one through the builder
          // setters.
          MergeFrom(original);
        }
        return result;
      }
      #endregion
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_EVOLUTIONSTONE_STAGE_END_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any changes by pointing back at the shared empty instance, with no copying.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the new builder; a result still being edited is copied
      /// so the two builders do not change each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override P_EVOLUTIONSTONE_STAGE_END_ACK DefaultInstanceForType {
        get { return global::AC.P_EVOLUTIONSTONE_STAGE_END_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before returning it, so later builder changes copy it first and
      /// the returned message does not change.
      /// </summary>
      public override P_EVOLUTIONSTONE_STAGE_END_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_EVOLUTIONSTONE_STAGE_END_ACK) {
          return MergeFrom((P_EVOLUTIONSTONE_STAGE_END_ACK) other);
        } else {
          // Any other message type is handled by the base class.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_EVOLUTIONSTONE_STAGE_END_ACK other) {
        // Merging the empty default instance changes nothing, so the copy is skipped.
        if (other == global::AC.P_EVOLUTIONSTONE_STAGE_END_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set on other overwrite this builder; fields that are unset there keep their
        // current values.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasRewardType) {
          RewardType = other.RewardType;
        }
        if (other.HasRewardValue) {
          RewardValue = other.RewardValue;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name means the input names fields instead of numbering them;
          // the sorted name array turns the name into its binary tag, so "RewardValue" becomes 24.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pEVOLUTIONSTONESTAGEENDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pEVOLUTIONSTONESTAGEENDACKFieldTags[field_ordinal];
            else {
              // Names this message does not know are passed on as unknown fields, and the loop
              // moves to the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field, so parsing fails with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, so the merge returns
              // without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // When ReadEnum reports failure, hasResult keeps its earlier value.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The fields are written directly on result; PrepareBuilder at the top of this
              // method has already made result a private, editable copy.
              result.hasRewardType = input.ReadUInt32(ref result.rewardType_);
              break;
            }
            case 24: {
              result.hasRewardValue = input.ReadUInt32(ref result.rewardValue_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_EVOLUTIONSTONE_STAGE_END_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes the fields directly, not through the message setter, so the read-only check is
      /// bypassed; PrepareBuilder has already made result a private copy.
      /// </summary>
      public Builder SetResult(global::AC.P_EVOLUTIONSTONE_STAGE_END_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Resets to the enum's zero value, which matches what an unset Result reads as.
        result.result_ = global::AC.P_EVOLUTIONSTONE_STAGE_END_ACK.Types.EResultCode.RC_SUCCESS;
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
      /// Clears the flag and resets the value to 0, so this field is no longer written, hashed or
      /// compared.
      /// </summary>
      public Builder ClearRewardType() {
        PrepareBuilder();
        result.hasRewardType = false;
        result.rewardType_ = 0;
        return this;
      }
      
      public bool HasRewardValue {
        get { return result.hasRewardValue; }
      }
      [global::System.CLSCompliant(false)]
      public uint RewardValue {
        get { return result.RewardValue; }
        set { SetRewardValue(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRewardValue(uint value) {
        PrepareBuilder();
        result.hasRewardValue = true;
        result.rewardValue_ = value;
        return this;
      }
      /// <summary>
      /// Like ClearRewardType: the flag goes false and the value returns to 0.
      /// </summary>
      public Builder ClearRewardValue() {
        PrepareBuilder();
        result.hasRewardValue = false;
        result.rewardValue_ = 0;
        return this;
      }
    }
    
    #endregion
    
  }
  
}
