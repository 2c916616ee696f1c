/*
 * Carries a protocol-buffer message that holds a required result code and five optional values:
 * three serial numbers, a stone id and a price. Each field keeps its own presence flag. Messages
 * are read through the ParseFrom overloads, which run a fresh Builder's MergeFrom loop, or built
 * by setting fields on a Builder. WriteTo and CalcSerializedSize emit and measure only the fields
 * whose flag is set. The Builder edits a private instance and copies it before the first change
 * whenever that instance may be shared, so neither a built message nor the shared default is
 * altered through a builder.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SOULSTONE_MAKE_ACK : pb::GeneratedMessageLite<P_SOULSTONE_MAKE_ACK, P_SOULSTONE_MAKE_ACK.Builder> {
    private P_SOULSTONE_MAKE_ACK() { }
    /// <summary>
    /// The single shared empty instance. Every message setter throws if called on it, and builders
    /// point at it until their first change.
    /// </summary>
    private static readonly P_SOULSTONE_MAKE_ACK defaultInstance = new P_SOULSTONE_MAKE_ACK().MakeReadOnly();
    /// <summary>
    /// Field names kept in ordinal sorted order, which the BinarySearch in MergeFrom requires.
    /// WriteTo indexes this array by that sorted position, so Result is at index 5, not 0.
    /// </summary>
    private static readonly string[] _pSOULSTONEMAKEACKFieldNames = new string[] { "CharacterSerial", "EmptySoulStoneSerial", "MakeSoulStoneId", "MakeSoulStoneSerial", "Price", "Result" };
    /// <summary>
    /// Wire tags parallel to the sorted names, each being the field number shifted left three with
    /// wire type 0 (varint). CharacterSerial is field 2, so 2&lt;&lt;3|0 = 16; Result is field 1,
    /// giving 8. Reordering either array without the other would map a name to the wrong field.
    /// </summary>
    private static readonly uint[] _pSOULSTONEMAKEACKFieldTags = new uint[] { 16, 24, 40, 32, 48, 8 };
    public static P_SOULSTONE_MAKE_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_SOULSTONE_MAKE_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_SOULSTONE_MAKE_ACK ThisMessage {
      get { return this; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// The values accepted for Result when reading. In MergeFrom only a number listed here is
      /// recorded, and RC_SUCCESS (0) is also the value ClearResult restores.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_OWN_CHARACTER = 4,
        RC_NOT_OWN_SOULSTONE = 5,
        RC_NOT_EMPTY_SOULSTONE = 6,
        RC_NOT_ENOUGH_PRICE = 7,
        RC_NOT_EXIST_CHARACTER = 8,
        RC_GRADE_CONDITION = 9,
        RC_MAKE_FAIL = 10,
        RC_INVALID_ATTRIBUTE = 11,
        RC_INVALID_MAINTYPE = 12,
        RC_NOT_ENOUGH_SLOT = 13,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Each field pairs a presence flag with its value. The flag, not a nonzero value, decides
    /// whether the field is written, sized, hashed and compared.
    /// </summary>
    private bool hasResult;
    private P_SOULSTONE_MAKE_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public P_SOULSTONE_MAKE_ACK.Types.EResultCode Result {
      get { return result_; }
      // Setting a field marks it present and drops the cached size so SerializedSize recomputes.
      // The shared default instance refuses any change.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }

    public const int CharacterSerialFieldNumber = 2;
    private bool hasCharacterSerial;
    private ulong characterSerial_;
    public bool HasCharacterSerial {
      get { return hasCharacterSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CharacterSerial {
      get { return characterSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); characterSerial_ = value; hasCharacterSerial = true; memoizedSerializedSize = -1; }
    }

    public const int EmptySoulStoneSerialFieldNumber = 3;
    private bool hasEmptySoulStoneSerial;
    private ulong emptySoulStoneSerial_;
    public bool HasEmptySoulStoneSerial {
      get { return hasEmptySoulStoneSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong EmptySoulStoneSerial {
      get { return emptySoulStoneSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); emptySoulStoneSerial_ = value; hasEmptySoulStoneSerial = true; memoizedSerializedSize = -1; }
    }

    public const int MakeSoulStoneSerialFieldNumber = 4;
    private bool hasMakeSoulStoneSerial;
    private ulong makeSoulStoneSerial_;
    public bool HasMakeSoulStoneSerial {
      get { return hasMakeSoulStoneSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong MakeSoulStoneSerial {
      get { return makeSoulStoneSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); makeSoulStoneSerial_ = value; hasMakeSoulStoneSerial = true; memoizedSerializedSize = -1; }
    }

    public const int MakeSoulStoneIdFieldNumber = 5;
    private bool hasMakeSoulStoneId;
    private uint makeSoulStoneId_;
    public bool HasMakeSoulStoneId {
      get { return hasMakeSoulStoneId; }
    }
    [global::System.CLSCompliant(false)]
    public uint MakeSoulStoneId {
      get { return makeSoulStoneId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); makeSoulStoneId_ = value; hasMakeSoulStoneId = true; memoizedSerializedSize = -1; }
    }

    public const int PriceFieldNumber = 6;
    private bool hasPrice;
    private uint price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); price_ = value; hasPrice = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Only Result is required. A message with just Result set counts as complete, and the other
    /// five fields may all be absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size up front so a later read of SerializedSize returns the
      // memoized value; the property setters reset it, so the cache stays valid.
      CalcSerializedSize();
      string[] field_names = _pSOULSTONEMAKEACKFieldNames;
      if (hasResult) {
        // field_names[5] is "Result" by its sorted position. The field number passed first, not
        // the name, fixes the binary encoding.
        output.WriteEnum(1, field_names[5], (int) Result, Result);
      }
      if (hasCharacterSerial) {
        output.WriteUInt64(2, field_names[0], CharacterSerial);
      }
      if (hasEmptySoulStoneSerial) {
        output.WriteUInt64(3, field_names[1], EmptySoulStoneSerial);
      }
      if (hasMakeSoulStoneSerial) {
        output.WriteUInt64(4, field_names[3], MakeSoulStoneSerial);
      }
      if (hasMakeSoulStoneId) {
        output.WriteUInt32(5, field_names[2], MakeSoulStoneId);
      }
      if (hasPrice) {
        output.WriteUInt32(6, field_names[4], Price);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; any value from 0 up is the byte count from the last computation.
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
    /// Sums the tag size plus the value's varint size for present fields only, so a message with no
    /// fields set gives 0. Example: only Result = RC_MAKE_FAIL (10) set gives one tag byte plus one
    /// value byte, for a total of 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasCharacterSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, CharacterSerial);
      }
      if (hasEmptySoulStoneSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, EmptySoulStoneSerial);
      }
      if (hasMakeSoulStoneSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(4, MakeSoulStoneSerial);
      }
      if (hasMakeSoulStoneId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, MakeSoulStoneId);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, Price);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field. Absent fields, which Equals
      // ignores, leave the hash unchanged as well.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasCharacterSerial) hash ^= characterSerial_.GetHashCode();
      if (hasEmptySoulStoneSerial) hash ^= emptySoulStoneSerial_.GetHashCode();
      if (hasMakeSoulStoneSerial) hash ^= makeSoulStoneSerial_.GetHashCode();
      if (hasMakeSoulStoneId) hash ^= makeSoulStoneId_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal when the same fields are present with equal values. The values stored
    /// behind absent fields are never compared.
    /// </summary>
    public override bool Equals(object obj) {
      P_SOULSTONE_MAKE_ACK other = obj as P_SOULSTONE_MAKE_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasCharacterSerial != other.hasCharacterSerial || (hasCharacterSerial && !characterSerial_.Equals(other.characterSerial_))) return false;
      if (hasEmptySoulStoneSerial != other.hasEmptySoulStoneSerial || (hasEmptySoulStoneSerial && !emptySoulStoneSerial_.Equals(other.emptySoulStoneSerial_))) return false;
      if (hasMakeSoulStoneSerial != other.hasMakeSoulStoneSerial || (hasMakeSoulStoneSerial && !makeSoulStoneSerial_.Equals(other.makeSoulStoneSerial_))) return false;
      if (hasMakeSoulStoneId != other.hasMakeSoulStoneId || (hasMakeSoulStoneId && !makeSoulStoneId_.Equals(other.makeSoulStoneId_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      return true;
    }

    /// <summary>
    /// Passes each field's presence flag along with its value to the base PrintField helper.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("CharacterSerial", hasCharacterSerial, characterSerial_, writer);
      PrintField("EmptySoulStoneSerial", hasEmptySoulStoneSerial, emptySoulStoneSerial_, writer);
      PrintField("MakeSoulStoneSerial", hasMakeSoulStoneSerial, makeSoulStoneSerial_, writer);
      PrintField("MakeSoulStoneId", hasMakeSoulStoneId, makeSoulStoneId_, writer);
      PrintField("Price", hasPrice, price_, writer);
    }
    #region MessageLite Methods
    public static P_SOULSTONE_MAKE_ACK ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows the same path: a new builder merges the input, and
      // BuildParsed then returns the message.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_SOULSTONE_MAKE_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the Builder's
    /// resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private P_SOULSTONE_MAKE_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it only when first changed, so the message
    /// keeps its values.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SOULSTONE_MAKE_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SOULSTONE_MAKE_ACK, Builder> {
      /// <summary>
      /// Starts out pointing at the shared default and marked read-only, so no instance is
      /// allocated until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype rather than copying it. PrepareBuilder copies it on the first change,
      /// so the source message is not altered.
      /// </summary>
      internal Builder(P_SOULSTONE_MAKE_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// True while result may be seen outside this builder: the default, a prototype or an already
      /// built message. Every mutating path checks it through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SOULSTONE_MAKE_ACK result;
      
      /// <summary>
      /// Copy-on-write step that swaps in a new instance and copies the old one's present fields
      /// into it. The flag is cleared before MergeFrom so that MergeFrom's own PrepareBuilder call
      /// sees a private instance and does not copy again.
      /// </summary>
      private P_SOULSTONE_MAKE_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SOULSTONE_MAKE_ACK original = result;
          result = new P_SOULSTONE_MAKE_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SOULSTONE_MAKE_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private instance and returns to the shared default. Nothing is copied until the
      /// next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, because each copies it before changing
      /// it. A private result is copied at once so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_SOULSTONE_MAKE_ACK DefaultInstanceForType {
        get { return global::AC.P_SOULSTONE_MAKE_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it read-only, so a later set on this builder
      /// copies first and the returned message keeps its values. No IsInitialized check is made
      /// here.
      /// </summary>
      public override P_SOULSTONE_MAKE_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types go to the base merge; a P_SOULSTONE_MAKE_ACK goes to the typed
      /// overload below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SOULSTONE_MAKE_ACK) {
          return MergeFrom((P_SOULSTONE_MAKE_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies only the fields present in other, overwriting those here and leaving the rest as
      /// they are. Merging the default is skipped by reference before PrepareBuilder, so it costs
      /// no copy. Example: a builder holding Price 500, merged with a message that has only Result,
      /// keeps Price 500.
      /// </summary>
      public override Builder MergeFrom(P_SOULSTONE_MAKE_ACK other) {
        if (other == global::AC.P_SOULSTONE_MAKE_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasCharacterSerial) {
          CharacterSerial = other.CharacterSerial;
        }
        if (other.HasEmptySoulStoneSerial) {
          EmptySoulStoneSerial = other.EmptySoulStoneSerial;
        }
        if (other.HasMakeSoulStoneSerial) {
          MakeSoulStoneSerial = other.MakeSoulStoneSerial;
        }
        if (other.HasMakeSoulStoneId) {
          MakeSoulStoneId = other.MakeSoulStoneId;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Each known tag overwrites its
      /// field, so a field that appears twice keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a field name means the input named the field instead of
          // numbering it. The name is looked up in the sorted array and swapped for its tag, for
          // example "Price" becomes 48; unknown names go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSOULSTONEMAKEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSOULSTONEMAKEACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that reaches here had no name, so parsing fails with InvalidTag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags that match no case below are handed to ParseUnknownField instead of failing.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // Only a recognized EResultCode sets hasResult. For any other number this case
              // records nothing.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The flag takes the read's return value, so the field counts as present only when
              // ReadUInt64 reports that it read a value.
              result.hasCharacterSerial = input.ReadUInt64(ref result.characterSerial_);
              break;
            }
            case 24: {
              result.hasEmptySoulStoneSerial = input.ReadUInt64(ref result.emptySoulStoneSerial_);
              break;
            }
            case 32: {
              result.hasMakeSoulStoneSerial = input.ReadUInt64(ref result.makeSoulStoneSerial_);
              break;
            }
            case 40: {
              result.hasMakeSoulStoneId = input.ReadUInt32(ref result.makeSoulStoneId_);
              break;
            }
            case 48: {
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The builder accessors read and write the private result. Each setter and clearer calls
      /// PrepareBuilder first, so a shared instance is copied before it changes.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public P_SOULSTONE_MAKE_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes the flag and value directly on the private instance rather than through the message
      /// setter.
      /// </summary>
      public Builder SetResult(P_SOULSTONE_MAKE_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Marks Result absent and restores its zero value, so IsInitialized is false until Result is
      /// set again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = P_SOULSTONE_MAKE_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasCharacterSerial {
        get { return result.hasCharacterSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CharacterSerial {
        get { return result.CharacterSerial; }
        set { SetCharacterSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharacterSerial(ulong value) {
        PrepareBuilder();
        result.hasCharacterSerial = true;
        result.characterSerial_ = value;
        return this;
      }
      /// <summary>
      /// Marks the field absent and zeroes its value. An absent field is skipped by WriteTo
      /// whatever value it holds.
      /// </summary>
      public Builder ClearCharacterSerial() {
        PrepareBuilder();
        result.hasCharacterSerial = false;
        result.characterSerial_ = 0UL;
        return this;
      }
      
      public bool HasEmptySoulStoneSerial {
        get { return result.hasEmptySoulStoneSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong EmptySoulStoneSerial {
        get { return result.EmptySoulStoneSerial; }
        set { SetEmptySoulStoneSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEmptySoulStoneSerial(ulong value) {
        PrepareBuilder();
        result.hasEmptySoulStoneSerial = true;
        result.emptySoulStoneSerial_ = value;
        return this;
      }
      public Builder ClearEmptySoulStoneSerial() {
        PrepareBuilder();
        result.hasEmptySoulStoneSerial = false;
        result.emptySoulStoneSerial_ = 0UL;
        return this;
      }
      
      public bool HasMakeSoulStoneSerial {
        get { return result.hasMakeSoulStoneSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong MakeSoulStoneSerial {
        get { return result.MakeSoulStoneSerial; }
        set { SetMakeSoulStoneSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMakeSoulStoneSerial(ulong value) {
        PrepareBuilder();
        result.hasMakeSoulStoneSerial = true;
        result.makeSoulStoneSerial_ = value;
        return this;
      }
      public Builder ClearMakeSoulStoneSerial() {
        PrepareBuilder();
        result.hasMakeSoulStoneSerial = false;
        result.makeSoulStoneSerial_ = 0UL;
        return this;
      }
      
      public bool HasMakeSoulStoneId {
        get { return result.hasMakeSoulStoneId; }
      }
      [global::System.CLSCompliant(false)]
      public uint MakeSoulStoneId {
        get { return result.MakeSoulStoneId; }
        set { SetMakeSoulStoneId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMakeSoulStoneId(uint value) {
        PrepareBuilder();
        result.hasMakeSoulStoneId = true;
        result.makeSoulStoneId_ = value;
        return this;
      }
      public Builder ClearMakeSoulStoneId() {
        PrepareBuilder();
        result.hasMakeSoulStoneId = false;
        result.makeSoulStoneId_ = 0;
        return this;
      }
      
      public bool HasPrice {
        get { return result.hasPrice; }
      }
      [global::System.CLSCompliant(false)]
      public uint Price {
        get { return result.Price; }
        set { SetPrice(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPrice(uint value) {
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = value;
        return this;
      }
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor only for its side effect: touching that static member runs the
    /// AC.Protocol type initializer before this type is first used. The comparison result is
    /// discarded.
    /// </summary>
    static P_SOULSTONE_MAKE_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #endregion
    
  }
  #endregion
  
}
