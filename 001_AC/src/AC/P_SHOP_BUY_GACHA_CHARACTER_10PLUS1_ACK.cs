/*
 * Defines an immutable protocol-buffer message and its Builder. The message holds a required
 * result code, two repeated number lists (64-bit and 32-bit), an optional price type and an
 * optional price. Incoming bytes pass through the static ParseFrom overloads into
 * Builder.MergeFrom, which fills a private instance tag by tag, and BuildParsed then freezes that
 * instance. Outgoing data goes through WriteTo, with the byte count cached in
 * memoizedSerializedSize. Builders share defaultInstance, or a prototype, until their first
 * change, and PrepareBuilder copies it before any write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK : pb::GeneratedMessageLite<P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK, P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Builder> {
    private P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK() { }
    /// <summary>
    /// Created and frozen during type initialization. Every new or cleared Builder starts from this
    /// shared instance, and the message setters throw when called on it.
    /// </summary>
    private static readonly P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK defaultInstance = new P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order so MergeFrom can BinarySearch a field name; the tag at the same
    /// index in the next array belongs to that name.
    /// </summary>
    private static readonly string[] _pSHOPBUYGACHACHARACTER10PLUS1ACKFieldNames = new string[] { "CharacterIdList", "CharacterSerialList", "Price", "PriceType", "Result" };
    /// <summary>
    /// Each tag is field number shifted left three bits plus wire type 0. For example "Price" at
    /// index 2 pairs with 40, which is 5 &lt;&lt; 3 | 0.
    /// </summary>
    private static readonly uint[] _pSHOPBUYGACHACHARACTER10PLUS1ACKFieldTags = new uint[] { 24, 16, 40, 32, 8 };
    
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK ThisMessage {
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
        RC_FAIL_GACHA = 4,
        RC_NOT_ENOUGH_PRICE = 5,
        RC_WRONG_PRODUCT_ID = 6,
        RC_NOT_ENOUGH_SLOT = 7,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// The getter returns RC_SUCCESS when nothing was set, so HasResult is the only way to tell an
    /// explicit success from a missing result.
    /// </summary>
    private global::AC.P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Types.EResultCode result_ = global::AC.P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Types.EResultCode Result {
      get { return result_; }
      // Sets the has-flag and sets the cached size back to -1, so the next SerializedSize call
      // recounts the bytes.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasResult = true; result_ = value; memoizedSerializedSize = -1; }
    }
    
    public const int CharacterSerialListFieldNumber = 2;
    private pbc::PopsicleList<ulong> characterSerialList_ = new pbc::PopsicleList<ulong>();
    [global::System.CLSCompliant(false)]
    public scg::IList<ulong> CharacterSerialListList {
      // Wraps the list read-only, so code holding a built message cannot change its contents
      // through this property.
      get { return pbc::Lists.AsReadOnly(characterSerialList_); }
    }
    public int CharacterSerialListCount {
      get { return characterSerialList_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public ulong GetCharacterSerialList(int index) {
      return characterSerialList_[index];
    }
    
    public const int CharacterIdListFieldNumber = 3;
    private pbc::PopsicleList<uint> characterIdList_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> CharacterIdListList {
      get { return pbc::Lists.AsReadOnly(characterIdList_); }
    }
    public int CharacterIdListCount {
      get { return characterIdList_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetCharacterIdList(int index) {
      return characterIdList_[index];
    }
    
    public const int PriceTypeFieldNumber = 4;
    private bool hasPriceType;
    /// <summary>
    /// EPT_NONE is what the getter returns while HasPriceType is false.
    /// </summary>
    private global::WelviVik.EPriceType priceType_ = global::WelviVik.EPriceType.EPT_NONE;
    public bool HasPriceType {
      get { return hasPriceType; }
    }
    public global::WelviVik.EPriceType PriceType {
      get { return priceType_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); priceType_ = value; hasPriceType = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceFieldNumber = 5;
    private bool hasPrice;
    private uint price_ = 0;
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
        hasPrice = true; price_ = value; memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Only Result is required. A message with lists and price filled in but no Result still counts
    /// as not initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pSHOPBUYGACHACHARACTER10PLUS1ACKFieldNames;
      if (hasResult) {
        // The index is 4, not 0, because the names array is sorted alphabetically and "Result"
        // sorts last.
        output.WriteEnum(1, field_names[4], (int) Result, Result);
      }
      // Empty lists write nothing. Each element is sized below as its own tagged varint, with one
      // tag byte per element.
      if (characterSerialList_.Count > 0) {
        output.WriteUInt64Array(2, field_names[1], characterSerialList_);
      }
      if (characterIdList_.Count > 0) {
        output.WriteUInt32Array(3, field_names[0], characterIdList_);
      }
      // Optional fields are written only when their has-flag is set, so a price of 0 that was
      // explicitly set is still emitted.
      if (hasPriceType) {
        output.WriteEnum(4, field_names[3], (int) PriceType, PriceType);
      }
      if (hasPrice) {
        output.WriteUInt32(5, field_names[2], Price);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The Result and Price setters reset the cache.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// -1 marks the cache as empty. Any other value is returned as is, so every change to a field
    /// must set the cache back to -1.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag plus value bytes for each set scalar, plus every list element, then stores the
    /// total in the cache.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // For example, RC_NOT_ENOUGH_SLOT (7) costs one tag byte plus one varint byte, 2 bytes in
      // all.
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      {
        // Varints grow with value size. Serials {1, 300} take 1 and 2 bytes, so dataSize is 3,
        // plus one tag byte each, giving 5 bytes.
        int dataSize = 0;
        foreach (ulong element in CharacterSerialListList) {
          dataSize += pb::CodedOutputStream.ComputeUInt64SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * characterSerialList_.Count;
      }
      {
        int dataSize = 0;
        foreach (uint element in CharacterIdListList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * characterIdList_.Count;
      }
      if (hasPriceType) {
        size += pb::CodedOutputStream.ComputeEnumSize(4, (int) PriceType);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Price);
      }
      // Caching here lets WriteTo and later callers skip the recount until a setter resets the
      // value to -1.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only set fields. List order does not change the
      // hash, and a repeated value cancels itself, so serials {7, 7} hash like an empty list;
      // Equals still tells them apart.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      foreach(ulong i in characterSerialList_)
        hash ^= i.GetHashCode();
      foreach(uint i in characterIdList_)
        hash ^= i.GetHashCode();
      if (hasPriceType) hash ^= priceType_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK other = obj as P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK;
      if (other == null) return false;
      // Has-flags are compared before values. So a Result explicitly set to RC_SUCCESS is not
      // equal to one left unset, even though both getters return RC_SUCCESS.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      // Lists must match in length and in element order. {1, 2} and {2, 1} are unequal, although
      // their hashes agree.
      if(characterSerialList_.Count != other.characterSerialList_.Count) return false;
      for (int ix=0; ix < characterSerialList_.Count; ix++)
        if(!characterSerialList_[ix].Equals(other.characterSerialList_[ix])) return false;
      if(characterIdList_.Count != other.characterIdList_.Count) return false;
      for (int ix=0; ix < characterIdList_.Count; ix++)
        if(!characterIdList_[ix].Equals(other.characterIdList_[ix])) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each has-flag along with the value so unset scalars can be told apart from set ones
    /// in the printed text.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("CharacterSerialList", characterSerialList_, writer);
      PrintField("CharacterIdList", characterIdList_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
      PrintField("Price", hasPrice, price_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder, a merge of the input, then
    /// BuildParsed. The cast recovers the concrete Builder from the merge's return type.
    /// </summary>
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length prefix in front of the message bytes and reads only that many bytes.
    /// </summary>
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Freezes both lists so later list edits on this instance fail. Returning this lets it be
    /// chained in the static initializer and in BuildPartial.
    /// </summary>
    private P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK MakeReadOnly() {
      characterSerialList_.MakeReadOnly();
      characterIdList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds messages copy-on-write. It keeps one instance in result and copies it only when a
    /// shared instance is about to be changed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// built). In that state result must not be written.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK result;
      
      public Builder() {
        result = global::AC.P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares the prototype as is. The copy happens on the first change, so ToBuilder costs
      /// nothing until a field is changed.
      /// </summary>
      internal Builder(P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Swaps a shared instance for a fresh private one and merges the original into it. The flag
      /// is cleared before MergeFrom because MergeFrom calls PrepareBuilder again, and with the
      /// flag still set it would recurse without end.
      /// </summary>
      private P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK original = result;
          result = new P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Any access through this property forces the private copy, even when the caller only reads.
      /// </summary>
      protected override P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the private instance and points back at the shared default without copying anything.
      /// </summary>
      public override Builder Clear() {
        result = P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can stay shared by both builders, since each copies before writing. A
      /// private result is copied by merging, so the two builders never hold the same mutable
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized, so the message may lack Result. After freezing, the next
      /// builder change copies first, leaving the returned message as it is.
      /// </summary>
      public override P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only messages of this exact type get the field-by-field merge; any other type is handed to
      /// the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK) {
          return MergeFrom((P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK other) {
        // The default instance has no field set, so merging it is skipped. Skipping it also avoids
        // a needless copy.
        if (other == global::AC.P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars are overwritten only when the other message has them set, so unset fields there
        // leave this builder's values alone.
        if (other.HasResult) {
          Result = other.Result;
        }
        // Lists are appended, not replaced. Ids {1, 2} merged with {3} give {1, 2, 3}.
        if (other.characterSerialList_.Count != 0) {
          result.characterSerialList_.Add(other.characterSerialList_);
        }
        if (other.characterIdList_.Count != 0) {
          result.characterIdList_.Add(other.characterIdList_);
        }
        if (other.HasPriceType) {
          PriceType = other.PriceType;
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
      /// Reads until ReadTag reports the end of input or an end-group tag appears. Known tags fill
      /// the private instance directly.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name means the input identifies fields by name. The
          // sorted names array maps the name to its binary tag; a name not found goes to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYGACHACHARACTER10PLUS1ACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSHOPBUYGACHACHARACTER10PLUS1ACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name cannot belong to any field, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Any other
              // unmatched tag is passed on through ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // The has-flag is set only when ReadEnum reports success. Otherwise Result keeps its
            // previous value and flag, and the unknown value is dropped.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            // Tag 16 is field 2 as a single varint and 18 is field 2 as a length-delimited packed
            // run. Both forms are accepted, and both append to the list.
            case 16:
            case 18: {
              input.ReadUInt64Array(tag, field_name, result.characterSerialList_);
              break;
            }
            // Field 3 in the same two forms: 24 is one varint, 26 is a packed run.
            case 24:
            case 26: {
              input.ReadUInt32Array(tag, field_name, result.characterIdList_);
              break;
            }
            case 32: {
              object unknown;
              if(input.ReadEnum(ref result.priceType_, out unknown)) {
                result.hasPriceType = true;
              }
              break;
            }
            // hasPrice follows whatever ReadUInt32 reports, so a failed read leaves the price
            // marked as absent.
            case 40: {
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes straight into the private instance once PrepareBuilder has made sure result is not
      /// shared.
      /// </summary>
      public Builder SetResult(global::AC.P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Returns Result to RC_SUCCESS and drops the flag, so IsInitialized turns false until a
      /// result is set again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<ulong> CharacterSerialListList {
        // Hands out the live list of the private instance. Edits through it show up in the next
        // build, and even reading it forces a copy.
        get { return PrepareBuilder().characterSerialList_; }
      }
      public int CharacterSerialListCount {
        // Reads result without PrepareBuilder, so counting and indexed reads never trigger a copy.
        get { return result.CharacterSerialListCount; }
      }
      [global::System.CLSCompliant(false)]
      public ulong GetCharacterSerialList(int index) {
        return result.GetCharacterSerialList(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharacterSerialList(int index, ulong value) {
        PrepareBuilder();
        result.characterSerialList_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddCharacterSerialList(ulong value) {
        PrepareBuilder();
        result.characterSerialList_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeCharacterSerialList(scg::IEnumerable<ulong> values) {
        PrepareBuilder();
        result.characterSerialList_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list, so nothing for field 2 is written or sized in the next build.
      /// </summary>
      public Builder ClearCharacterSerialList() {
        PrepareBuilder();
        result.characterSerialList_.Clear();
        return this;
      }
      
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> CharacterIdListList {
        get { return PrepareBuilder().characterIdList_; }
      }
      public int CharacterIdListCount {
        get { return result.CharacterIdListCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetCharacterIdList(int index) {
        return result.GetCharacterIdList(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharacterIdList(int index, uint value) {
        PrepareBuilder();
        result.characterIdList_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddCharacterIdList(uint value) {
        PrepareBuilder();
        result.characterIdList_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeCharacterIdList(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.characterIdList_.Add(values);
        return this;
      }
      public Builder ClearCharacterIdList() {
        PrepareBuilder();
        result.characterIdList_.Clear();
        return this;
      }
      
      /// <summary>
      /// The has-flag and value live on result, so these reads reflect the current private or
      /// shared instance without copying it.
      /// </summary>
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
      public Builder ClearPriceType() {
        PrepareBuilder();
        result.hasPriceType = false;
        result.priceType_ = global::WelviVik.EPriceType.EPT_NONE;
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
      /// <summary>
      /// Resets to 0 and drops the flag, so WriteTo omits field 5 entirely.
      /// </summary>
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor runs that type's static initialization before members here
    /// are first used; the comparison's result is discarded.
    /// </summary>
    static P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
