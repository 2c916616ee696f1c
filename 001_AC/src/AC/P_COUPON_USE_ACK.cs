/*
 * Holds the reply to a coupon-use request as a protocol buffers lite message: a required result
 * code and three optional reward type and count pairs, all sent as varints. The message writes
 * itself with WriteTo, caches its byte size, and compares by presence flags and values. Parsing
 * and editing go through the nested Builder. The Builder shares a read-only message until its
 * first change, when PrepareBuilder copies it into a fresh instance. BuildPartial hands that
 * instance back and marks it read-only again, so later edits copy once more.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_COUPON_USE_ACK : pb::GeneratedMessageLite<P_COUPON_USE_ACK, P_COUPON_USE_ACK.Builder> {
    private P_COUPON_USE_ACK() { }
    /// <summary>
    /// Shared empty message returned by DefaultInstance and used by a new or cleared Builder; its
    /// property setters throw, so it stays empty.
    /// </summary>
    private static readonly P_COUPON_USE_ACK defaultInstance = new P_COUPON_USE_ACK().MakeReadOnly();
    /// <summary>
    /// Field names are in ordinal sort order, not field-number order, so MergeFrom can find a name
    /// with Array.BinarySearch; WriteTo also picks names by this sorted position, e.g. Reward1Type
    /// is index 2.
    /// </summary>
    private static readonly string[] _pCOUPONUSEACKFieldNames = new string[] { "Result", "Reward1Count", "Reward1Type", "Reward2Count", "Reward2Type", "Reward3Count", "Reward3Type" };
    /// <summary>
    /// Wire tags parallel to the names above, each being the field number shifted left three bits
    /// with varint wire type 0: Reward1Count is field 3, so 3 &lt;&lt; 3 = 24. Reordering either
    /// array without the other maps names to the wrong fields.
    /// </summary>
    private static readonly uint[] _pCOUPONUSEACKFieldTags = new uint[] { 8, 24, 16, 40, 32, 56, 48 };
    
    #region Static variable holders
    /// <summary>
    /// Reading Protocol.Descriptor runs that class's static initializer before this type is used;
    /// the comparison result is discarded.
    /// </summary>
    static P_COUPON_USE_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #endregion
    
    public static P_COUPON_USE_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_COUPON_USE_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_COUPON_USE_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values carried by Result; RC_SUCCESS is 0, which is what an unset or cleared Result reads
      /// as.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_SELTARIA_NOT_EXIST_COUPON = 4,
        RC_SELTARIA_DB_ERROR = 5,
        RC_SELTARIA_NOT_RESERVED_COUPON = 6,
        RC_SELTARIA_USED_COUPON = 7,
        RC_SELTARIA_EXCEED_PERIOD = 8,
        RC_SELTARIA_EXCEED_COUNT = 9,
        RC_SELTARIA_USING_COUPON = 10,
        RC_SELTARIA_DATE = 11,
        RC_SELTARIA_UNKNOWN_ERROR = 12,
        RC_EXCEED_GOLD = 13,
        RC_EXCEED_GEM = 14,
        RC_EXCEED_FRIEND_POINT = 15,
        RC_EXCEED_STAMINA = 16,
        RC_EXCEED_TICKET = 17,
        RC_NOT_EXIST_REWARD = 18,
        RC_WEB_ERROR = 19,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Presence flag: HasResult tells an explicit RC_SUCCESS apart from a field never set, and
    /// IsInitialized requires it.
    /// </summary>
    private bool hasResult;
    private global::AC.P_COUPON_USE_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_COUPON_USE_ACK.Types.EResultCode Result {
      get { return result_; }
      // Every message setter follows this pattern. It rejects changes to the shared default
      // instance, marks the field present, and sets memoizedSerializedSize to -1 so the next
      // SerializedSize recomputes rather than returning a stale count.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int Reward1TypeFieldNumber = 2;
    private bool hasReward1Type;
    private uint reward1Type_;
    public bool HasReward1Type {
      get { return hasReward1Type; }
    }
    [global::System.CLSCompliant(false)]
    public uint Reward1Type {
      get { return reward1Type_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); reward1Type_ = value; hasReward1Type = true; memoizedSerializedSize = -1; }
    }
    
    public const int Reward1CountFieldNumber = 3;
    private bool hasReward1Count;
    private uint reward1Count_;
    public bool HasReward1Count {
      get { return hasReward1Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint Reward1Count {
      get { return reward1Count_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); reward1Count_ = value; hasReward1Count = true; memoizedSerializedSize = -1; }
    }
    
    public const int Reward2TypeFieldNumber = 4;
    private bool hasReward2Type;
    private uint reward2Type_;
    public bool HasReward2Type {
      get { return hasReward2Type; }
    }
    [global::System.CLSCompliant(false)]
    public uint Reward2Type {
      get { return reward2Type_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); reward2Type_ = value; hasReward2Type = true; memoizedSerializedSize = -1; }
    }
    
    public const int Reward2CountFieldNumber = 5;
    private bool hasReward2Count;
    private uint reward2Count_;
    public bool HasReward2Count {
      get { return hasReward2Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint Reward2Count {
      get { return reward2Count_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); reward2Count_ = value; hasReward2Count = true; memoizedSerializedSize = -1; }
    }
    
    public const int Reward3TypeFieldNumber = 6;
    private bool hasReward3Type;
    private uint reward3Type_;
    public bool HasReward3Type {
      get { return hasReward3Type; }
    }
    [global::System.CLSCompliant(false)]
    public uint Reward3Type {
      get { return reward3Type_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); reward3Type_ = value; hasReward3Type = true; memoizedSerializedSize = -1; }
    }
    
    public const int Reward3CountFieldNumber = 7;
    private bool hasReward3Count;
    private uint reward3Count_;
    public bool HasReward3Count {
      get { return hasReward3Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint Reward3Count {
      get { return reward3Count_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); reward3Count_ = value; hasReward3Count = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is required; a message with no reward fields is still complete, but one without
    /// Result is not.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order and skips absent ones, so an empty message
    /// writes nothing. The name index differs from the field number because the names are sorted:
    /// Reward1Type, field 2, uses field_names[2], while Reward1Count, field 3, uses field_names[1].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the size before any field is written.
      int size = SerializedSize;
      string[] field_names = _pCOUPONUSEACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[0], (int) Result, Result);
      }
      if (hasReward1Type) {
        output.WriteUInt32(2, field_names[2], Reward1Type);
      }
      if (hasReward1Count) {
        output.WriteUInt32(3, field_names[1], Reward1Count);
      }
      if (hasReward2Type) {
        output.WriteUInt32(4, field_names[4], Reward2Type);
      }
      if (hasReward2Count) {
        output.WriteUInt32(5, field_names[3], Reward2Count);
      }
      if (hasReward3Type) {
        output.WriteUInt32(6, field_names[6], Reward3Type);
      }
      if (hasReward3Count) {
        output.WriteUInt32(7, field_names[5], Reward3Count);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any other value is the byte count cached by CalcSerializedSize.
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
    /// Adds the encoded size of each present field, tag plus varint value. For example, Result
    /// alone set to RC_INVALID_PACKET (1) costs one tag byte and one value byte, giving 2. The
    /// total stays cached until a message setter resets it.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasReward1Type) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Reward1Type);
      }
      if (hasReward1Count) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Reward1Count);
      }
      if (hasReward2Type) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, Reward2Type);
      }
      if (hasReward2Count) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Reward2Count);
      }
      if (hasReward3Type) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, Reward3Type);
      }
      if (hasReward3Count) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, Reward3Count);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field's value, so absent fields add
    /// nothing. Because XOR ignores order, Reward1Type 5 with Reward1Count 7 hashes the same as the
    /// swapped values; Equals still tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasReward1Type) hash ^= reward1Type_.GetHashCode();
      if (hasReward1Count) hash ^= reward1Count_.GetHashCode();
      if (hasReward2Type) hash ^= reward2Type_.GetHashCode();
      if (hasReward2Count) hash ^= reward2Count_.GetHashCode();
      if (hasReward3Type) hash ^= reward3Type_.GetHashCode();
      if (hasReward3Count) hash ^= reward3Count_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when every field has the same presence flag and, where present, the
    /// same value. A field absent on both sides matches whatever is stored in it. Null or another
    /// type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      P_COUPON_USE_ACK other = obj as P_COUPON_USE_ACK;
      if (other == null) {
        return false;
      }
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasReward1Type != other.hasReward1Type || (hasReward1Type && !reward1Type_.Equals(other.reward1Type_))) return false;
      if (hasReward1Count != other.hasReward1Count || (hasReward1Count && !reward1Count_.Equals(other.reward1Count_))) return false;
      if (hasReward2Type != other.hasReward2Type || (hasReward2Type && !reward2Type_.Equals(other.reward2Type_))) return false;
      if (hasReward2Count != other.hasReward2Count || (hasReward2Count && !reward2Count_.Equals(other.reward2Count_))) return false;
      if (hasReward3Type != other.hasReward3Type || (hasReward3Type && !reward3Type_.Equals(other.reward3Type_))) return false;
      if (hasReward3Count != other.hasReward3Count || (hasReward3Count && !reward3Count_.Equals(other.reward3Count_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints each field through PrintField with its presence flag, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Reward1Type", hasReward1Type, reward1Type_, writer);
      PrintField("Reward1Count", hasReward1Count, reward1Count_, writer);
      PrintField("Reward2Type", hasReward2Type, reward2Type_, writer);
      PrintField("Reward2Count", hasReward2Count, reward2Count_, writer);
      PrintField("Reward3Type", hasReward3Type, reward3Type_, writer);
      PrintField("Reward3Count", hasReward3Count, reward3Count_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload fills a new Builder from the input and finishes with BuildParsed;
    /// the overloads differ only in input source and in whether an extension registry is passed.
    /// </summary>
    public static P_COUPON_USE_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_COUPON_USE_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_COUPON_USE_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_COUPON_USE_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_COUPON_USE_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_COUPON_USE_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can share one stream.
    /// </summary>
    public static P_COUPON_USE_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_COUPON_USE_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_COUPON_USE_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_COUPON_USE_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_COUPON_USE_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder starts a builder that shares this message until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_COUPON_USE_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_COUPON_USE_ACK, Builder> {
      private bool resultIsReadOnly;
      /// <summary>
      /// The message being built. While resultIsReadOnly is true it may be the default instance, a
      /// prototype, or a message already returned from BuildPartial.
      /// </summary>
      private P_COUPON_USE_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_COUPON_USE_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first change after construction, Clear or BuildPartial, swaps the shared message
      /// for a fresh one and copies over its present fields. The nested MergeFrom calls
      /// PrepareBuilder again but finds the flag already false, so it does not recurse. Every
      /// setter and merge calls this first, so the shared message is never altered.
      /// </summary>
      private P_COUPON_USE_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_COUPON_USE_ACK original = result;
          result = new P_COUPON_USE_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reports on the message as it stands, without copying it.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_COUPON_USE_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the default instance instead of clearing fields, so a message already
      /// returned by BuildPartial is not changed.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only builder's clone can share the same message. Otherwise the clone gets its own
      /// copy through MergeFrom, so later changes in either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_COUPON_USE_ACK DefaultInstanceForType {
        get { return global::AC.P_COUPON_USE_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it read-only, so the next change on this builder copies it and
      /// the returned message is not altered by later builder calls. A builder that was never
      /// changed returns its shared message directly.
      /// </summary>
      public override P_COUPON_USE_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_COUPON_USE_ACK) {
          return MergeFrom((P_COUPON_USE_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, so fields already set here and absent there stay.
      /// For example, merging a message holding only Reward2Count = 5 into a builder with Result
      /// set keeps Result and sets Reward2Count to 5. Merging the default instance changes nothing
      /// and skips the copy.
      /// </summary>
      public override Builder MergeFrom(P_COUPON_USE_ACK other) {
        if (other == global::AC.P_COUPON_USE_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasReward1Type) {
          Reward1Type = other.Reward1Type;
        }
        if (other.HasReward1Count) {
          Reward1Count = other.Reward1Count;
        }
        if (other.HasReward2Type) {
          Reward2Type = other.Reward2Type;
        }
        if (other.HasReward2Count) {
          Reward2Count = other.Reward2Count;
        }
        if (other.HasReward3Type) {
          Reward3Type = other.Reward3Type;
        }
        if (other.HasReward3Count) {
          Reward3Count = other.Reward3Count;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until the input ends or an end-group tag appears. Each known
      /// field is stored straight into result, which PrepareBuilder has already made private to
      /// this builder. A later value for the same field overwrites an earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is resolved by name: a found name is mapped
          // through the parallel tag array, e.g. Reward2Type at index 4 gives tag 32, and an
          // unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCOUPONUSEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCOUPONUSEACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that could not be resolved by name is not a valid field, so parsing stops
            // with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag ends this message's fields; any other unmatched tag is passed to
            // ParseUnknownField.
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Field 1, varint: hasResult becomes true only when ReadEnum reports the value as
            // recognized; otherwise the presence flag keeps its earlier state.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            // This case and the ones after it read a varint into the field and set the presence
            // flag from ReadUInt32's return value.
            case 16: {
              result.hasReward1Type = input.ReadUInt32(ref result.reward1Type_);
              break;
            }
            case 24: {
              result.hasReward1Count = input.ReadUInt32(ref result.reward1Count_);
              break;
            }
            case 32: {
              result.hasReward2Type = input.ReadUInt32(ref result.reward2Type_);
              break;
            }
            case 40: {
              result.hasReward2Count = input.ReadUInt32(ref result.reward2Count_);
              break;
            }
            case 48: {
              result.hasReward3Type = input.ReadUInt32(ref result.reward3Type_);
              break;
            }
            case 56: {
              result.hasReward3Count = input.ReadUInt32(ref result.reward3Count_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_COUPON_USE_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Builder setters and clearers write result's fields directly after PrepareBuilder, so
      /// changes never reach a message shared with a prototype or already built.
      /// </summary>
      public Builder SetResult(global::AC.P_COUPON_USE_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and restores RC_SUCCESS, the enum's zero value, so the message reads like
      /// one whose Result was never set.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_COUPON_USE_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasReward1Type {
        get { return result.hasReward1Type; }
      }
      [global::System.CLSCompliant(false)]
      public uint Reward1Type {
        get { return result.Reward1Type; }
        set { SetReward1Type(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReward1Type(uint value) {
        PrepareBuilder();
        result.hasReward1Type = true;
        result.reward1Type_ = value;
        return this;
      }
      /// <summary>
      /// Each reward clearer follows this pattern: presence becomes false and the value returns to
      /// 0.
      /// </summary>
      public Builder ClearReward1Type() {
        PrepareBuilder();
        result.hasReward1Type = false;
        result.reward1Type_ = 0;
        return this;
      }
      
      public bool HasReward1Count {
        get { return result.hasReward1Count; }
      }
      [global::System.CLSCompliant(false)]
      public uint Reward1Count {
        get { return result.Reward1Count; }
        set { SetReward1Count(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReward1Count(uint value) {
        PrepareBuilder();
        result.hasReward1Count = true;
        result.reward1Count_ = value;
        return this;
      }
      public Builder ClearReward1Count() {
        PrepareBuilder();
        result.hasReward1Count = false;
        result.reward1Count_ = 0;
        return this;
      }
      
      public bool HasReward2Type {
        get { return result.hasReward2Type; }
      }
      [global::System.CLSCompliant(false)]
      public uint Reward2Type {
        get { return result.Reward2Type; }
        set { SetReward2Type(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReward2Type(uint value) {
        PrepareBuilder();
        result.hasReward2Type = true;
        result.reward2Type_ = value;
        return this;
      }
      public Builder ClearReward2Type() {
        PrepareBuilder();
        result.hasReward2Type = false;
        result.reward2Type_ = 0;
        return this;
      }
      
      public bool HasReward2Count {
        get { return result.hasReward2Count; }
      }
      [global::System.CLSCompliant(false)]
      public uint Reward2Count {
        get { return result.Reward2Count; }
        set { SetReward2Count(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReward2Count(uint value) {
        PrepareBuilder();
        result.hasReward2Count = true;
        result.reward2Count_ = value;
        return this;
      }
      public Builder ClearReward2Count() {
        PrepareBuilder();
        result.hasReward2Count = false;
        result.reward2Count_ = 0;
        return this;
      }
      
      public bool HasReward3Type {
        get { return result.hasReward3Type; }
      }
      [global::System.CLSCompliant(false)]
      public uint Reward3Type {
        get { return result.Reward3Type; }
        set { SetReward3Type(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReward3Type(uint value) {
        PrepareBuilder();
        result.hasReward3Type = true;
        result.reward3Type_ = value;
        return this;
      }
      public Builder ClearReward3Type() {
        PrepareBuilder();
        result.hasReward3Type = false;
        result.reward3Type_ = 0;
        return this;
      }
      
      public bool HasReward3Count {
        get { return result.hasReward3Count; }
      }
      [global::System.CLSCompliant(false)]
      public uint Reward3Count {
        get { return result.Reward3Count; }
        set { SetReward3Count(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReward3Count(uint value) {
        PrepareBuilder();
        result.hasReward3Count = true;
        result.reward3Count_ = value;
        return this;
      }
      public Builder ClearReward3Count() {
        PrepareBuilder();
        result.hasReward3Count = false;
        result.reward3Count_ = 0;
        return this;
      }
    }
  }
  
}
