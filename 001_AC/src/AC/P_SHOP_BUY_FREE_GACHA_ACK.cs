/*
 * Holds a reply that carries an EResultCode and seven optional unsigned integer fields, and
 * converts it to and from the Google.ProtocolBuffers wire format. Every field keeps a has-flag
 * beside its value. Serialization, size counting, equality, hashing and printing all skip fields
 * whose flag is false. Data comes in through the static ParseFrom methods or a Builder; the
 * Builder shares a message until its first change, then copies it, and parses varint-tagged input
 * straight into the copy's fields. Output goes through WriteTo, which first fills the cached size
 * that SerializedSize also reads, and every property setter on the message drops that cache.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  /// <summary>
  /// Only Result is required for IsInitialized; the other seven fields are optional and read as
  /// zero when absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_FREE_GACHA_ACK : pb::GeneratedMessageLite<P_SHOP_BUY_FREE_GACHA_ACK, P_SHOP_BUY_FREE_GACHA_ACK.Builder> {
    /// <summary>
    /// Private, so new instances come only from the static default or from Builder.PrepareBuilder.
    /// </summary>
    private P_SHOP_BUY_FREE_GACHA_ACK() { }
    /// <summary>
    /// Shared empty instance with no has-flags set. Its property setters throw, and
    /// Builder.MergeFrom treats a reference to it as nothing to merge.
    /// </summary>
    private static readonly P_SHOP_BUY_FREE_GACHA_ACK defaultInstance = new P_SHOP_BUY_FREE_GACHA_ACK().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because Builder.MergeFrom looks them up with
    /// Array.BinarySearch. Each entry pairs with the tag at the same index in the next array.
    /// WriteTo also indexes this array by position, so Result is index 7 and CharacterSerial is
    /// index 1.
    /// </summary>
    private static readonly string[] _pSHOPBUYFREEGACHAACKFieldNames = new string[] { "CharacterId", "CharacterSerial", "NormalFreeGachaCount", "NormalFreeGachaLastInitDate", "NormalFreeGachaRepeatDate", "PreminumFreeGachaDate", "ProductId", "Result" };
    /// <summary>
    /// Each tag is the field number times 8 plus wire type 0 (varint). CharacterId is field 3, so
    /// its tag is 3 * 8 = 24; NormalFreeGachaCount is field 8, so its tag is 64. Reordering either
    /// array without the other breaks name lookup.
    /// </summary>
    private static readonly uint[] _pSHOPBUYFREEGACHAACKFieldTags = new uint[] { 24, 16, 64, 48, 56, 40, 32, 8 };
    
    public static P_SHOP_BUY_FREE_GACHA_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SHOP_BUY_FREE_GACHA_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_FREE_GACHA_ACK ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading AC.Protocol.Descriptor runs that class's static initialization before this type is
    /// used; the result of the comparison is discarded.
    /// </summary>
    static P_SHOP_BUY_FREE_GACHA_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Wire values of the Result field. RC_SUCCESS is 0, which is also what a never-set or
      /// cleared Result reads as.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_WRONG_PRICE_TYPE = 4,
        RC_FAIL_GACHA = 5,
        RC_WRONG_PRODUCT_ID = 7,
        RC_NOT_ENOUGH_SLOT = 8,
        RC_NOT_REMAIN_TRY_COUNT = 9,
        RC_ALREADY_COMPLETE_TUTORIAL = 10,
      }
      
    }
    #endregion
    
    /// <summary>
    /// Field number 1 with varint wire type gives tag 8, the case in which Builder.MergeFrom reads
    /// Result.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_SHOP_BUY_FREE_GACHA_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_SHOP_BUY_FREE_GACHA_ACK.Types.EResultCode Result {
      get { return result_; }
      set {
        // The shared default instance must stay empty, so writes to it are refused. Any other
        // instance is changed in place, and its cached size is reset so that the next WriteTo
        // recounts.
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
        hasResult = true;
        result_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// The ulong goes out as a varint of up to ten bytes, and ComputeUInt64Size counts exactly the
    /// bytes this value needs.
    /// </summary>
    public const int CharacterSerialFieldNumber = 2;
    private bool hasCharacterSerial;
    private ulong characterSerial_;
    public bool HasCharacterSerial {
      get { return hasCharacterSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CharacterSerial {
      get { return characterSerial_; }
      // Same pattern as Result: refuse the default instance, store the value, set the has-flag and
      // drop the cached size.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); characterSerial_ = value; hasCharacterSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharacterIdFieldNumber = 3;
    private bool hasCharacterId;
    private uint characterId_;
    public bool HasCharacterId {
      get { return hasCharacterId; }
    }
    [global::System.CLSCompliant(false)]
    public uint CharacterId {
      get { return characterId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); characterId_ = value; hasCharacterId = true; memoizedSerializedSize = -1; }
    }
    
    public const int ProductIdFieldNumber = 4;
    private bool hasProductId;
    private uint productId_;
    public bool HasProductId {
      get { return hasProductId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ProductId {
      get { return productId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); productId_ = value; hasProductId = true; memoizedSerializedSize = -1; }
    }
    
    public const int PreminumFreeGachaDateFieldNumber = 5;
    private bool hasPreminumFreeGachaDate;
    private uint preminumFreeGachaDate_;
    public bool HasPreminumFreeGachaDate {
      get { return hasPreminumFreeGachaDate; }
    }
    [global::System.CLSCompliant(false)]
    public uint PreminumFreeGachaDate {
      get { return preminumFreeGachaDate_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); preminumFreeGachaDate_ = value; hasPreminumFreeGachaDate = true; memoizedSerializedSize = -1; }
    }
    
    public const int NormalFreeGachaLastInitDateFieldNumber = 6;
    private bool hasNormalFreeGachaLastInitDate;
    private uint normalFreeGachaLastInitDate_;
    public bool HasNormalFreeGachaLastInitDate {
      get { return hasNormalFreeGachaLastInitDate; }
    }
    [global::System.CLSCompliant(false)]
    public uint NormalFreeGachaLastInitDate {
      get { return normalFreeGachaLastInitDate_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); normalFreeGachaLastInitDate_ = value; hasNormalFreeGachaLastInitDate = true; memoizedSerializedSize = -1; }
    }
    
    public const int NormalFreeGachaRepeatDateFieldNumber = 7;
    private bool hasNormalFreeGachaRepeatDate;
    private uint normalFreeGachaRepeatDate_;
    public bool HasNormalFreeGachaRepeatDate {
      get { return hasNormalFreeGachaRepeatDate; }
    }
    [global::System.CLSCompliant(false)]
    public uint NormalFreeGachaRepeatDate {
      get { return normalFreeGachaRepeatDate_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); normalFreeGachaRepeatDate_ = value; hasNormalFreeGachaRepeatDate = true; memoizedSerializedSize = -1; }
    }
    
    public const int NormalFreeGachaCountFieldNumber = 8;
    private bool hasNormalFreeGachaCount;
    private uint normalFreeGachaCount_;
    public bool HasNormalFreeGachaCount {
      get { return hasNormalFreeGachaCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint NormalFreeGachaCount {
      get { return normalFreeGachaCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); normalFreeGachaCount_ = value; hasNormalFreeGachaCount = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is checked. A message with just Result set counts as complete, and one missing
    /// Result does not, whatever else it holds.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // This fills memoizedSerializedSize before any bytes are written. Setting a field directly
      // on an instance afterwards resets the cache.
      CalcSerializedSize();
      // The indexes below follow the sorted name array, not the field numbers; for example, field
      // 1 (Result) is name index 7.
      string[] field_names = _pSHOPBUYFREEGACHAACKFieldNames;
      // Fields are written in field-number order, and unset fields produce no bytes at all, so an
      // empty message writes nothing.
      if (hasResult) {
        output.WriteEnum(1, field_names[7], (int) Result, Result);
      }
      if (hasCharacterSerial) {
        output.WriteUInt64(2, field_names[1], CharacterSerial);
      }
      if (hasCharacterId) {
        output.WriteUInt32(3, field_names[0], CharacterId);
      }
      if (hasProductId) {
        output.WriteUInt32(4, field_names[6], ProductId);
      }
      if (hasPreminumFreeGachaDate) {
        output.WriteUInt32(5, field_names[5], PreminumFreeGachaDate);
      }
      if (hasNormalFreeGachaLastInitDate) {
        output.WriteUInt32(6, field_names[3], NormalFreeGachaLastInitDate);
      }
      if (hasNormalFreeGachaRepeatDate) {
        output.WriteUInt32(7, field_names[4], NormalFreeGachaRepeatDate);
      }
      if (hasNormalFreeGachaCount) {
        output.WriteUInt32(8, field_names[2], NormalFreeGachaCount);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. A real size is zero or more, so the sentinel cannot clash with an
    /// empty message's size of 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // Returns the cached value when there is one; only the property setters and new instances
        // reset it to -1.
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the tag bytes plus value bytes of each set field and caches the total. For example,
    /// Result = RC_SUCCESS gives 1 tag byte + 1 value byte = 2, and CharacterSerial = 300 gives 1
    /// tag byte + 2 varint bytes = 3, so the cached size is 5.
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
      if (hasCharacterId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, CharacterId);
      }
      if (hasProductId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, ProductId);
      }
      if (hasPreminumFreeGachaDate) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, PreminumFreeGachaDate);
      }
      if (hasNormalFreeGachaLastInitDate) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, NormalFreeGachaLastInitDate);
      }
      if (hasNormalFreeGachaRepeatDate) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, NormalFreeGachaRepeatDate);
      }
      if (hasNormalFreeGachaCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, NormalFreeGachaCount);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XORs the type's hash with each set field's hash. A field set to 0 adds 0 and hashes like
      // an unset one, which is allowed because Equals still tells the two apart.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasCharacterSerial) hash ^= characterSerial_.GetHashCode();
      if (hasCharacterId) hash ^= characterId_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      if (hasPreminumFreeGachaDate) hash ^= preminumFreeGachaDate_.GetHashCode();
      if (hasNormalFreeGachaLastInitDate) hash ^= normalFreeGachaLastInitDate_.GetHashCode();
      if (hasNormalFreeGachaRepeatDate) hash ^= normalFreeGachaRepeatDate_.GetHashCode();
      if (hasNormalFreeGachaCount) hash ^= normalFreeGachaCount_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      // Null and instances of any other type are unequal.
      P_SHOP_BUY_FREE_GACHA_ACK other = obj as P_SHOP_BUY_FREE_GACHA_ACK;
      if (other == null) return false;
      // Has-flags must agree first; values are compared only when both are set. So an explicit
      // RC_SUCCESS differs from an absent Result even though both read as 0.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasCharacterSerial != other.hasCharacterSerial || (hasCharacterSerial && !characterSerial_.Equals(other.characterSerial_))) return false;
      if (hasCharacterId != other.hasCharacterId || (hasCharacterId && !characterId_.Equals(other.characterId_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      if (hasPreminumFreeGachaDate != other.hasPreminumFreeGachaDate || (hasPreminumFreeGachaDate && !preminumFreeGachaDate_.Equals(other.preminumFreeGachaDate_))) return false;
      if (hasNormalFreeGachaLastInitDate != other.hasNormalFreeGachaLastInitDate || (hasNormalFreeGachaLastInitDate && !normalFreeGachaLastInitDate_.Equals(other.normalFreeGachaLastInitDate_))) return false;
      if (hasNormalFreeGachaRepeatDate != other.hasNormalFreeGachaRepeatDate || (hasNormalFreeGachaRepeatDate && !normalFreeGachaRepeatDate_.Equals(other.normalFreeGachaRepeatDate_))) return false;
      if (hasNormalFreeGachaCount != other.hasNormalFreeGachaCount || (hasNormalFreeGachaCount && !normalFreeGachaCount_.Equals(other.normalFreeGachaCount_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives each has-flag, so the output depends on which fields are set. The order
    /// follows field numbers.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("CharacterSerial", hasCharacterSerial, characterSerial_, writer);
      PrintField("CharacterId", hasCharacterId, characterId_, writer);
      PrintField("ProductId", hasProductId, productId_, writer);
      PrintField("PreminumFreeGachaDate", hasPreminumFreeGachaDate, preminumFreeGachaDate_, writer);
      PrintField("NormalFreeGachaLastInitDate", hasNormalFreeGachaLastInitDate, normalFreeGachaLastInitDate_, writer);
      PrintField("NormalFreeGachaRepeatDate", hasNormalFreeGachaRepeatDate, normalFreeGachaRepeatDate_, writer);
      PrintField("NormalFreeGachaCount", hasNormalFreeGachaCount, normalFreeGachaCount_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload starts a fresh Builder, merges the whole input into it and calls
    /// BuildParsed to return the message.
    /// </summary>
    public static P_SHOP_BUY_FREE_GACHA_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_SHOP_BUY_FREE_GACHA_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_FREE_GACHA_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_SHOP_BUY_FREE_GACHA_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_FREE_GACHA_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_FREE_GACHA_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read one length-prefixed message from the stream, so several messages
    /// can sit back to back in it.
    /// </summary>
    public static P_SHOP_BUY_FREE_GACHA_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_FREE_GACHA_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_FREE_GACHA_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_FREE_GACHA_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked by the Builder's
    /// resultIsReadOnly flag rather than by the message.
    /// </summary>
    private P_SHOP_BUY_FREE_GACHA_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder shares this instance with the new Builder, which copies it only when first
    /// changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_FREE_GACHA_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SHOP_BUY_FREE_GACHA_ACK, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a message passed in to copy from, or
      /// one already built) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SHOP_BUY_FREE_GACHA_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SHOP_BUY_FREE_GACHA_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. A shared result is replaced by a new
      /// instance, the flag is cleared, and MergeFrom copies the set fields over. The flag must be
      /// cleared before MergeFrom runs, because MergeFrom calls back into this method and would
      /// otherwise recurse without end. If original is the default instance, MergeFrom returns at
      /// once and the new instance stays empty.
      /// </summary>
      private P_SHOP_BUY_FREE_GACHA_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_FREE_GACHA_ACK original = result;
          result = new P_SHOP_BUY_FREE_GACHA_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SHOP_BUY_FREE_GACHA_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of wiping fields, so messages already returned
      /// by BuildPartial keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private one is copied into a new Builder, so
      /// the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_FREE_GACHA_ACK DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_FREE_GACHA_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result as shared before returning it, so a later setter on this Builder copies
      /// it first and the returned message stays as built. Example: SetProductId(4), then
      /// BuildPartial returns m; a later SetProductId(5) works on a copy, and m.ProductId stays 4.
      /// </summary>
      public override P_SHOP_BUY_FREE_GACHA_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_FREE_GACHA_ACK) {
          return MergeFrom((P_SHOP_BUY_FREE_GACHA_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SHOP_BUY_FREE_GACHA_ACK other) {
        // The default instance has no fields set, so merging it changes nothing and need not
        // trigger a copy.
        if (other == global::AC.P_SHOP_BUY_FREE_GACHA_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Only set fields are copied, and they overwrite. Fields that are unset in other keep
        // their current values here.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasCharacterSerial) {
          CharacterSerial = other.CharacterSerial;
        }
        if (other.HasCharacterId) {
          CharacterId = other.CharacterId;
        }
        if (other.HasProductId) {
          ProductId = other.ProductId;
        }
        if (other.HasPreminumFreeGachaDate) {
          PreminumFreeGachaDate = other.PreminumFreeGachaDate;
        }
        if (other.HasNormalFreeGachaLastInitDate) {
          NormalFreeGachaLastInitDate = other.NormalFreeGachaLastInitDate;
        }
        if (other.HasNormalFreeGachaRepeatDate) {
          NormalFreeGachaRepeatDate = other.NormalFreeGachaRepeatDate;
        }
        if (other.HasNormalFreeGachaCount) {
          NormalFreeGachaCount = other.NormalFreeGachaCount;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until ReadTag returns false or an end-group tag appears. Values go
      /// straight into result's fields after PrepareBuilder has made result private.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is name-based input. The name is mapped to its
          // numeric tag through the two parallel arrays; an unknown name is handed to
          // ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYFREEGACHAACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSHOPBUYFREEGACHAACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is never valid and ends parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Any other unknown
              // tag is passed on to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // hasResult is set only when ReadEnum reports success; otherwise the has-flag keeps
            // its earlier state.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            // Each remaining case stores the read value by ref and takes the has-flag from the
            // read's return value, so a failed read leaves the flag false.
            case 16: {
              result.hasCharacterSerial = input.ReadUInt64(ref result.characterSerial_);
              break;
            }
            case 24: {
              result.hasCharacterId = input.ReadUInt32(ref result.characterId_);
              break;
            }
            case 32: {
              result.hasProductId = input.ReadUInt32(ref result.productId_);
              break;
            }
            case 40: {
              result.hasPreminumFreeGachaDate = input.ReadUInt32(ref result.preminumFreeGachaDate_);
              break;
            }
            case 48: {
              result.hasNormalFreeGachaLastInitDate = input.ReadUInt32(ref result.normalFreeGachaLastInitDate_);
              break;
            }
            case 56: {
              result.hasNormalFreeGachaRepeatDate = input.ReadUInt32(ref result.normalFreeGachaRepeatDate_);
              break;
            }
            case 64: {
              result.hasNormalFreeGachaCount = input.ReadUInt32(ref result.normalFreeGachaCount_);
              break;
            }
          }
        }
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read through result, which may still be the shared instance. Only the Set
      /// and Clear methods call PrepareBuilder.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_SHOP_BUY_FREE_GACHA_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes the field directly, bypassing the message setter's default-instance check, which
      /// PrepareBuilder has already made unnecessary.
      /// </summary>
      public Builder SetResult(global::AC.P_SHOP_BUY_FREE_GACHA_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Sets the value back to RC_SUCCESS (0) and drops the has-flag, so IsInitialized turns false
      /// again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_SHOP_BUY_FREE_GACHA_ACK.Types.EResultCode.RC_SUCCESS;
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
      /// Each Clear method resets its has-flag and sets its value to 0, matching an instance that
      /// never had the field.
      /// </summary>
      public Builder ClearCharacterSerial() {
        PrepareBuilder();
        result.hasCharacterSerial = false;
        result.characterSerial_ = 0UL;
        return this;
      }
      
      public bool HasCharacterId {
        get { return result.hasCharacterId; }
      }
      [global::System.CLSCompliant(false)]
      public uint CharacterId {
        get { return result.CharacterId; }
        set { SetCharacterId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharacterId(uint value) {
        PrepareBuilder();
        result.hasCharacterId = true;
        result.characterId_ = value;
        return this;
      }
      public Builder ClearCharacterId() {
        PrepareBuilder();
        result.hasCharacterId = false;
        result.characterId_ = 0;
        return this;
      }
      
      public bool HasProductId {
        get { return result.hasProductId; }
      }
      [global::System.CLSCompliant(false)]
      public uint ProductId {
        get { return result.ProductId; }
        set { SetProductId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetProductId(uint value) {
        PrepareBuilder();
        result.hasProductId = true;
        result.productId_ = value;
        return this;
      }
      public Builder ClearProductId() {
        PrepareBuilder();
        result.hasProductId = false;
        result.productId_ = 0;
        return this;
      }
      
      public bool HasPreminumFreeGachaDate {
        get { return result.hasPreminumFreeGachaDate; }
      }
      [global::System.CLSCompliant(false)]
      public uint PreminumFreeGachaDate {
        get { return result.PreminumFreeGachaDate; }
        set { SetPreminumFreeGachaDate(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPreminumFreeGachaDate(uint value) {
        PrepareBuilder();
        result.hasPreminumFreeGachaDate = true;
        result.preminumFreeGachaDate_ = value;
        return this;
      }
      public Builder ClearPreminumFreeGachaDate() {
        PrepareBuilder();
        result.hasPreminumFreeGachaDate = false;
        result.preminumFreeGachaDate_ = 0;
        return this;
      }
      
      public bool HasNormalFreeGachaLastInitDate {
        get { return result.hasNormalFreeGachaLastInitDate; }
      }
      [global::System.CLSCompliant(false)]
      public uint NormalFreeGachaLastInitDate {
        get { return result.NormalFreeGachaLastInitDate; }
        set { SetNormalFreeGachaLastInitDate(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNormalFreeGachaLastInitDate(uint value) {
        PrepareBuilder();
        result.hasNormalFreeGachaLastInitDate = true;
        result.normalFreeGachaLastInitDate_ = value;
        return this;
      }
      public Builder ClearNormalFreeGachaLastInitDate() {
        PrepareBuilder();
        result.hasNormalFreeGachaLastInitDate = false;
        result.normalFreeGachaLastInitDate_ = 0;
        return this;
      }
      
      public bool HasNormalFreeGachaRepeatDate {
        get { return result.hasNormalFreeGachaRepeatDate; }
      }
      [global::System.CLSCompliant(false)]
      public uint NormalFreeGachaRepeatDate {
        get { return result.NormalFreeGachaRepeatDate; }
        set { SetNormalFreeGachaRepeatDate(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNormalFreeGachaRepeatDate(uint value) {
        PrepareBuilder();
        result.hasNormalFreeGachaRepeatDate = true;
        result.normalFreeGachaRepeatDate_ = value;
        return this;
      }
      public Builder ClearNormalFreeGachaRepeatDate() {
        PrepareBuilder();
        result.hasNormalFreeGachaRepeatDate = false;
        result.normalFreeGachaRepeatDate_ = 0;
        return this;
      }
      
      public bool HasNormalFreeGachaCount {
        get { return result.hasNormalFreeGachaCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint NormalFreeGachaCount {
        get { return result.NormalFreeGachaCount; }
        set { SetNormalFreeGachaCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNormalFreeGachaCount(uint value) {
        PrepareBuilder();
        result.hasNormalFreeGachaCount = true;
        result.normalFreeGachaCount_ = value;
        return this;
      }
      /// <summary>
      /// As with every other field, clearing first copies a shared result, so messages already
      /// built keep their count.
      /// </summary>
      public Builder ClearNormalFreeGachaCount() {
        PrepareBuilder();
        result.hasNormalFreeGachaCount = false;
        result.normalFreeGachaCount_ = 0;
        return this;
      }
    }
  }
  
}

#endregion


#pragma warning restore 1591, 0612, 3021
