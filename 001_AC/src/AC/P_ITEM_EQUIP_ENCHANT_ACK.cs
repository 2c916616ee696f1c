/*
 * A protocol buffers message reporting the outcome of an equipment enchant request. It carries a
 * result code and eight optional values: character and item serials, item id, equip slot, enchant
 * level, price type, price and bonus. Each value has a has-flag, and only flagged values are
 * written, counted for size, hashed, compared or printed. The static ParseFrom methods create a
 * Builder, merge the input into it and call BuildParsed. The Builder shares a read-only instance,
 * such as the default or a prototype, until its first change, and then copies it into a fresh
 * instance it can mutate.
 */
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_ITEM_EQUIP_ENCHANT_ACK : pb::GeneratedMessageLite<P_ITEM_EQUIP_ENCHANT_ACK, P_ITEM_EQUIP_ENCHANT_ACK.Builder> {
    /// <summary>
    /// Shared empty instance. Builders start from it, and every setter on it throws, so no caller
    /// can change the values other builders and parsers begin with.
    /// </summary>
    private static readonly P_ITEM_EQUIP_ENCHANT_ACK defaultInstance = new P_ITEM_EQUIP_ENCHANT_ACK().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order so the parser can binary-search it by name. WriteTo indexes it by
    /// that sorted position, so Result is entry 8, not entry 0.
    /// </summary>
    private static readonly string[] _pITEMEQUIPENCHANTACKFieldNames = new string[] { "CharSerial", "EBonus", "ELv", "ItemEquipPos", "ItemId", "ItemSerial", "Price", "PriceType", "Result" };
    /// <summary>
    /// Runs parallel to the name array: each entry is the wire tag for the name at the same index.
    /// The tag is field number times 8 plus wire type 0 (varint), so Result (field 1) is 8 and
    /// EBonus (field 9) is 72.
    /// </summary>
    private static readonly uint[] _pITEMEQUIPENCHANTACKFieldTags = new uint[] { 16, 72, 48, 24, 32, 40, 64, 56, 8 };
    
    public static P_ITEM_EQUIP_ENCHANT_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ITEM_EQUIP_ENCHANT_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_ITEM_EQUIP_ENCHANT_ACK ThisMessage {
      get { return this; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      
      /// <summary>
      /// Carried in the Result field. RC_SUCCESS is 0 and is also the value Result returns while
      /// unset, so check HasResult to tell an explicit success from a missing result.
      /// </summary>
      public enum EResultCode {
      RC_SUCCESS = 0,
      RC_INVALID_PACKET = 1,
      RC_DB_ERROR_RETAY_AGAIN = 2,
      RC_NOT_EXIST_ACCOUNT = 3,
      RC_NOT_OWN_CHARACTER = 4,
      RC_INVALID_ITEM_POS = 5,
      RC_NOT_OWN_ITEM = 6,
      RC_NOT_EXIST_ITEM = 7,
      RC_ALREADY_MAX_ELV = 8,
      RC_NOT_ABLE_TO_ENCHANT = 9,
      RC_NOT_EXIST_PRICE = 10,
      RC_NOT_ENOUGH_PRICE = 11,
      RC_NOT_EXIST_RATE = 12,
      RC_FAIL = 13,
    }
      
    }
    #region Static variables
    #endregion
    
    #region Properties
    public const int ResultFieldNumber = 1;
    public bool HasResult {
      get { return hasResult; }
    }
    private bool hasResult;
    /// <summary>
    /// Defaults to RC_SUCCESS. Because of that, reading Result without checking HasResult cannot
    /// tell success from absence.
    /// </summary>
    private P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode result_ = P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_SUCCESS;
    public P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode Result {
      get { return result_; }
      set {
        // Guards the shared default instance by reference. Every other setter in this class does
        // the same check through ==.
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance cannot be modified.");
        result_ = value;
        hasResult = true;
        // Marks the cached size as stale so the next SerializedSize or WriteTo call recomputes it
        // with the new value.
        memoizedSerializedSize = -1;
      }
    }
    
    public const int CharSerialFieldNumber = 2;
    public bool HasCharSerial {
      get { return hasCharSerial; }
    }
    private bool hasCharSerial;
    /// <summary>
    /// Holds 0 until set; hasCharSerial, not the value, tells whether the field is present.
    /// </summary>
    private ulong charSerial_;
    [global::System.CLSCompliant(false)]
    public ulong CharSerial {
      get { return charSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSerial_ = value; hasCharSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int ItemEquipPosFieldNumber = 3;
    public bool HasItemEquipPos {
      get { return hasItemEquipPos; }
    }
    private bool hasItemEquipPos;
    /// <summary>
    /// IEP_NONE is only the value returned while the field is unset; it is written to the wire only
    /// if a setter or the parser set the has-flag.
    /// </summary>
    private WelviVik.EItemEquipPos itemEquipPos_ = WelviVik.EItemEquipPos.IEP_NONE;
    public WelviVik.EItemEquipPos ItemEquipPos {
      get { return itemEquipPos_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); itemEquipPos_ = value; hasItemEquipPos = true; memoizedSerializedSize = -1; }
    }
    
    public const int ItemIdFieldNumber = 4;
    public bool HasItemId {
      get { return hasItemId; }
    }
    private bool hasItemId;
    private uint itemId_;
    [global::System.CLSCompliant(false)]
    public uint ItemId {
      get { return itemId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); itemId_ = value; hasItemId = true; memoizedSerializedSize = -1; }
    }
    
    public const int ItemSerialFieldNumber = 5;
    public bool HasItemSerial {
      get { return hasItemSerial; }
    }
    private bool hasItemSerial;
    private ulong itemSerial_;
    [global::System.CLSCompliant(false)]
    public ulong ItemSerial {
      get { return itemSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); itemSerial_ = value; hasItemSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int ELvFieldNumber = 6;
    public bool HasELv {
      get { return hasELv; }
    }
    private bool hasELv;
    private uint eLv_;
    [global::System.CLSCompliant(false)]
    public uint ELv {
      get { return eLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); eLv_ = value; hasELv = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceTypeFieldNumber = 7;
    public bool HasPriceType {
      get { return hasPriceType; }
    }
    private bool hasPriceType;
    /// <summary>
    /// EPT_NONE is returned while unset; like the other fields, it is sent only when hasPriceType
    /// is true.
    /// </summary>
    private WelviVik.EPriceType priceType_ = WelviVik.EPriceType.EPT_NONE;
    public WelviVik.EPriceType PriceType {
      get { return priceType_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); priceType_ = value; hasPriceType = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceFieldNumber = 8;
    public bool HasPrice {
      get { return hasPrice; }
    }
    private bool hasPrice;
    private uint price_;
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); price_ = value; hasPrice = true; memoizedSerializedSize = -1; }
    }
    
    public const int EBonusFieldNumber = 9;
    public bool HasEBonus {
      get { return hasEBonus; }
    }
    private bool hasEBonus;
    private uint eBonus_;
    [global::System.CLSCompliant(false)]
    public uint EBonus {
      get { return eBonus_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); eBonus_ = value; hasEBonus = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is required. A message with every other field missing still counts as
    /// initialized, but one without Result does not.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    #endregion
    
    #region Constructors
    /// <summary>
    /// Private, so instances come only from the default instance, from Builder.PrepareBuilder, or
    /// through the parse methods that use a Builder.
    /// </summary>
    private P_ITEM_EQUIP_ENCHANT_ACK() { }
    #endregion
    
    #region Methods
    /// <summary>
    /// Computes and caches the size first, then writes each present field in ascending field-number
    /// order. The name passed with each field is looked up by its alphabetical index in the name
    /// array.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pITEMEQUIPENCHANTACKFieldNames;
      if (hasResult) {
        // Enums go out as their int value; the typed value is passed as well for outputs that
        // write names instead of numbers.
        output.WriteEnum(1, field_names[8], (int) Result, Result);
      }
      if (hasCharSerial) {
        output.WriteUInt64(2, field_names[0], CharSerial);
      }
      if (hasItemEquipPos) {
        output.WriteEnum(3, field_names[3], (int) ItemEquipPos, ItemEquipPos);
      }
      if (hasItemId) {
        output.WriteUInt32(4, field_names[4], ItemId);
      }
      if (hasItemSerial) {
        output.WriteUInt64(5, field_names[5], ItemSerial);
      }
      if (hasELv) {
        output.WriteUInt32(6, field_names[2], ELv);
      }
      if (hasPriceType) {
        output.WriteEnum(7, field_names[7], (int) PriceType, PriceType);
      }
      if (hasPrice) {
        output.WriteUInt32(8, field_names[6], Price);
      }
      if (hasEBonus) {
        output.WriteUInt32(9, field_names[1], EBonus);
      }
    }
    
    /// <summary>
    /// A value of -1 means "not yet computed". The property setters clear the cache.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached byte count when one exists; otherwise CalcSerializedSize computes the
    /// count and stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the encoded bytes of each present field: one tag byte (all tags here are under 128)
    /// plus the varint length of the value. For example, Result = RC_NOT_ENOUGH_PRICE (11) with
    /// Price = 300 gives 1+1 plus 1+2, 5 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      // The size is memoized on the first call. Setting a field on this instance afterwards resets
      // it.
      if (size != -1) return size;
      
      // Absent fields add nothing, so a message with no fields set has size 0.
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasCharSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, CharSerial);
      }
      if (hasItemEquipPos) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) ItemEquipPos);
      }
      if (hasItemId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, ItemId);
      }
      if (hasItemSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(5, ItemSerial);
      }
      if (hasELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, ELv);
      }
      if (hasPriceType) {
        size += pb::CodedOutputStream.ComputeEnumSize(7, (int) PriceType);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, Price);
      }
      if (hasEBonus) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, EBonus);
      }
      // Stored so that repeated SerializedSize reads and the WriteTo call that follows skip the
      // recomputation.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field. Unset fields add
    /// nothing, so the result matches Equals, which also ignores the values of unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasCharSerial) hash ^= charSerial_.GetHashCode();
      if (hasItemEquipPos) hash ^= itemEquipPos_.GetHashCode();
      if (hasItemId) hash ^= itemId_.GetHashCode();
      if (hasItemSerial) hash ^= itemSerial_.GetHashCode();
      if (hasELv) hash ^= eLv_.GetHashCode();
      if (hasPriceType) hash ^= priceType_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasEBonus) hash ^= eBonus_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every field is present in both or absent in both, and each
    /// present pair of values is equal. A field set to its default value therefore differs from the
    /// same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      P_ITEM_EQUIP_ENCHANT_ACK other = obj as P_ITEM_EQUIP_ENCHANT_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasCharSerial != other.hasCharSerial || (hasCharSerial && !charSerial_.Equals(other.charSerial_))) return false;
      if (hasItemEquipPos != other.hasItemEquipPos || (hasItemEquipPos && !itemEquipPos_.Equals(other.itemEquipPos_))) return false;
      if (hasItemId != other.hasItemId || (hasItemId && !itemId_.Equals(other.itemId_))) return false;
      if (hasItemSerial != other.hasItemSerial || (hasItemSerial && !itemSerial_.Equals(other.itemSerial_))) return false;
      if (hasELv != other.hasELv || (hasELv && !eLv_.Equals(other.eLv_))) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasEBonus != other.hasEBonus || (hasEBonus && !eBonus_.Equals(other.eBonus_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's has-flag to PrintField along with its value, so absence is preserved in
    /// the text output.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("CharSerial", hasCharSerial, charSerial_, writer);
      PrintField("ItemEquipPos", hasItemEquipPos, itemEquipPos_, writer);
      PrintField("ItemId", hasItemId, itemId_, writer);
      PrintField("ItemSerial", hasItemSerial, itemSerial_, writer);
      PrintField("ELv", hasELv, eLv_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
      PrintField("Price", hasPrice, price_, writer);
      PrintField("EBonus", hasEBonus, eBonus_, writer);
    }
    #endregion
    
    #region Static Methods
    /// <summary>
    /// All parse overloads follow the same path: create a fresh Builder, merge the input into it,
    /// then call BuildParsed to get the message.
    /// </summary>
    public static P_ITEM_EQUIP_ENCHANT_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ENCHANT_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ENCHANT_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ENCHANT_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ENCHANT_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ENCHANT_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can be read
    /// one after another from one stream.
    /// </summary>
    public static P_ITEM_EQUIP_ENCHANT_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ENCHANT_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ENCHANT_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ITEM_EQUIP_ENCHANT_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Read-only state is tracked by the Builder's resultIsReadOnly
    /// flag, not by the message itself.
    /// </summary>
    private P_ITEM_EQUIP_ENCHANT_ACK MakeReadOnly() {
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance read-only and copies it only when a field is first
    /// changed, so this message is never altered.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ITEM_EQUIP_ENCHANT_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_ITEM_EQUIP_ENCHANT_ACK, Builder> {
      /// <summary>
      /// True while result is shared with the default instance, a prototype or an already built
      /// message. Any change must copy result first.
      /// </summary>
      bool resultIsReadOnly;
      /// <summary>
      /// The message under construction. BuildPartial hands this same instance to the caller.
      /// </summary>
      P_ITEM_EQUIP_ENCHANT_ACK result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts with no fields set by sharing the default instance. Nothing is allocated until the
      /// first change.
      /// </summary>
      public Builder() {
        result = P_ITEM_EQUIP_ENCHANT_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares cloneFrom without copying. PrepareBuilder copies it before any write, so cloneFrom
      /// keeps its values.
      /// </summary>
      internal Builder(P_ITEM_EQUIP_ENCHANT_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. If result is shared, it is replaced by a new instance holding the same
      /// set fields, copied through MergeFrom. Every mutating Builder method calls this first.
      /// </summary>
      private P_ITEM_EQUIP_ENCHANT_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ITEM_EQUIP_ENCHANT_ACK original = result;
          result = new P_ITEM_EQUIP_ENCHANT_ACK();
          resultIsReadOnly = false;
          // Runs after resultIsReadOnly is cleared. MergeFrom calls PrepareBuilder again, and with
          // the flag cleared that call returns at once instead of copying a second time.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reports on result directly, so it is false until Result has been set or merged in.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ITEM_EQUIP_ENCHANT_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working instance and goes back to sharing the default one, leaving all fields
      /// unset without allocating.
      /// </summary>
      public override Builder Clear() {
        result = P_ITEM_EQUIP_ENCHANT_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared once more. A private one is copied into a new Builder so the
      /// two builders never mutate the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ITEM_EQUIP_ENCHANT_ACK DefaultInstanceForType {
        get { return global::AC.P_ITEM_EQUIP_ENCHANT_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it. A later setter call on this builder then
      /// copies it, so the returned message stays unchanged. IsInitialized is not checked here.
      /// </summary>
      public override P_ITEM_EQUIP_ENCHANT_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      
      /// <summary>
      /// Messages of this type take the typed path below. Any other message type is passed to the
      /// base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ITEM_EQUIP_ENCHANT_ACK) {
          return MergeFrom((P_ITEM_EQUIP_ENCHANT_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other and overwrites this builder's values for them. Fields
      /// absent in other keep their current values. For example, merging a message with only Price
      /// = 50 into one with Price = 10 and ELv = 3 gives Price = 50 and ELv = 3.
      /// </summary>
      public override Builder MergeFrom(P_ITEM_EQUIP_ENCHANT_ACK other) {
        // Merging the default instance changes nothing, so it returns before PrepareBuilder and no
        // copy is made.
        if (other == global::AC.P_ITEM_EQUIP_ENCHANT_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // Goes through the Builder property, which calls SetResult and so also sets the
          // has-flag.
          Result = other.Result;
        }
        if (other.HasCharSerial) {
          CharSerial = other.CharSerial;
        }
        if (other.HasItemEquipPos) {
          ItemEquipPos = other.ItemEquipPos;
        }
        if (other.HasItemId) {
          ItemId = other.ItemId;
        }
        if (other.HasItemSerial) {
          ItemSerial = other.ItemSerial;
        }
        if (other.HasELv) {
          ELv = other.ELv;
        }
        if (other.HasPriceType) {
          PriceType = other.PriceType;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasEBonus) {
          EBonus = other.EBonus;
        }
        return this;
      }
      
      /// <summary>
      /// Uses the empty extension registry; this message defines no extensions.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until input ends, writing straight into the private result after
      /// PrepareBuilder has made it writable. Repeated fields in the input overwrite earlier
      /// values, so the last one wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped to its wire tag through the sorted name array, and unknown names are handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pITEMEQUIPENCHANTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pITEMEQUIPENCHANTACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is never valid in the binary format, so parsing stops with
              // an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested inside a group. Other
              // unrecognised tags are passed to ParseUnknownField and parsing continues.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 is field 1 as a varint. The has-flag is set only when ReadEnum returns true,
            // so an unrecognised number leaves Result unset and as it was.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
                // Silently ignore unknown enum values.
              }
              break;
            }
            case 16: {
              // The read call's boolean result becomes the has-flag, so the flag is true only when
              // a value was actually read.
              result.hasCharSerial = input.ReadUInt64(ref result.charSerial_);
              break;
            }
            case 24: {
              object unknown;
              if(input.ReadEnum(ref result.itemEquipPos_, out unknown)) {
                result.hasItemEquipPos = true;
              } else if(unknown is int) {
                // Silently ignore unknown enum values.
              }
              break;
            }
            case 32: {
              result.hasItemId = input.ReadUInt32(ref result.itemId_);
              break;
            }
            case 40: {
              result.hasItemSerial = input.ReadUInt64(ref result.itemSerial_);
              break;
            }
            case 48: {
              result.hasELv = input.ReadUInt32(ref result.eLv_);
              break;
            }
            case 56: {
              object unknown;
              if(input.ReadEnum(ref result.priceType_, out unknown)) {
                result.hasPriceType = true;
              } else if(unknown is int) {
                // Silently ignore unknown enum values.
              }
              break;
            }
            case 64: {
              // Tag 64 is field 8, Price, read as a 32-bit unsigned varint.
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
            case 72: {
              result.hasEBonus = input.ReadUInt32(ref result.eBonus_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Reads straight from result, so it reflects the shared instance while the builder is still
      /// in its read-only state.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes the field directly instead of through the message setter. PrepareBuilder has
      /// already made result a private copy, so the default instance is never touched.
      /// </summary>
      public Builder SetResult(P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clears the has-flag and restores the default value, so a later BuildPartial leaves this
      /// field out of serialization, equality and hashing.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // RC_SUCCESS matches the field's initial value, so a cleared Result looks the same as one
        // that was never set.
        result.result_ = P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_SUCCESS;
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
      public Builder ClearCharSerial() {
        PrepareBuilder();
        result.hasCharSerial = false;
        // The cleared value is 0, matching a fresh instance.
        result.charSerial_ = 0UL;
        return this;
      }
      
      public bool HasItemEquipPos {
        get { return result.hasItemEquipPos; }
      }
      public WelviVik.EItemEquipPos ItemEquipPos {
        get { return result.ItemEquipPos; }
        set { SetItemEquipPos(value); }
      }
      public Builder SetItemEquipPos(WelviVik.EItemEquipPos value) {
        PrepareBuilder();
        result.hasItemEquipPos = true;
        result.itemEquipPos_ = value;
        return this;
      }
      public Builder ClearItemEquipPos() {
        PrepareBuilder();
        result.hasItemEquipPos = false;
        // Restores IEP_NONE, the same value a new message starts with.
        result.itemEquipPos_ = WelviVik.EItemEquipPos.IEP_NONE;
        return this;
      }
      
      public bool HasItemId {
        get { return result.hasItemId; }
      }
      [global::System.CLSCompliant(false)]
      public uint ItemId {
        get { return result.ItemId; }
        set { SetItemId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetItemId(uint value) {
        PrepareBuilder();
        result.hasItemId = true;
        result.itemId_ = value;
        return this;
      }
      public Builder ClearItemId() {
        PrepareBuilder();
        result.hasItemId = false;
        result.itemId_ = 0;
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
      
      public bool HasELv {
        get { return result.hasELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint ELv {
        get { return result.ELv; }
        set { SetELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetELv(uint value) {
        PrepareBuilder();
        result.hasELv = true;
        result.eLv_ = value;
        return this;
      }
      public Builder ClearELv() {
        PrepareBuilder();
        result.hasELv = false;
        result.eLv_ = 0;
        return this;
      }
      
      public bool HasPriceType {
        get { return result.hasPriceType; }
      }
      public WelviVik.EPriceType PriceType {
        get { return result.PriceType; }
        set { SetPriceType(value); }
      }
      public Builder SetPriceType(WelviVik.EPriceType value) {
        PrepareBuilder();
        result.hasPriceType = true;
        result.priceType_ = value;
        return this;
      }
      public Builder ClearPriceType() {
        PrepareBuilder();
        result.hasPriceType = false;
        // Restores EPT_NONE, the same value a new message starts with.
        result.priceType_ = WelviVik.EPriceType.EPT_NONE;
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
      
      public bool HasEBonus {
        get { return result.hasEBonus; }
      }
      [global::System.CLSCompliant(false)]
      public uint EBonus {
        get { return result.EBonus; }
        set { SetEBonus(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEBonus(uint value) {
        PrepareBuilder();
        result.hasEBonus = true;
        result.eBonus_ = value;
        return this;
      }
      public Builder ClearEBonus() {
        PrepareBuilder();
        result.hasEBonus = false;
        result.eBonus_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor forces that type's static initialization to run before this
    /// message type is first used. The comparison result itself is discarded.
    /// </summary>
    static P_ITEM_EQUIP_ENCHANT_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
  }
  
}

#endregion Designer generated code
