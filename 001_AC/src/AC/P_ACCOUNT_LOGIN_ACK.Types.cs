/*
 * Defines five small message types nested in P_ACCOUNT_LOGIN_ACK.Types for the
 * Google.ProtocolBuffers lite runtime, plus an enum of four result codes. Their fields are all
 * unsigned 32- or 64-bit integers, except for one bool. Every message keeps a presence flag beside
 * each value. WriteTo emits only the set fields, as varints in field-number order, and the encoded
 * size is cached until a setter on the message resets it. Messages are filled through a nested
 * Builder, which starts out sharing a read-only instance and copies that instance's set fields
 * into a new one on the first change. The Builder reads input by mapping each tag, or each field
 * name on name-keyed streams, to a field. Building hands the builder's instance out and marks the
 * builder read-only again, so a later change copies first and leaves the returned message
 * untouched.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
namespace AC {
  public sealed partial class P_ACCOUNT_LOGIN_ACK : pb::GeneratedMessageLite<P_ACCOUNT_LOGIN_ACK, P_ACCOUNT_LOGIN_ACK.Builder> {
    public static partial class Types {
      public sealed partial class S_CHARACTER_BOOK : pb::GeneratedMessageLite<S_CHARACTER_BOOK, S_CHARACTER_BOOK.Builder> {
        /// <summary>
        /// Message with two fields: Id (field 1, uint, required) and MaxLv (field 2, bool,
        /// optional). The constructor is private, so instances come only from the static default
        /// below and from the nested Builder's PrepareBuilder.
        /// </summary>
        private S_CHARACTER_BOOK() {}
        /// <summary>
        /// Created once during type initialisation and shared by every builder that has not yet
        /// been written to. The message setters throw InvalidOperationException when called on this
        /// object, which keeps the shared default unset. MakeReadOnly only returns the same
        /// instance.
        /// </summary>
        private static readonly S_CHARACTER_BOOK defaultInstance = new S_CHARACTER_BOOK().MakeReadOnly();
        /// <summary>
        /// Ordinal sort order is needed for Array.BinarySearch in the parser. "Id" comes before
        /// "MaxLv" because 'I' (0x49) sorts below 'M' (0x4D).
        /// </summary>
        private static readonly string[] _sCHARACTERBOOKFieldNames = new string[] { "Id", "MaxLv" };
        /// <summary>
        /// Parallel to the name table: a name found at index i is replaced by the tag at index i.
        /// Both tags use wire type 0, because a bool is encoded as a varint just like an integer.
        /// </summary>
        private static readonly uint[] _sCHARACTERBOOKFieldTags = new uint[] { 8, 16 };
        /// <summary>
        /// Shared unset instance. Builder.MergeFrom compares against it by reference to skip
        /// merging it, and Clear points a builder back at it.
        /// </summary>
        public static S_CHARACTER_BOOK DefaultInstance {
          get { return defaultInstance; }
        }
        
        /// <summary>
        /// Lets library code that holds only an instance reach the same shared default.
        /// </summary>
        public override S_CHARACTER_BOOK DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        /// <summary>
        /// Returns this as the concrete type, so base-class members can hand back S_CHARACTER_BOOK
        /// without a cast.
        /// </summary>
        protected override S_CHARACTER_BOOK ThisMessage {
          get { return this; }
        }
        
        /// <summary>
        /// Field number 1 with wire type 0 gives tag 8 (1 &lt;&lt; 3 | 0). The parser switch
        /// matches that literal tag rather than this constant.
        /// </summary>
        public const int IdFieldNumber = 1;
        /// <summary>
        /// The presence flag is separate from the value, so Id set to 0 differs from Id never set.
        /// IsInitialized, WriteTo, Equals and GetHashCode all read the flag rather than the value.
        /// </summary>
        private bool hasId;
        private uint id_;
        public bool HasId {
          get { return hasId; }
        }
        /// <summary>
        /// uint is not CLS-compliant, so the attribute marks this public member as exempt instead
        /// of the compiler warning about it. The same applies to every uint and ulong member below.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public uint Id {
          get { return id_; }
          // Rejects the shared default, marks the field present and drops the cached size to -1 so
          // the next size query recounts. Setting 0 still counts: WriteTo then emits tag 8 and one
          // zero byte.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); id_ = value; hasId = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Field 2 with wire type 0 gives tag 16.
        /// </summary>
        public const int MaxLvFieldNumber = 2;
        private bool hasMaxLv;
        /// <summary>
        /// Defaults to false when unset; HasMaxLv tells an explicit false apart from no value.
        /// </summary>
        private bool maxLv_;
        public bool HasMaxLv {
          get { return hasMaxLv; }
        }
        public bool MaxLv {
          get { return maxLv_; }
          // Setting MaxLv to false still marks it present, so it costs 2 bytes on the wire: tag 16
          // and a 0 byte.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); maxLv_ = value; hasMaxLv = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Only Id is required. A message holding just MaxLv = true reports false, while one
        /// holding only Id = 0 reports true.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasId) return false;
            return true;
          }
        }
        
        /// <summary>
        /// Writes Id and then MaxLv, each only when its flag is set. The field_names entry gives
        /// the name for streams that key fields by name, using the same sorted table the parser
        /// searches on read.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          // Fills the size cache before writing, so a later SerializedSize read on this message is
          // answered from the cache.
          CalcSerializedSize();
          string[] field_names = _sCHARACTERBOOKFieldNames;
          if (hasId) {
            output.WriteUInt32(1, field_names[0], Id);
          }
          if (hasMaxLv) {
            output.WriteBool(2, field_names[1], MaxLv);
          }
        }
        
        /// <summary>
        /// Per-instance cache of the encoded size, starting at -1 (not computed). Only the
        /// message's own setters reset it.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Answers from the cache once it is filled; otherwise it computes the size and stores it.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Worked example: Id = 200 and MaxLv = true. Id costs 1 tag byte plus 2 varint bytes,
        /// because 200 is above 127, and MaxLv costs 1 + 1, so the result is 5. With nothing set
        /// the result is 0, and that 0 is cached too.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
        
          size = 0;
          if (hasId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, Id);
          }
          if (hasMaxLv) {
            // ComputeBoolSize always counts a single value byte for the bool, whether it is true
            // or false.
            size += pb::CodedOutputStream.ComputeBoolSize(2, MaxLv);
          }
          memoizedSerializedSize = size;
          return size;
        }
        
        /// <summary>
        /// Seeded with the runtime type's hash and then XORed with each set field. bool.GetHashCode
        /// gives 1 for true and 0 for false, so MaxLv set to false leaves the hash as if MaxLv were
        /// unset, while Equals still tells the two apart.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasId) hash ^= id_.GetHashCode();
          if (hasMaxLv) hash ^= maxLv_.GetHashCode();
          return hash;
        }
        
        /// <summary>
        /// The as-cast turns any other type, and null, into an unequal result. Each field must be
        /// present on both sides with an equal value, or absent on both.
        /// </summary>
        public override bool Equals(object obj) {
          S_CHARACTER_BOOK other = obj as S_CHARACTER_BOOK;
          if (other == null) return false;
          if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
          if (hasMaxLv != other.hasMaxLv || (hasMaxLv && !maxLv_.Equals(other.maxLv_))) return false;
          return true;
        }
        
        /// <summary>
        /// Prints in field-number order, passing each presence flag along with its value.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("Id", hasId, id_, writer);
          PrintField("MaxLv", hasMaxLv, maxLv_, writer);
        }
        
        #region MessageLite methods fixed up for Builder
        /// <summary>
        /// Each overload merges into a new builder and finishes with BuildParsed, so parsing never
        /// changes an existing message. Fields absent from the input stay unset in the result.
        /// </summary>
        public static S_CHARACTER_BOOK ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_CHARACTER_BOOK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_CHARACTER_BOOK ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_CHARACTER_BOOK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_CHARACTER_BOOK ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_CHARACTER_BOOK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads a varint length prefix first and parses only that many bytes, so several messages
        /// can sit back to back on one stream.
        /// </summary>
        public static S_CHARACTER_BOOK ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static S_CHARACTER_BOOK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Goes directly to Builder.MergeFrom(ICodedInputStream), which supplies an empty extension
        /// registry.
        /// </summary>
        public static S_CHARACTER_BOOK ParseFrom(pb::ICodedInputStream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static S_CHARACTER_BOOK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance without changing it. Read-only status is tracked by each
        /// builder's resultIsReadOnly flag, not by the message.
        /// </summary>
        private S_CHARACTER_BOOK MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new builder shares this message until its first change. ToBuilder followed by a
        /// setter therefore copies Id and MaxLv into a fresh instance and leaves this message as it
        /// was.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_CHARACTER_BOOK prototype) {
          return new Builder(prototype);
        }
        #endregion
        
        /// <summary>
        /// The field initializers above have already run when this body executes. The ignored
        /// ReferenceEquals call only reads AC.Protocol.Descriptor, which makes that type finish its
        /// own initialisation first.
        /// </summary>
        static S_CHARACTER_BOOK() {
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
        public sealed partial class Builder : pb::GeneratedBuilderLite<S_CHARACTER_BOOK, Builder> {
          /// <summary>
          /// Returns this as the concrete Builder, so fluent calls inherited from the base class
          /// keep the concrete type.
          /// </summary>
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// A new builder holds the shared default, marked read-only. Building straight away
          /// returns DefaultInstance itself, with no allocation.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Used by ToBuilder, CreateBuilder(prototype) and Clone. The given message is shared,
          /// not copied, until PrepareBuilder runs.
          /// </summary>
          internal Builder(S_CHARACTER_BOOK cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// True while result may be shared with DefaultInstance, a prototype, another builder or
          /// a message already built. Every write path calls PrepareBuilder, which copies when this
          /// is true.
          /// </summary>
          private bool resultIsReadOnly;
          private S_CHARACTER_BOOK result;
          
          /// <summary>
          /// Trace: a new builder gets SetId(9). result is DefaultInstance, so a fresh message is
          /// made, the flag drops to false, and MergeFrom(DefaultInstance) returns early on the
          /// reference check. SetId then writes 9 into the fresh message.
          /// </summary>
          private S_CHARACTER_BOOK PrepareBuilder() {
            if (resultIsReadOnly) {
              S_CHARACTER_BOOK original = result;
              result = new S_CHARACTER_BOOK();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          /// <summary>
          /// Reads result directly, without PrepareBuilder, so asking does not force a copy.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Library code that reaches the message through this property always gets a private,
          /// writable instance.
          /// </summary>
          protected override S_CHARACTER_BOOK MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Drops any fields set so far by pointing back at the shared default. The discarded
          /// instance is not touched, so a message already built from it keeps its values.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// Trace: after SetId(4) the flag is false, so the clone gets its own copy through
          /// MergeFrom. A later SetId(5) on either builder leaves the other one at 4.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          /// <summary>
          /// Same shared default as the message-level property, reached through its full name.
          /// </summary>
          public override S_CHARACTER_BOOK DefaultInstanceForType {
            get { return global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK.DefaultInstance; }
          }
          
          /// <summary>
          /// With no change since the last build, or none at all, the shared result is returned
          /// again. Otherwise the private result is handed out and the flag goes back to true.
          /// IsInitialized is not consulted here.
          /// </summary>
          public override S_CHARACTER_BOOK BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          
          public override Builder MergeFrom(pb::IMessageLite other) {
            // Other message types go to the base merge; a matching type takes the field-by-field
            // path below.
            if (other is S_CHARACTER_BOOK) {
              return MergeFrom((S_CHARACTER_BOOK) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Copies through the builder's own setters, each of which calls PrepareBuilder; the
          /// explicit call has already done any copy. Example: a builder holding Id = 1 and MaxLv =
          /// true, merged with a message holding only Id = 2, ends with Id = 2 and MaxLv = true.
          /// </summary>
          public override Builder MergeFrom(S_CHARACTER_BOOK other) {
            if (other == global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasId) {
              Id = other.Id;
            }
            if (other.HasMaxLv) {
              MaxLv = other.MaxLv;
            }
            return this;
          }
          
          /// <summary>
          /// Parses without extensions by passing the library's empty registry.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tag after tag until ReadTag returns false at the end of input. PrepareBuilder
          /// runs first because the cases write straight into result's fields and bypass the
          /// message setters; without it they would write into a shared instance.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A tag of 0 paired with a name comes from a name-keyed stream. "MaxLv" resolves to
              // index 1 and so to tag 16, and the switch then reads it as a bool.
              if(tag == 0 && field_name != null) {
                // The search is ordinal, so a differently cased name such as "maxLv" is not found
                // and goes to ParseUnknownField.
                int field_ordinal = global::System.Array.BinarySearch(_sCHARACTERBOOKFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sCHARACTERBOOKFieldTags[field_ordinal];
                else {
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                case 0: {
                  // Reached only when ReadTag reports tag 0 with no name, which no valid varint
                  // field can produce.
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag, such as 12 (field 1 with wire type 4), ends this message
                  // when it is read as a group, and any fields already read are kept.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    return this;
                  }
                  // Any other tag, for example 24 for a field 3 this message does not declare,
                  // goes to ParseUnknownField and the loop continues. WriteTo writes only Id and
                  // MaxLv, so such input does not come back out through it.
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  // The read's return value becomes the presence flag. A second tag 8 later in the
                  // input overwrites the first, so the last Id wins.
                  result.hasId = input.ReadUInt32(ref result.id_);
                  break;
                }
                case 16: {
                  // Field 2 read as a varint bool (tag 16 = 2 << 3 | 0).
                  result.hasMaxLv = input.ReadBool(ref result.maxLv_);
                  break;
                }
              }
            }

            // Reached when the input is exhausted. Fields the input did not mention keep whatever
            // the builder held before the merge.
            return this;
          }
          
          
          #region Properties
          /// <summary>
          /// Reads result without copying, so a builder still sharing the default reports false.
          /// </summary>
          public bool HasId {
            get { return result.hasId; }
          }
          [global::System.CLSCompliant(false)]
          public uint Id {
            // Reads result without copying, so it returns 0 until Id has been set or merged in.
            get { return result.Id; }
            set { SetId(value); }
          }
          /// <summary>
          /// Copies first if result is shared, then writes the value and the flag directly. It
          /// returns the builder so calls can be chained.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public Builder SetId(uint value) {
            PrepareBuilder();
            result.hasId = true;
            result.id_ = value;
            return this;
          }
          /// <summary>
          /// Also forces a copy when result is shared. Afterwards the builder's IsInitialized is
          /// false, because Id is the one required field.
          /// </summary>
          public Builder ClearId() {
            PrepareBuilder();
            result.hasId = false;
            // Clearing resets the value to 0 too, so the getter never shows a stale value once
            // HasId is false.
            result.id_ = 0;
            return this;
          }
          
          /// <summary>
          /// Reads result directly, so it needs no copy.
          /// </summary>
          public bool HasMaxLv {
            get { return result.hasMaxLv; }
          }
          /// <summary>
          /// Setting through the property and calling SetMaxLv take the same path.
          /// </summary>
          public bool MaxLv {
            get { return result.MaxLv; }
            set { SetMaxLv(value); }
          }
          /// <summary>
          /// Marks MaxLv present even for false, so the built message writes it.
          /// </summary>
          public Builder SetMaxLv(bool value) {
            PrepareBuilder();
            result.hasMaxLv = true;
            result.maxLv_ = value;
            return this;
          }
          /// <summary>
          /// After this, a later merge of a message without MaxLv leaves it unset.
          /// </summary>
          public Builder ClearMaxLv() {
            PrepareBuilder();
            result.hasMaxLv = false;
            result.maxLv_ = false;
            return this;
          }
          #endregion
        }
      }
      
      /// <summary>
      /// Message with three uint fields, Id, Count and RewardId (field numbers 1 to 3), all of them
      /// required. Its default instance and lookup tables are assigned in an explicit static
      /// constructor, not by field initializers.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class S_ACHIEVEMENT : pb::GeneratedMessageLite<S_ACHIEVEMENT, S_ACHIEVEMENT.Builder> {
        /// <summary>
        /// Private, so only the static default and the nested Builder create instances.
        /// </summary>
        private S_ACHIEVEMENT() {
        }
        static S_ACHIEVEMENT() {
          // Set up before the name and tag tables. Any instance made later, including by builders,
          // starts from this shared, unset message.
          defaultInstance = new S_ACHIEVEMENT().MakeReadOnly();
          // Names must stay in ordinal sort order because the parser looks them up with
          // Array.BinarySearch. Tags are a parallel array, so "Count" at index 0 pairs with tag
          // 16. Adding a field means inserting both entries at the same sorted position.
          _sACHIEVEMENTFieldNames = new string[] { "Count", "Id", "RewardId" };
          // RewardId at index 2 maps to tag 24 (3 << 3 | 0).
          _sACHIEVEMENTFieldTags = new uint[] { 16, 8, 24 };
          // The comparison result is discarded. The call only touches AC.Protocol.Descriptor so
          // that its static initialisation has run before this type is used.
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
        
        /// <summary>
        /// The parser switch uses the literal tags 8, 16 and 24 rather than these constants, so a
        /// change to a field number must also be made in the tag cases and the tag table.
        /// </summary>
        public const int IdFieldNumber = 1;
        public const int CountFieldNumber = 2;
        public const int RewardIdFieldNumber = 3;
        
        /// <summary>
        /// Assigned once in the static constructor above; readonly stops any later replacement.
        /// </summary>
        private static readonly S_ACHIEVEMENT defaultInstance;
        private static readonly string[] _sACHIEVEMENTFieldNames;
        private static readonly uint[] _sACHIEVEMENTFieldTags;
        
        /// <summary>
        /// One presence flag per field. All three must be true for IsInitialized to report true.
        /// </summary>
        private bool hasId;
        private uint id_;
        private bool hasCount;
        private uint count_;
        private bool hasRewardId;
        private uint rewardId_;
        /// <summary>
        /// -1 means "not computed yet". Real sizes are never negative, so the sentinel cannot
        /// collide with one.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Shared unset instance; BuildPartial on a builder that was never written to returns it.
        /// </summary>
        public static S_ACHIEVEMENT DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override S_ACHIEVEMENT DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override S_ACHIEVEMENT ThisMessage {
          get { return this; }
        }
        
        /// <summary>
        /// Distinguishes an Id explicitly set to 0 from one never set.
        /// </summary>
        public bool HasId {
          get { return hasId; }
        }
        [global::System.CLSCompliant(false)]
        public uint Id {
          get { return id_; }
          // Throws on the shared default and resets the cached size, so the next SerializedSize
          // recounts with the new value.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); id_ = value; hasId = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasCount {
          get { return hasCount; }
        }
        [global::System.CLSCompliant(false)]
        public uint Count {
          get { return count_; }
          // Example: Count set to 128 takes two varint bytes plus the tag, where 127 would take
          // one.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); count_ = value; hasCount = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasRewardId {
          get { return hasRewardId; }
        }
        [global::System.CLSCompliant(false)]
        public uint RewardId {
          get { return rewardId_; }
          // Like the other setters, it marks RewardId present even when the value is 0.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rewardId_ = value; hasRewardId = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// All three fields are required. A message with any of them unset reports not initialised,
        /// even when the value would be 0.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasId) return false;
            if (!hasCount) return false;
            if (!hasRewardId) return false;
            return true;
          }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
          // Run for its side effect of filling memoizedSerializedSize before writing; the returned
          // size is not used here.
          CalcSerializedSize();
          string[] field_names = _sACHIEVEMENTFieldNames;
          if (hasId) {
            // Index 1 is "Id" in the sorted name table, not field number 1. Count uses index 0 and
            // RewardId uses index 2.
            output.WriteUInt32(1, field_names[1], Id);
          }
          if (hasCount) {
            output.WriteUInt32(2, field_names[0], Count);
          }
          if (hasRewardId) {
            output.WriteUInt32(3, field_names[2], RewardId);
          }
        }
        
        /// <summary>
        /// A setter on the message resets the cache to -1, which makes this property recount.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Example with all three fields set: Id = 1, Count = 200 and RewardId = 70000 give 2 + 3 +
        /// 4 = 9 bytes, since 70000 needs three varint bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          // Each set field costs one tag byte plus its varint. For example Id = 300 gives 1 + 2 =
          // 3 bytes, and an unset field adds nothing, so an empty message is 0 bytes.
          size = 0;
          if (hasId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(1, Id);
          }
          if (hasCount) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, Count);
          }
          if (hasRewardId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, RewardId);
          }
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// Only set fields are mixed in, matching Equals, which ignores values of unset fields. XOR
        /// means equal values in two fields cancel out, which only causes collisions.
        /// </summary>
        public override int GetHashCode() {
          // Seeding with the type's hash keeps an S_ACHIEVEMENT apart from another message type
          // holding the same numbers.
          int hash = GetType().GetHashCode();
          if (hasId) hash ^= id_.GetHashCode();
          if (hasCount) hash ^= count_.GetHashCode();
          if (hasRewardId) hash ^= rewardId_.GetHashCode();
          return hash;
        }
        
        /// <summary>
        /// An S_ACHIEVEMENT with only Id = 3 is not equal to one with Id = 3 and Count = 0.
        /// </summary>
        public override bool Equals(object obj) {
          S_ACHIEVEMENT other = obj as S_ACHIEVEMENT;
          if (other == null) return false;
          // The presence flags are compared as well as the values. Id set to 0 is not equal to Id
          // unset.
          if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
          if (hasCount != other.hasCount || (hasCount && !count_.Equals(other.count_))) return false;
          if (hasRewardId != other.hasRewardId || (hasRewardId && !rewardId_.Equals(other.rewardId_))) return false;
          return true;
        }
        
        /// <summary>
        /// Prints in field-number order, not in the sorted order of the name table.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("Id", hasId, id_, writer);
          PrintField("Count", hasCount, count_, writer);
          PrintField("RewardId", hasRewardId, rewardId_, writer);
        }
        
        #region MessageLite methods
        /// <summary>
        /// Every ParseFrom overload merges into a new builder and finishes with BuildParsed, so
        /// each call yields a separate message.
        /// </summary>
        public static S_ACHIEVEMENT ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Parses one length-prefixed message from the stream and stops after it, so the next
        /// message can be read with another call.
        /// </summary>
        public static S_ACHIEVEMENT ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_ACHIEVEMENT ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance unchanged; being read-only is recorded in the builder, not
        /// here.
        /// </summary>
        private S_ACHIEVEMENT MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The returned builder shares this message until it is first written to, so calling
        /// ToBuilder allocates no copy by itself.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_ACHIEVEMENT prototype) {
          return new Builder(prototype);
        }
        #endregion
        
        /// <summary>
        /// Builder for S_ACHIEVEMENT. It declares its state first, and otherwise it follows the
        /// same share-then-copy pattern as the other builders here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<S_ACHIEVEMENT, Builder> {
          /// <summary>
          /// Set to true by the constructors, Clear and BuildPartial; set to false only inside
          /// PrepareBuilder.
          /// </summary>
          private bool resultIsReadOnly;
          private S_ACHIEVEMENT result;
          
          /// <summary>
          /// Starts out sharing DefaultInstance; nothing is allocated until the first setter runs.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// The given message is shared until the first change, so the builder does no work when
          /// it is only read.
          /// </summary>
          internal Builder(S_ACHIEVEMENT cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          /// <summary>
          /// Copy-on-write. The builder may share a message with DefaultInstance, a prototype or an
          /// already built result. The first mutation swaps in a fresh instance and copies the
          /// shared one's set fields into it, so the shared message is never changed.
          /// </summary>
          private S_ACHIEVEMENT PrepareBuilder() {
            if (resultIsReadOnly) {
              S_ACHIEVEMENT original = result;
              result = new S_ACHIEVEMENT();
              // Clearing the read-only flag before the merge is what stops recursion: MergeFrom
              // calls PrepareBuilder again, which now sees a writable result and returns at once.
              // Reordering these two lines would recurse without end.
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          /// <summary>
          /// True only once Id, Count and RewardId have all been set or merged in.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Goes through PrepareBuilder, so library code using it never sees a shared instance.
          /// </summary>
          protected override S_ACHIEVEMENT MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Points back at the shared default instead of allocating. The next setter performs the
          /// copy.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by the clone. A writable one must be copied, or both
          /// builders would mutate one message.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          
          /// <summary>
          /// Same shared default as S_ACHIEVEMENT.DefaultInstance.
          /// </summary>
          public override S_ACHIEVEMENT DefaultInstanceForType {
            get { return global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT.DefaultInstance; }
          }
          
          /// <summary>
          /// Returns the builder's own instance and marks it read-only. A later setter on this
          /// builder then copies first rather than altering the message already handed out. No
          /// required-field check is made here.
          /// </summary>
          public override S_ACHIEVEMENT BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          
          /// <summary>
          /// A message of another type goes to the library's general merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessageLite other) {
            if (other is S_ACHIEVEMENT) {
              return MergeFrom((S_ACHIEVEMENT) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Only fields set in other are copied, so fields other leaves unset keep the builder's
          /// current values. Merging DefaultInstance is skipped by reference, without forcing a
          /// copy.
          /// </summary>
          public override Builder MergeFrom(S_ACHIEVEMENT other) {
            if (other == global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasId) {
              Id = other.Id;
            }
            if (other.HasCount) {
              Count = other.Count;
            }
            if (other.HasRewardId) {
              RewardId = other.RewardId;
            }
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            // No extensions are registered, so any extension field is kept or skipped as an
            // unknown field.
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Loops until ReadTag returns false. Each case overwrites its field, so a tag that
          /// appears twice keeps its later value.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A tag of 0 together with a name comes from a stream that identifies fields by
              // name. The name is turned into the real tag so the switch below handles both kinds
              // of input alike. An unknown name is passed on as an unknown field and parsing
              // continues.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_sACHIEVEMENTFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sACHIEVEMENTFieldTags[field_ordinal];
                else {
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A real tag of 0 never occurs on the wire. It reaches here only when the stream
                // reports no name, and it is treated as corrupt input.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is parsed as a group, so control
                  // returns without consuming more. Any other unrecognised tag is skipped as an
                  // unknown field.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    return this;
                  }
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  break;
                }
                // Tag = field number << 3 | wire type. Here 8 = 1 << 3 | 0, so field 1 as a
                // varint; 16 and 24 are fields 2 and 3.
                case 8: {
                  result.hasId = input.ReadUInt32(ref result.id_);
                  break;
                }
                case 16: {
                  // The read's return value becomes the presence flag, exactly as for Id.
                  result.hasCount = input.ReadUInt32(ref result.count_);
                  break;
                }
                case 24: {
                  // Tag 24 carries RewardId; with this the last of the three required fields has
                  // been read.
                  result.hasRewardId = input.ReadUInt32(ref result.rewardId_);
                  break;
                }
              }
            }

            // Fields missing from the input keep their earlier builder values, so an input that
            // only supplies Count leaves a previously set Id in place.
            return this;
          }
          
          
          #region Properties
          /// <summary>
          /// Reads result without copying.
          /// </summary>
          public bool HasId {
            get { return result.hasId; }
          }
          [global::System.CLSCompliant(false)]
          public uint Id {
            // Returns 0 while Id is unset; check HasId to tell that apart from a real 0.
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
          /// Leaves Count and RewardId as they are. IsInitialized turns false until Id is set
          /// again.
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
          /// <summary>
          /// Count is required, so clearing it makes the builder report not initialised.
          /// </summary>
          public Builder ClearCount() {
            PrepareBuilder();
            result.hasCount = false;
            result.count_ = 0;
            return this;
          }
          
          public bool HasRewardId {
            get { return result.hasRewardId; }
          }
          [global::System.CLSCompliant(false)]
          public uint RewardId {
            get { return result.RewardId; }
            set { SetRewardId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetRewardId(uint value) {
            PrepareBuilder();
            result.hasRewardId = true;
            result.rewardId_ = value;
            return this;
          }
          /// <summary>
          /// Like the other clears, it forces a copy first if result is still shared.
          /// </summary>
          public Builder ClearRewardId() {
            PrepareBuilder();
            result.hasRewardId = false;
            result.rewardId_ = 0;
            return this;
          }
          #endregion
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class S_HOUSING_ITEM : pb::GeneratedMessageLite<S_HOUSING_ITEM, S_HOUSING_ITEM.Builder> {
        /// <summary>
        /// Message with three required fields: Serial (ulong, field 1), Id (uint, field 2) and
        /// EquipPos (uint, field 3). The constructor is private, so instances come from the static
        /// default and from the nested Builder.
        /// </summary>
        private S_HOUSING_ITEM() {
        }
        /// <summary>
        /// Creates the shared default first, then the name and tag tables, then reads
        /// AC.Protocol.Descriptor so that it has been initialised before this type is used.
        /// </summary>
        static S_HOUSING_ITEM() {
          defaultInstance = new S_HOUSING_ITEM().MakeReadOnly();
          // Sorted ordinally for BinarySearch, so Serial ends up last at index 2 with tag 8, and
          // EquipPos first with tag 24. Keep both arrays aligned by index.
          _sHOUSINGITEMFieldNames = new string[] { "EquipPos", "Id", "Serial" };
          _sHOUSINGITEMFieldTags = new uint[] { 24, 16, 8 };
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
        
        /// <summary>
        /// Field numbers 1 to 3 match the literal tags 8, 16 and 24 in the parser switch.
        /// </summary>
        public const int SerialFieldNumber = 1;
        public const int IdFieldNumber = 2;
        public const int EquipPosFieldNumber = 3;
        
        /// <summary>
        /// All three are assigned only in the static constructor.
        /// </summary>
        private static readonly S_HOUSING_ITEM defaultInstance;
        private static readonly string[] _sHOUSINGITEMFieldNames;
        private static readonly uint[] _sHOUSINGITEMFieldTags;
        
        /// <summary>
        /// Presence flag for Serial. Serial is required, so IsInitialized tests it first.
        /// </summary>
        private bool hasSerial;
        /// <summary>
        /// Kept as ulong and written with WriteUInt64. Narrowing it to uint would change the wire
        /// type handling and cut off large serials.
        /// </summary>
        private ulong serial_;
        /// <summary>
        /// Presence flags and values for the two uint fields, which follow the same pattern as
        /// Serial.
        /// </summary>
        private bool hasId;
        private uint id_;
        private bool hasEquipPos;
        private uint equipPos_;
        private int memoizedSerializedSize = -1;
        public static S_HOUSING_ITEM DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override S_HOUSING_ITEM DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override S_HOUSING_ITEM ThisMessage {
          get { return this; }
        }
        
        public bool HasSerial {
          get { return hasSerial; }
        }
        [global::System.CLSCompliant(false)]
        public ulong Serial {
          get { return serial_; }
          // Setting Serial to 0 still marks it present, and it is written as tag 8 plus one zero
          // byte.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); serial_ = value; hasSerial = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasId {
          get { return hasId; }
        }
        [global::System.CLSCompliant(false)]
        public uint Id {
          get { return id_; }
          // Resets the size cache, because Id's varint length depends on its value.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); id_ = value; hasId = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasEquipPos {
          get { return hasEquipPos; }
        }
        [global::System.CLSCompliant(false)]
        public uint EquipPos {
          get { return equipPos_; }
          // Same pattern: reject the shared default, store the value, set the flag, clear the
          // cache.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); equipPos_ = value; hasEquipPos = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// All three fields must be set. A message with Serial and Id but no EquipPos reports
        /// false.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasSerial) return false;
            if (!hasId) return false;
            if (!hasEquipPos) return false;
            return true;
          }
        }
        
        /// <summary>
        /// Writes in field-number order, which is the reverse of the name-table order here: Serial
        /// at index 2, Id at 1, EquipPos at 0.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _sHOUSINGITEMFieldNames;
          if (hasSerial) {
            // field_names[2] is "Serial" in the sorted table, even though Serial is field number
            // 1.
            output.WriteUInt64(1, field_names[2], Serial);
          }
          if (hasId) {
            output.WriteUInt32(2, field_names[1], Id);
          }
          if (hasEquipPos) {
            output.WriteUInt32(3, field_names[0], EquipPos);
          }
        }
        
        /// <summary>
        /// A setter on the message clears the cache to -1; otherwise the stored count is returned.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Example: Serial = 1 &lt;&lt; 35 has 36 significant bits, so it needs 6 varint bytes, 7
        /// with the tag. Adding Id = 3 and EquipPos = 0 at 2 bytes each gives 11.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasSerial) {
            // Serial is a 64-bit varint, so it takes up to 10 bytes plus the tag byte. Values
            // below 128 take just 1.
            size += pb::CodedOutputStream.ComputeUInt64Size(1, Serial);
          }
          if (hasId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, Id);
          }
          if (hasEquipPos) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, EquipPos);
          }
          memoizedSerializedSize = size;
          return size;
        }
        /// <summary>
        /// ulong.GetHashCode folds the upper 32 bits into the lower, so a Serial differing only in
        /// high bits still changes the hash.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasSerial) hash ^= serial_.GetHashCode();
          if (hasId) hash ^= id_.GetHashCode();
          if (hasEquipPos) hash ^= equipPos_.GetHashCode();
          return hash;
        }
        
        /// <summary>
        /// Serial is compared as a full 64-bit value; Id and EquipPos as 32-bit values.
        /// </summary>
        public override bool Equals(object obj) {
          S_HOUSING_ITEM other = obj as S_HOUSING_ITEM;
          if (other == null) return false;
          if (hasSerial != other.hasSerial || (hasSerial && !serial_.Equals(other.serial_))) return false;
          if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
          if (hasEquipPos != other.hasEquipPos || (hasEquipPos && !equipPos_.Equals(other.equipPos_))) return false;
          return true;
        }
        
        /// <summary>
        /// Prints Serial, Id and EquipPos in field-number order with their presence flags.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("Serial", hasSerial, serial_, writer);
          PrintField("Id", hasId, id_, writer);
          PrintField("EquipPos", hasEquipPos, equipPos_, writer);
        }
        
        #region MessageLite methods fixed up for Builder
        /// <summary>
        /// Each overload starts from a new builder, so parsing never changes an existing message.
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
        /// <summary>
        /// Reads a varint length first, then exactly that many bytes as one S_HOUSING_ITEM.
        /// </summary>
        public static S_HOUSING_ITEM ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static S_HOUSING_ITEM ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_HOUSING_ITEM ParseFrom(pb::ICodedInputStream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static S_HOUSING_ITEM ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Returns this unchanged; the builder's flag carries the read-only state.
        /// </summary>
        private S_HOUSING_ITEM MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// Shares this message with the new builder until its first change.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_HOUSING_ITEM prototype) {
          return new Builder(prototype);
        }
        #endregion
        
        /// <summary>
        /// Builder for S_HOUSING_ITEM, with the same share-then-copy pattern as the other builders
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<S_HOUSING_ITEM, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// Starts out sharing DefaultInstance, so building at once yields the shared default.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Used by ToBuilder, CreateBuilder(prototype) and Clone; the message is shared until a
          /// write.
          /// </summary>
          internal Builder(S_HOUSING_ITEM cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Tells PrepareBuilder whether result must be copied before it is written to.
          /// </summary>
          private bool resultIsReadOnly;
          private S_HOUSING_ITEM result;
          
          /// <summary>
          /// When a prototype with Serial set is shared, the copy step runs MergeFrom's setters, so
          /// the fresh instance gets that Serial before the caller's own change lands.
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
          
          /// <summary>
          /// Reads result directly, so asking does not force a copy.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Any access through this property makes result private first.
          /// </summary>
          protected override S_HOUSING_ITEM MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Resets to the shared default without allocating; the next setter does the copy.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by both builders; a writable one is copied through
          /// MergeFrom.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override S_HOUSING_ITEM DefaultInstanceForType {
            get { return global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM.DefaultInstance; }
          }
          
          /// <summary>
          /// Repeated calls with no change in between return the same instance.
          /// </summary>
          public override S_HOUSING_ITEM BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// A different message type is handed to the library's general merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessageLite other) {
            if (other is S_HOUSING_ITEM) {
              return MergeFrom((S_HOUSING_ITEM) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Only fields set in other are copied. Merging the shared default is skipped by
          /// reference.
          /// </summary>
          public override Builder MergeFrom(S_HOUSING_ITEM other) {
            if (other == global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasSerial) {
              Serial = other.Serial;
            }
            if (other.HasId) {
              Id = other.Id;
            }
            if (other.HasEquipPos) {
              EquipPos = other.EquipPos;
            }
            return this;
          }
          
          /// <summary>
          /// Parses with the library's empty extension registry.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// PrepareBuilder runs before the loop because the cases below store straight into
          /// result's fields.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                // Ordinal search over "EquipPos", "Id" and "Serial"; a match at index 2 becomes
                // tag 8.
                int field_ordinal = global::System.Array.BinarySearch(_sHOUSINGITEMFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sHOUSINGITEMFieldTags[field_ordinal];
                else {
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // Reached when ReadTag reports tag 0 with no name; parsing stops with an
                // exception.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is read as a group; any other
                  // unknown tag is skipped through ParseUnknownField.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    return this;
                  }
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  // Tag 8 carries Serial and is read with ReadUInt64, matching the WriteUInt64 in
                  // WriteTo.
                  result.hasSerial = input.ReadUInt64(ref result.serial_);
                  break;
                }
                case 16: {
                  // Tag 16 carries Id as a 32-bit varint.
                  result.hasId = input.ReadUInt32(ref result.id_);
                  break;
                }
                case 24: {
                  // Tag 24 carries EquipPos; a later repeat of this tag overwrites the earlier
                  // value.
                  result.hasEquipPos = input.ReadUInt32(ref result.equipPos_);
                  break;
                }
              }
            }
            // Fields the input did not mention keep the builder's earlier values.
            return this;
          }
          
          
          /// <summary>
          /// Reads result directly, without copying.
          /// </summary>
          public bool HasSerial {
            get { return result.hasSerial; }
          }
          [global::System.CLSCompliant(false)]
          public ulong Serial {
            // Returns 0 until Serial has been set or merged in.
            get { return result.Serial; }
            set { SetSerial(value); }
          }
          /// <summary>
          /// Copies first if result is shared, then writes the value and the presence flag.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public Builder SetSerial(ulong value) {
            PrepareBuilder();
            result.hasSerial = true;
            result.serial_ = value;
            return this;
          }
          /// <summary>
          /// Serial is required, so clearing it makes the builder report not initialised.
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
          /// <summary>
          /// Resets the value to 0 as well as the flag.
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
          /// Clears EquipPos only; Serial and Id are left as they are.
          /// </summary>
          public Builder ClearEquipPos() {
            PrepareBuilder();
            result.hasEquipPos = false;
            result.equipPos_ = 0;
            return this;
          }
          
        }
      }
      
      /// <summary>
      /// Four result codes with explicit values 0 to 3; default(EResultCode) is RC_SUCCESS because
      /// its value is 0.
      /// </summary>
      public enum EResultCode {
        /// <summary>
        /// The explicit numbers fix each member's integer value, so reordering the members would
        /// not change them. Casting any other integer to this enum still compiles, because an enum
        /// does not restrict its values to the named members.
        /// </summary>
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
      }
      
      /// <summary>
      /// Message with Serial (ulong, field 1), Id (uint, field 2), ELv (uint, field 3) and EBonus
      /// (uint, field 4). Only Serial and Id are required.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class S_ITEM : pb::GeneratedMessageLite<S_ITEM, S_ITEM.Builder> {
        /// <summary>
        /// Private, so only the static default and the nested Builder create instances.
        /// </summary>
        private S_ITEM() {}
        /// <summary>
        /// Created by a field initializer, which runs before the static constructor at the end of
        /// the class.
        /// </summary>
        private static readonly S_ITEM defaultInstance = new S_ITEM().MakeReadOnly();
        /// <summary>
        /// Ordinal order: "EBonus" sorts before "ELv" because 'B' is below 'L', and "Id" before
        /// "Serial".
        /// </summary>
        private static readonly string[] _sITEMFieldNames = new string[] { "EBonus", "ELv", "Id", "Serial" };
        /// <summary>
        /// Parallel to the names: EBonus at index 0 maps to tag 32 (4 &lt;&lt; 3), ELv to 24, Id to
        /// 16 and Serial to 8.
        /// </summary>
        private static readonly uint[] _sITEMFieldTags = new uint[] { 32, 24, 16, 8 };
        public static S_ITEM DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override S_ITEM DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override S_ITEM ThisMessage {
          get { return this; }
        }
        
        /// <summary>
        /// Field 1 gives tag 8, read as a 64-bit varint.
        /// </summary>
        public const int SerialFieldNumber = 1;
        /// <summary>
        /// Presence flag for the required Serial field.
        /// </summary>
        private bool hasSerial;
        private ulong serial_;
        public bool HasSerial {
          get { return hasSerial; }
        }
        [global::System.CLSCompliant(false)]
        public ulong Serial {
          get { return serial_; }
          // Rejects the shared default, then stores the value, sets the flag and clears the size
          // cache.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); serial_ = value; hasSerial = true; memoizedSerializedSize = -1; }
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
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); id_ = value; hasId = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Field 3, optional; its tag is 24.
        /// </summary>
        public const int ELvFieldNumber = 3;
        private bool hasELv;
        private uint eLv_;
        public bool HasELv {
          get { return hasELv; }
        }
        [global::System.CLSCompliant(false)]
        public uint ELv {
          get { return eLv_; }
          // ELv set to 0 is still written, at 2 bytes.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); eLv_ = value; hasELv = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Field 4, optional; its tag is 32.
        /// </summary>
        public const int EBonusFieldNumber = 4;
        private bool hasEBonus;
        private uint eBonus_;
        public bool HasEBonus {
          get { return hasEBonus; }
        }
        [global::System.CLSCompliant(false)]
        public uint EBonus {
          get { return eBonus_; }
          // Same setter pattern as the other fields.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); eBonus_ = value; hasEBonus = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// A message with ELv and EBonus but no Id is not initialised. One with Serial and Id and
        /// nothing else is.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasSerial) return false;
            if (!hasId) return false;
            return true;
          }
        }
        
        /// <summary>
        /// The name indices run 3, 2, 1, 0, because the names sort in the opposite order to the
        /// field numbers.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _sITEMFieldNames;
          if (hasSerial) {
            output.WriteUInt64(1, field_names[3], Serial);
          }
          if (hasId) {
            output.WriteUInt32(2, field_names[2], Id);
          }
          if (hasELv) {
            output.WriteUInt32(3, field_names[1], ELv);
          }
          if (hasEBonus) {
            output.WriteUInt32(4, field_names[0], EBonus);
          }
        }
        
        /// <summary>
        /// -1 means not yet computed; the setters reset it.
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
        /// Example: Serial = 1 and Id = 1 take 2 bytes each, 4 in all. Adding ELv = 255 adds 1 tag
        /// byte and 2 varint bytes, for 7.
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
          if (hasELv) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, ELv);
          }
          if (hasEBonus) {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, EBonus);
          }
          memoizedSerializedSize = size;
          return size;
        }
        
        /// <summary>
        /// Only set fields take part. ELv = EBonus = 9 cancel each other, leaving the same hash as
        /// with both unset.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasSerial) hash ^= serial_.GetHashCode();
          if (hasId) hash ^= id_.GetHashCode();
          if (hasELv) hash ^= eLv_.GetHashCode();
          if (hasEBonus) hash ^= eBonus_.GetHashCode();
          return hash;
        }
        
        /// <summary>
        /// Every field is compared on presence first and then on value, stopping at the first
        /// difference.
        /// </summary>
        public override bool Equals(object obj) {
          S_ITEM other = obj as S_ITEM;
          if (other == null) return false;
          if (hasSerial != other.hasSerial || (hasSerial && !serial_.Equals(other.serial_))) return false;
          if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
          if (hasELv != other.hasELv || (hasELv && !eLv_.Equals(other.eLv_))) return false;
          if (hasEBonus != other.hasEBonus || (hasEBonus && !eBonus_.Equals(other.eBonus_))) return false;
          return true;
        }
        
        /// <summary>
        /// Prints all four fields in field-number order.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("Serial", hasSerial, serial_, writer);
          PrintField("Id", hasId, id_, writer);
          PrintField("ELv", hasELv, eLv_, writer);
          PrintField("EBonus", hasEBonus, eBonus_, writer);
        }
        
        #region MessageLite methods fixed up for Builder
        /// <summary>
        /// Merges the bytes into a new builder and finishes with BuildParsed.
        /// </summary>
        public static S_ITEM ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_ITEM ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_ITEM ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_ITEM ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_ITEM ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_ITEM ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads a length prefix, then exactly that many bytes as one S_ITEM.
        /// </summary>
        public static S_ITEM ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static S_ITEM ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Calls Builder.MergeFrom(ICodedInputStream) directly, with no cast needed.
        /// </summary>
        public static S_ITEM ParseFrom(pb::ICodedInputStream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static S_ITEM ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Returns this unchanged; the builder tracks read-only state itself.
        /// </summary>
        private S_ITEM MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// Shares this item with the builder until the first write.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_ITEM prototype) {
          return new Builder(prototype);
        }
        #endregion
        
        /// <summary>
        /// Builder for S_ITEM, with the same share-then-copy pattern as the other builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<S_ITEM, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// Starts out sharing the default; nothing is allocated until the first setter runs.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Shares the given message until PrepareBuilder copies it.
          /// </summary>
          internal Builder(S_ITEM cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// True while result may still be shared and must not be written to.
          /// </summary>
          private bool resultIsReadOnly;
          private S_ITEM result;
          
          /// <summary>
          /// Copy-on-write: the swap and the flag change happen before MergeFrom, so the setters
          /// called during the copy find a writable instance.
          /// </summary>
          private S_ITEM PrepareBuilder() {
            if (resultIsReadOnly) {
              S_ITEM original = result;
              result = new S_ITEM();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          /// <summary>
          /// True once Serial and Id are present; ELv and EBonus do not matter.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override S_ITEM MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Returns to the shared default without touching the previous instance.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A shared result is passed on as is; a private one is copied so the two builders stay
          /// independent.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override S_ITEM DefaultInstanceForType {
            get { return global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM.DefaultInstance; }
          }
          
          /// <summary>
          /// Hands out result and marks it read-only; no required-field check is made here.
          /// </summary>
          public override S_ITEM BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// Typed merge for S_ITEM; other types go to the library's merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessageLite other) {
            if (other is S_ITEM) {
              return MergeFrom((S_ITEM) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Fields unset in other keep the builder's values. Example: a builder with ELv = 2,
          /// merged with a message holding only Serial and Id, keeps ELv = 2.
          /// </summary>
          public override Builder MergeFrom(S_ITEM other) {
            if (other == global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasSerial) {
              Serial = other.Serial;
            }
            if (other.HasId) {
              Id = other.Id;
            }
            if (other.HasELv) {
              ELv = other.ELv;
            }
            if (other.HasEBonus) {
              EBonus = other.EBonus;
            }
            return this;
          }
          
          /// <summary>
          /// Parses with no extensions registered.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// PrepareBuilder runs first because the cases write directly into result's fields.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                // Ordinal search over the four sorted names; "Serial" at index 3 becomes tag 8.
                int field_ordinal = global::System.Array.BinarySearch(_sITEMFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sITEMFieldTags[field_ordinal];
                else {
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // Tag 0 with no name is rejected as invalid input.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag returns control to the enclosing parse; other unknown tags
                  // are skipped.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    return this;
                  }
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  // Serial is read as a 64-bit varint into the ulong field.
                  result.hasSerial = input.ReadUInt64(ref result.serial_);
                  break;
                }
                case 16: {
                  result.hasId = input.ReadUInt32(ref result.id_);
                  break;
                }
                case 24: {
                  // Tag 24 (field 3) is ELv.
                  result.hasELv = input.ReadUInt32(ref result.eLv_);
                  break;
                }
                case 32: {
                  // Tag 32 is field 4 (4 << 3 | 0), EBonus.
                  result.hasEBonus = input.ReadUInt32(ref result.eBonus_);
                  break;
                }
              }
            }
            // Reached when ReadTag returns false at the end of the input.
            return this;
          }
          
          
          /// <summary>
          /// Reads the flag from result without forcing a copy.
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
          /// Serial is required, so IsInitialized turns false after this.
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
          
          /// <summary>
          /// Reports whether the optional ELv has been set.
          /// </summary>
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
          /// <summary>
          /// Clears the optional ELv; the builder's IsInitialized is unchanged by this.
          /// </summary>
          public Builder ClearELv() {
            PrepareBuilder();
            result.hasELv = false;
            result.eLv_ = 0;
            return this;
          }
          
          /// <summary>
          /// Reports whether the optional EBonus has been set.
          /// </summary>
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
          /// <summary>
          /// Resets EBonus to 0 and marks it absent, so it is not written.
          /// </summary>
          public Builder ClearEBonus() {
            PrepareBuilder();
            result.hasEBonus = false;
            result.eBonus_ = 0;
            return this;
          }
          
        }
        /// <summary>
        /// Runs after the field initializers above. It reads AC.Protocol.Descriptor so that type is
        /// initialised first; the comparison result is ignored.
        /// </summary>
        static S_ITEM() {
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
      }
      
      /// <summary>
      /// Message with sixteen fields: Serial (ulong, field 1) and fifteen uints (fields 2 to 16).
      /// Only Serial and Id are required. Field 16 is the one whose tag, 128, takes two bytes.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class S_CHARACTER : pb::GeneratedMessageLite<S_CHARACTER, S_CHARACTER.Builder> {
        /// <summary>
        /// Private, so instances come only from the static default and the nested Builder.
        /// </summary>
        private S_CHARACTER() {}
        /// <summary>
        /// Initialised before the static constructor at the end of the class runs.
        /// </summary>
        private static readonly S_CHARACTER defaultInstance = new S_CHARACTER().MakeReadOnly();
        /// <summary>
        /// Sixteen names in ordinal order for BinarySearch. "AccessoryEBonus" precedes
        /// "AccessoryELv" because 'B' is below 'L', and "Serial" precedes "SoulStoneId" because 'e'
        /// is below 'o'.
        /// </summary>
        private static readonly string[] _sCHARACTERFieldNames = new string[] { "AccessoryEBonus", "AccessoryELv", "AccessoryId", "ArmorEBonus", "ArmorELv", "ArmorId", "EBonus", "ELv", "Exp", "Id", "Lv", "Serial", "SoulStoneId", "WeaponEBonus", "WeaponELv", "WeaponId" };
        /// <summary>
        /// Parallel to the names: index 12, SoulStoneId, maps to 128 (16 &lt;&lt; 3), and index 9,
        /// Id, maps to 16. Inserting a name means inserting its tag at the same index.
        /// </summary>
        private static readonly uint[] _sCHARACTERFieldTags = new uint[] { 120, 112, 104, 96, 88, 80, 48, 40, 32, 16, 24, 8, 128, 72, 64, 56 };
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
        /// Field 1, tag 8, a 64-bit varint.
        /// </summary>
        public const int SerialFieldNumber = 1;
        private bool hasSerial;
        private ulong serial_;
        public bool HasSerial {
          get { return hasSerial; }
        }
        [global::System.CLSCompliant(false)]
        public ulong Serial {
          get { return serial_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); serial_ = value; hasSerial = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Field 2, tag 16; required together with Serial.
        /// </summary>
        public const int IdFieldNumber = 2;
        private bool hasId;
        private uint id_;
        public bool HasId {
          get { return hasId; }
        }
        [global::System.CLSCompliant(false)]
        public uint Id {
          get { return id_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); id_ = value; hasId = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Fields 3 to 15 are all optional uints whose tags are 8 times the field number.
        /// </summary>
        public const int LvFieldNumber = 3;
        private bool hasLv;
        private uint lv_;
        public bool HasLv {
          get { return hasLv; }
        }
        [global::System.CLSCompliant(false)]
        public uint Lv {
          get { return lv_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); lv_ = value; hasLv = true; memoizedSerializedSize = -1; }
        }
        
        public const int ExpFieldNumber = 4;
        private bool hasExp;
        private uint exp_;
        public bool HasExp {
          get { return hasExp; }
        }
        [global::System.CLSCompliant(false)]
        public uint Exp {
          get { return exp_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); exp_ = value; hasExp = true; memoizedSerializedSize = -1; }
        }
        
        public const int ELvFieldNumber = 5;
        private bool hasELv;
        private uint eLv_;
        public bool HasELv {
          get { return hasELv; }
        }
        [global::System.CLSCompliant(false)]
        public uint ELv {
          get { return eLv_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); eLv_ = value; hasELv = true; memoizedSerializedSize = -1; }
        }
        
        public const int EBonusFieldNumber = 6;
        private bool hasEBonus;
        private uint eBonus_;
        public bool HasEBonus {
          get { return hasEBonus; }
        }
        [global::System.CLSCompliant(false)]
        public uint EBonus {
          get { return eBonus_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); eBonus_ = value; hasEBonus = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Fields 7 to 9 form a group of three with the same pattern as fields 10 to 12 and 13 to
        /// 15.
        /// </summary>
        public const int WeaponIdFieldNumber = 7;
        private bool hasWeaponId;
        private uint weaponId_;
        public bool HasWeaponId {
          get { return hasWeaponId; }
        }
        [global::System.CLSCompliant(false)]
        public uint WeaponId {
          get { return weaponId_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); weaponId_ = value; hasWeaponId = true; memoizedSerializedSize = -1; }
        }
        
        public const int WeaponELvFieldNumber = 8;
        private bool hasWeaponELv;
        private uint weaponELv_;
        public bool HasWeaponELv {
          get { return hasWeaponELv; }
        }
        [global::System.CLSCompliant(false)]
        public uint WeaponELv {
          get { return weaponELv_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); weaponELv_ = value; hasWeaponELv = true; memoizedSerializedSize = -1; }
        }
        
        public const int WeaponEBonusFieldNumber = 9;
        private bool hasWeaponEBonus;
        private uint weaponEBonus_;
        public bool HasWeaponEBonus {
          get { return hasWeaponEBonus; }
        }
        [global::System.CLSCompliant(false)]
        public uint WeaponEBonus {
          get { return weaponEBonus_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); weaponEBonus_ = value; hasWeaponEBonus = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Field 10, tag 80.
        /// </summary>
        public const int ArmorIdFieldNumber = 10;
        private bool hasArmorId;
        private uint armorId_;
        public bool HasArmorId {
          get { return hasArmorId; }
        }
        [global::System.CLSCompliant(false)]
        public uint ArmorId {
          get { return armorId_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); armorId_ = value; hasArmorId = true; memoizedSerializedSize = -1; }
        }
        
        public const int ArmorELvFieldNumber = 11;
        private bool hasArmorELv;
        private uint armorELv_;
        public bool HasArmorELv {
          get { return hasArmorELv; }
        }
        [global::System.CLSCompliant(false)]
        public uint ArmorELv {
          get { return armorELv_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); armorELv_ = value; hasArmorELv = true; memoizedSerializedSize = -1; }
        }
        
        public const int ArmorEBonusFieldNumber = 12;
        private bool hasArmorEBonus;
        private uint armorEBonus_;
        public bool HasArmorEBonus {
          get { return hasArmorEBonus; }
        }
        [global::System.CLSCompliant(false)]
        public uint ArmorEBonus {
          get { return armorEBonus_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); armorEBonus_ = value; hasArmorEBonus = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Field 13, tag 104.
        /// </summary>
        public const int AccessoryIdFieldNumber = 13;
        private bool hasAccessoryId;
        private uint accessoryId_;
        public bool HasAccessoryId {
          get { return hasAccessoryId; }
        }
        [global::System.CLSCompliant(false)]
        public uint AccessoryId {
          get { return accessoryId_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); accessoryId_ = value; hasAccessoryId = true; memoizedSerializedSize = -1; }
        }
        
        public const int AccessoryELvFieldNumber = 14;
        private bool hasAccessoryELv;
        private uint accessoryELv_;
        public bool HasAccessoryELv {
          get { return hasAccessoryELv; }
        }
        [global::System.CLSCompliant(false)]
        public uint AccessoryELv {
          get { return accessoryELv_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); accessoryELv_ = value; hasAccessoryELv = true; memoizedSerializedSize = -1; }
        }
        
        public const int AccessoryEBonusFieldNumber = 15;
        private bool hasAccessoryEBonus;
        private uint accessoryEBonus_;
        public bool HasAccessoryEBonus {
          get { return hasAccessoryEBonus; }
        }
        [global::System.CLSCompliant(false)]
        public uint AccessoryEBonus {
          get { return accessoryEBonus_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); accessoryEBonus_ = value; hasAccessoryEBonus = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Field 16 is the first field number above 15, so its tag, 128, no longer fits in one
        /// varint byte and is encoded in two.
        /// </summary>
        public const int SoulStoneIdFieldNumber = 16;
        private bool hasSoulStoneId;
        private uint soulStoneId_;
        public bool HasSoulStoneId {
          get { return hasSoulStoneId; }
        }
        [global::System.CLSCompliant(false)]
        public uint SoulStoneId {
          get { return soulStoneId_; }
          // SoulStoneId = 5 costs 3 bytes on the wire, one more than the same value in any of
          // fields 2 to 15.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); soulStoneId_ = value; hasSoulStoneId = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Only Serial and Id are checked; the other fourteen fields may be absent.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasSerial) return false;
            if (!hasId) return false;
            return true;
          }
        }
        
        /// <summary>
        /// Writes fields 1 to 16 in number order. The field_names indices jump around because the
        /// name table is sorted alphabetically: field 7, WeaponId, is index 15 and field 16,
        /// SoulStoneId, is index 12.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _sCHARACTERFieldNames;
          if (hasSerial) {
            output.WriteUInt64(1, field_names[11], Serial);
          }
          if (hasId) {
            output.WriteUInt32(2, field_names[9], Id);
          }
          if (hasLv) {
            output.WriteUInt32(3, field_names[10], Lv);
          }
          if (hasExp) {
            output.WriteUInt32(4, field_names[8], Exp);
          }
          if (hasELv) {
            output.WriteUInt32(5, field_names[7], ELv);
          }
          if (hasEBonus) {
            output.WriteUInt32(6, field_names[6], EBonus);
          }
          if (hasWeaponId) {
            // WeaponId sorts last among the names, hence index 15.
            output.WriteUInt32(7, field_names[15], WeaponId);
          }
          if (hasWeaponELv) {
            output.WriteUInt32(8, field_names[14], WeaponELv);
          }
          if (hasWeaponEBonus) {
            output.WriteUInt32(9, field_names[13], WeaponEBonus);
          }
          if (hasArmorId) {
            output.WriteUInt32(10, field_names[5], ArmorId);
          }
          if (hasArmorELv) {
            output.WriteUInt32(11, field_names[4], ArmorELv);
          }
          if (hasArmorEBonus) {
            output.WriteUInt32(12, field_names[3], ArmorEBonus);
          }
          if (hasAccessoryId) {
            output.WriteUInt32(13, field_names[2], AccessoryId);
          }
          if (hasAccessoryELv) {
            output.WriteUInt32(14, field_names[1], AccessoryELv);
          }
          if (hasAccessoryEBonus) {
            output.WriteUInt32(15, field_names[0], AccessoryEBonus);
          }
          if (hasSoulStoneId) {
            // Written last on the wire, though its name sits at index 12.
            output.WriteUInt32(16, field_names[12], SoulStoneId);
          }
        }
        
        /// <summary>
        /// -1 until computed; every message setter sets it back to -1.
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
        /// Example: only Serial = 10 and Id = 1 gives 4 bytes. Adding Lv = 50 adds 2 and Exp =
        /// 100000 adds 4, for 10 in all.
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
          if (hasExp) {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, Exp);
          }
          if (hasELv) {
            size += pb::CodedOutputStream.ComputeUInt32Size(5, ELv);
          }
          if (hasEBonus) {
            size += pb::CodedOutputStream.ComputeUInt32Size(6, EBonus);
          }
          if (hasWeaponId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(7, WeaponId);
          }
          if (hasWeaponELv) {
            size += pb::CodedOutputStream.ComputeUInt32Size(8, WeaponELv);
          }
          if (hasWeaponEBonus) {
            size += pb::CodedOutputStream.ComputeUInt32Size(9, WeaponEBonus);
          }
          if (hasArmorId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(10, ArmorId);
          }
          if (hasArmorELv) {
            size += pb::CodedOutputStream.ComputeUInt32Size(11, ArmorELv);
          }
          if (hasArmorEBonus) {
            size += pb::CodedOutputStream.ComputeUInt32Size(12, ArmorEBonus);
          }
          if (hasAccessoryId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(13, AccessoryId);
          }
          if (hasAccessoryELv) {
            size += pb::CodedOutputStream.ComputeUInt32Size(14, AccessoryELv);
          }
          if (hasAccessoryEBonus) {
            size += pb::CodedOutputStream.ComputeUInt32Size(15, AccessoryEBonus);
          }
          if (hasSoulStoneId) {
            // The tag for field 16 counts 2 bytes here, compared with 1 for fields 1 to 15.
            size += pb::CodedOutputStream.ComputeUInt32Size(16, SoulStoneId);
          }
          memoizedSerializedSize = size;
          return size;
        }
        
        /// <summary>
        /// With up to sixteen values XORed together, equal values cancel: WeaponELv = ArmorELv = 3
        /// leaves neither in the hash. Equals is unaffected.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasSerial) hash ^= serial_.GetHashCode();
          if (hasId) hash ^= id_.GetHashCode();
          if (hasLv) hash ^= lv_.GetHashCode();
          if (hasExp) hash ^= exp_.GetHashCode();
          if (hasELv) hash ^= eLv_.GetHashCode();
          if (hasEBonus) hash ^= eBonus_.GetHashCode();
          if (hasWeaponId) hash ^= weaponId_.GetHashCode();
          if (hasWeaponELv) hash ^= weaponELv_.GetHashCode();
          if (hasWeaponEBonus) hash ^= weaponEBonus_.GetHashCode();
          if (hasArmorId) hash ^= armorId_.GetHashCode();
          if (hasArmorELv) hash ^= armorELv_.GetHashCode();
          if (hasArmorEBonus) hash ^= armorEBonus_.GetHashCode();
          if (hasAccessoryId) hash ^= accessoryId_.GetHashCode();
          if (hasAccessoryELv) hash ^= accessoryELv_.GetHashCode();
          if (hasAccessoryEBonus) hash ^= accessoryEBonus_.GetHashCode();
          if (hasSoulStoneId) hash ^= soulStoneId_.GetHashCode();
          return hash;
        }
        
        /// <summary>
        /// Fields are compared in number order, and the method stops at the first difference in
        /// presence or value.
        /// </summary>
        public override bool Equals(object obj) {
          S_CHARACTER other = obj as S_CHARACTER;
          if (other == null) return false;
          if (hasSerial != other.hasSerial || (hasSerial && !serial_.Equals(other.serial_))) return false;
          if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
          if (hasLv != other.hasLv || (hasLv && !lv_.Equals(other.lv_))) return false;
          if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
          if (hasELv != other.hasELv || (hasELv && !eLv_.Equals(other.eLv_))) return false;
          if (hasEBonus != other.hasEBonus || (hasEBonus && !eBonus_.Equals(other.eBonus_))) return false;
          if (hasWeaponId != other.hasWeaponId || (hasWeaponId && !weaponId_.Equals(other.weaponId_))) return false;
          if (hasWeaponELv != other.hasWeaponELv || (hasWeaponELv && !weaponELv_.Equals(other.weaponELv_))) return false;
          if (hasWeaponEBonus != other.hasWeaponEBonus || (hasWeaponEBonus && !weaponEBonus_.Equals(other.weaponEBonus_))) return false;
          if (hasArmorId != other.hasArmorId || (hasArmorId && !armorId_.Equals(other.armorId_))) return false;
          if (hasArmorELv != other.hasArmorELv || (hasArmorELv && !armorELv_.Equals(other.armorELv_))) return false;
          if (hasArmorEBonus != other.hasArmorEBonus || (hasArmorEBonus && !armorEBonus_.Equals(other.armorEBonus_))) return false;
          if (hasAccessoryId != other.hasAccessoryId || (hasAccessoryId && !accessoryId_.Equals(other.accessoryId_))) return false;
          if (hasAccessoryELv != other.hasAccessoryELv || (hasAccessoryELv && !accessoryELv_.Equals(other.accessoryELv_))) return false;
          if (hasAccessoryEBonus != other.hasAccessoryEBonus || (hasAccessoryEBonus && !accessoryEBonus_.Equals(other.accessoryEBonus_))) return false;
          if (hasSoulStoneId != other.hasSoulStoneId || (hasSoulStoneId && !soulStoneId_.Equals(other.soulStoneId_))) return false;
          return true;
        }
        
        /// <summary>
        /// Prints all sixteen fields in field-number order.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("Serial", hasSerial, serial_, writer);
          PrintField("Id", hasId, id_, writer);
          PrintField("Lv", hasLv, lv_, writer);
          PrintField("Exp", hasExp, exp_, writer);
          PrintField("ELv", hasELv, eLv_, writer);
          PrintField("EBonus", hasEBonus, eBonus_, writer);
          PrintField("WeaponId", hasWeaponId, weaponId_, writer);
          PrintField("WeaponELv", hasWeaponELv, weaponELv_, writer);
          PrintField("WeaponEBonus", hasWeaponEBonus, weaponEBonus_, writer);
          PrintField("ArmorId", hasArmorId, armorId_, writer);
          PrintField("ArmorELv", hasArmorELv, armorELv_, writer);
          PrintField("ArmorEBonus", hasArmorEBonus, armorEBonus_, writer);
          PrintField("AccessoryId", hasAccessoryId, accessoryId_, writer);
          PrintField("AccessoryELv", hasAccessoryELv, accessoryELv_, writer);
          PrintField("AccessoryEBonus", hasAccessoryEBonus, accessoryEBonus_, writer);
          PrintField("SoulStoneId", hasSoulStoneId, soulStoneId_, writer);
        }
        
        #region MessageLite methods fixed up for Builder
        /// <summary>
        /// Each overload merges into a new builder and finishes with BuildParsed.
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
        /// Reads a length prefix, then exactly that many bytes as one S_CHARACTER.
        /// </summary>
        public static S_CHARACTER ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static S_CHARACTER ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Calls the Builder's ICodedInputStream merge directly, with an empty extension registry.
        /// </summary>
        public static S_CHARACTER ParseFrom(pb::ICodedInputStream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static S_CHARACTER ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Returns this unchanged; read-only state belongs to the builder.
        /// </summary>
        private S_CHARACTER MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The builder shares this character until its first change, so ToBuilder alone copies
        /// nothing.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_CHARACTER prototype) {
          return new Builder(prototype);
        }
        #endregion
        
        /// <summary>
        /// Builder for S_CHARACTER, with the same share-then-copy pattern as the other builders
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<S_CHARACTER, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// Starts out sharing DefaultInstance, marked read-only.
          /// </summary>
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Shares the given message until the first write.
          /// </summary>
          internal Builder(S_CHARACTER cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Tells PrepareBuilder whether result must be copied before a write.
          /// </summary>
          private bool resultIsReadOnly;
          private S_CHARACTER result;
          
          /// <summary>
          /// Copying a shared character runs up to sixteen setters through MergeFrom. Each of them
          /// calls PrepareBuilder again, which returns at once because the flag is already false.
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
          
          /// <summary>
          /// True once Serial and Id are present, whatever the other fourteen fields hold.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override S_CHARACTER MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Back to the shared default; any values set so far are dropped from this builder.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A private result is copied field by field, so the clone and this builder never share a
          /// writable instance.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override S_CHARACTER DefaultInstanceForType {
            get { return global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER.DefaultInstance; }
          }
          
          /// <summary>
          /// Returns result and marks it read-only; a later setter on this builder copies first.
          /// </summary>
          public override S_CHARACTER BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// Other message types go to the library's general merge.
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
          /// Copies only fields set in other, so a merge that carries just WeaponId changes nothing
          /// else. Merging the shared default is skipped by reference.
          /// </summary>
          public override Builder MergeFrom(S_CHARACTER other) {
            if (other == global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER.DefaultInstance) return this;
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
            if (other.HasExp) {
              Exp = other.Exp;
            }
            if (other.HasELv) {
              ELv = other.ELv;
            }
            if (other.HasEBonus) {
              EBonus = other.EBonus;
            }
            if (other.HasWeaponId) {
              WeaponId = other.WeaponId;
            }
            if (other.HasWeaponELv) {
              WeaponELv = other.WeaponELv;
            }
            if (other.HasWeaponEBonus) {
              WeaponEBonus = other.WeaponEBonus;
            }
            if (other.HasArmorId) {
              ArmorId = other.ArmorId;
            }
            if (other.HasArmorELv) {
              ArmorELv = other.ArmorELv;
            }
            if (other.HasArmorEBonus) {
              ArmorEBonus = other.ArmorEBonus;
            }
            if (other.HasAccessoryId) {
              AccessoryId = other.AccessoryId;
            }
            if (other.HasAccessoryELv) {
              AccessoryELv = other.AccessoryELv;
            }
            if (other.HasAccessoryEBonus) {
              AccessoryEBonus = other.AccessoryEBonus;
            }
            if (other.HasSoulStoneId) {
              SoulStoneId = other.SoulStoneId;
            }
            return this;
          }
          
          /// <summary>
          /// Parses with the library's empty extension registry.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Tags are 8 times the field number, from 8 for Serial up to 128 for SoulStoneId, all
          /// with wire type 0. A repeated tag overwrites the earlier value.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                // Ordinal search over the sixteen sorted names; an unknown name is skipped as an
                // unknown field.
                int field_ordinal = global::System.Array.BinarySearch(_sCHARACTERFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sCHARACTERFieldTags[field_ordinal];
                else {
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // Tag 0 with no name means corrupt input.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag returns control to an enclosing parse.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    return this;
                  }
                  // Tags above 128, or tags with a wire type other than 0, are skipped here.
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  // Only Serial is read as 64-bit; every other case reads 32 bits.
                  result.hasSerial = input.ReadUInt64(ref result.serial_);
                  break;
                }
                case 16: {
                  // Tag 16 is the required Id.
                  result.hasId = input.ReadUInt32(ref result.id_);
                  break;
                }
                case 24: {
                  result.hasLv = input.ReadUInt32(ref result.lv_);
                  break;
                }
                case 32: {
                  result.hasExp = input.ReadUInt32(ref result.exp_);
                  break;
                }
                case 40: {
                  result.hasELv = input.ReadUInt32(ref result.eLv_);
                  break;
                }
                case 48: {
                  result.hasEBonus = input.ReadUInt32(ref result.eBonus_);
                  break;
                }
                case 56: {
                  result.hasWeaponId = input.ReadUInt32(ref result.weaponId_);
                  break;
                }
                case 64: {
                  result.hasWeaponELv = input.ReadUInt32(ref result.weaponELv_);
                  break;
                }
                case 72: {
                  result.hasWeaponEBonus = input.ReadUInt32(ref result.weaponEBonus_);
                  break;
                }
                case 80: {
                  result.hasArmorId = input.ReadUInt32(ref result.armorId_);
                  break;
                }
                case 88: {
                  result.hasArmorELv = input.ReadUInt32(ref result.armorELv_);
                  break;
                }
                case 96: {
                  result.hasArmorEBonus = input.ReadUInt32(ref result.armorEBonus_);
                  break;
                }
                case 104: {
                  result.hasAccessoryId = input.ReadUInt32(ref result.accessoryId_);
                  break;
                }
                case 112: {
                  result.hasAccessoryELv = input.ReadUInt32(ref result.accessoryELv_);
                  break;
                }
                case 120: {
                  result.hasAccessoryEBonus = input.ReadUInt32(ref result.accessoryEBonus_);
                  break;
                }
                // Tag 128 carries field 16; the stream reads it as a two-byte tag varint before
                // this switch sees it.
                case 128: {
                  result.hasSoulStoneId = input.ReadUInt32(ref result.soulStoneId_);
                  break;
                }
              }
            }
            // Fields missing from the input keep the builder's earlier values.
            return this;
          }
          
          
          /// <summary>
          /// Reads result directly, with no copy.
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
          /// Serial is required, so IsInitialized is false after this until Serial is set again.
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
          /// <summary>
          /// Id is the other required field; clearing it also makes IsInitialized false.
          /// </summary>
          public Builder ClearId() {
            PrepareBuilder();
            result.hasId = false;
            result.id_ = 0;
            return this;
          }
          
          /// <summary>
          /// Optional field; clearing or never setting it keeps the message valid.
          /// </summary>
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
          
          public bool HasExp {
            get { return result.hasExp; }
          }
          [global::System.CLSCompliant(false)]
          public uint Exp {
            get { return result.Exp; }
            set { SetExp(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetExp(uint value) {
            PrepareBuilder();
            result.hasExp = true;
            result.exp_ = value;
            return this;
          }
          public Builder ClearExp() {
            PrepareBuilder();
            result.hasExp = false;
            result.exp_ = 0;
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
          
          /// <summary>
          /// Fields 7 to 9 each have their own presence flag, independent of the others in the
          /// group.
          /// </summary>
          public bool HasWeaponId {
            get { return result.hasWeaponId; }
          }
          [global::System.CLSCompliant(false)]
          public uint WeaponId {
            get { return result.WeaponId; }
            set { SetWeaponId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetWeaponId(uint value) {
            PrepareBuilder();
            result.hasWeaponId = true;
            result.weaponId_ = value;
            return this;
          }
          public Builder ClearWeaponId() {
            PrepareBuilder();
            result.hasWeaponId = false;
            result.weaponId_ = 0;
            return this;
          }
          
          public bool HasWeaponELv {
            get { return result.hasWeaponELv; }
          }
          [global::System.CLSCompliant(false)]
          public uint WeaponELv {
            get { return result.WeaponELv; }
            set { SetWeaponELv(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetWeaponELv(uint value) {
            PrepareBuilder();
            result.hasWeaponELv = true;
            result.weaponELv_ = value;
            return this;
          }
          public Builder ClearWeaponELv() {
            PrepareBuilder();
            result.hasWeaponELv = false;
            result.weaponELv_ = 0;
            return this;
          }
          
          public bool HasWeaponEBonus {
            get { return result.hasWeaponEBonus; }
          }
          [global::System.CLSCompliant(false)]
          public uint WeaponEBonus {
            get { return result.WeaponEBonus; }
            set { SetWeaponEBonus(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetWeaponEBonus(uint value) {
            PrepareBuilder();
            result.hasWeaponEBonus = true;
            result.weaponEBonus_ = value;
            return this;
          }
          public Builder ClearWeaponEBonus() {
            PrepareBuilder();
            result.hasWeaponEBonus = false;
            result.weaponEBonus_ = 0;
            return this;
          }
          
          /// <summary>
          /// Reports whether ArmorId has been set or merged in.
          /// </summary>
          public bool HasArmorId {
            get { return result.hasArmorId; }
          }
          [global::System.CLSCompliant(false)]
          public uint ArmorId {
            get { return result.ArmorId; }
            set { SetArmorId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetArmorId(uint value) {
            PrepareBuilder();
            result.hasArmorId = true;
            result.armorId_ = value;
            return this;
          }
          public Builder ClearArmorId() {
            PrepareBuilder();
            result.hasArmorId = false;
            result.armorId_ = 0;
            return this;
          }
          
          public bool HasArmorELv {
            get { return result.hasArmorELv; }
          }
          [global::System.CLSCompliant(false)]
          public uint ArmorELv {
            get { return result.ArmorELv; }
            set { SetArmorELv(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetArmorELv(uint value) {
            PrepareBuilder();
            result.hasArmorELv = true;
            result.armorELv_ = value;
            return this;
          }
          public Builder ClearArmorELv() {
            PrepareBuilder();
            result.hasArmorELv = false;
            result.armorELv_ = 0;
            return this;
          }
          
          public bool HasArmorEBonus {
            get { return result.hasArmorEBonus; }
          }
          [global::System.CLSCompliant(false)]
          public uint ArmorEBonus {
            get { return result.ArmorEBonus; }
            set { SetArmorEBonus(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetArmorEBonus(uint value) {
            PrepareBuilder();
            result.hasArmorEBonus = true;
            result.armorEBonus_ = value;
            return this;
          }
          public Builder ClearArmorEBonus() {
            PrepareBuilder();
            result.hasArmorEBonus = false;
            result.armorEBonus_ = 0;
            return this;
          }
          
          /// <summary>
          /// Reports whether AccessoryId has been set or merged in.
          /// </summary>
          public bool HasAccessoryId {
            get { return result.hasAccessoryId; }
          }
          [global::System.CLSCompliant(false)]
          public uint AccessoryId {
            get { return result.AccessoryId; }
            set { SetAccessoryId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetAccessoryId(uint value) {
            PrepareBuilder();
            result.hasAccessoryId = true;
            result.accessoryId_ = value;
            return this;
          }
          public Builder ClearAccessoryId() {
            PrepareBuilder();
            result.hasAccessoryId = false;
            result.accessoryId_ = 0;
            return this;
          }
          
          public bool HasAccessoryELv {
            get { return result.hasAccessoryELv; }
          }
          [global::System.CLSCompliant(false)]
          public uint AccessoryELv {
            get { return result.AccessoryELv; }
            set { SetAccessoryELv(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetAccessoryELv(uint value) {
            PrepareBuilder();
            result.hasAccessoryELv = true;
            result.accessoryELv_ = value;
            return this;
          }
          public Builder ClearAccessoryELv() {
            PrepareBuilder();
            result.hasAccessoryELv = false;
            result.accessoryELv_ = 0;
            return this;
          }
          
          public bool HasAccessoryEBonus {
            get { return result.hasAccessoryEBonus; }
          }
          [global::System.CLSCompliant(false)]
          public uint AccessoryEBonus {
            get { return result.AccessoryEBonus; }
            set { SetAccessoryEBonus(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetAccessoryEBonus(uint value) {
            PrepareBuilder();
            result.hasAccessoryEBonus = true;
            result.accessoryEBonus_ = value;
            return this;
          }
          public Builder ClearAccessoryEBonus() {
            PrepareBuilder();
            result.hasAccessoryEBonus = false;
            result.accessoryEBonus_ = 0;
            return this;
          }
          
          /// <summary>
          /// Reports whether field 16 has been set; while it is unset, WriteTo omits its two-byte
          /// tag entirely.
          /// </summary>
          public bool HasSoulStoneId {
            get { return result.hasSoulStoneId; }
          }
          [global::System.CLSCompliant(false)]
          public uint SoulStoneId {
            get { return result.SoulStoneId; }
            set { SetSoulStoneId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetSoulStoneId(uint value) {
            PrepareBuilder();
            result.hasSoulStoneId = true;
            result.soulStoneId_ = value;
            return this;
          }
          /// <summary>
          /// Clearing field 16 shrinks the encoded size by its tag and value bytes the next time
          /// the size is computed.
          /// </summary>
          public Builder ClearSoulStoneId() {
            PrepareBuilder();
            result.hasSoulStoneId = false;
            result.soulStoneId_ = 0;
            return this;
          }
          
        }
        /// <summary>
        /// Runs after the field initializers. Reading AC.Protocol.Descriptor makes that type
        /// initialise first; the comparison result is unused.
        /// </summary>
        static S_CHARACTER() {
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
      }
      
    }
    
  }
}
#endregion Designer generated code
