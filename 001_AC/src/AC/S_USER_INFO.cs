/*
 * Defines a protocol buffer message on the Google.ProtocolBuffers lite runtime that carries two
 * repeated lists of nested records: characters with three required unsigned fields, and housing
 * items with two. Each message type has a nested Builder that shares the default or built instance
 * until its first edit and then copies it in PrepareBuilder. Parsing goes from the static
 * ParseFrom overloads into a new Builder's MergeFrom, which dispatches on wire tags, and ends in
 * BuildParsed. Writing goes through WriteTo, which first reads SerializedSize so the encoded
 * length is cached. The outer builder appends records to its lists, and MakeReadOnly freezes those
 * lists when BuildPartial hands out the message.
 */
using pbc = global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {

  #region Messages
  /// <summary>
  /// Top-level message made only of two repeated fields. It has no required fields of its own, so
  /// whether it is initialized depends only on the records it holds.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S_USER_INFO : pb::GeneratedMessageLite<S_USER_INFO, S_USER_INFO.Builder> {
    /// <summary>
    /// Shared empty instance that builders start from and that merges compare against by reference.
    /// The initializer runs the private constructor and freezes its two empty lists.
    /// </summary>
    private static readonly S_USER_INFO defaultInstance = new S_USER_INFO().MakeReadOnly();
    /// <summary>
    /// Field names kept in ordinal order so the parser can BinarySearch them. The entry at index i
    /// pairs with the tag at the same index in _sUSERINFOFieldTags.
    /// </summary>
    private static readonly string[] _sUSERINFOFieldNames = new string[] { "CharacterList", "HousingItemList" };
    /// <summary>
    /// Tags for the named fields: 10 is field 1 and 18 is field 2, each computed as (number
    /// &lt;&lt; 3) | 2, the length-delimited wire type used for embedded messages.
    /// </summary>
    private static readonly uint[] _sUSERINFOFieldTags = new uint[] { 10, 18 };
    
    /// <summary>
    /// Cached encoded length. A value of -1 means it has not been computed yet; CalcSerializedSize
    /// stores its result here so later reads skip the recount.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private S_USER_INFO() { }
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes that type's static initialization run before this
    /// message is first used. The comparison result is discarded.
    /// </summary>
    static S_USER_INFO() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static S_USER_INFO DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S_USER_INFO DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S_USER_INFO ThisMessage {
      get { return this; }
    }

    #region Nested types
    /// <summary>
    /// Holds the record types that appear as elements of the two repeated fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Character record with three required unsigned 32-bit fields. Each value has a has-flag, so
      /// an explicit zero can be told apart from an unset field.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class S_CHARACTER : pb::GeneratedMessageLite<S_CHARACTER, S_CHARACTER.Builder> {
        /// <summary>
        /// Shared default instance with all three fields unset. The setters below throw when called
        /// on this exact object.
        /// </summary>
        private static readonly S_CHARACTER defaultInstance = new S_CHARACTER().MakeReadOnly();
        /// <summary>
        /// Names are in ordinal order for BinarySearch, which is why ELv comes first: 'E' sorts
        /// before 'I' and 'L'. The tag array below follows this order, not field-number order.
        /// </summary>
        private static readonly string[] _sCHARACTERFieldNames = new string[] { "ELv", "Id", "Lv" };
        /// <summary>
        /// Tags pair with the names above, all with varint wire type 0: ELv is 3 &lt;&lt; 3 = 24,
        /// Id is 1 &lt;&lt; 3 = 8, and Lv is 2 &lt;&lt; 3 = 16.
        /// </summary>
        private static readonly uint[] _sCHARACTERFieldTags = new uint[] { 24, 8, 16 };
        
        /// <summary>
        /// Field number 1. hasId records presence separately from id_, which holds 0 when unset or
        /// cleared.
        /// </summary>
        public const int IdFieldNumber = 1;
        private bool hasId;
        private uint id_;
        
        public const int LvFieldNumber = 2;
        private bool hasLv;
        private uint lv_;
        
        public const int ELvFieldNumber = 3;
        private bool hasELv;
        private uint eLv_;
        
        /// <summary>
        /// Cached size, -1 when stale. Each message setter below resets it so that a changed value
        /// is measured again.
        /// </summary>
        private int memoizedSerializedSize = -1;
        
        private S_CHARACTER() { }
        /// <summary>
        /// Same descriptor access as the outer class, so using a nested type first still
        /// initializes AC.Protocol.
        /// </summary>
        static S_CHARACTER() {
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
        
        public static S_CHARACTER DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override S_CHARACTER DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override S_CHARACTER ThisMessage {
          get { return this; }
        }
        
        public bool HasId {
          get { return hasId; }
        }
        [global::System.CLSCompliant(false)]
        public uint Id {
          get { return id_; }
          // Sets the value, marks the field present and invalidates the cached size. The check
          // throws InvalidOperationException only for the shared default instance; any other
          // instance is changed in place.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); id_ = value; hasId = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasLv {
          get { return hasLv; }
        }
        [global::System.CLSCompliant(false)]
        public uint Lv {
          get { return lv_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); lv_ = value; hasLv = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasELv {
          get { return hasELv; }
        }
        [global::System.CLSCompliant(false)]
        public uint ELv {
          get { return eLv_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); eLv_ = value; hasELv = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// All three fields are required. For example, a record with Id and Lv set but no ELv
        /// reports false, and the outer message holding it then reports false too.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasId) return false;
            if (!hasLv) return false;
            if (!hasELv) return false;
            return true;
          }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
          // Reading SerializedSize here fills the cached length before any bytes are written; the
          // local itself is not used afterwards.
          int size = SerializedSize;
          string[] field_names = _sCHARACTERFieldNames;
          if (hasId) {
            // Names are looked up by their sorted position: Id is at index 1, Lv at index 2 and
            // ELv at index 0. Fields are still written in field-number order 1, 2, 3, and unset
            // fields are left out.
            output.WriteUInt32(1, field_names[1], Id);
          }
          if (hasLv) {
            output.WriteUInt32(2, field_names[2], Lv);
          }
          if (hasELv) {
            output.WriteUInt32(3, field_names[0], ELv);
          }
        }
        
        /// <summary>
        /// Returns the cached length if there is one; otherwise it computes the length and caches
        /// it.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Adds the tag byte plus the varint bytes for each present field. Example: Id = 300, Lv =
        /// 1, ELv = 0 gives 1 + 2 for Id (300 needs two varint bytes), 1 + 1 for Lv and 1 + 1 for
        /// ELv, 7 bytes in all. An explicitly set zero still costs two bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, Id);
          }
          if (hasLv) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, Lv);
          }
          if (hasELv) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, ELv);
          }
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// Starts from the type's hash and XORs in each present field, so unset fields leave the
        /// hash unchanged. Equal records get equal hashes because Equals also compares presence.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasId) hash ^= id_.GetHashCode();
          if (hasLv) hash ^= lv_.GetHashCode();
          if (hasELv) hash ^= eLv_.GetHashCode();
          return hash;
        }
        
        /// <summary>
        /// Two records are equal only if their presence flags match and each present field holds
        /// the same value; values of absent fields are not compared. Null or an object of another
        /// type is never equal.
        /// </summary>
        public override bool Equals(object obj) {
          S_CHARACTER other = obj as S_CHARACTER;
          if (other == null) return false;
          if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
          if (hasLv != other.hasLv || (hasLv && !lv_.Equals(other.lv_))) return false;
          if (hasELv != other.hasELv || (hasELv && !eLv_.Equals(other.eLv_))) return false;
          return true;
        }
        
        /// <summary>
        /// Prints each field by name through the base PrintField, passing the presence flag along
        /// with the value.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("Id", hasId, id_, writer);
          PrintField("Lv", hasLv, lv_, writer);
          PrintField("ELv", hasELv, eLv_, writer);
        }
        
        
        /// <summary>
        /// Every ParseFrom overload creates an empty Builder, merges the input into it and finishes
        /// with BuildParsed. The overloads that take an ExtensionRegistry pass it on to the merge.
        /// </summary>
        public static S_CHARACTER ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_CHARACTER ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_CHARACTER ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_CHARACTER ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_CHARACTER ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_CHARACTER ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// The delimited variants read a length prefix before the message body, so several messages
        /// can follow one another on one stream.
        /// </summary>
        public static S_CHARACTER ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static S_CHARACTER ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_CHARACTER ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_CHARACTER ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// There is nothing to freeze because the record holds only value fields. The builder's own
        /// read-only flag is what keeps later edits away from a record it has already built.
        /// </summary>
        private S_CHARACTER MakeReadOnly() {
          return this;
        }
        
        /// <summary>
        /// CreateBuilder() starts from the default instance. ToBuilder and CreateBuilder(prototype)
        /// start from an existing record, which the new builder shares until its first edit.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_CHARACTER prototype) {
          return new Builder(prototype);
        }
        
        /// <summary>
        /// Builder for S_CHARACTER. Its result is either shared with others (resultIsReadOnly true)
        /// or a private instance that only this builder edits.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<S_CHARACTER, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// Starts by sharing the default instance, so nothing is allocated until a field is set.
          /// </summary>
          public Builder() {
            result = global::AC.S_USER_INFO.Types.S_CHARACTER.DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Shares cloneFrom without copying it. PrepareBuilder copies it on the first edit, so
          /// the prototype is never changed through this builder.
          /// </summary>
          internal Builder(S_CHARACTER cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// True while result may be seen by others: the default instance, a prototype, or a
          /// record already returned from BuildPartial.
          /// </summary>
          private bool resultIsReadOnly;
          private S_CHARACTER result;
          
          /// <summary>
          /// Copy-on-write step that every mutating method calls first. If result is shared, it
          /// swaps in a new instance and merges the old values into it.
          /// </summary>
          private S_CHARACTER PrepareBuilder() {
            if (resultIsReadOnly) {
              S_CHARACTER original = result;
              result = new S_CHARACTER();
              // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder
              // itself. With the flag still set, that call would make another copy and recurse
              // without end.
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          /// <summary>
          /// Checks the current result directly, since reading does not need a private copy.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// The base class edits the message through this property, so it goes through
          /// PrepareBuilder to get a private copy first.
          /// </summary>
          protected override S_CHARACTER MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Points back to the shared default instance instead of clearing fields in place, so a
          /// record already returned from BuildPartial is left as it was.
          /// </summary>
          public override Builder Clear() {
            result = global::AC.S_USER_INFO.Types.S_CHARACTER.DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A shared result can also be shared by the clone. A private result is copied by merging
          /// it into a new builder, so the two builders never edit the same instance.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override S_CHARACTER DefaultInstanceForType {
            get { return global::AC.S_USER_INFO.Types.S_CHARACTER.DefaultInstance; }
          }
          
          /// <summary>
          /// Hands out result and marks it shared, so the next edit on this builder copies it
          /// instead of changing the record just returned. Calling it twice with no edit in between
          /// returns the same object.
          /// </summary>
          public override S_CHARACTER BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// A message of the same type takes the typed merge below; any other message goes to the
          /// base class.
          /// </summary>
          public override Builder MergeFrom(pb::IMessageLite other) {
            if (other is S_CHARACTER) {
              return MergeFrom((S_CHARACTER) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Only the fields present in other overwrite this builder's values; absent ones keep the
          /// current values. Merging the default instance is skipped by a reference check before
          /// any copy is made.
          /// </summary>
          public override Builder MergeFrom(S_CHARACTER other) {
            if (other == global::AC.S_USER_INFO.Types.S_CHARACTER.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasId) {
              // Assigning through the builder's own property goes to SetId, which sets the value
              // and the presence flag together.
              Id = other.Id;
            }
            if (other.HasLv) {
              Lv = other.Lv;
            }
            if (other.HasELv) {
              ELv = other.ELv;
            }
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            // Parses with no extensions by passing the empty registry to the full overload.
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tags until ReadTag reports the end of the input and stores each known field in
          /// result. If a field appears twice, the last value read is kept.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag with a name means the input named the field instead of numbering it.
              // The name is mapped through the sorted table to its tag, so "Lv" is found at index
              // 2 and becomes 16. An unknown name goes to ParseUnknownField and the loop moves on.
              if (tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_sCHARACTERFieldNames, field_name, global::System.StringComparer.Ordinal);
                if (field_ordinal >= 0)
                  tag = _sCHARACTERFieldTags[field_ordinal];
                else {
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  // A zero tag that is still zero after the name lookup is invalid, so parsing
                  // stops with an exception.
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is being read as a group, and the
                  // builder returns at that point.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    return this;
                  }
                  // Any other tag, such as a field number this type does not define, goes to
                  // ParseUnknownField so the rest of the input can still be read.
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  // ReadUInt32 writes the varint straight into the field, and its return value
                  // becomes the presence flag.
                  result.hasId = input.ReadUInt32(ref result.id_);
                  break;
                }
                case 16: {
                  result.hasLv = input.ReadUInt32(ref result.lv_);
                  break;
                }
                case 24: {
                  result.hasELv = input.ReadUInt32(ref result.eLv_);
                  break;
                }
              }
            }
            
            return this;
          }
          
          
          /// <summary>
          /// Presence and value reads go to result without PrepareBuilder, so they never cause a
          /// copy.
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
          /// Clearing resets both the flag and the value to 0, so a cleared field is not written
          /// and does not affect Equals or GetHashCode.
          /// </summary>
          public Builder ClearId() {
            PrepareBuilder();
            result.hasId = false;
            result.id_ = 0;
            return this;
          }
          
          public bool HasLv {
            get { return result.hasLv; }
          }
          [global::System.CLSCompliant(false)]
          public uint Lv {
            get { return result.Lv; }
            set { SetLv(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetLv(uint value) {
            PrepareBuilder();
            result.hasLv = true;
            result.lv_ = value;
            return this;
          }
          public Builder ClearLv() {
            PrepareBuilder();
            result.hasLv = false;
            result.lv_ = 0;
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
        }

      }
      
      /// <summary>
      /// Housing item record with two required unsigned fields, Id and EquipPos, following the same
      /// pattern as S_CHARACTER.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class S_HOUSING_ITEM : pb::GeneratedMessageLite<S_HOUSING_ITEM, S_HOUSING_ITEM.Builder> {
        private static readonly S_HOUSING_ITEM defaultInstance = new S_HOUSING_ITEM().MakeReadOnly();
        /// <summary>
        /// Sorted for BinarySearch: "EquipPos" comes before "Id" in ordinal order, so index 0 names
        /// field 2.
        /// </summary>
        private static readonly string[] _sHOUSINGITEMFieldNames = new string[] { "EquipPos", "Id" };
        /// <summary>
        /// Tags matching the names above: 16 is field 2 and 8 is field 1, both varints.
        /// </summary>
        private static readonly uint[] _sHOUSINGITEMFieldTags = new uint[] { 16, 8 };
        
        public const int IdFieldNumber = 1;
        private bool hasId;
        private uint id_;
        
        public const int EquipPosFieldNumber = 2;
        private bool hasEquipPos;
        private uint equipPos_;
        
        /// <summary>
        /// -1 marks the cached size as stale; the setters below put it back to -1.
        /// </summary>
        private int memoizedSerializedSize = -1;
        
        private S_HOUSING_ITEM() { }
        static S_HOUSING_ITEM() {
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
        
        public static S_HOUSING_ITEM DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override S_HOUSING_ITEM DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override S_HOUSING_ITEM ThisMessage {
          get { return this; }
        }
        
        public bool HasId {
          get { return hasId; }
        }
        [global::System.CLSCompliant(false)]
        public uint Id {
          get { return id_; }
          // Marks Id present and drops the cached size. It throws InvalidOperationException only
          // when called on the shared default instance.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); id_ = value; hasId = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasEquipPos {
          get { return hasEquipPos; }
        }
        [global::System.CLSCompliant(false)]
        public uint EquipPos {
          get { return equipPos_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); equipPos_ = value; hasEquipPos = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Both fields are required, so an item with EquipPos set but no Id is not initialized.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasId) return false;
            if (!hasEquipPos) return false;
            return true;
          }
        }
        
        /// <summary>
        /// Fills the cached size, then writes Id (name index 1) followed by EquipPos (name index
        /// 0), in field-number order and only if present.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _sHOUSINGITEMFieldNames;
          if (hasId) {
            output.WriteUInt32(1, field_names[1], Id);
          }
          if (hasEquipPos) {
            output.WriteUInt32(2, field_names[0], EquipPos);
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
        /// Example: Id = 5 and EquipPos = 200 give 1 + 1 for Id and 1 + 2 for EquipPos, because 200
        /// is above 127 and needs two varint bytes, 5 bytes in all.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, Id);
          }
          if (hasEquipPos) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, EquipPos);
          }
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// XOR of the type hash and each present field, so an item with no fields set hashes the
        /// same as the type.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasId) hash ^= id_.GetHashCode();
          if (hasEquipPos) hash ^= equipPos_.GetHashCode();
          return hash;
        }
        
        /// <summary>
        /// Equal when the presence flags match and the present values match. Null or another type
        /// is never equal.
        /// </summary>
        public override bool Equals(object obj) {
          S_HOUSING_ITEM other = obj as S_HOUSING_ITEM;
          if (other == null) return false;
          if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
          if (hasEquipPos != other.hasEquipPos || (hasEquipPos && !equipPos_.Equals(other.equipPos_))) return false;
          return true;
        }
        
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("Id", hasId, id_, writer);
          PrintField("EquipPos", hasEquipPos, equipPos_, writer);
        }
        
        
        /// <summary>
        /// These entry points mirror those of S_CHARACTER: each merges the input into a new Builder
        /// and then calls BuildParsed.
        /// </summary>
        public static S_HOUSING_ITEM ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_HOUSING_ITEM ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_HOUSING_ITEM ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_HOUSING_ITEM ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_HOUSING_ITEM ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_HOUSING_ITEM ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_HOUSING_ITEM ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static S_HOUSING_ITEM ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_HOUSING_ITEM ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_HOUSING_ITEM ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns itself. A built item is shielded from later builder edits by the builder's
        /// read-only flag, not by any state here.
        /// </summary>
        private S_HOUSING_ITEM MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_HOUSING_ITEM prototype) {
          return new Builder(prototype);
        }
        
        /// <summary>
        /// Builder for S_HOUSING_ITEM, using the same copy-on-write scheme as S_CHARACTER.Builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<S_HOUSING_ITEM, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// Shares the default instance until the first set call.
          /// </summary>
          public Builder() {
            result = global::AC.S_USER_INFO.Types.S_HOUSING_ITEM.DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Shares cloneFrom until an edit forces a copy.
          /// </summary>
          internal Builder(S_HOUSING_ITEM cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          private bool resultIsReadOnly;
          private S_HOUSING_ITEM result;
          
          /// <summary>
          /// Copies a shared result before its first edit. The flag is cleared before merging back,
          /// so the nested PrepareBuilder call does nothing.
          /// </summary>
          private S_HOUSING_ITEM PrepareBuilder() {
            if (resultIsReadOnly) {
              S_HOUSING_ITEM original = result;
              result = new S_HOUSING_ITEM();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override S_HOUSING_ITEM MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Goes back to the shared default instance; the next edit starts from a fresh copy of
          /// it.
          /// </summary>
          public override Builder Clear() {
            result = global::AC.S_USER_INFO.Types.S_HOUSING_ITEM.DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// Shares a read-only result, or copies a private one, so the clone and the original
          /// never edit one instance.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override S_HOUSING_ITEM DefaultInstanceForType {
            get { return global::AC.S_USER_INFO.Types.S_HOUSING_ITEM.DefaultInstance; }
          }
          
          /// <summary>
          /// Marks result shared as it is returned, so further edits on this builder go to a new
          /// copy.
          /// </summary>
          public override S_HOUSING_ITEM BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          public override Builder MergeFrom(pb::IMessageLite other) {
            if (other is S_HOUSING_ITEM) {
              return MergeFrom((S_HOUSING_ITEM) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Overwrites only the fields present in other. The default instance is ignored by
          /// reference.
          /// </summary>
          public override Builder MergeFrom(S_HOUSING_ITEM other) {
            if (other == global::AC.S_USER_INFO.Types.S_HOUSING_ITEM.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasId) {
              Id = other.Id;
            }
            if (other.HasEquipPos) {
              EquipPos = other.EquipPos;
            }
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Tag 8 fills Id and tag 16 fills EquipPos. Named input is translated first: "EquipPos"
          /// is at index 0 and becomes 16.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if (tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_sHOUSINGITEMFieldNames, field_name, global::System.StringComparer.Ordinal);
                if (field_ordinal >= 0)
                  tag = _sHOUSINGITEMFieldTags[field_ordinal];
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
                  result.hasId = input.ReadUInt32(ref result.id_);
                  break;
                }
                case 16: {
                  result.hasEquipPos = input.ReadUInt32(ref result.equipPos_);
                  break;
                }
              }
            }
            
            return this;
          }
          
          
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
          /// Resets the flag and sets the value back to 0 on the private copy.
          /// </summary>
          public Builder ClearId() {
            PrepareBuilder();
            result.hasId = false;
            result.id_ = 0;
            return this;
          }
          
          public bool HasEquipPos {
            get { return result.hasEquipPos; }
          }
          [global::System.CLSCompliant(false)]
          public uint EquipPos {
            get { return result.EquipPos; }
            set { SetEquipPos(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetEquipPos(uint value) {
            PrepareBuilder();
            result.hasEquipPos = true;
            result.equipPos_ = value;
            return this;
          }
          /// <summary>
          /// Same as ClearId, for EquipPos.
          /// </summary>
          public Builder ClearEquipPos() {
            PrepareBuilder();
            result.hasEquipPos = false;
            result.equipPos_ = 0;
            return this;
          }
        }

      }
    }
    #endregion
    
    /// <summary>
    /// Field 1 holds zero or more character records. The PopsicleList stays editable until
    /// MakeReadOnly freezes it when the builder hands out the message.
    /// </summary>
    public const int CharacterListFieldNumber = 1;
    private pbc::PopsicleList<global::AC.S_USER_INFO.Types.S_CHARACTER> characterList_ = new pbc::PopsicleList<global::AC.S_USER_INFO.Types.S_CHARACTER>();
    /// <summary>
    /// Returns the list itself, not a copy; on a built message that list is frozen.
    /// </summary>
    public scg::IList<global::AC.S_USER_INFO.Types.S_CHARACTER> CharacterListList {
      get { return characterList_; }
    }
    public int CharacterListCount {
      get { return characterList_.Count; }
    }
    /// <summary>
    /// Indexing follows list rules, so an index outside 0 to Count - 1 throws.
    /// </summary>
    public global::AC.S_USER_INFO.Types.S_CHARACTER GetCharacterList(int index) {
      return characterList_[index];
    }
    
    public const int HousingItemListFieldNumber = 2;
    /// <summary>
    /// Field 2 holds zero or more housing items and is managed the same way as characterList_.
    /// </summary>
    private pbc::PopsicleList<global::AC.S_USER_INFO.Types.S_HOUSING_ITEM> housingItemList_ = new pbc::PopsicleList<global::AC.S_USER_INFO.Types.S_HOUSING_ITEM>();
    public scg::IList<global::AC.S_USER_INFO.Types.S_HOUSING_ITEM> HousingItemListList {
      get { return housingItemList_; }
    }
    public int HousingItemListCount {
      get { return housingItemList_.Count; }
    }
    public global::AC.S_USER_INFO.Types.S_HOUSING_ITEM GetHousingItemList(int index) {
      return housingItemList_[index];
    }

    /// <summary>
    /// With no top-level required fields, a message with both lists empty is initialized. Otherwise
    /// the first record that is missing a required field makes the whole message report false.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::AC.S_USER_INFO.Types.S_CHARACTER element in CharacterListList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::AC.S_USER_INFO.Types.S_HOUSING_ITEM element in HousingItemListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches the size first. Each list is written only when it is non-empty, as one
      // length-delimited entry per element under the same field number.
      int size = SerializedSize;
      string[] field_names = _sUSERINFOFieldNames;
      if (characterList_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], characterList_);
      }
      if (housingItemList_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], housingItemList_);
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
    /// Each element costs its tag, a varint length prefix and its own size. Example: a character
    /// with Id, Lv and ELv all 1 is 6 bytes, so its entry is 1 + 1 + 6 = 8; two such characters and
    /// no housing items give 16.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::AC.S_USER_INFO.Types.S_CHARACTER element in CharacterListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::AC.S_USER_INFO.Types.S_HOUSING_ITEM element in HousingItemListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type hash with every element's hash. XOR ignores order, so lists holding the same
    /// elements in a different order hash alike, and two equal elements cancel each other out.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::AC.S_USER_INFO.Types.S_CHARACTER i in characterList_)
        hash ^= i.GetHashCode();
      foreach(global::AC.S_USER_INFO.Types.S_HOUSING_ITEM i in housingItemList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Both lists must have the same length and equal elements in the same positions. Order matters
    /// here, even though it does not in GetHashCode.
    /// </summary>
    public override bool Equals(object obj) {
      S_USER_INFO other = obj as S_USER_INFO;
      if (other == null) return false;
      if(characterList_.Count != other.characterList_.Count) return false;
      for (int ix=0; ix < characterList_.Count; ix++)
        if (!characterList_[ix].Equals(other.characterList_[ix])) return false;
      if(housingItemList_.Count != other.housingItemList_.Count) return false;
      for (int ix=0; ix < housingItemList_.Count; ix++)
        if (!housingItemList_[ix].Equals(other.housingItemList_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Prints each list under its field name.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("CharacterList", characterList_, writer);
      PrintField("HousingItemList", housingItemList_, writer);
    }
    
    
    /// <summary>
    /// Each overload runs a new Builder's MergeFrom on the input and then BuildParsed; the registry
    /// variants pass the registry on to the merge.
    /// </summary>
    public static S_USER_INFO ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_USER_INFO ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_USER_INFO ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_USER_INFO ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_USER_INFO ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_USER_INFO ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S_USER_INFO ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S_USER_INFO ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S_USER_INFO ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_USER_INFO ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists, so a built message's lists reject further changes. This is why a builder
    /// must make a new instance before editing after a build.
    /// </summary>
    private S_USER_INFO MakeReadOnly() {
      characterList_.MakeReadOnly();
      housingItemList_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder share the given message until the first edit.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S_USER_INFO prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builder for the outer message. Its list accessors and Add, Set and Clear methods all edit
    /// the private copy that PrepareBuilder provides.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<S_USER_INFO, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the default instance, whose lists are frozen, so the first edit always
      /// makes a copy.
      /// </summary>
      public Builder() {
        result = global::AC.S_USER_INFO.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S_USER_INFO cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private S_USER_INFO result;
      
      /// <summary>
      /// A shared result's lists are frozen, so PrepareBuilder makes a new instance with fresh
      /// lists and merges the old elements into them before any edit.
      /// </summary>
      private S_USER_INFO PrepareBuilder() {
        if (resultIsReadOnly) {
          S_USER_INFO original = result;
          result = new S_USER_INFO();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S_USER_INFO MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared empty instance rather than emptying lists that a built message may
      /// still own.
      /// </summary>
      public override Builder Clear() {
        result = global::AC.S_USER_INFO.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result; a private one is merged into a new builder, so the two
      /// builders' lists are separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override S_USER_INFO DefaultInstanceForType {
        get { return global::AC.S_USER_INFO.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the lists through MakeReadOnly and marks the result shared; a later edit starts
      /// from a copy.
      /// </summary>
      public override S_USER_INFO BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is S_USER_INFO) {
          return MergeFrom((S_USER_INFO) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields are concatenated: other's elements are appended after this builder's.
      /// Merging a message with 2 characters into one with 3 gives 5, duplicates included.
      /// </summary>
      public override Builder MergeFrom(S_USER_INFO other) {
        if (other == global::AC.S_USER_INFO.DefaultInstance) return this;
        PrepareBuilder();
        if (other.characterList_.Count != 0) {
          result.characterList_.Add(other.characterList_);
        }
        if (other.housingItemList_.Count != 0) {
          result.housingItemList_.Add(other.housingItemList_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Each occurrence of tag 10 or 18 is read by ReadMessageArray into the matching list, with
      /// the nested default instance as the prototype for parsing elements. Several occurrences of
      /// the same field add to the list instead of replacing it.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A named field is mapped to its tag through the sorted table; for example
          // "HousingItemList" is at index 1 and becomes 18.
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sUSERINFOFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal >= 0)
              tag = _sUSERINFOFieldTags[field_ordinal];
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
              input.ReadMessageArray(tag, field_name, result.characterList_, global::AC.S_USER_INFO.Types.S_CHARACTER.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.housingItemList_, global::AC.S_USER_INFO.Types.S_HOUSING_ITEM.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the builder's private list after PrepareBuilder, so callers can edit it directly
      /// and the change shows up in the next build.
      /// </summary>
      public pbc::IPopsicleList<global::AC.S_USER_INFO.Types.S_CHARACTER> CharacterListList {
        get { return PrepareBuilder().characterList_; }
      }
      /// <summary>
      /// Count and index reads use result as it stands, without copying.
      /// </summary>
      public int CharacterListCount {
        get { return result.CharacterListCount; }
      }
      public global::AC.S_USER_INFO.Types.S_CHARACTER GetCharacterList(int index) {
        return result.GetCharacterList(index);
      }
      /// <summary>
      /// Replaces the element at index. Null is rejected before any copy is made, and an
      /// out-of-range index throws from the list.
      /// </summary>
      public Builder SetCharacterList(int index, global::AC.S_USER_INFO.Types.S_CHARACTER value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.characterList_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given nested builder and stores the record it produces; the nested builder
      /// itself is not kept.
      /// </summary>
      public Builder SetCharacterList(int index, global::AC.S_USER_INFO.Types.S_CHARACTER.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.characterList_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends the record after a null check.
      /// </summary>
      public Builder AddCharacterList(global::AC.S_USER_INFO.Types.S_CHARACTER value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.characterList_.Add(value);
        return this;
      }
      public Builder AddCharacterList(global::AC.S_USER_INFO.Types.S_CHARACTER.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.characterList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the items of values in enumeration order to the private list.
      /// </summary>
      public Builder AddRangeCharacterList(scg::IEnumerable<global::AC.S_USER_INFO.Types.S_CHARACTER> values) {
        PrepareBuilder();
        result.characterList_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the private list. A message built earlier keeps its own frozen list, because the
      /// builder made a copy before editing after that build.
      /// </summary>
      public Builder ClearCharacterList() {
        PrepareBuilder();
        result.characterList_.Clear();
        return this;
      }
      
      /// <summary>
      /// Private, editable housing list, obtained through PrepareBuilder.
      /// </summary>
      public pbc::IPopsicleList<global::AC.S_USER_INFO.Types.S_HOUSING_ITEM> HousingItemListList {
        get { return PrepareBuilder().housingItemList_; }
      }
      /// <summary>
      /// Reads the count from result without copying it.
      /// </summary>
      public int HousingItemListCount {
        get { return result.HousingItemListCount; }
      }
      public global::AC.S_USER_INFO.Types.S_HOUSING_ITEM GetHousingItemList(int index) {
        return result.GetHousingItemList(index);
      }
      /// <summary>
      /// Replaces the item at index after a null check; an out-of-range index throws from the list.
      /// </summary>
      public Builder SetHousingItemList(int index, global::AC.S_USER_INFO.Types.S_HOUSING_ITEM value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.housingItemList_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the record built from builderForValue at index.
      /// </summary>
      public Builder SetHousingItemList(int index, global::AC.S_USER_INFO.Types.S_HOUSING_ITEM.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.housingItemList_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one housing item after a null check.
      /// </summary>
      public Builder AddHousingItemList(global::AC.S_USER_INFO.Types.S_HOUSING_ITEM value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.housingItemList_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds builderForValue and appends the result.
      /// </summary>
      public Builder AddHousingItemList(global::AC.S_USER_INFO.Types.S_HOUSING_ITEM.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.housingItemList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values in order.
      /// </summary>
      public Builder AddRangeHousingItemList(scg::IEnumerable<global::AC.S_USER_INFO.Types.S_HOUSING_ITEM> values) {
        PrepareBuilder();
        result.housingItemList_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the private housing list; a previously built message is not affected.
      /// </summary>
      public Builder ClearHousingItemList() {
        PrepareBuilder();
        result.housingItemList_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}
