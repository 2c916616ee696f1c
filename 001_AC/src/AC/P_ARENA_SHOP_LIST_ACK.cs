/*
 * Holds a reply message that carries a list of arena shop entries, each with four unsigned fields,
 * on the Google.ProtocolBuffers lite runtime. Reading always goes through a Builder: ParseFrom
 * makes a builder, its MergeFrom reads tags from a coded stream into a private result, and
 * BuildParsed hands that result out read-only. Builders share the current result until the first
 * change, when PrepareBuilder copies it, so a message already returned is not altered by later
 * builder calls. Writing first computes and caches the byte size, then emits each entry under
 * field number 1, and each entry emits its present fields in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ARENA_SHOP_LIST_ACK : pb::GeneratedMessageLite<P_ARENA_SHOP_LIST_ACK, P_ARENA_SHOP_LIST_ACK.Builder> {
    /// <summary>
    /// Shared empty instance returned by DefaultInstance; MakeReadOnly freezes its list so nothing
    /// can be added to it, and builders start from it and copy before changing anything.
    /// </summary>
    private static readonly P_ARENA_SHOP_LIST_ACK defaultInstance = new P_ARENA_SHOP_LIST_ACK().MakeReadOnly();
    /// <summary>
    /// Names must stay sorted ordinally because MergeFrom finds them with Array.BinarySearch; each
    /// index lines up with the tag in the array below.
    /// </summary>
    private static readonly string[] _pARENASHOPLISTACKFieldNames = new string[] { "ArenaShopList" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): 1 * 8 + 2 = 10.
    /// </summary>
    private static readonly uint[] _pARENASHOPLISTACKFieldTags = new uint[] { 10 };
  
    /// <summary>
    /// Owned list of entries; a builder adds to it, and MakeReadOnly freezes it when the message is
    /// built.
    /// </summary>
    private pbc::PopsicleList<global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP> arenaShopList_ = new pbc::PopsicleList<global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP>();
    public const int ArenaShopListFieldNumber = 1;
  
    /// <summary>
    /// -1 means the size has not been computed yet; CalcSerializedSize stores the result here so
    /// later calls skip the work.
    /// </summary>
    private int memoizedSerializedSize = -1;
  
    /// <summary>
    /// Reading AC.Protocol.Descriptor forces that type's static setup to run before this type is
    /// used; the comparison result is thrown away.
    /// </summary>
    static P_ARENA_SHOP_LIST_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    /// <summary>
    /// Private so that instances come only from the default instance or from a Builder.
    /// </summary>
    private P_ARENA_SHOP_LIST_ACK() {}
    
    public static P_ARENA_SHOP_LIST_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ARENA_SHOP_LIST_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ARENA_SHOP_LIST_ACK ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Hands out the live list; on a built message it is frozen, so callers can read it but not add
    /// to it.
    /// </summary>
    public global::System.Collections.Generic.IList<global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP> ArenaShopListList {
      get { return arenaShopList_; }
    }
    public int ArenaShopListCount {
      get { return arenaShopList_.Count; }
    }
    /// <summary>
    /// An index outside 0 to ArenaShopListCount - 1 throws from the list indexer.
    /// </summary>
    public global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP GetArenaShopList(int index) {
      return arenaShopList_[index];
    }
    
    /// <summary>
    /// True only when every entry reports all four of its fields present; an empty list counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP element in ArenaShopListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills the cached sizes of this message and its entries, which
    /// the writer uses for length prefixes. Nothing is written for an empty list.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pARENASHOPLISTACKFieldNames;
      if (arenaShopList_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], arenaShopList_);
      }
    }
    
    /// <summary>
    /// Returns the cached size when one exists, otherwise computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up each entry's full encoded size under field 1, which counts the tag, the length
    /// varint and the body. Example: one entry with all four fields set to 1 has a body of 4 × 2 =
    /// 8 bytes, so it adds 1 + 1 + 8 = 10.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP element in ArenaShopListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR of entry hashes ignores order, and two equal entries cancel each other out, which is
    /// allowed because Equals still tells such lists apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP i in arenaShopList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when both lists have the same length and the entries match pair by pair in the
    /// same order.
    /// </summary>
    public override bool Equals(object obj) {
      P_ARENA_SHOP_LIST_ACK other = obj as P_ARENA_SHOP_LIST_ACK;
      if (other == null) return false;
      if (arenaShopList_.Count != other.arenaShopList_.Count) return false;
      for (int ix = 0; ix < arenaShopList_.Count; ix++) {
        if (!arenaShopList_[ix].Equals(other.arenaShopList_[ix])) return false;
      }
      return true;
    }
    
    /// <summary>
    /// Prints the whole list under the name ArenaShopList.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ArenaShopList", arenaShopList_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom overload takes the same path: a fresh builder, a merge of the input, then
    /// BuildParsed, which rejects a result whose IsInitialized is false.
    /// </summary>
    public static P_ARENA_SHOP_LIST_ACK ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_ARENA_SHOP_LIST_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_ARENA_SHOP_LIST_ACK ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_ARENA_SHOP_LIST_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_ARENA_SHOP_LIST_ACK ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_ARENA_SHOP_LIST_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a varint byte count and then parse only that many bytes, so
    /// several messages can follow one another in one stream.
    /// </summary>
    public static P_ARENA_SHOP_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_ARENA_SHOP_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_ARENA_SHOP_LIST_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ARENA_SHOP_LIST_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list and returns this so the call can be chained, as in the defaultInstance
    /// initializer and BuildPartial.
    /// </summary>
    private P_ARENA_SHOP_LIST_ACK MakeReadOnly() {
      arenaShopList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Wraps the prototype as a read-only result without copying it; the copy happens on the
    /// builder's first change.
    /// </summary>
    public static Builder CreateBuilder(P_ARENA_SHOP_LIST_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class S_ARENA_SHOP : pb::GeneratedMessageLite<S_ARENA_SHOP, S_ARENA_SHOP.Builder> {
        /// <summary>
        /// Shared empty entry; its setters throw, so it cannot be changed through them.
        /// </summary>
        private static readonly S_ARENA_SHOP defaultInstance = new S_ARENA_SHOP().MakeReadOnly();
        /// <summary>
        /// Sorted alphabetically for BinarySearch, which is why Price sits before ProductId and
        /// WriteTo picks names by index instead of by field order.
        /// </summary>
        private static readonly string[] _sARENASHOPFieldNames = new string[] { "Price", "ProductId", "RewardType", "RewardValue" };
        /// <summary>
        /// Each tag is field number × 8 with wire type 0 (varint): Price is field 2 → 16, ProductId
        /// 1 → 8, RewardType 3 → 24, RewardValue 4 → 32.
        /// </summary>
        private static readonly uint[] _sARENASHOPFieldTags = new uint[] { 16, 8, 24, 32 };
      
        /// <summary>
        /// Each value has a presence flag so that a field set to 0 can be told apart from a field
        /// never set; sizing, writing, hashing and equality all check the flag.
        /// </summary>
        private bool hasProductId;
        private uint productId_;
        public const int ProductIdFieldNumber = 1;
        
        private bool hasPrice;
        private uint price_;
        public const int PriceFieldNumber = 2;
        
        private bool hasRewardType;
        private uint rewardType_;
        public const int RewardTypeFieldNumber = 3;
        
        private bool hasRewardValue;
        private uint rewardValue_;
        public const int RewardValueFieldNumber = 4;
        
        /// <summary>
        /// Reset to -1 by every setter so that a changed value is sized again.
        /// </summary>
        private int memoizedSerializedSize = -1;
      
        static S_ARENA_SHOP() {
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
        
        private S_ARENA_SHOP() {}
        
        public static S_ARENA_SHOP DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override S_ARENA_SHOP DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override S_ARENA_SHOP ThisMessage {
          get { return this; }
        }
        
        public bool HasProductId {
          get { return hasProductId; }
        }
        [global::System.CLSCompliant(false)]
        public uint ProductId {
          get { return productId_; }
          // Rejects changes to the shared default instance, marks the field present and drops the
          // cached size; the other three setters follow the same steps.
          set { if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only."); hasProductId = true; productId_ = value; memoizedSerializedSize = -1; }
        }
        
        public bool HasPrice {
          get { return hasPrice; }
        }
        [global::System.CLSCompliant(false)]
        public uint Price {
          get { return price_; }
          set { if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only."); hasPrice = true; price_ = value; memoizedSerializedSize = -1; }
        }
        
        public bool HasRewardType {
          get { return hasRewardType; }
        }
        [global::System.CLSCompliant(false)]
        public uint RewardType {
          get { return rewardType_; }
          set { if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only."); hasRewardType = true; rewardType_ = value; memoizedSerializedSize = -1; }
        }
        
        public bool HasRewardValue {
          get { return hasRewardValue; }
        }
        [global::System.CLSCompliant(false)]
        public uint RewardValue {
          get { return rewardValue_; }
          set { if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only."); hasRewardValue = true; rewardValue_ = value; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// All four fields are required: any missing flag makes the entry uninitialized, and the
        /// outer message then fails too.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasProductId) return false;
            if (!hasPrice) return false;
            if (!hasRewardType) return false;
            if (!hasRewardValue) return false;
            return true;
          }
        }
        
        /// <summary>
        /// Writes only present fields, in ascending field number; field_names[1] is ProductId and
        /// field_names[0] is Price because of the sorted name array.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _sARENASHOPFieldNames;
          if (hasProductId) {
            output.WriteUInt32(1, field_names[1], ProductId);
          }
          if (hasPrice) {
            output.WriteUInt32(2, field_names[0], Price);
          }
          if (hasRewardType) {
            output.WriteUInt32(3, field_names[2], RewardType);
          }
          if (hasRewardValue) {
            output.WriteUInt32(4, field_names[3], RewardValue);
          }
        }
        
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Each present field adds one tag byte plus its varint length. Example: ProductId = 300
        /// needs a 2-byte varint, so it adds 3. Absent fields add nothing.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasProductId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, ProductId);
          }
          if (hasPrice) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, Price);
          }
          if (hasRewardType) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, RewardType);
          }
          if (hasRewardValue) {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, RewardValue);
          }
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// Folds in only present fields, so a present 0 and an absent field differ only through
        /// which terms are XORed.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasProductId) hash ^= productId_.GetHashCode();
          if (hasPrice) hash ^= price_.GetHashCode();
          if (hasRewardType) hash ^= rewardType_.GetHashCode();
          if (hasRewardValue) hash ^= rewardValue_.GetHashCode();
          return hash;
        }
        
        /// <summary>
        /// Presence must match for each field, and values are compared only where the field is
        /// present.
        /// </summary>
        public override bool Equals(object obj) {
          S_ARENA_SHOP other = obj as S_ARENA_SHOP;
          if (other == null) return false;
          if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
          if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
          if (hasRewardType != other.hasRewardType || (hasRewardType && !rewardType_.Equals(other.rewardType_))) return false;
          if (hasRewardValue != other.hasRewardValue || (hasRewardValue && !rewardValue_.Equals(other.rewardValue_))) return false;
          return true;
        }
        
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("ProductId", hasProductId, productId_, writer);
          PrintField("Price", hasPrice, price_, writer);
          PrintField("RewardType", hasRewardType, rewardType_, writer);
          PrintField("RewardValue", hasRewardValue, rewardValue_, writer);
        }
        #region MessageLite methods
        public static S_ARENA_SHOP ParseFrom(pb::ByteString data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static S_ARENA_SHOP ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static S_ARENA_SHOP ParseFrom(byte[] data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static S_ARENA_SHOP ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static S_ARENA_SHOP ParseFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static S_ARENA_SHOP ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        public static S_ARENA_SHOP ParseDelimitedFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static S_ARENA_SHOP ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static S_ARENA_SHOP ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_ARENA_SHOP ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Has no list to freeze, so it only returns this; BuildPartial still calls it to keep the
        /// same steps as the outer message.
        /// </summary>
        private S_ARENA_SHOP MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_ARENA_SHOP prototype) {
          return new Builder(prototype);
        }
        #endregion
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<S_ARENA_SHOP, Builder> {
          /// <summary>
          /// True when result is the default instance, a prototype passed in, or a message already
          /// handed out by BuildPartial.
          /// </summary>
          private bool resultIsReadOnly;
          private S_ARENA_SHOP result;
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(S_ARENA_SHOP cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// Swaps in a fresh instance and merges the old one into it. The flag is cleared before
          /// MergeFrom so the PrepareBuilder call inside MergeFrom returns at once instead of
          /// copying again; merging the default instance returns early, leaving the new result
          /// empty.
          /// </summary>
          private S_ARENA_SHOP PrepareBuilder() {
            if (resultIsReadOnly) {
              S_ARENA_SHOP original = result;
              result = new S_ARENA_SHOP();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          /// <summary>
          /// Reads result directly without copying, so checking readiness never triggers
          /// PrepareBuilder.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override S_ARENA_SHOP MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Points back at the shared default instead of clearing fields, so a message already
          /// built from this builder is not touched.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          /// <summary>
          /// A read-only result can be shared by both builders; a mutable one is copied so that
          /// later changes through either builder stay apart.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override S_ARENA_SHOP DefaultInstanceForType {
            get { return global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP.DefaultInstance; }
          }
          
          /// <summary>
          /// Does not check required fields. Marking the result read-only means the next change on
          /// this builder copies first, leaving the returned entry as it was.
          /// </summary>
          public override S_ARENA_SHOP BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// Entries of this type take the typed path; any other message goes to the base merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessageLite other) {
            if (other is S_ARENA_SHOP) {
              return MergeFrom((S_ARENA_SHOP) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Copies only the fields present in other, so they overwrite this builder's values while
          /// absent ones leave them alone. Example: this has Price 5, other has only RewardType 2;
          /// the result has Price 5 and RewardType 2.
          /// </summary>
          public override Builder MergeFrom(S_ARENA_SHOP other) {
            if (other == global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasProductId) {
              ProductId = other.ProductId;
            }
            if (other.HasPrice) {
              Price = other.Price;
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
          /// Reads tags until the stream or an end-group tag ends the message. A reader may report
          /// a field name with tag 0; the name is then mapped to its tag by binary search, and
          /// unknown names are skipped.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_sARENASHOPFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sARENASHOPFieldTags[field_ordinal];
                else {
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              // Tag 0 without a name is invalid and throws. Tags not listed, including a known
              // field sent with another wire type, such as field 1 as tag 10, are skipped by
              // ParseUnknownField.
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
                // ReadUInt32 writes straight into result's field and returns whether a value was
                // read, which sets the presence flag; a repeated tag overwrites the earlier value.
                case 8: {
                  result.hasProductId = input.ReadUInt32(ref result.productId_);
                  break;
                }
                case 16: {
                  result.hasPrice = input.ReadUInt32(ref result.price_);
                  break;
                }
                case 24: {
                  result.hasRewardType = input.ReadUInt32(ref result.rewardType_);
                  break;
                }
                case 32: {
                  result.hasRewardValue = input.ReadUInt32(ref result.rewardValue_);
                  break;
                }
              }
            }
            
            return this;
          }
          
          
          /// <summary>
          /// Builder getters read result without PrepareBuilder, so looking at values never forces
          /// a copy.
          /// </summary>
          public bool HasProductId {
            get { return result.hasProductId; }
          }
          [global::System.CLSCompliant(false)]
          public uint ProductId {
            get { return result.ProductId; }
            set { SetProductId(value); }
          }
          /// <summary>
          /// Copies the shared result first, then writes the field directly, bypassing the entry's
          /// own setter.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public Builder SetProductId(uint value) {
            PrepareBuilder();
            result.hasProductId = true;
            result.productId_ = value;
            return this;
          }
          /// <summary>
          /// Clearing resets both the flag and the value to 0, so the builder stops being
          /// initialized until the field is set again.
          /// </summary>
          public Builder ClearProductId() {
            PrepareBuilder();
            result.hasProductId = false;
            result.productId_ = 0;
            return this;
          }
          
          /// <summary>
          /// Price accessors follow the same copy-then-write rule as ProductId.
          /// </summary>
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
          
          /// <summary>
          /// RewardType accessors follow the same copy-then-write rule.
          /// </summary>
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
          public Builder ClearRewardType() {
            PrepareBuilder();
            result.hasRewardType = false;
            result.rewardType_ = 0;
            return this;
          }
          
          /// <summary>
          /// RewardValue accessors follow the same copy-then-write rule.
          /// </summary>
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
          public Builder ClearRewardValue() {
            PrepareBuilder();
            result.hasRewardValue = false;
            result.rewardValue_ = 0;
            return this;
          }
        }
      }
      
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ARENA_SHOP_LIST_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_ARENA_SHOP_LIST_ACK result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ARENA_SHOP_LIST_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copies the shared result into a new instance; its fresh list takes the old entries through
      /// MergeFrom. The flag is cleared first so that nested call does not copy again.
      /// </summary>
      private P_ARENA_SHOP_LIST_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ARENA_SHOP_LIST_ACK original = result;
          result = new P_ARENA_SHOP_LIST_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ARENA_SHOP_LIST_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result, including its list, by pointing back at the shared default.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ARENA_SHOP_LIST_ACK DefaultInstanceForType {
        get { return global::AC.P_ARENA_SHOP_LIST_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list as it hands the result out; later changes on this builder then start from
      /// a copy.
      /// </summary>
      public override P_ARENA_SHOP_LIST_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ARENA_SHOP_LIST_ACK) {
          return MergeFrom((P_ARENA_SHOP_LIST_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated entries are appended after those already held, not replaced. Example: a builder
      /// holding 2 entries merged with a message holding 3 ends with 5 in that order.
      /// </summary>
      public override Builder MergeFrom(P_ARENA_SHOP_LIST_ACK other) {
        if (other == global::AC.P_ARENA_SHOP_LIST_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.arenaShopList_.Count != 0) {
          result.arenaShopList_.Add(other.arenaShopList_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Each tag 10 read appends one or more entries to the list, so repeated occurrences of field
      /// 1 build up across the stream. Other tags follow the same skip and end-group rules as the
      /// entry parser.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pARENASHOPLISTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pARENASHOPLISTACKFieldTags[field_ordinal];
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
            case 10: {
              // Each entry is parsed through a builder made from the entry's default instance.
              input.ReadMessageArray(tag, field_name, result.arenaShopList_, global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder so the returned list can be changed directly. A list taken before a
      /// build is the one frozen by that build.
      /// </summary>
      public pbc::IPopsicleList<global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP> ArenaShopListList {
        get { return PrepareBuilder().arenaShopList_; }
      }
      /// <summary>
      /// Count and indexed get read result without copying it.
      /// </summary>
      public int ArenaShopListCount {
        get { return result.ArenaShopListCount; }
      }
      public global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP GetArenaShopList(int index) {
        return result.GetArenaShopList(index);
      }
      /// <summary>
      /// Replaces an existing entry; the index must already exist, and a null value throws before
      /// any copy is made.
      /// </summary>
      public Builder SetArenaShopList(int index, global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.arenaShopList_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the nested entry with Build, which rejects an entry that is missing required
      /// fields.
      /// </summary>
      public Builder SetArenaShopList(int index, global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.arenaShopList_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one entry; null is rejected before the result is copied.
      /// </summary>
      public Builder AddArenaShopList(global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.arenaShopList_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the entry built from the given builder, with the same required-field check as
      /// SetArenaShopList.
      /// </summary>
      public Builder AddArenaShopList(global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.arenaShopList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Copies the result, then appends every item from values in order.
      /// </summary>
      public Builder AddRangeArenaShopList(global::System.Collections.Generic.IEnumerable<global::AC.P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP> values) {
        PrepareBuilder();
        result.arenaShopList_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list after copying, so a message already built keeps its entries.
      /// </summary>
      public Builder ClearArenaShopList() {
        PrepareBuilder();
        result.arenaShopList_.Clear();
        return this;
      }
    }
  }
  #endregion
  
}
