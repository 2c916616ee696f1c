/*
 * Defines two protocol buffer lite message types with nested builders. P_STORY_STAGE_INFO_REQ
 * carries Guid and StoryStageId, and both must be set to count as initialized.
 * P_STORY_STAGE_INFO_ACK carries StoryStageId and EntryCount, and both are optional. Each static
 * ParseFrom creates a Builder, fills its message from the input through MergeFrom, and finishes
 * with BuildParsed. Each builder holds a message that may be shared until the first change, then
 * copies it before writing. WriteTo emits each set field as a varint under its field number, using
 * the size that CalcSerializedSize caches.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC
{
    
    /// <summary>
    /// Message with two uint32 fields, each paired with a has-flag. A field explicitly set to 0
    /// therefore differs from a field never set, both in IsInitialized and on the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class P_STORY_STAGE_INFO_REQ : pb::GeneratedMessageLite<P_STORY_STAGE_INFO_REQ, P_STORY_STAGE_INFO_REQ.Builder> {
        private P_STORY_STAGE_INFO_REQ() { }
        /// <summary>
        /// Shared empty instance that every new Builder starts from. The property setters throw
        /// when called on it, so it stays empty. MakeReadOnly returns the object unchanged.
        /// </summary>
        private static readonly P_STORY_STAGE_INFO_REQ defaultInstance = new P_STORY_STAGE_INFO_REQ().MakeReadOnly();
        /// <summary>
        /// Names must stay in ordinal sort order because MergeFrom binary-searches this array. The
        /// tag at the same index in the next array belongs to that name.
        /// </summary>
        private static readonly string[] _pSTORYSTAGEINFOREQFieldNames = new string[] { "Guid", "StoryStageId" };
        /// <summary>
        /// Each tag is the field number shifted left by three bits with varint wire type 0: field 1
        /// gives 8 and field 2 gives 16.
        /// </summary>
        private static readonly uint[] _pSTORYSTAGEINFOREQFieldTags = new uint[] { 8, 16 };
        
        public const int GuidFieldNumber = 1;
        private bool hasGuid;
        private uint guid_;
        public bool HasGuid {
            get { return hasGuid; }
        }
        [global::System.CLSCompliant(false)]
        public uint Guid {
            get { return guid_; }
            // Sets the has-flag along with the value and resets the cached size to -1, so the next
            // SerializedSize recomputes it.
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
        }
        
        public const int StoryStageIdFieldNumber = 2;
        private bool hasStoryStageId;
        private uint storyStageId_;
        public bool HasStoryStageId {
            get { return hasStoryStageId; }
        }
        [global::System.CLSCompliant(false)]
        public uint StoryStageId {
            get { return storyStageId_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); storyStageId_ = value; hasStoryStageId = true; memoizedSerializedSize = -1; }
        }
        
        public static P_STORY_STAGE_INFO_REQ DefaultInstance {
            get { return defaultInstance; }
        }
        
        public override P_STORY_STAGE_INFO_REQ DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        
        protected override P_STORY_STAGE_INFO_REQ ThisMessage {
            get { return this; }
        }
        
        public override bool IsInitialized {
            get {
                // Both fields are required. A message lacking either one reports false, even
                // though stored values of 0 would be written the same way.
                if (!hasGuid) return false;
                if (!hasStoryStageId) return false;
                return true;
            }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
            // Reading SerializedSize runs CalcSerializedSize, which stores the result in
            // memoizedSerializedSize before any bytes are written.
            int size = SerializedSize;
            string[] field_names = _pSTORYSTAGEINFOREQFieldNames;
            // Only fields whose has-flag is set are written, so a message with nothing set
            // produces no bytes at all.
            if (hasGuid) {
                // The name comes from index 0 of the sorted name array, which is "Guid".
                output.WriteUInt32(1, field_names[0], Guid);
            }
            if (hasStoryStageId) {
                output.WriteUInt32(2, field_names[1], StoryStageId);
            }
        }
        
        /// <summary>
        /// The size is worked out on the first call and then cached. The property setters clear
        /// the cache.
        /// </summary>
        public override int SerializedSize {
            get { return CalcSerializedSize(); }
        }
        
        /// <summary>
        /// -1 means not yet computed; any real size is zero or more.
        /// </summary>
        private int memoizedSerializedSize = -1;
        
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            // Example: Guid=300 costs 1 tag byte plus 2 varint bytes, which is 3. StoryStageId=5
            // costs 1 plus 1, which is 2. The cached total is 5.
            size = 0;
            if (hasGuid) {
                size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
            }
            if (hasStoryStageId) {
                size += pb::CodedOutputStream.ComputeUInt32Size(2, StoryStageId);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override int GetHashCode() {
            // Starts from the type's hash and XORs in each set field. Unset fields add nothing.
            // Equal values cancel, so Guid=7 with StoryStageId=7 hashes the same as an empty
            // message.
            int hash = GetType().GetHashCode();
            if (hasGuid) hash ^= guid_.GetHashCode();
            if (hasStoryStageId) hash ^= storyStageId_.GetHashCode();
            return hash;
        }
        
        public override bool Equals(object obj) {
            P_STORY_STAGE_INFO_REQ other = obj as P_STORY_STAGE_INFO_REQ;
            if (other == null) return false;
            // Two messages are equal only if their has-flags match and every set value matches.
            // The stored value of an unset field is ignored.
            if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
            if (hasStoryStageId != other.hasStoryStageId || (hasStoryStageId && !storyStageId_.Equals(other.storyStageId_))) return false;
            return true;
        }
        
        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("Guid", hasGuid, guid_, writer);
            PrintField("StoryStageId", hasStoryStageId, storyStageId_, writer);
        }
        
        /// <summary>
        /// Every ParseFrom overload follows the same path: a fresh builder, MergeFrom over the
        /// given input, then BuildParsed on that builder.
        /// </summary>
        public static P_STORY_STAGE_INFO_REQ ParseFrom(pb::ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_REQ ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_REQ ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// The delimited form reads a varint length prefix first, then parses only that many bytes
        /// as the message.
        /// </summary>
        public static P_STORY_STAGE_INFO_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_REQ ParseFrom(pb::ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        
        /// <summary>
        /// Returns the same object without freezing it. Read-only status is tracked by the
        /// builder's resultIsReadOnly flag, not by the message.
        /// </summary>
        private P_STORY_STAGE_INFO_REQ MakeReadOnly() {
            return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new builder shares this instance until its first change forces a copy.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(P_STORY_STAGE_INFO_REQ prototype) {
            return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<P_STORY_STAGE_INFO_REQ, Builder> {
            /// <summary>
            /// True while result may be shared (the default instance, a prototype, or a message
            /// already built) and must be copied before any write.
            /// </summary>
            private bool resultIsReadOnly;
            private P_STORY_STAGE_INFO_REQ result;
            
            public Builder() {
                result = P_STORY_STAGE_INFO_REQ.DefaultInstance;
                resultIsReadOnly = true;
            }
            internal Builder(P_STORY_STAGE_INFO_REQ cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            
            protected override Builder ThisBuilder {
                get { return this; }
            }
            
            /// <summary>
            /// Copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom
            /// calls PrepareBuilder and the property setters; with the flag still true it would
            /// recurse without end. When original is the default instance, MergeFrom returns at
            /// once and leaves the fresh empty message.
            /// </summary>
            private P_STORY_STAGE_INFO_REQ PrepareBuilder() {
                if (resultIsReadOnly) {
                    P_STORY_STAGE_INFO_REQ original = result;
                    result = new P_STORY_STAGE_INFO_REQ();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }
            
            /// <summary>
            /// Forces the copy, so base-class code that receives the message can write to it.
            /// </summary>
            protected override P_STORY_STAGE_INFO_REQ MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }
            
            /// <summary>
            /// Goes back to the shared default without allocating. The next change copies again.
            /// </summary>
            public override Builder Clear() {
                result = P_STORY_STAGE_INFO_REQ.DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            
            /// <summary>
            /// A shared result can be shared by the clone too. A private result is copied through
            /// MergeFrom, so the two builders never write to the same object.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }
            
            public override P_STORY_STAGE_INFO_REQ DefaultInstanceForType {
                get { return global::AC.P_STORY_STAGE_INFO_REQ.DefaultInstance; }
            }
            
            /// <summary>
            /// Does not check IsInitialized. Marking the result read-only means later builder
            /// changes copy it first. Example: Build, then SetGuid(9) makes the builder copy, and
            /// the returned message keeps its old Guid.
            /// </summary>
            public override P_STORY_STAGE_INFO_REQ BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            /// <summary>
            /// Messages of any other type go to the base class's MergeFrom.
            /// </summary>
            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is P_STORY_STAGE_INFO_REQ) {
                    return MergeFrom((P_STORY_STAGE_INFO_REQ) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            public override Builder MergeFrom(P_STORY_STAGE_INFO_REQ other) {
                // Merging the default instance does nothing, and PrepareBuilder relies on this
                // shortcut. Only set fields are copied. Example: a builder with Guid=1 merged with
                // a message holding only StoryStageId=4 ends with Guid=1 and StoryStageId=4.
                if (other == global::AC.P_STORY_STAGE_INFO_REQ.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasGuid) {
                    Guid = other.Guid;
                }
                if (other.HasStoryStageId) {
                    StoryStageId = other.StoryStageId;
                }
                return this;
            }
            
            public override Builder MergeFrom(pb::ICodedInputStream input) {
                // Reads with an empty extension registry.
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }
            
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                // Copies first, because the reads below store straight into result's fields.
                PrepareBuilder();
                uint tag;
                string field_name;
                // ReadTag returns false at the end of input, which ends the loop. It also sets tag
                // and, for named input, field_name.
                while (input.ReadTag(out tag, out field_name)) {
                    // A zero tag with a name means the input identifies fields by name. An ordinal
                    // binary search maps the name to its tag: "StoryStageId" is at index 1, which
                    // gives tag 16.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_pSTORYSTAGEINFOREQFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = global::AC.P_STORY_STAGE_INFO_REQ._pSTORYSTAGEINFOREQFieldTags[field_ordinal];
                        else {
                            // An unrecognised name is passed to ParseUnknownField, and the loop
                            // moves to the next tag, skipping the switch.
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // A zero tag without a name is not a valid field tag. Fields already
                            // merged stay in result when this throws.
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message when it is embedded as a group.
                            // Returning leaves the rest of the stream for the caller.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            // Any other tag is handed to ParseUnknownField and is not stored in
                            // this message's fields.
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 8: {
                            // ReadUInt32 writes through the ref into the field, and its bool
                            // result becomes the has-flag. If a tag repeats, the later value
                            // overwrites the earlier one.
                            result.hasGuid = input.ReadUInt32(ref result.guid_);
                            break;
                        }
                        case 16: {
                            result.hasStoryStageId = input.ReadUInt32(ref result.storyStageId_);
                            break;
                        }
                    }
                }
                
                return this;
            }
            
            
            public bool HasGuid {
                // Reads result without copying, so querying a builder that is still sharing is
                // allowed.
                get { return result.hasGuid; }
            }
            [global::System.CLSCompliant(false)]
            public uint Guid {
                get { return result.Guid; }
                set { SetGuid(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetGuid(uint value) {
                // Copies a shared result before writing, then returns the builder so calls can be
                // chained.
                PrepareBuilder();
                result.hasGuid = true;
                result.guid_ = value;
                return this;
            }
            public Builder ClearGuid() {
                PrepareBuilder();
                result.hasGuid = false;
                // After clearing, the field is neither written nor counted by IsInitialized, and
                // its value reads back as 0.
                result.guid_ = 0;
                return this;
            }
            
            public bool HasStoryStageId {
                get { return result.hasStoryStageId; }
            }
            [global::System.CLSCompliant(false)]
            public uint StoryStageId {
                get { return result.StoryStageId; }
                set { SetStoryStageId(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetStoryStageId(uint value) {
                PrepareBuilder();
                result.hasStoryStageId = true;
                result.storyStageId_ = value;
                return this;
            }
            public Builder ClearStoryStageId() {
                PrepareBuilder();
                result.hasStoryStageId = false;
                result.storyStageId_ = 0;
                return this;
            }
        }
        /// <summary>
        /// Reading the static Descriptor property makes the runtime initialize AC.Protocol before
        /// this message type is used. The comparison result itself is discarded.
        /// </summary>
        static P_STORY_STAGE_INFO_REQ() {
            object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
    }
    
    /// <summary>
    /// Message with two optional uint32 fields: StoryStageId is field 1 and EntryCount is field 2.
    /// It follows the same builder and parsing pattern as P_STORY_STAGE_INFO_REQ.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class P_STORY_STAGE_INFO_ACK : pb::GeneratedMessageLite<P_STORY_STAGE_INFO_ACK, P_STORY_STAGE_INFO_ACK.Builder> {
        private P_STORY_STAGE_INFO_ACK() { }
        private static readonly P_STORY_STAGE_INFO_ACK defaultInstance = new P_STORY_STAGE_INFO_ACK().MakeReadOnly();
        /// <summary>
        /// Sorted by name, so EntryCount comes first even though it is field 2. The tags follow the
        /// names: "EntryCount" maps to 16 and "StoryStageId" maps to 8.
        /// </summary>
        private static readonly string[] _pSTORYSTAGEINFOACKFieldNames = new string[] { "EntryCount", "StoryStageId" };
        private static readonly uint[] _pSTORYSTAGEINFOACKFieldTags = new uint[] { 16, 8 };
        
        public const int StoryStageIdFieldNumber = 1;
        private bool hasStoryStageId;
        private uint storyStageId_;
        public bool HasStoryStageId {
            get { return hasStoryStageId; }
        }
        [global::System.CLSCompliant(false)]
        public uint StoryStageId {
            get { return storyStageId_; }
            // The default instance refuses changes. Setting the value also marks the field present
            // and drops the cached size.
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); storyStageId_ = value; hasStoryStageId = true; memoizedSerializedSize = -1; }
        }
        
        public const int EntryCountFieldNumber = 2;
        private bool hasEntryCount;
        private uint entryCount_;
        public bool HasEntryCount {
            get { return hasEntryCount; }
        }
        [global::System.CLSCompliant(false)]
        public uint EntryCount {
            get { return entryCount_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); entryCount_ = value; hasEntryCount = true; memoizedSerializedSize = -1; }
        }
        
        public static P_STORY_STAGE_INFO_ACK DefaultInstance {
            get { return defaultInstance; }
        }
        
        public override P_STORY_STAGE_INFO_ACK DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        
        protected override P_STORY_STAGE_INFO_ACK ThisMessage {
            get { return this; }
        }
        
        public override bool IsInitialized {
            get {
                // There are no required fields, so even a message with nothing set counts as
                // initialized.
                return true;
            }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
            int size = SerializedSize;
            string[] field_names = _pSTORYSTAGEINFOACKFieldNames;
            if (hasStoryStageId) {
                // Index 1 holds "StoryStageId" because the name array is sorted; EntryCount's name
                // is at index 0.
                output.WriteUInt32(1, field_names[1], StoryStageId);
            }
            if (hasEntryCount) {
                output.WriteUInt32(2, field_names[0], EntryCount);
            }
        }
        
        public override int SerializedSize {
            get { return CalcSerializedSize(); }
        }
        
        private int memoizedSerializedSize = -1;
        
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            // Example: StoryStageId=2 and EntryCount=0, both set, give 2 plus 2, so 4 bytes. A set
            // zero still costs bytes because the has-flag, not the value, decides what is written.
            size = 0;
            if (hasStoryStageId) {
                size += pb::CodedOutputStream.ComputeUInt32Size(1, StoryStageId);
            }
            if (hasEntryCount) {
                size += pb::CodedOutputStream.ComputeUInt32Size(2, EntryCount);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override int GetHashCode() {
            // Same XOR scheme as the other message: the type hash combined with each field that is
            // present.
            int hash = GetType().GetHashCode();
            if (hasStoryStageId) hash ^= storyStageId_.GetHashCode();
            if (hasEntryCount) hash ^= entryCount_.GetHashCode();
            return hash;
        }
        
        public override bool Equals(object obj) {
            P_STORY_STAGE_INFO_ACK other = obj as P_STORY_STAGE_INFO_ACK;
            if (other == null) return false;
            // Has-flags must match, and values are compared only for fields that are present.
            if (hasStoryStageId != other.hasStoryStageId || (hasStoryStageId && !storyStageId_.Equals(other.storyStageId_))) return false;
            if (hasEntryCount != other.hasEntryCount || (hasEntryCount && !entryCount_.Equals(other.entryCount_))) return false;
            return true;
        }
        
        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("StoryStageId", hasStoryStageId, storyStageId_, writer);
            PrintField("EntryCount", hasEntryCount, entryCount_, writer);
        }
        
        public static P_STORY_STAGE_INFO_ACK ParseFrom(pb::ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_ACK ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_ACK ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads a varint length prefix, then parses exactly that many bytes.
        /// </summary>
        public static P_STORY_STAGE_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_ACK ParseFrom(pb::ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_STORY_STAGE_INFO_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        
        private P_STORY_STAGE_INFO_ACK MakeReadOnly() {
            return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(P_STORY_STAGE_INFO_ACK prototype) {
            return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<P_STORY_STAGE_INFO_ACK, Builder> {
            private bool resultIsReadOnly;
            private P_STORY_STAGE_INFO_ACK result;
            
            public Builder() {
                result = P_STORY_STAGE_INFO_ACK.DefaultInstance;
                resultIsReadOnly = true;
            }
            internal Builder(P_STORY_STAGE_INFO_ACK cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            
            protected override Builder ThisBuilder {
                get { return this; }
            }
            
            /// <summary>
            /// Same copy-on-write rule: the flag is cleared before the merge, so MergeFrom's own
            /// PrepareBuilder call does nothing.
            /// </summary>
            private P_STORY_STAGE_INFO_ACK PrepareBuilder() {
                if (resultIsReadOnly) {
                    P_STORY_STAGE_INFO_ACK original = result;
                    result = new P_STORY_STAGE_INFO_ACK();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }
            
            protected override P_STORY_STAGE_INFO_ACK MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }
            
            /// <summary>
            /// Returns to sharing the default instance; no copy happens until the next change.
            /// </summary>
            public override Builder Clear() {
                result = P_STORY_STAGE_INFO_ACK.DefaultInstance;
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
            
            public override P_STORY_STAGE_INFO_ACK DefaultInstanceForType {
                get { return global::AC.P_STORY_STAGE_INFO_ACK.DefaultInstance; }
            }
            
            /// <summary>
            /// With IsInitialized always true here, BuildPartial and Build give the same message.
            /// </summary>
            public override P_STORY_STAGE_INFO_ACK BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is P_STORY_STAGE_INFO_ACK) {
                    return MergeFrom((P_STORY_STAGE_INFO_ACK) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            public override Builder MergeFrom(P_STORY_STAGE_INFO_ACK other) {
                // Skips the default instance and copies only fields whose has-flag is set on
                // other.
                if (other == global::AC.P_STORY_STAGE_INFO_ACK.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasStoryStageId) {
                    StoryStageId = other.StoryStageId;
                }
                if (other.HasEntryCount) {
                    EntryCount = other.EntryCount;
                }
                return this;
            }
            
            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }
            
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    if(tag == 0 && field_name != null) {
                        // Example: the name "EntryCount" is found at index 0, which gives tag 16,
                        // so the case 16 branch fills entryCount_.
                        int field_ordinal = global::System.Array.BinarySearch(_pSTORYSTAGEINFOACKFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = global::AC.P_STORY_STAGE_INFO_ACK._pSTORYSTAGEINFOACKFieldTags[field_ordinal];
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
                            // Tag 8 is field 1 as a varint; the read's success sets the has-flag.
                            result.hasStoryStageId = input.ReadUInt32(ref result.storyStageId_);
                            break;
                        }
                        case 16: {
                            // Tag 16 is field 2 as a varint. A repeated occurrence replaces the
                            // earlier value.
                            result.hasEntryCount = input.ReadUInt32(ref result.entryCount_);
                            break;
                        }
                    }
                }
                
                return this;
            }
            
            
            public bool HasStoryStageId {
                get { return result.hasStoryStageId; }
            }
            [global::System.CLSCompliant(false)]
            public uint StoryStageId {
                get { return result.StoryStageId; }
                set { SetStoryStageId(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetStoryStageId(uint value) {
                PrepareBuilder();
                result.hasStoryStageId = true;
                result.storyStageId_ = value;
                return this;
            }
            /// <summary>
            /// Clears the flag and zeroes the value, so the field is left out of WriteTo and of the
            /// size.
            /// </summary>
            public Builder ClearStoryStageId() {
                PrepareBuilder();
                result.hasStoryStageId = false;
                result.storyStageId_ = 0;
                return this;
            }
            
            public bool HasEntryCount {
                get { return result.hasEntryCount; }
            }
            [global::System.CLSCompliant(false)]
            public uint EntryCount {
                get { return result.EntryCount; }
                set { SetEntryCount(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetEntryCount(uint value) {
                PrepareBuilder();
                result.hasEntryCount = true;
                result.entryCount_ = value;
                return this;
            }
            /// <summary>
            /// After this, EntryCount reads back as 0 and HasEntryCount as false.
            /// </summary>
            public Builder ClearEntryCount() {
                PrepareBuilder();
                result.hasEntryCount = false;
                result.entryCount_ = 0;
                return this;
            }
        }
        /// <summary>
        /// Forces initialization of AC.Protocol by touching its Descriptor before this type's
        /// members run.
        /// </summary>
        static P_STORY_STAGE_INFO_ACK() {
            object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
    }
    
}
