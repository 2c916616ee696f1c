/*
 * Holds a protocol buffer message with two repeated nested-message fields: field 1 holds
 * S_ACHIEVEMENT_EVENT entries and field 2 holds S_ACHIEVEMENT_EVENT_REWARD entries. It converts
 * that message to and from the wire format. Data enters through the nested Builder's MergeFrom
 * overloads, from a stream or from another message, into a private mutable copy, and BuildPartial
 * then freezes that copy and hands it out. A fresh Builder points at the shared frozen default
 * instance and copies it only on the first write, so a builder that is never modified does not
 * allocate. The serialized size is computed on first request and then cached on the message.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace WelviVik {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK : pb::GeneratedMessageLite<P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK, P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK.Builder> {
        /// <summary>
        /// The constructor is private, so a populated instance can only come from Builder or a
        /// parse method.
        /// </summary>
        private P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK() { }
        /// <summary>
        /// This single frozen empty instance is shared by every new or cleared Builder, and
        /// Builder.MergeFrom uses it as a reference-equality shortcut.
        /// </summary>
        private static readonly P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK defaultInstance = new P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK().MakeReadOnly();
        /// <summary>
        /// These two arrays are parallel, so the name at index i maps to the tag at index i. The
        /// names must stay in ordinal order for the BinarySearch in MergeFrom:
        /// "AchievemenEventList" sorts before "AchievemenEventRewardList" because 'L' comes before
        /// 'R'.
        /// </summary>
        private static readonly string[] _pSERVERACHIEVEMENTEVENTLISTACKFieldNames = new string[] { "AchievemenEventList", "AchievemenEventRewardList" };
        /// <summary>
        /// Each tag is the field number shifted left three bits, combined with wire type 2
        /// (length-delimited). Field 1 gives 1&lt;&lt;3|2 = 10 and field 2 gives 2&lt;&lt;3|2 = 18.
        /// </summary>
        private static readonly uint[] _pSERVERACHIEVEMENTEVENTLISTACKFieldTags = new uint[] { 10, 18 };

        static P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK() {
            // Reading Common.Descriptor makes that class's static initialization run before this
            // type is used. The comparison result is discarded.
            object.ReferenceEquals(global::WelviVik.Common.Descriptor, null);
        }

        public static P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK DefaultInstance {
            get {
                return defaultInstance;
            }
        }

        public override P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK DefaultInstanceForType {
            get {
                return DefaultInstance;
            }
        }

        protected override P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK ThisMessage {
            get {
                return this;
            }
        }

        public const int AchievemenEventListFieldNumber = 1;
        public const int AchievemenEventRewardListFieldNumber = 2;
        /// <summary>
        /// The list starts empty and becomes unmodifiable once MakeReadOnly runs. After that, only
        /// a Builder's private copy is ever changed.
        /// </summary>
        private pbc::PopsicleList<global::WelviVik.S_ACHIEVEMENT_EVENT> achievemenEventList_ = new pbc::PopsicleList<global::WelviVik.S_ACHIEVEMENT_EVENT>();
        public scg::IList<global::WelviVik.S_ACHIEVEMENT_EVENT> AchievemenEventListList {
            get { return achievemenEventList_; }
        }
        public int AchievemenEventListCount {
            get { return achievemenEventList_.Count; }
        }
        /// <summary>
        /// Indexes straight into the list, so an index outside 0..Count-1 fails in the list indexer
        /// rather than returning null.
        /// </summary>
        public global::WelviVik.S_ACHIEVEMENT_EVENT GetAchievemenEventList(int index) {
            return achievemenEventList_[index];
        }
        private pbc::PopsicleList<global::WelviVik.S_ACHIEVEMENT_EVENT_REWARD> achievemenEventRewardList_ = new pbc::PopsicleList<global::WelviVik.S_ACHIEVEMENT_EVENT_REWARD>();
        public scg::IList<global::WelviVik.S_ACHIEVEMENT_EVENT_REWARD> AchievemenEventRewardListList {
            get { return achievemenEventRewardList_; }
        }
        public int AchievemenEventRewardListCount {
            get { return achievemenEventRewardList_.Count; }
        }
        public global::WelviVik.S_ACHIEVEMENT_EVENT_REWARD GetAchievemenEventRewardList(int index) {
            return achievemenEventRewardList_[index];
        }

        /// <summary>
        /// Only nested elements are checked, because this message has no required fields of its
        /// own. Empty lists therefore report true.
        /// </summary>
        public override bool IsInitialized {
            get {
                foreach (global::WelviVik.S_ACHIEVEMENT_EVENT element in AchievemenEventListList) {
                    if (!element.IsInitialized) return false;
                }
                foreach (global::WelviVik.S_ACHIEVEMENT_EVENT_REWARD element in AchievemenEventRewardListList) {
                    if (!element.IsInitialized) return false;
                }
                return true;
            }
        }

        public override void WriteTo(pb::ICodedOutputStream output) {
            int size = SerializedSize;
            string[] field_names = _pSERVERACHIEVEMENTEVENTLISTACKFieldNames;
            // An empty repeated field writes nothing at all, matching the size calculation, which
            // also adds 0 for an empty list.
            if (achievemenEventList_.Count > 0) {
                output.WriteMessageArray(1, field_names[0], achievemenEventList_);
            }
            if (achievemenEventRewardList_.Count > 0) {
                output.WriteMessageArray(2, field_names[1], achievemenEventRewardList_);
            }
        }

        /// <summary>
        /// The value -1 means not yet computed. A real size is never negative, so a real size of 0
        /// still caches.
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
        /// Sums the tagged, length-prefixed size of each element in both lists and stores the
        /// total. For example, a nested event whose body is 5 bytes costs 1 tag byte, 1 length byte
        /// and 5 body bytes, 7 in all.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            foreach (global::WelviVik.S_ACHIEVEMENT_EVENT element in AchievemenEventListList) {
                size += pb::CodedOutputStream.ComputeMessageSize(1, element);
            }
            foreach (global::WelviVik.S_ACHIEVEMENT_EVENT_REWARD element in AchievemenEventRewardListList) {
                size += pb::CodedOutputStream.ComputeMessageSize(2, element);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// Element hashes are combined with XOR, so the result ignores element order, and two
        /// identical elements in one list cancel each other. Messages that are Equal still always
        /// hash alike, because Equals compares the same elements.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            foreach(global::WelviVik.S_ACHIEVEMENT_EVENT i in achievemenEventList_)
                hash ^= i.GetHashCode();
            foreach(global::WelviVik.S_ACHIEVEMENT_EVENT_REWARD i in achievemenEventRewardList_)
                hash ^= i.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Returns false for null or any other type, then compares both lists by count and element
        /// by element in order. So [a, b] and [b, a] are not equal even though they hash the same.
        /// </summary>
        public override bool Equals(object obj) {
            P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK other = obj as P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK;
            if (other == null) return false;
            if (achievemenEventList_.Count != other.achievemenEventList_.Count) return false;
            for (int ix=0; ix < achievemenEventList_.Count; ix++) {
                if (!achievemenEventList_[ix].Equals(other.achievemenEventList_[ix])) return false;
            }
            if (achievemenEventRewardList_.Count != other.achievemenEventRewardList_.Count) return false;
            for (int ix=0; ix < achievemenEventRewardList_.Count; ix++) {
                if (!achievemenEventRewardList_[ix].Equals(other.achievemenEventRewardList_[ix])) return false;
            }
            return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("AchievemenEventList", achievemenEventList_, writer);
            PrintField("AchievemenEventRewardList", achievemenEventRewardList_, writer);
        }

        #region Parsing Methods
        /// <summary>
        /// Every parse overload starts a builder from the empty default, merges the input into it
        /// and builds a frozen result, so repeated fields in the input are appended in wire order.
        /// </summary>
        public static P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK ParseFrom(pb::ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads a length prefix first and consumes only that many bytes, which lets several
        /// messages sit back to back on one stream.
        /// </summary>
        public static P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK ParseFrom(pb::ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        #endregion

        /// <summary>
        /// Freezes both lists in place and returns the same object. After this, any builder that
        /// wants changes must copy first through PrepareBuilder.
        /// </summary>
        private P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK MakeReadOnly() {
            achievemenEventList_.MakeReadOnly();
            achievemenEventRewardList_.MakeReadOnly();
            return this;
        }
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new builder shares this frozen instance until its first write, so calling ToBuilder
        /// does not copy anything up front.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK prototype) {
            return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK, Builder> {
            /// <summary>
            /// When true, result may be shared with other builders or callers, such as the default
            /// instance or an already built message, so it must not be changed directly.
            /// </summary>
            private bool resultIsReadOnly;
            private P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK result;

            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }

            internal Builder(P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            protected override Builder ThisBuilder {
                get {
                    return this;
                }
            }

            /// <summary>
            /// Copy-on-write step that every mutator calls before touching result. The flag is
            /// cleared before MergeFrom(original) so the nested PrepareBuilder call inside that
            /// merge sees a writable result and does not copy again. Merging the default instance
            /// returns at once, leaving a fresh empty message.
            /// </summary>
            private P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK PrepareBuilder() {
                if (resultIsReadOnly) {
                    P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK original = result;
                    result = new P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }

            protected override P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Points back at the shared default rather than clearing lists, so a message already
            /// handed out by BuildPartial is left unchanged.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A frozen result cannot change, so the clone can share it. A writable result is
            /// copied into a new builder, so later edits to either builder stay separate.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }

            public override P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK DefaultInstanceForType {
                get { return global::WelviVik.P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK.DefaultInstance; }
            }
              
            /// <summary>
            /// Marks the builder read-only again before freezing, so the next mutation copies
            /// instead of altering the returned message. Calling it twice without changes in
            /// between returns the same instance.
            /// </summary>
            public override P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// Only a message of this exact type takes the list-appending path; any other message
            /// goes to the base implementation.
            /// </summary>
            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK) {
                    return MergeFrom((P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }

            /// <summary>
            /// Repeated fields are appended, never replaced. Merging a message with 3 events into a
            /// builder holding 2 leaves 5 events. The reference check against the default instance
            /// skips even the copy-on-write step when there is nothing to add.
            /// </summary>
            public override Builder MergeFrom(P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK other) {
                if (other == global::WelviVik.P_SERVER_ACHIEVEMENT_EVENT_LIST_ACK.DefaultInstance) return this;
                PrepareBuilder();
                if (other.achievemenEventList_.Count != 0) {
                    result.achievemenEventList_.Add(other.achievemenEventList_);
                }
                if (other.achievemenEventRewardList_.Count != 0) {
                    result.achievemenEventRewardList_.Add(other.achievemenEventRewardList_);
                }
                return this;
            }

            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }

            /// <summary>
            /// Reads tags until the input ends or an end-group tag appears. Known tags append
            /// elements to the matching list, and any other tag is handed to ParseUnknownField.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // A zero tag with a field name comes from input that identifies fields by
                    // name. The name is turned into its numeric tag through the sorted name table,
                    // and unknown names are skipped as unknown fields.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_pSERVERACHIEVEMENTEVENTLISTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _pSERVERACHIEVEMENTEVENTLISTACKFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // Tag 0 is never a valid field tag on the wire, so reaching it with no
                            // usable name means the input is malformed.
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // Stopping at an end-group tag lets this message be read as the body
                            // of an enclosing group. The caller then handles that tag.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 10: {
                            // Appends to the existing list rather than replacing it. Each element
                            // is parsed against the nested type's default instance.
                            input.ReadMessageArray(tag, field_name, result.achievemenEventList_, global::WelviVik.S_ACHIEVEMENT_EVENT.DefaultInstance, extensionRegistry);
                            break;
                        }
                        case 18: {
                            input.ReadMessageArray(tag, field_name, result.achievemenEventRewardList_, global::WelviVik.S_ACHIEVEMENT_EVENT_REWARD.DefaultInstance, extensionRegistry);
                            break;
                        }
                    }
                }
                
                return this;
            }
            
            /// <summary>
            /// Calls PrepareBuilder first, so the returned list belongs to this builder alone and
            /// can be edited directly. Once BuildPartial freezes result, the same list object is no
            /// longer writable.
            /// </summary>
            public pbc::IPopsicleList<global::WelviVik.S_ACHIEVEMENT_EVENT> AchievemenEventListList {
                get { return PrepareBuilder().achievemenEventList_; }
            }
            /// <summary>
            /// Reads result without copying, because counting does not need a writable message.
            /// </summary>
            public int AchievemenEventListCount {
                get { return result.AchievemenEventListCount; }
            }
            public global::WelviVik.S_ACHIEVEMENT_EVENT GetAchievemenEventList(int index) {
                return result.GetAchievemenEventList(index);
            }
            /// <summary>
            /// Replaces an element at an existing index and never grows the list, so the index must
            /// already be below the current count.
            /// </summary>
            public Builder SetAchievemenEventList(int index, global::WelviVik.S_ACHIEVEMENT_EVENT value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.achievemenEventList_[index] = value;
                return this;
            }
            /// <summary>
            /// Stores the message built from builderForValue, not the builder itself.
            /// </summary>
            public Builder SetAchievemenEventList(int index, global::WelviVik.S_ACHIEVEMENT_EVENT.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.achievemenEventList_[index] = builderForValue.Build();
                return this;
            }
            public Builder AddAchievemenEventList(global::WelviVik.S_ACHIEVEMENT_EVENT value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.achievemenEventList_.Add(value);
                return this;
            }
            public Builder AddAchievemenEventList(global::WelviVik.S_ACHIEVEMENT_EVENT.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.achievemenEventList_.Add(builderForValue.Build());
                return this;
            }
            /// <summary>
            /// Appends the values in enumeration order after any existing elements.
            /// </summary>
            public Builder AddRangeAchievemenEventList(scg::IEnumerable<global::WelviVik.S_ACHIEVEMENT_EVENT> values) {
                PrepareBuilder();
                result.achievemenEventList_.Add(values);
                return this;
            }
            public Builder ClearAchievemenEventList() {
                PrepareBuilder();
                result.achievemenEventList_.Clear();
                return this;
            }
            
            /// <summary>
            /// Same copy-on-write access as the event list, applied to field 2.
            /// </summary>
            public pbc::IPopsicleList<global::WelviVik.S_ACHIEVEMENT_EVENT_REWARD> AchievemenEventRewardListList {
                get { return PrepareBuilder().achievemenEventRewardList_; }
            }
            public int AchievemenEventRewardListCount {
                get { return result.AchievemenEventRewardListCount; }
            }
            public global::WelviVik.S_ACHIEVEMENT_EVENT_REWARD GetAchievemenEventRewardList(int index) {
                return result.GetAchievemenEventRewardList(index);
            }
            /// <summary>
            /// Replaces an existing reward element and never appends, so the index must already
            /// exist.
            /// </summary>
            public Builder SetAchievemenEventRewardList(int index, global::WelviVik.S_ACHIEVEMENT_EVENT_REWARD value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.achievemenEventRewardList_[index] = value;
                return this;
            }
            public Builder SetAchievemenEventRewardList(int index, global::WelviVik.S_ACHIEVEMENT_EVENT_REWARD.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.achievemenEventRewardList_[index] = builderForValue.Build();
                return this;
            }
            public Builder AddAchievemenEventRewardList(global::WelviVik.S_ACHIEVEMENT_EVENT_REWARD value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.achievemenEventRewardList_.Add(value);
                return this;
            }
            /// <summary>
            /// Stores the message built from builderForValue, not the builder itself.
            /// </summary>
            public Builder AddAchievemenEventRewardList(global::WelviVik.S_ACHIEVEMENT_EVENT_REWARD.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.achievemenEventRewardList_.Add(builderForValue.Build());
                return this;
            }
            /// <summary>
            /// Appends the reward values in enumeration order after any existing elements.
            /// </summary>
            public Builder AddRangeAchievemenEventRewardList(scg::IEnumerable<global::WelviVik.S_ACHIEVEMENT_EVENT_REWARD> values) {
                PrepareBuilder();
                result.achievemenEventRewardList_.Add(values);
                return this;
            }
            /// <summary>
            /// Empties only this builder's copy. A message already returned by BuildPartial keeps
            /// its rewards.
            /// </summary>
            public Builder ClearAchievemenEventRewardList() {
                PrepareBuilder();
                result.achievemenEventRewardList_.Clear();
                return this;
            }
        }
    }
    
}
