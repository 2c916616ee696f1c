/*
 * Defines an immutable protocol-buffer message for a housing item equip acknowledgement, with a
 * required result code and two optional 64-bit serial numbers, plus a nested Builder that creates
 * and edits it. The message is never changed after it is built: the Builder holds one instance,
 * copies it before its first write whenever that instance is shared, and hands it out read-only
 * from BuildPartial. The Builder's stream MergeFrom decodes the wire format into the fields, and
 * WriteTo and CalcSerializedSize encode them again. Each field has a "has" flag, so an unset field
 * and a field set to its default are told apart.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_HOUSING_ITEM_EQUIP_ACK : pb::GeneratedMessageLite<P_HOUSING_ITEM_EQUIP_ACK, P_HOUSING_ITEM_EQUIP_ACK.Builder> {
    private P_HOUSING_ITEM_EQUIP_ACK() { }
    /// <summary>
    /// One shared empty message that Builder() and Clear() start from; the field setters refuse to
    /// change this instance.
    /// </summary>
    private static readonly P_HOUSING_ITEM_EQUIP_ACK defaultInstance = new P_HOUSING_ITEM_EQUIP_ACK().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order so Array.BinarySearch in the Builder's MergeFrom can find a field by
    /// name; the entry at each index matches the tag at the same index in the array below.
    /// </summary>
    private static readonly string[] _pHOUSINGITEMEQUIPACKFieldNames = new string[] { "NewSerial", "OldSerial", "Result" };
    /// <summary>
    /// Each tag is the field number shifted left by three with varint wire type 0, so Result (1) is
    /// 8, OldSerial (2) is 16 and NewSerial (3) is 24.
    /// </summary>
    private static readonly uint[] _pHOUSINGITEMEQUIPACKFieldTags = new uint[] { 24, 16, 8 };
    public static P_HOUSING_ITEM_EQUIP_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_HOUSING_ITEM_EQUIP_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_HOUSING_ITEM_EQUIP_ACK ThisMessage {
      get { return this; }
    }
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// RC_SUCCESS is the enum's zero value, so an unset result reads as success; HasResult is how
    /// callers tell it apart from a success that was actually sent.
    /// </summary>
    private global::AC.P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode result_ = global::AC.P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode Result {
      get { return result_; }
      set {
        // Writes to the shared default instance are rejected so no other message or builder can
        // see them change.
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasResult = true;
        result_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int OldSerialFieldNumber = 2;
    private bool hasOldSerial;
    private ulong oldSerial_ = 0;
    public bool HasOldSerial {
      get { return hasOldSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OldSerial {
      get { return oldSerial_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasOldSerial = true;
        oldSerial_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int NewSerialFieldNumber = 3;
    private bool hasNewSerial;
    private ulong newSerial_ = 0;
    public bool HasNewSerial {
      get { return hasNewSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong NewSerial {
      get { return newSerial_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasNewSerial = true;
        newSerial_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Only Result is required; a message without it counts as incomplete even when both serials
    /// are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pHOUSINGITEMEQUIPACKFieldNames;
      if (hasResult) {
        // The names array is sorted alphabetically, so Result is at index 2 and NewSerial at index
        // 0; fields are written in ascending field-number order.
        output.WriteEnum(1, field_names[2], (int) Result, Result);
      }
      if (hasOldSerial) {
        output.WriteUInt64(2, field_names[1], OldSerial);
      }
      if (hasNewSerial) {
        output.WriteUInt64(3, field_names[0], NewSerial);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // The cached size is reset whenever a field is assigned directly on the message, so it
        // stays valid after such a change.
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each present field costs one tag byte plus its varint length; for example Result =
    /// RC_NOT_OWN_ITEM (4) takes 1 + 1 = 2 bytes and OldSerial = 300 takes 1 + 2 = 3, for 5 bytes
    /// in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
        
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasOldSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, OldSerial);
      }
      if (hasNewSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, NewSerial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only the fields that are present, so two messages
    /// that Equals treats as equal give the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasOldSerial) hash ^= oldSerial_.GetHashCode();
      if (hasNewSerial) hash ^= newSerial_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_HOUSING_ITEM_EQUIP_ACK other = obj as P_HOUSING_ITEM_EQUIP_ACK;
      if ((object) other == null) return false;
      // Two messages differ if either has a field the other lacks; values are only compared when
      // both have the field.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasOldSerial != other.hasOldSerial || (hasOldSerial && !oldSerial_.Equals(other.oldSerial_))) return false;
      if (hasNewSerial != other.hasNewSerial || (hasNewSerial && !newSerial_.Equals(other.newSerial_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("OldSerial", hasOldSerial, oldSerial_, writer);
      PrintField("NewSerial", hasNewSerial, newSerial_, writer);
    }
    
    #region Static P_HOUSING_ITEM_EQUIP_ACK Methods
    /// <summary>
    /// Each ParseFrom overload fills a fresh Builder from the input and finishes it with
    /// BuildParsed.
    /// </summary>
    public static P_HOUSING_ITEM_EQUIP_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can be read
    /// one after another from the same stream.
    /// </summary>
    public static P_HOUSING_ITEM_EQUIP_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_HOUSING_ITEM_EQUIP_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Does nothing to the object itself; the message stays unchanged because the Builder marks it
    /// read-only and copies it before any later write.
    /// </summary>
    private P_HOUSING_ITEM_EQUIP_ACK MakeReadOnly() {
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it only when it is first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_HOUSING_ITEM_EQUIP_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_HOUSING_ITEM_EQUIP_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be seen outside this builder, meaning it must be copied before any
      /// field is written.
      /// </summary>
      private bool resultIsReadOnly;
      private P_HOUSING_ITEM_EQUIP_ACK result;
      
      /// <summary>
      /// Copy-on-write step: it replaces a shared result with a new private message that holds the
      /// same field values, and every mutating method calls it before writing.
      /// </summary>
      private P_HOUSING_ITEM_EQUIP_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_HOUSING_ITEM_EQUIP_ACK original = result;
          result = new P_HOUSING_ITEM_EQUIP_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public Builder() {
        result = global::AC.P_HOUSING_ITEM_EQUIP_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Starts out sharing the prototype, so the prototype stays unchanged when this builder is
      /// edited later.
      /// </summary>
      internal Builder(P_HOUSING_ITEM_EQUIP_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_HOUSING_ITEM_EQUIP_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instead of clearing fields one by one, so the next write
      /// starts from an empty copy.
      /// </summary>
      public override Builder Clear() {
        result = global::AC.P_HOUSING_ITEM_EQUIP_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies it before writing; a
      /// private result is merged into a fresh builder instead so the two do not share mutable
      /// state.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_HOUSING_ITEM_EQUIP_ACK DefaultInstanceForType {
        get { return global::AC.P_HOUSING_ITEM_EQUIP_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before returning it, so a later change to this builder copies
      /// it first and the returned message stays unchanged; missing required fields are not checked
      /// here.
      /// </summary>
      public override P_HOUSING_ITEM_EQUIP_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed merge below; anything else is passed to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_HOUSING_ITEM_EQUIP_ACK) {
          return MergeFrom((P_HOUSING_ITEM_EQUIP_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that other has set, overwriting this builder's values for those
      /// fields and leaving the rest alone.
      /// </summary>
      public override Builder MergeFrom(P_HOUSING_ITEM_EQUIP_ACK other) {
        // Reference comparison with the default instance: merging an empty default adds nothing,
        // so the copy in PrepareBuilder is skipped.
        if (other == global::AC.P_HOUSING_ITEM_EQUIP_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasOldSerial) {
          OldSerial = other.OldSerial;
        }
        if (other.HasNewSerial) {
          NewSerial = other.NewSerial;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag appears, writing straight
      /// into the result's fields after one PrepareBuilder call.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name; the name is turned
          // into its numeric tag, and unknown names are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pHOUSINGITEMEQUIPACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pHOUSINGITEMEQUIPACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no field name is not a valid field tag and stops parsing with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends this message when it is being read as a nested group; any other unrecognised
              // tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // When ReadEnum reports a number that EResultCode does not define, the empty branch
              // drops it and hasResult keeps whatever value it had before.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag takes the read's return value, so a failed read clears it even
              // if an earlier tag had set it.
              result.hasOldSerial = input.ReadUInt64(ref result.oldSerial_);
              break;
            }
            case 24: {
              result.hasNewSerial = input.ReadUInt64(ref result.newSerial_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes the fields of the private copy directly rather than through the message's property,
      /// which would throw if it still pointed at the default instance.
      /// </summary>
      public Builder SetResult(global::AC.P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Resets the value to the field's initial default so a cleared message matches one that
        // never had a result.
        result.result_ = global::AC.P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasOldSerial {
        get { return result.hasOldSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong OldSerial {
        get { return result.OldSerial; }
        set { SetOldSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOldSerial(ulong value) {
        PrepareBuilder();
        result.hasOldSerial = true;
        result.oldSerial_ = value;
        return this;
      }
      public Builder ClearOldSerial() {
        PrepareBuilder();
        result.hasOldSerial = false;
        result.oldSerial_ = 0;
        return this;
      }
      
      public bool HasNewSerial {
        get { return result.hasNewSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong NewSerial {
        get { return result.NewSerial; }
        set { SetNewSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNewSerial(ulong value) {
        PrepareBuilder();
        result.hasNewSerial = true;
        result.newSerial_ = value;
        return this;
      }
      public Builder ClearNewSerial() {
        PrepareBuilder();
        result.hasNewSerial = false;
        result.newSerial_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes AC.Protocol's static initialization run before this
    /// type is first used; the result of the comparison is not used.
    /// </summary>
    static P_HOUSING_ITEM_EQUIP_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Result codes carried in the Result field; only the value 0 (RC_SUCCESS) is also the
      /// default of an unset field.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_OWN_ITEM = 4,
        RC_ALREADY_EQUIP = 5,
        RC_NOT_EXIST_ITEM = 6,
        RC_NOT_ABLE_EQUIP = 7,
        RC_INVALID_EQUIP_POS = 8,
        RC_NOT_EQUIP = 9,
        RC_ALREADY_COMPLETE_TUTORIAL = 10,
      }
      
    }
    #endregion
    
  }
  
}
