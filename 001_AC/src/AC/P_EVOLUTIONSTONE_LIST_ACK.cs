/*
 * Holds, writes and reads a protocol-buffers lite message made of a repeated list of
 * S_EVOLUTIONSTONE entries, each an Id and Count pair, plus six optional unsigned counters. Each
 * message keeps its values in private fields with matching has-flags, and each has a Builder that
 * shares a message until the first edit and then copies it. Reading runs from a static ParseFrom
 * through a fresh Builder's MergeFrom, which switches on wire tags, and ends in BuildParsed.
 * Writing runs through WriteTo, with SerializedSize cached until a setter resets it. One shared
 * default instance per type is the starting point for every builder, and its setters refuse
 * changes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  
  #region Messages
  /// <summary>
  /// A field counts as present only when its has-flag is set, so a field set to 0 and an absent
  /// field differ in Equals, GetHashCode, PrintTo, WriteTo and CalcSerializedSize.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_EVOLUTIONSTONE_LIST_ACK : pb::GeneratedMessageLite<P_EVOLUTIONSTONE_LIST_ACK, P_EVOLUTIONSTONE_LIST_ACK.Builder> {
    private P_EVOLUTIONSTONE_LIST_ACK() { }
    /// <summary>
    /// Shared empty instance, created once. Every new Builder starts from it, MergeFrom treats it
    /// as having nothing to merge, and the setters throw if they are called on it.
    /// </summary>
    private static readonly P_EVOLUTIONSTONE_LIST_ACK defaultInstance = new P_EVOLUTIONSTONE_LIST_ACK().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order so that Array.BinarySearch in MergeFrom can find a name. Each name
    /// sits at the same index as its tag in the array below, which is why WriteTo picks names by
    /// index and not by field number.
    /// </summary>
    private static readonly string[] _pEVOLUTIONSTONELISTACKFieldNames = new string[] { "DarkWaterCount", "EvolutionStoneList", "FireWaterCount", "IceWaterCount", "LightWaterCount", "MutantBonusRate", "NatureWaterCount" };
    /// <summary>
    /// Each tag is the field number times 8 plus the wire type: 10 is 1×8+2, a length-delimited
    /// message for field 1, and 40 is 5×8+0, a varint for field 5.
    /// </summary>
    private static readonly uint[] _pEVOLUTIONSTONELISTACKFieldTags = new uint[] { 40, 10, 56, 32, 48, 16, 24 };
    public static P_EVOLUTIONSTONE_LIST_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_EVOLUTIONSTONE_LIST_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_EVOLUTIONSTONE_LIST_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    /// <summary>
    /// Container for the entry type that fills the repeated field 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// One list entry holding an Id as field 1 and a Count as field 2. It counts as initialized
      /// only when both are set.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class S_EVOLUTIONSTONE : pb::GeneratedMessageLite<S_EVOLUTIONSTONE, S_EVOLUTIONSTONE.Builder> {
        private S_EVOLUTIONSTONE() { }
        private static readonly S_EVOLUTIONSTONE defaultInstance = new S_EVOLUTIONSTONE().MakeReadOnly();
        /// <summary>
        /// "Count" sorts before "Id", so index 0 is Count with tag 16 (2×8+0) and index 1 is Id
        /// with tag 8 (1×8+0).
        /// </summary>
        private static readonly string[] _sEVOLUTIONSTONEFieldNames = new string[] { "Count", "Id" };
        private static readonly uint[] _sEVOLUTIONSTONEFieldTags = new uint[] { 16, 8 };
        
        public static S_EVOLUTIONSTONE DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override S_EVOLUTIONSTONE DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override S_EVOLUTIONSTONE ThisMessage {
          get { return this; }
        }

        public const int IdFieldNumber = 1;
        private bool hasId;
        private uint id_;
        public bool HasId {
          get { return hasId; }
        }
        [global::System.CLSCompliant(false)]
        public uint Id {
          get { return id_; }
          // Sets the flag with the value and sets memoizedSerializedSize back to -1, so the next
          // SerializedSize call adds this field. Throws when called on the shared default
          // instance.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); id_ = value; hasId = true; memoizedSerializedSize = -1; }
        }
        
        public const int CountFieldNumber = 2;
        private bool hasCount;
        private uint count_;
        public bool HasCount {
          get { return hasCount; }
        }
        [global::System.CLSCompliant(false)]
        public uint Count {
          get { return count_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); count_ = value; hasCount = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Both fields must be present. The outer message's IsInitialized asks this of each list
        /// element, so one entry without a Count makes the whole list message uninitialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasId) return false;
            if (!hasCount) return false;
            return true;
          }
        }
        
        /// <summary>
        /// Writes in field-number order even though the names array is sorted by name, so Id takes
        /// names[1] and Count takes names[0]. Reading SerializedSize first fills the size cache.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _sEVOLUTIONSTONEFieldNames;
          if (hasId) {
            output.WriteUInt32(1, field_names[1], Id);
          }
          if (hasCount) {
            output.WriteUInt32(2, field_names[0], Count);
          }
        }
        
        /// <summary>
        /// -1 marks "not yet computed". The cached value stays valid until a setter sets it back to
        /// -1.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize {
          get {
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Returns the cached size when there is one, otherwise adds the tag and varint size of
        /// each present field. Example: Id=5 takes 1 tag byte + 1 value byte = 2, and Count=300
        /// takes 1 tag byte + 2 varint bytes = 3, giving a total of 5.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, Id);
          }
          if (hasCount) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, Count);
          }
          memoizedSerializedSize = size;
          return size;
        }
        
        /// <summary>
        /// Starts from the type's hash and XORs in only the present fields, so absent fields leave
        /// the hash unchanged.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasId) hash ^= id_.GetHashCode();
          if (hasCount) hash ^= count_.GetHashCode();
          return hash;
        }
        
        /// <summary>
        /// Equal only when the other object is the same type, both have-flags match for each field,
        /// and the present values are equal. A set-to-0 Id does not equal an unset Id.
        /// </summary>
        public override bool Equals(object obj) {
          S_EVOLUTIONSTONE other = obj as S_EVOLUTIONSTONE;
          if (other == null) return false;
          if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
          if (hasCount != other.hasCount || (hasCount && !count_.Equals(other.count_))) return false;
          return true;
        }
        
        /// <summary>
        /// Prints in field-number order and passes each has-flag along with its value.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("Id", hasId, id_, writer);
          PrintField("Count", hasCount, count_, writer);
        }
        
        /// <summary>
        /// Each ParseFrom overload creates a fresh Builder, merges the input into it and returns
        /// BuildParsed. The registry overloads pass the registry down to MergeFrom.
        /// </summary>
        public static S_EVOLUTIONSTONE ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_EVOLUTIONSTONE ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_EVOLUTIONSTONE ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_EVOLUTIONSTONE ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_EVOLUTIONSTONE ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_EVOLUTIONSTONE ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// The delimited variants read a length prefix first, so several messages can follow one
        /// another on a single stream.
        /// </summary>
        public static S_EVOLUTIONSTONE ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static S_EVOLUTIONSTONE ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_EVOLUTIONSTONE ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_EVOLUTIONSTONE ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Nothing to lock here, since the entry has no list field. It only returns the same
        /// instance.
        /// </summary>
        private S_EVOLUTIONSTONE MakeReadOnly() {
          return this;
        }
        
        /// <summary>
        /// ToBuilder wraps this instance without copying it. The copy happens on the builder's
        /// first edit.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_EVOLUTIONSTONE prototype) {
          return new Builder(prototype);
        }
        
        /// <summary>
        /// Holds one message in result plus a flag that tells whether result may still be shared
        /// with others. Every edit goes through PrepareBuilder, which makes a private copy first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<S_EVOLUTIONSTONE, Builder> {
          private bool resultIsReadOnly;
          private S_EVOLUTIONSTONE result;
          
          /// <summary>
          /// Starts pointing at the shared default and marked read-only, so the first edit replaces
          /// it with a new instance.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Shares the given message until the first edit, so building from an existing message
          /// costs nothing until something changes.
          /// </summary>
          internal Builder(S_EVOLUTIONSTONE cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          /// <summary>
          /// Copy-on-write step. The flag is cleared before MergeFrom because MergeFrom calls
          /// PrepareBuilder again, and with the flag still set that call would copy again without
          /// end. Merging from the default instance returns at once, which leaves the new instance
          /// empty.
          /// </summary>
          private S_EVOLUTIONSTONE PrepareBuilder() {
            if (resultIsReadOnly) {
              S_EVOLUTIONSTONE original = result;
              result = new S_EVOLUTIONSTONE();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          /// <summary>
          /// Reads result directly, so asking does not trigger a copy.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Routes the base class's access through PrepareBuilder, so base-class edits always land
          /// on a private copy.
          /// </summary>
          protected override S_EVOLUTIONSTONE MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Points back at the shared default instead of clearing fields one by one, and marks it
          /// read-only so the next edit copies it.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by both builders. A mutable one is merged into a new
          /// builder so that the two builders do not edit one instance.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override S_EVOLUTIONSTONE DefaultInstanceForType {
            get { return global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE.DefaultInstance; }
          }
          
          /// <summary>
          /// Hands out result and marks it read-only without checking IsInitialized. The builder's
          /// next edit then works on a fresh copy, and two calls with no edit between them return
          /// the same instance.
          /// </summary>
          public override S_EVOLUTIONSTONE BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// Same-type messages take the typed merge. Any other message goes to the base class's
          /// merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessageLite other) {
            if (other is S_EVOLUTIONSTONE) {
              return MergeFrom((S_EVOLUTIONSTONE) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Copies only the fields present in other, which overwrites the builder's values. Fields
          /// absent in other keep their current values. The assignments go through SetId and
          /// SetCount, so a private copy is made first.
          /// </summary>
          public override Builder MergeFrom(S_EVOLUTIONSTONE other) {
            if (other == global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasId) {
              Id = other.Id;
            }
            if (other.HasCount) {
              Count = other.Count;
            }
            return this;
          }
          
          /// <summary>
          /// Uses the empty registry, so any extension field is handled as an unknown field.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tags until ReadTag reports the end of input. If a field appears twice, the later
          /// value wins because each case simply overwrites the field. Values are written straight
          /// into result after the single PrepareBuilder call at the top.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A stream may name a field instead of giving a numeric tag. Example: "Count" is
              // found at index 0 and maps to tag 16. A name that is not found is handed with tag 0
              // to ParseUnknownField and skipped.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_sEVOLUTIONSTONEFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sEVOLUTIONSTONEFieldTags[field_ordinal];
                else {
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // Tag 0 is never valid on the wire, so parsing stops with an exception.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag closes an enclosing group, so reading stops here and leaves
                  // the rest of the stream to the caller.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    return this;
                  }
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  // ReadUInt32 fills id_ through the ref parameter, and its return value becomes
                  // the has-flag.
                  result.hasId = input.ReadUInt32(ref result.id_);
                  break;
                }
                case 16: {
                  result.hasCount = input.ReadUInt32(ref result.count_);
                  break;
                }
              }
            }
            
            return this;
          }
          
          
          /// <summary>
          /// Reads result without copying it.
          /// </summary>
          public bool HasId {
            get { return result.hasId; }
          }
          [global::System.CLSCompliant(false)]
          public uint Id {
            get { return result.Id; }
            set { SetId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetId(uint value) {
            PrepareBuilder();
            result.hasId = true;
            result.id_ = value;
            return this;
          }
          /// <summary>
          /// Clears the flag and sets the value to 0, so the field is no longer written and counts
          /// as absent in Equals.
          /// </summary>
          public Builder ClearId() {
            PrepareBuilder();
            result.hasId = false;
            result.id_ = 0;
            return this;
          }
          
          public bool HasCount {
            get { return result.hasCount; }
          }
          [global::System.CLSCompliant(false)]
          public uint Count {
            get { return result.Count; }
            set { SetCount(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetCount(uint value) {
            PrepareBuilder();
            result.hasCount = true;
            result.count_ = value;
            return this;
          }
          public Builder ClearCount() {
            PrepareBuilder();
            result.hasCount = false;
            result.count_ = 0;
            return this;
          }
        }
        /// <summary>
        /// Reads AC.Protocol.Descriptor and discards it, only so that type's static initialization
        /// runs before this type is used.
        /// </summary>
        static S_EVOLUTIONSTONE() {
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
      }
      
    }
    #endregion
    
    /// <summary>
    /// Field 1 arrives with tag 10, since 1×8+2 is a length-delimited entry.
    /// </summary>
    public const int EvolutionStoneListFieldNumber = 1;
    /// <summary>
    /// Each message gets its own list. MakeReadOnly is called on it before a built message is
    /// handed out.
    /// </summary>
    private pbc::PopsicleList<global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE> evolutionStoneList_ = new pbc::PopsicleList<global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE>();
    /// <summary>
    /// Returns the message's own list object, not a copy.
    /// </summary>
    public scg::IList<global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE> EvolutionStoneListList {
      get { return evolutionStoneList_; }
    }
    public int EvolutionStoneListCount {
      get { return evolutionStoneList_.Count; }
    }
    public global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE GetEvolutionStoneList(int index) {
      return evolutionStoneList_[index];
    }
    
    public const int MutantBonusRateFieldNumber = 2;
    private bool hasMutantBonusRate;
    private uint mutantBonusRate_;
    public bool HasMutantBonusRate {
      get { return hasMutantBonusRate; }
    }
    [global::System.CLSCompliant(false)]
    public uint MutantBonusRate {
      get { return mutantBonusRate_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The shared default instance cannot be modified.");
        hasMutantBonusRate = true;
        mutantBonusRate_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int NatureWaterCountFieldNumber = 3;
    private bool hasNatureWaterCount;
    private uint natureWaterCount_;
    public bool HasNatureWaterCount {
      get { return hasNatureWaterCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint NatureWaterCount {
      get { return natureWaterCount_; }
      // Same pattern as every scalar setter: it refuses the shared default, stores the value, sets
      // the flag and clears the cached size.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); natureWaterCount_ = value; hasNatureWaterCount = true; memoizedSerializedSize = -1; }
    }
    
    public const int IceWaterCountFieldNumber = 4;
    private bool hasIceWaterCount;
    private uint iceWaterCount_;
    public bool HasIceWaterCount {
      get { return hasIceWaterCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint IceWaterCount {
      get { return iceWaterCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); iceWaterCount_ = value; hasIceWaterCount = true; memoizedSerializedSize = -1; }
    }
    
    public const int DarkWaterCountFieldNumber = 5;
    private bool hasDarkWaterCount;
    private uint darkWaterCount_;
    public bool HasDarkWaterCount {
      get { return hasDarkWaterCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint DarkWaterCount {
      get { return darkWaterCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); darkWaterCount_ = value; hasDarkWaterCount = true; memoizedSerializedSize = -1; }
    }
    
    public const int LightWaterCountFieldNumber = 6;
    private bool hasLightWaterCount;
    private uint lightWaterCount_;
    public bool HasLightWaterCount {
      get { return hasLightWaterCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint LightWaterCount {
      get { return lightWaterCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); lightWaterCount_ = value; hasLightWaterCount = true; memoizedSerializedSize = -1; }
    }
    
    public const int FireWaterCountFieldNumber = 7;
    private bool hasFireWaterCount;
    private uint fireWaterCount_;
    public bool HasFireWaterCount {
      get { return hasFireWaterCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint FireWaterCount {
      get { return fireWaterCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); fireWaterCount_ = value; hasFireWaterCount = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only the list entries are checked, because the six counters are optional. An empty list
    /// gives true. One entry without Count gives false.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE element in EvolutionStoneListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes in field-number order. The names come from the sorted array, so field 2 uses names[5]
    /// ("MutantBonusRate") and field 7 uses names[2]. An empty list writes nothing for field 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pEVOLUTIONSTONELISTACKFieldNames;
      if (evolutionStoneList_.Count > 0) {
        output.WriteMessageArray(1, field_names[1], evolutionStoneList_);
      }
      if (hasMutantBonusRate) {
        output.WriteUInt32(2, field_names[5], MutantBonusRate);
      }
      if (hasNatureWaterCount) {
        output.WriteUInt32(3, field_names[6], NatureWaterCount);
      }
      if (hasIceWaterCount) {
        output.WriteUInt32(4, field_names[3], IceWaterCount);
      }
      if (hasDarkWaterCount) {
        output.WriteUInt32(5, field_names[0], DarkWaterCount);
      }
      if (hasLightWaterCount) {
        output.WriteUInt32(6, field_names[4], LightWaterCount);
      }
      if (hasFireWaterCount) {
        output.WriteUInt32(7, field_names[2], FireWaterCount);
      }
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each list entry adds its tag, its length prefix and its own size. Example: one entry of size
    /// 5 adds 1+1+5 = 7, and MutantBonusRate=10 adds 2, for a total of 9.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE element in EvolutionStoneListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasMutantBonusRate) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, MutantBonusRate);
      }
      if (hasNatureWaterCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, NatureWaterCount);
      }
      if (hasIceWaterCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, IceWaterCount);
      }
      if (hasDarkWaterCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, DarkWaterCount);
      }
      if (hasLightWaterCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, LightWaterCount);
      }
      if (hasFireWaterCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, FireWaterCount);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The entry hashes are XORed, so the hash does not depend on entry order even though Equals
    /// compares entries in order. Messages that are equal still always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE i in evolutionStoneList_)
        hash ^= i.GetHashCode();
      if (hasMutantBonusRate) hash ^= mutantBonusRate_.GetHashCode();
      if (hasNatureWaterCount) hash ^= natureWaterCount_.GetHashCode();
      if (hasIceWaterCount) hash ^= iceWaterCount_.GetHashCode();
      if (hasDarkWaterCount) hash ^= darkWaterCount_.GetHashCode();
      if (hasLightWaterCount) hash ^= lightWaterCount_.GetHashCode();
      if (hasFireWaterCount) hash ^= fireWaterCount_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must have the same count and equal entries at each index. The counters are then
    /// compared by flag and value, as in the entry type.
    /// </summary>
    public override bool Equals(object obj) {
      P_EVOLUTIONSTONE_LIST_ACK other = obj as P_EVOLUTIONSTONE_LIST_ACK;
      if (other == null) return false;
      if (evolutionStoneList_.Count != other.evolutionStoneList_.Count) return false;
      for (int ix=0; ix < evolutionStoneList_.Count; ix++) {
        if (!evolutionStoneList_[ix].Equals(other.evolutionStoneList_[ix])) return false;
      }
      if (hasMutantBonusRate != other.hasMutantBonusRate || (hasMutantBonusRate && !mutantBonusRate_.Equals(other.mutantBonusRate_))) return false;
      if (hasNatureWaterCount != other.hasNatureWaterCount || (hasNatureWaterCount && !natureWaterCount_.Equals(other.natureWaterCount_))) return false;
      if (hasIceWaterCount != other.hasIceWaterCount || (hasIceWaterCount && !iceWaterCount_.Equals(other.iceWaterCount_))) return false;
      if (hasDarkWaterCount != other.hasDarkWaterCount || (hasDarkWaterCount && !darkWaterCount_.Equals(other.darkWaterCount_))) return false;
      if (hasLightWaterCount != other.hasLightWaterCount || (hasLightWaterCount && !lightWaterCount_.Equals(other.lightWaterCount_))) return false;
      if (hasFireWaterCount != other.hasFireWaterCount || (hasFireWaterCount && !fireWaterCount_.Equals(other.fireWaterCount_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the list first, then the counters in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("EvolutionStoneList", evolutionStoneList_, writer);
      PrintField("MutantBonusRate", hasMutantBonusRate, mutantBonusRate_, writer);
      PrintField("NatureWaterCount", hasNatureWaterCount, natureWaterCount_, writer);
      PrintField("IceWaterCount", hasIceWaterCount, iceWaterCount_, writer);
      PrintField("DarkWaterCount", hasDarkWaterCount, darkWaterCount_, writer);
      PrintField("LightWaterCount", hasLightWaterCount, lightWaterCount_, writer);
      PrintField("FireWaterCount", hasFireWaterCount, fireWaterCount_, writer);
    }
    
    /// <summary>
    /// Each overload parses into a fresh Builder and returns BuildParsed. It never merges into an
    /// existing message.
    /// </summary>
    public static P_EVOLUTIONSTONE_LIST_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_LIST_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_LIST_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_LIST_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_LIST_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_LIST_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first and then only that many bytes.
    /// </summary>
    public static P_EVOLUTIONSTONE_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_LIST_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_LIST_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Locks the list through its own MakeReadOnly before the message is returned. The shared
    /// default instance is created through this too.
    /// </summary>
    private P_EVOLUTIONSTONE_LIST_ACK MakeReadOnly() {
      evolutionStoneList_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// ToBuilder shares this message with the new builder until the builder's first edit.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_EVOLUTIONSTONE_LIST_ACK prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Same copy-on-write design as the entry builder, with the repeated list handled as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_EVOLUTIONSTONE_LIST_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_EVOLUTIONSTONE_LIST_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_EVOLUTIONSTONE_LIST_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The new instance starts with its own empty list, and MergeFrom appends the original's
      /// entries into it. The clone never shares the original's list object. The flag is cleared
      /// first so that MergeFrom's own PrepareBuilder call does not recurse.
      /// </summary>
      private P_EVOLUTIONSTONE_LIST_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_EVOLUTIONSTONE_LIST_ACK original = result;
          result = new P_EVOLUTIONSTONE_LIST_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_EVOLUTIONSTONE_LIST_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default. Nothing is copied until the next edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared read-only result can go into the new builder as is. A mutable one is merged into
      /// a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_EVOLUTIONSTONE_LIST_ACK DefaultInstanceForType {
        get { return global::AC.P_EVOLUTIONSTONE_LIST_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and locks its list. Later edits through this builder start from
      /// a fresh copy. No IsInitialized check is made here.
      /// </summary>
      public override P_EVOLUTIONSTONE_LIST_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_EVOLUTIONSTONE_LIST_ACK) {
          return MergeFrom((P_EVOLUTIONSTONE_LIST_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The list is appended to, not replaced. Example: a builder holding 2 entries merged with a
      /// message holding 3 ends with 5 entries, in that order. Each counter is overwritten only
      /// when present in other.
      /// </summary>
      public override Builder MergeFrom(P_EVOLUTIONSTONE_LIST_ACK other) {
        if (other == global::AC.P_EVOLUTIONSTONE_LIST_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.evolutionStoneList_.Count != 0) {
          result.evolutionStoneList_.Add(other.evolutionStoneList_);
        }
        if (other.HasMutantBonusRate) {
          MutantBonusRate = other.MutantBonusRate;
        }
        if (other.HasNatureWaterCount) {
          NatureWaterCount = other.NatureWaterCount;
        }
        if (other.HasIceWaterCount) {
          IceWaterCount = other.IceWaterCount;
        }
        if (other.HasDarkWaterCount) {
          DarkWaterCount = other.DarkWaterCount;
        }
        if (other.HasLightWaterCount) {
          LightWaterCount = other.LightWaterCount;
        }
        if (other.HasFireWaterCount) {
          FireWaterCount = other.FireWaterCount;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the end of input. Each tag is first mapped from a field name when needed. Any
      /// number of field-1 records each append entries. Repeated scalar tags keep the last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pEVOLUTIONSTONELISTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pEVOLUTIONSTONELISTACKFieldTags[field_ordinal];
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
              // Parses entries using the S_EVOLUTIONSTONE default as prototype and appends them to
              // the builder's list.
              input.ReadMessageArray(tag, field_name, result.evolutionStoneList_, global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE.DefaultInstance, extensionRegistry);
              break;
            }
            case 16: {
              // The value goes into mutantBonusRate_ through ref, and the call's return value sets
              // the flag.
              result.hasMutantBonusRate = input.ReadUInt32(ref result.mutantBonusRate_);
              break;
            }
            case 24: {
              result.hasNatureWaterCount = input.ReadUInt32(ref result.natureWaterCount_);
              break;
            }
            case 32: {
              result.hasIceWaterCount = input.ReadUInt32(ref result.iceWaterCount_);
              break;
            }
            case 40: {
              result.hasDarkWaterCount = input.ReadUInt32(ref result.darkWaterCount_);
              break;
            }
            case 48: {
              result.hasLightWaterCount = input.ReadUInt32(ref result.lightWaterCount_);
              break;
            }
            case 56: {
              result.hasFireWaterCount = input.ReadUInt32(ref result.fireWaterCount_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder first, so the returned list belongs to the builder's private copy.
      /// Edits made through it appear in the next built message.
      /// </summary>
      public pbc::IPopsicleList<global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE> EvolutionStoneListList {
        get { return PrepareBuilder().evolutionStoneList_; }
      }
      /// <summary>
      /// Reads the count without making a copy.
      /// </summary>
      public int EvolutionStoneListCount {
        get { return result.EvolutionStoneListCount; }
      }
      public global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE GetEvolutionStoneList(int index) {
        return result.GetEvolutionStoneList(index);
      }
      /// <summary>
      /// Rejects null, copies when needed, then replaces the entry at index.
      /// </summary>
      public Builder SetEvolutionStoneList(int index, global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.evolutionStoneList_[index] = value;
        return this;
      }
      /// <summary>
      /// Rejects a null builder, then stores the message from builderForValue.Build() at index.
      /// </summary>
      public Builder SetEvolutionStoneList(int index, global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.evolutionStoneList_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Rejects null and appends the entry at the end of the list.
      /// </summary>
      public Builder AddEvolutionStoneList(global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.evolutionStoneList_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the given builder and appends the resulting entry.
      /// </summary>
      public Builder AddEvolutionStoneList(global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.evolutionStoneList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every entry of values in enumeration order after the existing ones.
      /// </summary>
      public Builder AddRangeEvolutionStoneList(scg::IEnumerable<global::AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE> values) {
        PrepareBuilder();
        result.evolutionStoneList_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the builder's own copy of the list. The list of a message built earlier is a
      /// different object.
      /// </summary>
      public Builder ClearEvolutionStoneList() {
        PrepareBuilder();
        result.evolutionStoneList_.Clear();
        return this;
      }
      
      public bool HasMutantBonusRate {
        get { return result.hasMutantBonusRate; }
      }
      [global::System.CLSCompliant(false)]
      public uint MutantBonusRate {
        get { return result.MutantBonusRate; }
        set { SetMutantBonusRate(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMutantBonusRate(uint value) {
        PrepareBuilder();
        result.hasMutantBonusRate = true;
        result.mutantBonusRate_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and the value, so field 2 is no longer written.
      /// </summary>
      public Builder ClearMutantBonusRate() {
        PrepareBuilder();
        result.hasMutantBonusRate = false;
        result.mutantBonusRate_ = 0;
        return this;
      }
      
      public bool HasNatureWaterCount {
        get { return result.hasNatureWaterCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint NatureWaterCount {
        get { return result.NatureWaterCount; }
        set { SetNatureWaterCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNatureWaterCount(uint value) {
        PrepareBuilder();
        result.hasNatureWaterCount = true;
        result.natureWaterCount_ = value;
        return this;
      }
      /// <summary>
      /// Clears field 3, so it counts as absent.
      /// </summary>
      public Builder ClearNatureWaterCount() {
        PrepareBuilder();
        result.hasNatureWaterCount = false;
        result.natureWaterCount_ = 0;
        return this;
      }
      
      public bool HasIceWaterCount {
        get { return result.hasIceWaterCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint IceWaterCount {
        get { return result.IceWaterCount; }
        set { SetIceWaterCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIceWaterCount(uint value) {
        PrepareBuilder();
        result.hasIceWaterCount = true;
        result.iceWaterCount_ = value;
        return this;
      }
      /// <summary>
      /// Clears field 4, so it counts as absent.
      /// </summary>
      public Builder ClearIceWaterCount() {
        PrepareBuilder();
        result.hasIceWaterCount = false;
        result.iceWaterCount_ = 0;
        return this;
      }
      
      public bool HasDarkWaterCount {
        get { return result.hasDarkWaterCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint DarkWaterCount {
        get { return result.DarkWaterCount; }
        set { SetDarkWaterCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDarkWaterCount(uint value) {
        PrepareBuilder();
        result.hasDarkWaterCount = true;
        result.darkWaterCount_ = value;
        return this;
      }
      /// <summary>
      /// Clears field 5, so it counts as absent.
      /// </summary>
      public Builder ClearDarkWaterCount() {
        PrepareBuilder();
        result.hasDarkWaterCount = false;
        result.darkWaterCount_ = 0;
        return this;
      }
      
      public bool HasLightWaterCount {
        get { return result.hasLightWaterCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint LightWaterCount {
        get { return result.LightWaterCount; }
        set { SetLightWaterCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLightWaterCount(uint value) {
        PrepareBuilder();
        result.hasLightWaterCount = true;
        result.lightWaterCount_ = value;
        return this;
      }
      /// <summary>
      /// Clears field 6, so it counts as absent.
      /// </summary>
      public Builder ClearLightWaterCount() {
        PrepareBuilder();
        result.hasLightWaterCount = false;
        result.lightWaterCount_ = 0;
        return this;
      }
      
      public bool HasFireWaterCount {
        get { return result.hasFireWaterCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint FireWaterCount {
        get { return result.FireWaterCount; }
        set { SetFireWaterCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFireWaterCount(uint value) {
        PrepareBuilder();
        result.hasFireWaterCount = true;
        result.fireWaterCount_ = value;
        return this;
      }
      /// <summary>
      /// Clears field 7, so it counts as absent.
      /// </summary>
      public Builder ClearFireWaterCount() {
        PrepareBuilder();
        result.hasFireWaterCount = false;
        result.fireWaterCount_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor only so that type's static initialization runs before this
    /// message type is used.
    /// </summary>
    static P_EVOLUTIONSTONE_LIST_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  #endregion
  
}

#endregion Designer generated code
