/*
 * Holds the reply to an item-equip request: a required result code plus optional character and
 * item serials, each paired with a presence flag. Messages are assembled through the nested
 * Builder. The Builder starts from the shared read-only default instance and copies it into a
 * private instance on the first change, so a message returned by BuildPartial is not altered by
 * later builder calls. Parsing runs CreateBuilder, then MergeFrom over the input (mapping wire
 * tags or field names onto fields), then BuildParsed. Writing emits only fields whose presence
 * flag is set, and the encoded size is cached until a setter clears it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ITEM_EQUIP_ACK : pb::GeneratedMessageLite<P_ITEM_EQUIP_ACK, P_ITEM_EQUIP_ACK.Builder> {
    private P_ITEM_EQUIP_ACK() { }
    /// <summary>
    /// Shared empty instance with no field set. Every message setter throws when called on it, and
    /// builders start from it by reference without copying it.
    /// </summary>
    private static readonly P_ITEM_EQUIP_ACK defaultInstance = new P_ITEM_EQUIP_ACK().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal sort order so MergeFrom can binary-search them. Each entry
    /// lines up with the tag at the same index in the next array, so "Result" at index 2 maps to
    /// tag 8.
    /// </summary>
    private static readonly string[] _pITEMEQUIPACKFieldNames = new string[] { "CharSerial", "ItemSerial", "Result" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with wire type 0 (varint): Result field
    /// 1 gives 8, CharSerial field 2 gives 16, ItemSerial field 3 gives 24. Reordering either array
    /// without the other breaks name lookup.
    /// </summary>
    private static readonly uint[] _pITEMEQUIPACKFieldTags = new uint[] { 16, 24, 8 };
    
    public static P_ITEM_EQUIP_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ITEM_EQUIP_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ITEM_EQUIP_ACK ThisMessage {
      get { return this; }
    }
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_ITEM_EQUIP_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ITEM_EQUIP_ACK.Types.EResultCode Result {
      get { return result_; }
      // Setting a value marks the field present and resets the cached size to -1, so the next
      // SerializedSize recomputes it.
      set { if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only."); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharSerialFieldNumber = 2;
    private bool hasCharSerial;
    private ulong charSerial_;
    public bool HasCharSerial {
      get { return hasCharSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CharSerial {
      get { return charSerial_; }
      set { if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only."); charSerial_ = value; hasCharSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int ItemSerialFieldNumber = 3;
    private bool hasItemSerial;
    private ulong itemSerial_;
    public bool HasItemSerial {
      get { return hasItemSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ItemSerial {
      get { return itemSerial_; }
      set { if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only."); itemSerial_ = value; hasItemSerial = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Result is the only field this check requires; both serials may be absent and the message
    /// still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order and skips any without a presence flag. field_names[2] is
    /// Result's name because the names array is sorted alphabetically, not by field number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before anything is written.
      int size = SerializedSize;
      string[] field_names = _pITEMEQUIPACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[2], (int) Result, Result);
      }
      if (hasCharSerial) {
        output.WriteUInt64(2, field_names[0], CharSerial);
      }
      if (hasItemSerial) {
        output.WriteUInt64(3, field_names[1], ItemSerial);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums one tag byte plus the varint bytes for each present field and stores the total in the
    /// cache. For example, Result set to RC_NOT_ABLE_EQUIP (7) costs 2 bytes and CharSerial 300
    /// costs 3 (one tag byte, two varint bytes), giving 5 when ItemSerial is absent.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasCharSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, CharSerial);
      }
      if (hasItemSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, ItemSerial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields. This keeps it consistent with
    /// Equals, which ignores the values of absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasCharSerial) hash ^= charSerial_.GetHashCode();
      if (hasItemSerial) hash ^= itemSerial_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match field by field before values are compared. A message with CharSerial
    /// explicitly set to 0 is therefore not equal to one where CharSerial was never set.
    /// </summary>
    public override bool Equals(object obj) {
      P_ITEM_EQUIP_ACK other = obj as P_ITEM_EQUIP_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasCharSerial != other.hasCharSerial || (hasCharSerial && !charSerial_.Equals(other.charSerial_))) return false;
      if (hasItemSerial != other.hasItemSerial || (hasItemSerial && !itemSerial_.Equals(other.itemSerial_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("CharSerial", hasCharSerial, charSerial_, writer);
      PrintField("ItemSerial", hasItemSerial, itemSerial_, writer);
    }
    #region MessageLite helpers
    /// <summary>
    /// Every ParseFrom overload works through a fresh Builder: MergeFrom reads the input into it
    /// and BuildParsed returns the finished message.
    /// </summary>
    public static P_ITEM_EQUIP_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can follow one
    /// another on a single stream.
    /// </summary>
    public static P_ITEM_EQUIP_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object. Read-only status is tracked by the builder's resultIsReadOnly flag
    /// rather than by the message itself.
    /// </summary>
    private P_ITEM_EQUIP_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ITEM_EQUIP_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ITEM_EQUIP_ACK, Builder> {
      /// <summary>
      /// True while result is shared and must be copied before any write. Result can be shared as
      /// the default instance, a prototype, or a message already handed out by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ITEM_EQUIP_ACK result;
      public Builder() {
        result = global::AC.P_ITEM_EQUIP_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ITEM_EQUIP_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step called before every mutation: it swaps a shared result for a new
      /// private instance and merges the old values in. The flag is cleared before MergeFrom runs
      /// because MergeFrom itself calls PrepareBuilder and would otherwise recurse without end.
      /// </summary>
      private P_ITEM_EQUIP_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ITEM_EQUIP_ACK original = result;
          result = new P_ITEM_EQUIP_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ITEM_EQUIP_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current values by pointing back at the shared default; no copy is made until the
      /// next change.
      /// </summary>
      public override Builder Clear() {
        result = P_ITEM_EQUIP_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can simply be shared again. A private one is merged into a new builder so
      /// the two builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ITEM_EQUIP_ACK DefaultInstanceForType {
        get { return global::AC.P_ITEM_EQUIP_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so any later setter on this builder copies first and
      /// the returned message keeps its values. Calling it twice with no change in between returns
      /// the same object.
      /// </summary>
      public override P_ITEM_EQUIP_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ITEM_EQUIP_ACK) {
          return MergeFrom((P_ITEM_EQUIP_ACK) other);
        } else {
          // Messages of any other type are passed to the base class merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values; absent fields leave the
      /// current ones unchanged. Merging the default instance returns at once without making a
      /// copy.
      /// </summary>
      public override Builder MergeFrom(P_ITEM_EQUIP_ACK other) {
        if (other == global::AC.P_ITEM_EQUIP_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasCharSerial) {
          CharSerial = other.CharSerial;
        }
        if (other.HasItemSerial) {
          ItemSerial = other.ItemSerial;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of input. A zero tag with a field name comes from
      /// name-based readers and is turned into a wire tag through the sorted name table, while an
      /// unknown name is skipped. A zero tag without a name is rejected as invalid, and an
      /// end-group tag stops reading so an enclosing group can continue.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pITEMEQUIPACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pITEMEQUIPACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum reports success, so a value it rejects leaves
              // the field unmarked.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            case 16: {
              // The presence flag takes ReadUInt64's return value, so a failed read marks the
              // field absent even if it was set before.
              result.hasCharSerial = input.ReadUInt64(ref result.charSerial_);
              break;
            }
            case 24: {
              result.hasItemSerial = input.ReadUInt64(ref result.itemSerial_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_ITEM_EQUIP_ACK.Types.EResultCode Result {
        get { return result.Result; }
     	set { SetResult(value); }
      }
      /// <summary>
      /// Builder setters write straight into the private copy made by PrepareBuilder.
      /// </summary>
      public Builder SetResult(global::AC.P_ITEM_EQUIP_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets Result to absent and to RC_SUCCESS, the enum's zero value.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_ITEM_EQUIP_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasCharSerial {
        get { return result.hasCharSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CharSerial {
        get { return result.CharSerial; }
        set { SetCharSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharSerial(ulong value) {
        PrepareBuilder();
        result.hasCharSerial = true;
        result.charSerial_ = value;
        return this;
      }
      /// <summary>
      /// Resets CharSerial to absent with value 0; the other fields keep their values.
      /// </summary>
      public Builder ClearCharSerial() {
        PrepareBuilder();
        result.hasCharSerial = false;
        result.charSerial_ = 0UL;
        return this;
      }
      
      public bool HasItemSerial {
        get { return result.hasItemSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong ItemSerial {
        get { return result.ItemSerial; }
        set { SetItemSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetItemSerial(ulong value) {
        PrepareBuilder();
        result.hasItemSerial = true;
        result.itemSerial_ = value;
        return this;
      }
      public Builder ClearItemSerial() {
        PrepareBuilder();
        result.hasItemSerial = false;
        result.itemSerial_ = 0UL;
        return this;
      }
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor and discards the comparison, so that class's static
    /// initialization runs before this type is first used.
    /// </summary>
    static P_ITEM_EQUIP_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values travel as their integer value (cast in WriteTo and CalcSerializedSize); 0 is
      /// RC_SUCCESS and the others are failure codes.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_OWN_CHARACTER = 4,
        RC_NOT_OWN_ITEM = 5,
        RC_NOT_EXIST_ITEM = 6,
        RC_NOT_ABLE_EQUIP = 7,
        RC_ALREADY_COMPLETE_TUTORIAL = 8,
        RC_NOT_ABLE_EQUIP_CHAR = 9,
      }
      
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
