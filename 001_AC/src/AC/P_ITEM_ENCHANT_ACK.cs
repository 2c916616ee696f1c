/*
 * Holds one protocol-buffers lite message with seven optional fields and converts it to and from
 * the wire format. Result is the only field IsInitialized requires. A message is built through the
 * nested Builder, which starts from the shared read-only default instance and copies it into a new
 * message on the first change (PrepareBuilder). After that copy, the Builder writes fields
 * straight into that message. The ParseFrom overloads each create a Builder, run its tag loop over
 * the input and finish with BuildParsed. WriteTo and SerializedSize share one cached byte count.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ITEM_ENCHANT_ACK : pb::GeneratedMessageLite<P_ITEM_ENCHANT_ACK, P_ITEM_ENCHANT_ACK.Builder> {
    private P_ITEM_ENCHANT_ACK() { }
    /// <summary>
    /// The shared empty message: message setters throw on it, new and cleared Builders point at it,
    /// and Builder.MergeFrom returns at once when given it.
    /// </summary>
    private static readonly P_ITEM_ENCHANT_ACK defaultInstance = new P_ITEM_ENCHANT_ACK().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order so MergeFrom can find a field by name with Array.BinarySearch, and
    /// index-aligned with the tag array below, e.g. "Price" sits at index 3 and maps to tag 48.
    /// </summary>
    private static readonly string[] _pITEMENCHANTACKFieldNames = new string[] { "EBonus", "ELv", "ItemSerial", "Price", "PriceType", "Result", "SubItemSerial" };
    /// <summary>
    /// Each tag is field number times 8 plus wire type 0 (varint), e.g. Result is field 1, giving
    /// 8, and EBonus is field 7, giving 56.
    /// </summary>
    private static readonly uint[] _pITEMENCHANTACKFieldTags = new uint[] { 56, 32, 16, 48, 40, 8, 24 };

    static P_ITEM_ENCHANT_ACK() {
      // Touching Protocol.Descriptor makes that type's static initializer run before this message
      // is first used; the comparison's result is thrown away.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }

    public static P_ITEM_ENCHANT_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ITEM_ENCHANT_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ITEM_ENCHANT_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values are written as varint ints on the wire, and RC_SUCCESS (0) is also what ClearResult
      /// puts back.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_OWN_ITEM = 4,
        RC_NOT_EXIST_ITEM = 5,
        RC_ALREADY_MAX_ELV = 6,
        RC_NOT_ABLE_TO_ENCHANT = 7,
        RC_NOT_EXIST_PRICE = 8,
        RC_NOT_ENOUGH_PRICE = 9,
        RC_NOT_EXIST_RATE = 10,
        RC_FAIL = 11,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Each field pairs a has-flag with its value, so a field set to zero differs from one never
    /// set, both in serialization and in Equals.
    /// </summary>
    private bool hasResult;
    private global::AC.P_ITEM_ENCHANT_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ITEM_ENCHANT_ACK.Types.EResultCode Result {
      get { return result_; }
      // The guard keeps the shared default instance unchanged; setting the flag makes the field
      // serialize, and the -1 forces the size to be recomputed.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int ItemSerialFieldNumber = 2;
    private bool hasItemSerial;
    private ulong itemSerial_;
    public bool HasItemSerial {
      get { return hasItemSerial; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public ulong ItemSerial {
      get { return itemSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); itemSerial_ = value; hasItemSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int SubItemSerialFieldNumber = 3;
    private bool hasSubItemSerial;
    private ulong subItemSerial_;
    public bool HasSubItemSerial {
      get { return hasSubItemSerial; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public ulong SubItemSerial {
      get { return subItemSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); subItemSerial_ = value; hasSubItemSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int ELvFieldNumber = 4;
    private bool hasELv;
    private uint eLv_;
    public bool HasELv {
      get { return hasELv; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint ELv {
      get { return eLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); eLv_ = value; hasELv = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceTypeFieldNumber = 5;
    private bool hasPriceType;
    private global::WelviVik.EPriceType priceType_;
    public bool HasPriceType {
      get { return hasPriceType; }
    }
    public global::WelviVik.EPriceType PriceType {
      get { return priceType_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); priceType_ = value; hasPriceType = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceFieldNumber = 6;
    private bool hasPrice;
    private uint price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Price {
      get { return price_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); price_ = value; hasPrice = true; memoizedSerializedSize = -1; }
    }
    
    public const int EBonusFieldNumber = 7;
    private bool hasEBonus;
    private uint eBonus_;
    public bool HasEBonus {
      get { return hasEBonus; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint EBonus {
      get { return eBonus_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); eBonus_ = value; hasEBonus = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is required, so a message holding just Result counts as complete, while one
    /// missing it does not, whatever else is set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The size is computed first so the cache is filled before bytes go out. Fields are written in
    /// field-number order, and each name is picked from the sorted array by index, e.g. Result uses
    /// index 5. Absent fields write nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pITEMENCHANTACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[5], (int) Result, Result);
      }
      if (hasItemSerial) {
        output.WriteUInt64(2, field_names[2], ItemSerial);
      }
      if (hasSubItemSerial) {
        output.WriteUInt64(3, field_names[6], SubItemSerial);
      }
      if (hasELv) {
        output.WriteUInt32(4, field_names[1], ELv);
      }
      if (hasPriceType) {
        output.WriteEnum(5, field_names[4], (int) PriceType, PriceType);
      }
      if (hasPrice) {
        output.WriteUInt32(6, field_names[3], Price);
      }
      if (hasEBonus) {
        output.WriteUInt32(7, field_names[0], EBonus);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. The size is cached once; the
    /// property setters reset it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// A cached value is returned as is; otherwise the work falls to CalcSerializedSize, which also
    /// stores the result.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the tag and varint size of each present field. Example: Result = RC_FAIL (11) takes 1
    /// tag byte and 1 value byte, and ItemSerial = 300 takes 1 tag byte and 2 value bytes, so the
    /// total is 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasItemSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, ItemSerial);
      }
      if (hasSubItemSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, SubItemSerial);
      }
      if (hasELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, ELv);
      }
      if (hasPriceType) {
        size += pb::CodedOutputStream.ComputeEnumSize(5, (int) PriceType);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, Price);
      }
      if (hasEBonus) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, EBonus);
      }
      // Storing the sum lets later SerializedSize and WriteTo calls skip this loop until a message
      // setter resets the cache.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only the present fields, so messages that Equals
    /// treats as equal give the same hash whatever their absent fields hold.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasItemSerial) hash ^= itemSerial_.GetHashCode();
      if (hasSubItemSerial) hash ^= subItemSerial_.GetHashCode();
      if (hasELv) hash ^= eLv_.GetHashCode();
      if (hasPriceType) hash ^= priceType_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasEBonus) hash ^= eBonus_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages match only if every has-flag agrees and every present value is equal; values
    /// behind a false flag are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      P_ITEM_ENCHANT_ACK other = obj as P_ITEM_ENCHANT_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasItemSerial != other.hasItemSerial || (hasItemSerial && !itemSerial_.Equals(other.itemSerial_))) return false;
      if (hasSubItemSerial != other.hasSubItemSerial || (hasSubItemSerial && !subItemSerial_.Equals(other.subItemSerial_))) return false;
      if (hasELv != other.hasELv || (hasELv && !eLv_.Equals(other.eLv_))) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasEBonus != other.hasEBonus || (hasEBonus && !eBonus_.Equals(other.eBonus_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field's has-flag goes in with its value, so the printer can tell set fields from unset
    /// ones.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("ItemSerial", hasItemSerial, itemSerial_, writer);
      PrintField("SubItemSerial", hasSubItemSerial, subItemSerial_, writer);
      PrintField("ELv", hasELv, eLv_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
      PrintField("Price", hasPrice, price_, writer);
      PrintField("EBonus", hasEBonus, eBonus_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload builds a fresh Builder, merges the input into it and returns the
    /// result of BuildParsed; the overloads differ only in the input type and the extension
    /// registry passed along.
    /// </summary>
    public static P_ITEM_ENCHANT_ACK ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_ITEM_ENCHANT_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_ITEM_ENCHANT_ACK ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_ITEM_ENCHANT_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_ITEM_ENCHANT_ACK ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_ITEM_ENCHANT_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix before the message, so several messages can
    /// follow one another on one stream.
    /// </summary>
    public static P_ITEM_ENCHANT_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_ITEM_ENCHANT_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_ITEM_ENCHANT_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_ITEM_ENCHANT_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; the Builder tracks whether a message may still change
    /// through its resultIsReadOnly flag.
    /// </summary>
    private P_ITEM_ENCHANT_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The Builder starts out wrapping this instance and copies it only on its first change, so
    /// this message is left as it is.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ITEM_ENCHANT_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ITEM_ENCHANT_ACK, Builder> {
      /// <summary>
      /// True while result may be shared: the default instance, a message passed to the
      /// constructor, or one already handed out by BuildPartial. Every write must go through
      /// PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ITEM_ENCHANT_ACK result;
      
      public Builder() {
        result = P_ITEM_ENCHANT_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ITEM_ENCHANT_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: the shared message is replaced by a new one and then merged back into it.
      /// The flag is cleared before MergeFrom, so the PrepareBuilder call inside MergeFrom finds it
      /// false and does not copy again.
      /// </summary>
      private P_ITEM_ENCHANT_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ITEM_ENCHANT_ACK original = result;
          result = new P_ITEM_ENCHANT_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ITEM_ENCHANT_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the default instance instead of zeroing fields, so a message already
      /// returned by BuildPartial stays intact.
      /// </summary>
      public override Builder Clear() {
        result = P_ITEM_ENCHANT_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return ThisBuilder;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one keeps changing, so its
      /// fields are copied into a new Builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ITEM_ENCHANT_ACK DefaultInstanceForType {
        get { return global::AC.P_ITEM_ENCHANT_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// No IsInitialized check is made here. Setting the flag makes the next change copy first, so
      /// the returned message stays fixed, and a second call with no changes in between returns the
      /// same instance.
      /// </summary>
      public override P_ITEM_ENCHANT_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this type takes the field-by-field merge; any other type is left to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ITEM_ENCHANT_ACK) {
          return MergeFrom((P_ITEM_ENCHANT_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other are copied, and they overwrite; others are kept. Example:
      /// this has Price 100 and ELv 3, other has Price 50 and no ELv, so the result is Price 50,
      /// ELv 3. The assignments go through the Builder setters.
      /// </summary>
      public override Builder MergeFrom(P_ITEM_ENCHANT_ACK other) {
        if (other == global::AC.P_ITEM_ENCHANT_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasItemSerial) {
          ItemSerial = other.ItemSerial;
        }
        if (other.HasSubItemSerial) {
          SubItemSerial = other.SubItemSerial;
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
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at the end of input. Results go straight into
      /// result's fields through ref, with each has-flag set from the read's return value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a field name means the input names its fields, so the name is turned into a
          // tag by binary search; an unknown name is handed to ParseUnknownField and the loop
          // moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pITEMENCHANTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pITEMENCHANTACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no field name cannot name any field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, so the merge stops
              // here and leaves the rest of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags this message does not define are handed to ParseUnknownField instead of
              // stopping the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum reports a known enum value; otherwise the flag
              // keeps its earlier value.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // ReadUInt64's return value becomes the presence flag, so a failed read leaves the
              // field marked absent.
              result.hasItemSerial = input.ReadUInt64(ref result.itemSerial_);
              break;
            }
            case 24: {
              result.hasSubItemSerial = input.ReadUInt64(ref result.subItemSerial_);
              break;
            }
            case 32: {
              result.hasELv = input.ReadUInt32(ref result.eLv_);
              break;
            }
            case 40: {
              object unknown;
              // As with Result, hasPriceType is set only when ReadEnum reports a known value.
              if(input.ReadEnum(ref result.priceType_, out unknown)) {
                result.hasPriceType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 48: {
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
            case 56: {
              result.hasEBonus = input.ReadUInt32(ref result.eBonus_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// The Builder's accessors read straight from result, which may still be the shared default
      /// until the first write.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_ITEM_ENCHANT_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so the shared default or an already built message is never
      /// written; the flag and value are then set on the private copy.
      /// </summary>
      public Builder SetResult(global::AC.P_ITEM_ENCHANT_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing drops the flag, so the field is no longer serialized, and puts back RC_SUCCESS,
      /// the enum's zero value.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_ITEM_ENCHANT_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasItemSerial {
        get { return result.hasItemSerial; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public ulong ItemSerial {
        get { return result.ItemSerial; }
        set { SetItemSerial(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetItemSerial(ulong value) {
        PrepareBuilder();
        result.hasItemSerial = true;
        result.itemSerial_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 with the flag off, so the field disappears from output and Equals.
      /// </summary>
      public Builder ClearItemSerial() {
        PrepareBuilder();
        result.hasItemSerial = false;
        result.itemSerial_ = 0UL;
        return this;
      }
      
      public bool HasSubItemSerial {
        get { return result.hasSubItemSerial; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public ulong SubItemSerial {
        get { return result.SubItemSerial; }
        set { SetSubItemSerial(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetSubItemSerial(ulong value) {
        PrepareBuilder();
        result.hasSubItemSerial = true;
        result.subItemSerial_ = value;
        return this;
      }
      public Builder ClearSubItemSerial() {
        PrepareBuilder();
        result.hasSubItemSerial = false;
        result.subItemSerial_ = 0UL;
        return this;
      }
      
      public bool HasELv {
        get { return result.hasELv; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint ELv {
        get { return result.ELv; }
        set { SetELv(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      public global::WelviVik.EPriceType PriceType {
        get { return result.PriceType; }
        set { SetPriceType(value); }
      }
      public Builder SetPriceType(global::WelviVik.EPriceType value) {
        PrepareBuilder();
        result.hasPriceType = true;
        result.priceType_ = value;
        return this;
      }
      /// <summary>
      /// Resets to EPT_NONE with the flag off, so field 5 is no longer written.
      /// </summary>
      public Builder ClearPriceType() {
        PrepareBuilder();
        result.hasPriceType = false;
        result.priceType_ = global::WelviVik.EPriceType.EPT_NONE;
        return this;
      }
      
      public bool HasPrice {
        get { return result.hasPrice; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint Price {
        get { return result.Price; }
        set { SetPrice(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint EBonus {
        get { return result.EBonus; }
        set { SetEBonus(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetEBonus(uint value) {
        PrepareBuilder();
        result.hasEBonus = true;
        result.eBonus_ = value;
        return this;
      }
      /// <summary>
      /// Removes EBonus from the message by clearing its flag and zeroing its value; a message
      /// already returned by BuildPartial is not affected.
      /// </summary>
      public Builder ClearEBonus() {
        PrepareBuilder();
        result.hasEBonus = false;
        result.eBonus_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}
