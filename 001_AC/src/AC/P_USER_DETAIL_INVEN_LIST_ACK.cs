/*
 * Defines two immutable protocol-buffers (lite runtime) messages: a reply with a Result code,
 * repeated S_CHARACTER entries, repeated S_DECK entries and an optional CurrentDeckId, and the
 * nested S_CHARACTER message with four unsigned scalar fields. Each message is created or changed
 * only through its nested Builder. The Builder points at a shared instance until its first edit,
 * then copies it, so a message already handed out never changes. Reading goes through
 * Builder.MergeFrom, which maps wire tags or field names to fields. Writing goes through WriteTo,
 * which emits present fields in field-number order after caching the serialized size. Equality,
 * hashing and printing look at has-flags, scalar values and every list element.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  /// <summary>
  /// Outer reply message, read-only from outside. The has-flags tell an absent field from one
  /// holding its default; for example, Result reads RC_SUCCESS both when zero was received and when
  /// nothing was.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_USER_DETAIL_INVEN_LIST_ACK : pb::GeneratedMessageLite<P_USER_DETAIL_INVEN_LIST_ACK, P_USER_DETAIL_INVEN_LIST_ACK.Builder> {
    /// <summary>
    /// Private, so instances come only from the static default or from a Builder, which is how
    /// immutability after building is kept.
    /// </summary>
    private P_USER_DETAIL_INVEN_LIST_ACK() {}
    /// <summary>
    /// Shared empty instance. Builders start from it, and MergeFrom skips it by reference, so
    /// merging the default costs nothing.
    /// </summary>
    private static readonly P_USER_DETAIL_INVEN_LIST_ACK defaultInstance = new P_USER_DETAIL_INVEN_LIST_ACK().MakeReadOnly();
    /// <summary>
    /// Field names kept in ordinal sort order, because MergeFrom looks them up with
    /// Array.BinarySearch; this array and the tag array below must be reordered together.
    /// </summary>
    private static readonly string[] _pUSERDETAILINVENLISTACKFieldNames = new string[] { "CharacterList", "CurrentDeckId", "DeckList", "Result" };
    /// <summary>
    /// Wire tags parallel to the names above. Each tag is the field number shifted left three bits
    /// plus the wire type: Result (1&lt;&lt;3)|0 = 8, CharacterList (2&lt;&lt;3)|2 = 18, DeckList
    /// (3&lt;&lt;3)|2 = 26, CurrentDeckId (4&lt;&lt;3)|0 = 32.
    /// </summary>
    private static readonly uint[] _pUSERDETAILINVENLISTACKFieldTags = new uint[] { 18, 32, 26, 8 };
    public static P_USER_DETAIL_INVEN_LIST_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_USER_DETAIL_INVEN_LIST_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_USER_DETAIL_INVEN_LIST_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values carried in Result. ReadEnum in the outer MergeFrom accepts only these four, so any
      /// other number on the wire does not set Result.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
      }
      /// <summary>
      /// Nested message with four unsigned scalar fields, all encoded as varints; IsInitialized
      /// requires only Serial and Id.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class S_CHARACTER : pb::GeneratedMessageLite<S_CHARACTER, S_CHARACTER.Builder> {
        private S_CHARACTER() {}
        private static readonly S_CHARACTER defaultInstance = new S_CHARACTER().MakeReadOnly();
        /// <summary>
        /// Sorted ordinally ('E' &lt; 'I' &lt; 'L' &lt; 'S') so binary search in MergeFrom works;
        /// for example, "Lv" is index 2 and maps to tag 24.
        /// </summary>
        private static readonly string[] _sCHARACTERFieldNames = new string[] { "ELv", "Id", "Lv", "Serial" };
        /// <summary>
        /// Parallel to the names: ELv is (4&lt;&lt;3)|0 = 32, Id is (2&lt;&lt;3)|0 = 16, Lv is
        /// (3&lt;&lt;3)|0 = 24, Serial is (1&lt;&lt;3)|0 = 8.
        /// </summary>
        private static readonly uint[] _sCHARACTERFieldTags = new uint[] { 32, 16, 24, 8 };
        public static S_CHARACTER DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override S_CHARACTER DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override S_CHARACTER ThisMessage {
          get { return this; }
        }
        
        /// <summary>
        /// Serial is field 1, a 64-bit varint. Its flag is set by SetSerial or, while parsing, by
        /// the return value of ReadUInt64.
        /// </summary>
        public const int SerialFieldNumber = 1;
        private bool hasSerial;
        private ulong serial_;
        public bool HasSerial {
          get { return hasSerial; }
        }
        /// <summary>
        /// CLSCompliant(false) is needed because ulong is not a CLS-compliant type; the same
        /// applies to the uint properties below.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public ulong Serial {
          get { return serial_; }
        }
        
        public const int IdFieldNumber = 2;
        private bool hasId;
        private uint id_;
        public bool HasId {
          get { return hasId; }
        }
        [global::System.CLSCompliant(false)]
        public uint Id {
          get { return id_; }
        }
        
        public const int LvFieldNumber = 3;
        private bool hasLv;
        private uint lv_;
        public bool HasLv {
          get { return hasLv; }
        }
        [global::System.CLSCompliant(false)]
        public uint Lv {
          get { return lv_; }
        }
        
        public const int ELvFieldNumber = 4;
        private bool hasELv;
        private uint eLv_;
        public bool HasELv {
          get { return hasELv; }
        }
        [global::System.CLSCompliant(false)]
        public uint ELv {
          get { return eLv_; }
        }
        
        /// <summary>
        /// Only Serial and Id are required. A character lacking Lv and ELv still counts as
        /// initialized, but one lacking Id does not.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasSerial) return false;
            if (!hasId) return false;
            return true;
          }
        }
        
        /// <summary>
        /// Writes present fields in field-number order 1 to 4. The name index differs from the
        /// field number because the names array is alphabetical; Serial is field 1 but names index
        /// 3.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          // Fills the memoized size before anything is written; the returned value is not used
          // here.
          CalcSerializedSize();
          string[] field_names = _sCHARACTERFieldNames;
          if (hasSerial) {
            output.WriteUInt64(1, field_names[3], Serial);
          }
          if (hasId) {
            output.WriteUInt32(2, field_names[1], Id);
          }
          if (hasLv) {
            output.WriteUInt32(3, field_names[2], Lv);
          }
          if (hasELv) {
            output.WriteUInt32(4, field_names[0], ELv);
          }
        }
        
        /// <summary>
        /// -1 marks "not computed yet". Real sizes are never negative, so a size of 0 (all fields
        /// absent) is cached like any other.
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
        /// Adds tag plus varint length for each present field and stores the sum; absent fields add
        /// nothing. The cache is never reset, which holds only because the instance does not change
        /// after it is built.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
        
          size = 0;
          if (hasSerial) {
            size += pb::CodedOutputStream.ComputeUInt64Size(1, Serial);
          }
          if (hasId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, Id);
          }
          if (hasLv) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, Lv);
          }
          if (hasELv) {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, ELv);
          }
          memoizedSerializedSize = size;
          return size;
        }
        
        /// <summary>
        /// Starts from the type's hash and XORs in each present field, so two messages that are
        /// Equal give the same hash.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasSerial) hash ^= serial_.GetHashCode();
          if (hasId) hash ^= id_.GetHashCode();
          if (hasLv) hash ^= lv_.GetHashCode();
          if (hasELv) hash ^= eLv_.GetHashCode();
          return hash;
        }
        
        /// <summary>
        /// Equal only when every field has the same has-flag and, where set, the same value; an Id
        /// explicitly set to 0 differs from an absent Id.
        /// </summary>
        public override bool Equals(object obj) {
          S_CHARACTER other = obj as S_CHARACTER;
          if (other == null) return false;
          if (hasSerial != other.hasSerial || (hasSerial && !serial_.Equals(other.serial_))) return false;
          if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
          if (hasLv != other.hasLv || (hasLv && !lv_.Equals(other.lv_))) return false;
          if (hasELv != other.hasELv || (hasELv && !eLv_.Equals(other.eLv_))) return false;
          return true;
        }
        
        /// <summary>
        /// Hands each field's has-flag together with its value to the base class's PrintField, in
        /// field-number order.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("Serial", hasSerial, serial_, writer);
          PrintField("Id", hasId, id_, writer);
          PrintField("Lv", hasLv, lv_, writer);
          PrintField("ELv", hasELv, eLv_, writer);
        }
        
        #region MessageLite methods fixed up for Builder
        /// <summary>
        /// Every ParseFrom and ParseDelimitedFrom overload follows one path: a new Builder merges
        /// the input, then the base builder's BuildParsed produces the message.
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
        /// The delimited variants first read a length prefix, which lets several messages follow
        /// one another on one stream.
        /// </summary>
        public static S_CHARACTER ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static S_CHARACTER ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_CHARACTER ParseFrom(pb::ICodedInputStream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static S_CHARACTER ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// There are no lists to mark read-only, so this returns the instance; the builder's
        /// resultIsReadOnly flag is what stops later writes to it.
        /// </summary>
        private S_CHARACTER MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// ToBuilder shares this instance with the new builder instead of copying it; the copy is
        /// made only when the builder is first changed.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_CHARACTER prototype) {
          return new Builder(prototype);
        }
        #endregion
        
        /// <summary>
        /// Copy-on-write builder. While resultIsReadOnly is true, result may be a shared, built
        /// instance, and PrepareBuilder swaps in a private copy before any change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<S_CHARACTER, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// Starts on the shared default, so no message is allocated until a field is set or a
          /// stream is merged.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(S_CHARACTER cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// True while result may be visible elsewhere: the default, a prototype given to the
          /// constructor, or a message already returned by BuildPartial. Every mutator checks it
          /// through PrepareBuilder.
          /// </summary>
          private bool resultIsReadOnly;
          private S_CHARACTER result;
          
          /// <summary>
          /// Copies the shared result into a new instance on the first edit. resultIsReadOnly is
          /// cleared before MergeFrom(original) runs, because that MergeFrom calls PrepareBuilder
          /// itself and would otherwise start another copy.
          /// </summary>
          private S_CHARACTER PrepareBuilder() {
            if (resultIsReadOnly) {
              S_CHARACTER original = result;
              result = new S_CHARACTER();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Reading MessageBeingBuilt triggers the copy, so the base class always receives the
          /// private, writable instance.
          /// </summary>
          protected override S_CHARACTER MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Drops all fields by pointing back at the shared default; messages built earlier are
          /// not touched.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by both builders because each copies before writing.
          /// A writable one must be copied now, or edits in one builder would show in the other.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override S_CHARACTER DefaultInstanceForType {
            get { return global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER.DefaultInstance; }
          }
          
          /// <summary>
          /// Returns result without checking required fields and marks it read-only, so the next
          /// setter copies instead of changing the returned message. Calling it twice with no edit
          /// in between returns the same instance.
          /// </summary>
          public override S_CHARACTER BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// Uses the typed overload when other is an S_CHARACTER and leaves other message types to
          /// the base class.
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
          /// Copies only the fields other has set, overwriting ours; fields unset in other leave
          /// ours unchanged.
          /// </summary>
          public override Builder MergeFrom(S_CHARACTER other) {
            if (other == global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasSerial) {
              Serial = other.Serial;
            }
            if (other.HasId) {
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
          
          /// <summary>
          /// Reading without a registry uses the empty one.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Loops until ReadTag reports the end of input. Each scalar case overwrites its field,
          /// so when a tag appears twice the later value wins.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag with a name means the stream identified the field by name. The name is
              // turned into its tag through the sorted names array; names not found go to
              // ParseUnknownField and the loop moves on.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_sCHARACTERFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sCHARACTERFieldTags[field_ordinal];
                else {
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A zero tag with no name cannot stand for any field, so parsing stops with an
                // exception.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag closes the enclosing group, so reading of this message ends
                  // here.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    return this;
                  }
                  // Any other unrecognised tag is handed to ParseUnknownField, and parsing
                  // continues with the next tag.
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  // ReadUInt64 writes directly into result, and its return value becomes the
                  // has-flag.
                  result.hasSerial = input.ReadUInt64(ref result.serial_);
                  break;
                }
                case 16: {
                  result.hasId = input.ReadUInt32(ref result.id_);
                  break;
                }
                case 24: {
                  result.hasLv = input.ReadUInt32(ref result.lv_);
                  break;
                }
                case 32: {
                  result.hasELv = input.ReadUInt32(ref result.eLv_);
                  break;
                }
              }
            }
            return this;
          }
          
          
          /// <summary>
          /// The Has and get members read result without PrepareBuilder, so reading never causes a
          /// copy.
          /// </summary>
          public bool HasSerial {
            get { return result.hasSerial; }
          }
          [global::System.CLSCompliant(false)]
          public ulong Serial {
            get { return result.Serial; }
            set { SetSerial(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetSerial(ulong value) {
            PrepareBuilder();
            result.hasSerial = true;
            result.serial_ = value;
            return this;
          }
          /// <summary>
          /// Clearing resets both the flag and the value to 0, so Equals, hashing and output treat
          /// the field as absent.
          /// </summary>
          public Builder ClearSerial() {
            PrepareBuilder();
            result.hasSerial = false;
            result.serial_ = 0UL;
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
        /// <summary>
        /// Reading AC.Protocol.Descriptor makes that type's static initialization run before
        /// S_CHARACTER is first used; the comparison result is discarded.
        /// </summary>
        static S_CHARACTER() {
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
      }
      
    }
    #endregion
    
    /// <summary>
    /// Result is field 1 and required by IsInitialized. Its default is RC_SUCCESS, so HasResult
    /// must be checked to tell a received RC_SUCCESS from no value at all.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.EResultCode result_ = global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.EResultCode Result {
      get { return result_; }
    }
    
    public const int CharacterListFieldNumber = 2;
    /// <summary>
    /// Repeated field 2. It starts empty, is marked read-only by MakeReadOnly when the message is
    /// built, and is exposed as an IList through CharacterListList.
    /// </summary>
    private pbc::PopsicleList<global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER> characterList_ = new pbc::PopsicleList<global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER>();
    public scg::IList<global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER> CharacterListList {
      get { return characterList_; }
    }
    public int CharacterListCount {
      get { return characterList_.Count; }
    }
    /// <summary>
    /// Indexes the list directly, with no range check of its own.
    /// </summary>
    public global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER GetCharacterList(int index) {
      return characterList_[index];
    }
    
    public const int DeckListFieldNumber = 3;
    /// <summary>
    /// Repeated field 3, holding S_DECK messages parsed against S_DECK.DefaultInstance; it follows
    /// the same rules as the character list.
    /// </summary>
    private pbc::PopsicleList<global::AC.S_DECK> deckList_ = new pbc::PopsicleList<global::AC.S_DECK>();
    public scg::IList<global::AC.S_DECK> DeckListList {
      get { return deckList_; }
    }
    public int DeckListCount {
      get { return deckList_.Count; }
    }
    public global::AC.S_DECK GetDeckList(int index) {
      return deckList_[index];
    }
    
    /// <summary>
    /// Optional field 4. Nothing in this message ties its value to an entry in DeckList.
    /// </summary>
    public const int CurrentDeckIdFieldNumber = 4;
    private bool hasCurrentDeckId;
    private uint currentDeckId_;
    public bool HasCurrentDeckId {
      get { return hasCurrentDeckId; }
    }
    [global::System.CLSCompliant(false)]
    public uint CurrentDeckId {
      get { return currentDeckId_; }
    }
    
    /// <summary>
    /// Requires Result, then every character and every deck to be initialized, so one character
    /// lacking Serial makes the whole reply uninitialized. Empty lists pass.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        foreach (global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER element in CharacterListList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::AC.S_DECK element in DeckListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Lists are written only when non-empty, each element as its own length-delimited entry under
    /// tag 18 or 26, keeping list order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pUSERDETAILINVENLISTACKFieldNames;
      if (hasResult) {
        // The enum is passed both as its int wire value and as the enum value itself.
        output.WriteEnum(1, field_names[3], (int) Result, Result);
      }
      if (characterList_.Count > 0) {
        output.WriteMessageArray<global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER>(2, field_names[0], characterList_);
      }
      if (deckList_.Count > 0) {
        output.WriteMessageArray<global::AC.S_DECK>(3, field_names[2], deckList_);
      }
      if (hasCurrentDeckId) {
        output.WriteUInt32(4, field_names[1], CurrentDeckId);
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
    /// For each list element, ComputeMessageSize adds the tag, the length prefix and the element's
    /// size. For example, two characters of 12 bytes each add 2 × (1 + 1 + 12) = 28 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      foreach (global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER element in CharacterListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (global::AC.S_DECK element in DeckListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      if (hasCurrentDeckId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, CurrentDeckId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with present scalars and with every list element. XOR ignores order, so
    /// lists holding the same elements in another order hash alike, while Equals still tells them
    /// apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      foreach(global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER i in characterList_)
        hash ^= i.GetHashCode();
      foreach(global::AC.S_DECK i in deckList_)
        hash ^= i.GetHashCode();
      if (hasCurrentDeckId) hash ^= currentDeckId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must match in count and in the element at each index, so order matters; scalars follow
    /// the has-flag rule used in S_CHARACTER.
    /// </summary>
    public override bool Equals(object obj) {
      P_USER_DETAIL_INVEN_LIST_ACK other = obj as P_USER_DETAIL_INVEN_LIST_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if(characterList_.Count != other.characterList_.Count) return false;
      for(int ix=0; ix < characterList_.Count; ix++)
        if(!characterList_[ix].Equals(other.characterList_[ix])) return false;
      if(deckList_.Count != other.deckList_.Count) return false;
      for(int ix=0; ix < deckList_.Count; ix++)
        if(!deckList_[ix].Equals(other.deckList_[ix])) return false;
      if (hasCurrentDeckId != other.hasCurrentDeckId || (hasCurrentDeckId && !currentDeckId_.Equals(other.currentDeckId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Lists are printed through the list overload of PrintField, which takes no has-flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("CharacterList", characterList_, writer);
      PrintField("DeckList", deckList_, writer);
      PrintField("CurrentDeckId", hasCurrentDeckId, currentDeckId_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// These overloads follow the same merge-then-BuildParsed path as the S_CHARACTER ones.
    /// </summary>
    public static P_USER_DETAIL_INVEN_LIST_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_LIST_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_LIST_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_LIST_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_LIST_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_LIST_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_LIST_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_LIST_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Marks both lists read-only before the message is handed out. Later builder edits go to the
    /// lists of a fresh copy made by PrepareBuilder.
    /// </summary>
    private P_USER_DETAIL_INVEN_LIST_ACK MakeReadOnly() {
      characterList_.MakeReadOnly();
      deckList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_USER_DETAIL_INVEN_LIST_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Same copy-on-write builder as S_CHARACTER.Builder, extended with list editing. Every list
    /// change also goes through PrepareBuilder first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_USER_DETAIL_INVEN_LIST_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_USER_DETAIL_INVEN_LIST_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_USER_DETAIL_INVEN_LIST_ACK result;
      
      /// <summary>
      /// The copy is filled by MergeFrom, which appends the original's list elements to the new,
      /// empty lists and copies its set scalars.
      /// </summary>
      private P_USER_DETAIL_INVEN_LIST_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_USER_DETAIL_INVEN_LIST_ACK original = result;
          result = new P_USER_DETAIL_INVEN_LIST_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_USER_DETAIL_INVEN_LIST_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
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
      
      public override P_USER_DETAIL_INVEN_LIST_ACK DefaultInstanceForType {
        get { return global::AC.P_USER_DETAIL_INVEN_LIST_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// After this, result's lists are read-only and resultIsReadOnly is set, so the next edit
      /// starts from a fresh copy.
      /// </summary>
      public override P_USER_DETAIL_INVEN_LIST_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_USER_DETAIL_INVEN_LIST_ACK) {
          return MergeFrom((P_USER_DETAIL_INVEN_LIST_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars set in other overwrite ours, while list elements from other are appended after
      /// ours; merging a reply with 2 characters into one holding 3 gives 5.
      /// </summary>
      public override Builder MergeFrom(P_USER_DETAIL_INVEN_LIST_ACK other) {
        if (other == global::AC.P_USER_DETAIL_INVEN_LIST_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        // Empty lists are skipped, so no append is attempted for them.
        if (other.characterList_.Count != 0) {
          result.characterList_.Add(other.characterList_);
        }
        if (other.deckList_.Count != 0) {
          result.deckList_.Add(other.deckList_);
        }
        if (other.HasCurrentDeckId) {
          CurrentDeckId = other.CurrentDeckId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Repeated fields accumulate: each tag 18 or 26 in the stream appends one element to its
      /// list, while the scalar fields keep the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pUSERDETAILINVENLISTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pUSERDETAILINVENLISTACKFieldTags[field_ordinal];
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
            // Result arrives as a varint under tag 8. When ReadEnum does not recognise the number,
            // the raw value is only placed in unknown and hasResult is not set here, so a reply
            // whose only Result entry is 7 fails IsInitialized.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              // Each element is parsed against the S_CHARACTER default instance and appended to
              // the private list.
              input.ReadMessageArray(tag, field_name, result.characterList_, global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.deckList_, global::AC.S_DECK.DefaultInstance, extensionRegistry);
              break;
            }
            case 32: {
              result.hasCurrentDeckId = input.ReadUInt32(ref result.currentDeckId_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so a shared or already-built instance is never changed.
      /// </summary>
      public Builder SetResult(global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets to RC_SUCCESS, the field's default, and clears the flag.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder, so the caller edits the builder's private list directly. After
      /// BuildPartial that list belongs to the built message and is read-only, so fetch it again
      /// before further edits.
      /// </summary>
      public pbc::IPopsicleList<global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER> CharacterListList {
        get { return PrepareBuilder().characterList_; }
      }
      /// <summary>
      /// Count and GetCharacterList read result without PrepareBuilder, so they never cause a copy.
      /// </summary>
      public int CharacterListCount {
        get { return result.CharacterListCount; }
      }
      public global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER GetCharacterList(int index) {
        return result.GetCharacterList(index);
      }
      /// <summary>
      /// Replaces the element at index. A null value is rejected before any copy is made.
      /// </summary>
      public Builder SetCharacterList(int index, global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.characterList_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder at once and stores the result. That builder's BuildPartial marks
      /// its message read-only, so later edits to it do not reach this list.
      /// </summary>
      public Builder SetCharacterList(int index, global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.characterList_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one element after a null check.
      /// </summary>
      public Builder AddCharacterList(global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.characterList_.Add(value);
        return this;
      }
      public Builder AddCharacterList(global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.characterList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each item of values in order.
      /// </summary>
      public Builder AddRangeCharacterList(scg::IEnumerable<global::AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER> values) {
        PrepareBuilder();
        result.characterList_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's private list; a message built earlier keeps its own elements.
      /// </summary>
      public Builder ClearCharacterList() {
        PrepareBuilder();
        result.characterList_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same behaviour as CharacterListList: fetching it prepares a private copy that can then be
      /// edited.
      /// </summary>
      public pbc::IPopsicleList<global::AC.S_DECK> DeckListList {
        get { return PrepareBuilder().deckList_; }
      }
      public int DeckListCount {
        get { return result.DeckListCount; }
      }
      public global::AC.S_DECK GetDeckList(int index) {
        return result.GetDeckList(index);
      }
      /// <summary>
      /// Replaces a deck at index after rejecting null, as SetCharacterList does.
      /// </summary>
      public Builder SetDeckList(int index, global::AC.S_DECK value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.deckList_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the deck builder immediately and stores the resulting message at index.
      /// </summary>
      public Builder SetDeckList(int index, global::AC.S_DECK.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.deckList_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one deck after a null check.
      /// </summary>
      public Builder AddDeckList(global::AC.S_DECK value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.deckList_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the deck builder immediately and appends the resulting message.
      /// </summary>
      public Builder AddDeckList(global::AC.S_DECK.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.deckList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every deck in values in order.
      /// </summary>
      public Builder AddRangeDeckList(scg::IEnumerable<global::AC.S_DECK> values) {
        PrepareBuilder();
        result.deckList_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears only this builder's private deck list.
      /// </summary>
      public Builder ClearDeckList() {
        PrepareBuilder();
        result.deckList_.Clear();
        return this;
      }
      
      public bool HasCurrentDeckId {
        get { return result.hasCurrentDeckId; }
      }
      [global::System.CLSCompliant(false)]
      public uint CurrentDeckId {
        get { return result.CurrentDeckId; }
        set { SetCurrentDeckId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCurrentDeckId(uint value) {
        PrepareBuilder();
        result.hasCurrentDeckId = true;
        result.currentDeckId_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and the flag to false, so the field is left out of WriteTo and the
      /// size.
      /// </summary>
      public Builder ClearCurrentDeckId() {
        PrepareBuilder();
        result.hasCurrentDeckId = false;
        result.currentDeckId_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches AC.Protocol.Descriptor so that type's static initialization runs before this message
    /// is first used.
    /// </summary>
    static P_USER_DETAIL_INVEN_LIST_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
