/*
 * Defines a protocol buffers message with a required result code, optional entry number, mission
 * id and gem count, and a repeated list of S_REWARD entries. A built instance is meant to be
 * read-only, and the nested Builder changes a private copy that it makes on its first edit.
 * Parsing runs from the static ParseFrom methods into Builder.MergeFrom, which fills that copy
 * field by field from a coded stream, then freezes it. Writing goes through WriteTo, which emits
 * only fields whose has-flag is set, in field-number order. The encoded size is computed once and
 * cached until a property setter clears it.
 */
using scg = global::System.Collections.Generic;
namespace AC
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class P_ABYSS_MISSION_SKIP_ACK : Google.ProtocolBuffers.GeneratedMessageLite<P_ABYSS_MISSION_SKIP_ACK, P_ABYSS_MISSION_SKIP_ACK.Builder>
    {
        /// <summary>
        /// Only this class and its Builder create instances; outside code goes through
        /// DefaultInstance, the parse methods or a Builder.
        /// </summary>
        private P_ABYSS_MISSION_SKIP_ACK() { }
        /// <summary>
        /// The shared empty instance, frozen when the class loads. DefaultInstance returns it and
        /// new builders start from it, so the property setters refuse to change it.
        /// </summary>
        private static readonly P_ABYSS_MISSION_SKIP_ACK defaultInstance = new P_ABYSS_MISSION_SKIP_ACK().MakeReadOnly();
        /// <summary>
        /// Names are kept in ordinal sort order so the parser can binary-search them. The tag array
        /// below lines up with them by index, and WriteTo picks names by this order.
        /// </summary>
        private static readonly string[] _pABYSSMISSIONSKIPACKFieldNames = new string[] { "AbyssRewardList", "EntryNo", "Gem", "MissionId", "Result" };
        /// <summary>
        /// Each tag is the field number shifted left three bits plus the wire type: Result is
        /// 1&lt;&lt;3|0 = 8, and the reward list is 4&lt;&lt;3|2 = 34 for a length-delimited
        /// message.
        /// </summary>
        private static readonly uint[] _pABYSSMISSIONSKIPACKFieldTags = new uint[] { 34, 16, 40, 24, 8 };
        public static P_ABYSS_MISSION_SKIP_ACK DefaultInstance
        {
            get { return defaultInstance; }
        }
        public override P_ABYSS_MISSION_SKIP_ACK DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }
        protected override P_ABYSS_MISSION_SKIP_ACK ThisMessage
        {
            get { return this; }
        }
        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types
        {
            /// <summary>
            /// Values travel as their integer codes through the (int) casts. RC_SUCCESS, value 0,
            /// is also the field default, so a message without a result still reads back as
            /// RC_SUCCESS while HasResult stays false.
            /// </summary>
            public enum EResultCode {
                RC_SUCCESS = 0,
                RC_INVALID_PACKET = 1,
                RC_DB_ERROR_RETAY_AGAIN = 2,
                RC_NOT_EXIST_ACCOUNT = 3,
                RC_NOT_EXIST_MISSION = 4,
                RC_INVALID_MISSION_ID = 5,
                RC_NOT_ENOUGH_ENDTIME = 6,
                RC_ALREADY_END_MISSION = 7,
                RC_NOT_EXIST_REWARD_GRADE = 8,
                RC_NOT_ENOUGH_PRICE = 9,
                RC_NOT_EXIST_DIFFICULTY = 10,
            }

        }
        #endregion

        public const int ResultFieldNumber = 1;
        private bool hasResult;
        private P_ABYSS_MISSION_SKIP_ACK.Types.EResultCode result_ = P_ABYSS_MISSION_SKIP_ACK.Types.EResultCode.RC_SUCCESS;
        public bool HasResult {
            get { return hasResult; }
        }
        public P_ABYSS_MISSION_SKIP_ACK.Types.EResultCode Result
        {
            get { return result_; }
            // Setting a field marks it present and drops the cached size to -1, so the next size
            // query or write recomputes it. Changing the shared default instance throws
            // InvalidOperationException.
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
        }

        public const int EntryNoFieldNumber = 2;
        private bool hasEntryNo;
        private uint entryNo_ = 0;
        public bool HasEntryNo {
            get { return hasEntryNo; }
        }
        /// <summary>
        /// uint is not CLS compliant, so each unsigned member carries this attribute.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public uint EntryNo {
            get { return entryNo_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); entryNo_ = value; hasEntryNo = true; memoizedSerializedSize = -1; }
        }

        public const int MissionIdFieldNumber = 3;
        private bool hasMissionId;
        private uint missionId_ = 0;
        public bool HasMissionId {
            get { return hasMissionId; }
        }
        [global::System.CLSCompliant(false)]
        public uint MissionId {
            get { return missionId_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); missionId_ = value; hasMissionId = true; memoizedSerializedSize = -1; }
        }

        public const int AbyssRewardListFieldNumber = 4;

        /// <summary>
        /// Builders add to this list, and MakeReadOnly freezes it when the message is built. Unlike
        /// the scalar fields it has no has-flag: an empty list means the field is absent.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<global::AC.S_REWARD> abyssRewardList_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::AC.S_REWARD>();
        public scg::IList<global::AC.S_REWARD> AbyssRewardListList {
            get { return abyssRewardList_; }
        }
        public int AbyssRewardListCount {
            get { return abyssRewardList_.Count; }
        }
        /// <summary>
        /// Reads the list by position, with no range check of its own.
        /// </summary>
        public global::AC.S_REWARD GetAbyssRewardList(int index)
        {
            return abyssRewardList_[index];
        }

        public const int GemFieldNumber = 5;
        private bool hasGem;
        private uint gem_ = 0;
        public bool HasGem {
            get { return hasGem; }
        }
        [global::System.CLSCompliant(false)]
        public uint Gem {
            get { return gem_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gem_ = value; hasGem = true; memoizedSerializedSize = -1; }
        }

        /// <summary>
        /// Result is the only required field. A message without it fails the check, as does one
        /// holding any reward whose own IsInitialized is false. Unset optional fields and an empty
        /// list pass.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasResult) return false;
                foreach (S_REWARD element in AbyssRewardListList)
                {
                    if (!element.IsInitialized) return false;
                }
                return true;
            }
        }

        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
            // Fills the cached size before any field is written.
            CalcSerializedSize();
            string[] field_names = _pABYSSMISSIONSKIPACKFieldNames;
            if (hasResult) {
                // field_names holds the sorted names, so Result is at index 4, EntryNo at 1,
                // MissionId at 3, the reward list at 0 and Gem at 2.
                output.WriteEnum(1, field_names[4], (int) Result, Result);
            }
            if (hasEntryNo) {
                output.WriteUInt32(2, field_names[1], EntryNo);
            }
            if (hasMissionId) {
                output.WriteUInt32(3, field_names[3], MissionId);
            }
            // An empty list writes nothing, matching CalcSerializedSize, which adds nothing for
            // it.
            if (abyssRewardList_.Count > 0) {
                output.WriteMessageArray(4, field_names[0], abyssRewardList_);
            }
            if (hasGem) {
                output.WriteUInt32(5, field_names[2], Gem);
            }
        }

        public override int SerializedSize {
            get { return CalcSerializedSize(); }
        }

        /// <summary>
        /// A value of -1 means the size is not computed yet. Once set, it is reused until a property
        /// setter resets it.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Sums the tag-plus-value sizes of the present fields, then caches the total. Example with
        /// only Result RC_NOT_EXIST_MISSION (4) and EntryNo 300: tag 8 and value 4 take one byte
        /// each, 2 bytes; tag 16 takes one byte and 300 takes two varint bytes, 3 bytes; total 5.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1)
                return size;

            size = 0;
            if (hasResult) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeEnumSize(1, (int) Result);
            }
            if (hasEntryNo) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, EntryNo);
            }
            if (hasMissionId) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, MissionId);
            }
            foreach (global::AC.S_REWARD element in AbyssRewardListList) {
                // Each reward adds its tag, its length prefix and its own serialized size.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(4, element);
            }
            if (hasGem) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(5, Gem);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// Combines the type hash with every present field by XOR, and absent fields add nothing.
        /// Because XOR ignores order and cancels pairs, two identical rewards in the list
        /// contribute nothing together.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasResult) hash ^= result_.GetHashCode();
            if (hasEntryNo) hash ^= entryNo_.GetHashCode();
            if (hasMissionId) hash ^= missionId_.GetHashCode();
            foreach (S_REWARD i in abyssRewardList_)
                hash ^= i.GetHashCode();
            if (hasGem) hash ^= gem_.GetHashCode();
            return hash;
        }
        /// <summary>
        /// Equal only when the same fields are present with equal values and the reward lists match
        /// element by element in the same order. A value held in an unset field is not compared.
        /// </summary>
        public override bool Equals(object obj) {
            P_ABYSS_MISSION_SKIP_ACK other = obj as P_ABYSS_MISSION_SKIP_ACK;
            if (other == null) return false;
            if (hasResult != other.hasResult ||
                (hasResult && !result_.Equals(other.result_))) return false;
            if (hasEntryNo != other.hasEntryNo ||
                (hasEntryNo && !entryNo_.Equals(other.entryNo_))) return false;
            if (hasMissionId != other.hasMissionId ||
                (hasMissionId && !missionId_.Equals(other.missionId_))) return false;
            if(abyssRewardList_.Count != other.abyssRewardList_.Count) return false;
            for (int ix=0; ix < abyssRewardList_.Count; ix++) {
                if (!abyssRewardList_[ix].Equals(other.abyssRewardList_[ix])) return false;
            }
            if (hasGem != other.hasGem ||
                (hasGem && !gem_.Equals(other.gem_))) return false;
            return true;
        }

        /// <summary>
        /// Passes each scalar field with its has-flag to the base PrintField; the list is passed
        /// without a flag.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("Result", hasResult, result_, writer);
            PrintField("EntryNo", hasEntryNo, entryNo_, writer);
            PrintField("MissionId", hasMissionId, missionId_, writer);
            PrintField("AbyssRewardList", abyssRewardList_, writer);
            PrintField("Gem", hasGem, gem_, writer);
        }

        /// <summary>
        /// Every parse overload follows one path: a fresh Builder merges the input, then
        /// BuildParsed returns the finished message.
        /// </summary>
        public static P_ABYSS_MISSION_SKIP_ACK ParseFrom(Google.ProtocolBuffers.ByteString data) {
            return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static P_ABYSS_MISSION_SKIP_ACK ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static P_ABYSS_MISSION_SKIP_ACK ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static P_ABYSS_MISSION_SKIP_ACK ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static P_ABYSS_MISSION_SKIP_ACK ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static P_ABYSS_MISSION_SKIP_ACK ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// The delimited forms read a length prefix first and stop at that length, so several
        /// messages can follow each other in one stream.
        /// </summary>
        public static P_ABYSS_MISSION_SKIP_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
        }
        public static P_ABYSS_MISSION_SKIP_ACK ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static P_ABYSS_MISSION_SKIP_ACK ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
            return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static P_ABYSS_MISSION_SKIP_ACK ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Freezes the reward list in place and returns the same instance. Both the default
        /// instance and BuildPartial use it.
        /// </summary>
        private P_ABYSS_MISSION_SKIP_ACK MakeReadOnly() {
            abyssRewardList_.MakeReadOnly();
            return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// ToBuilder starts a builder on this instance without copying it; the copy is made on the
        /// builder's first change.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(P_ABYSS_MISSION_SKIP_ACK prototype) {
            return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<P_ABYSS_MISSION_SKIP_ACK, P_ABYSS_MISSION_SKIP_ACK.Builder>
        {
            /// <summary>
            /// True while result is shared, such as the default instance, a message passed to the
            /// constructor, or one already returned by BuildPartial. Any change must first copy it.
            /// </summary>
            private bool resultIsReadOnly;
            private P_ABYSS_MISSION_SKIP_ACK result;

            public Builder() {
                // A new builder starts from the shared default instance and copies nothing until
                // the first change.
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            /// <summary>
            /// Builds on cloneFrom without copying it; the first change makes the copy.
            /// </summary>
            internal Builder(P_ABYSS_MISSION_SKIP_ACK cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            protected override Builder ThisBuilder {
                get { return this; }
            }

            /// <summary>
            /// Copy-on-write step that every mutator calls first. When result is shared, it
            /// replaces it with a new instance and merges the old values in, so the shared message
            /// is never changed. Example: after CreateBuilder(msg).SetGem(5), msg keeps its old Gem
            /// and only the copy holds 5.
            /// </summary>
            private P_ABYSS_MISSION_SKIP_ACK PrepareBuilder() {
                if (resultIsReadOnly) {
                    P_ABYSS_MISSION_SKIP_ACK original = result;
                    result = new P_ABYSS_MISSION_SKIP_ACK();
                    resultIsReadOnly = false;
                    // The flag is already false here, so the nested PrepareBuilder calls made
                    // during the merge do not copy again. Merging the default instance returns at
                    // once and leaves the fresh empty instance.
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }

            protected override P_ABYSS_MISSION_SKIP_ACK MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Drops the working copy and points back at the shared default instance, so the next
            /// change starts from an empty message.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A shared result can be shared again by the clone. A private working copy is merged
            /// into a new builder instead, so the two builders never change each other.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }

            public override P_ABYSS_MISSION_SKIP_ACK DefaultInstanceForType {
                get { return global::AC.P_ABYSS_MISSION_SKIP_ACK.DefaultInstance; }
            }
            
            /// <summary>
            /// Freezes the working copy and hands it out. Afterwards the builder treats it as
            /// shared, so later changes copy it and the returned message keeps its values. A
            /// builder that was never changed returns the shared instance it started from.
            /// </summary>
            public override P_ABYSS_MISSION_SKIP_ACK BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// Takes the typed path for this message type; other message types go to the base
            /// class.
            /// </summary>
            public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
                if (other is P_ABYSS_MISSION_SKIP_ACK) {
                    return MergeFrom((P_ABYSS_MISSION_SKIP_ACK) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }

            /// <summary>
            /// Scalar fields from other overwrite ours only when they are set there. Rewards from
            /// other are appended after ours and never replace them. Merging the default instance
            /// does nothing.
            /// </summary>
            public override Builder MergeFrom(P_ABYSS_MISSION_SKIP_ACK other) {
                if (other == global::AC.P_ABYSS_MISSION_SKIP_ACK.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasResult) {
                    // These assignments go through the builder's own properties, which call the
                    // Set methods.
                    Result = other.Result;
                }
                if (other.HasEntryNo) {
                    EntryNo = other.EntryNo;
                }
                if (other.HasMissionId) {
                    MissionId = other.MissionId;
                }
                if (other.abyssRewardList_.Count != 0) {
                    result.abyssRewardList_.Add(other.abyssRewardList_);
                }
                if (other.HasGem) {
                    Gem = other.Gem;
                }
                return this;
            }

            public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
                return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
            }

            /// <summary>
            /// Reads tags until the stream reports its end and stores each known field straight
            /// into the working copy.
            /// </summary>
            public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // A zero tag with a name means the reader identified the field by name. The
                    // name is looked up in the sorted name array and replaced by the matching tag;
                    // an unknown name goes to ParseUnknownField.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_pABYSSMISSIONSKIPACKFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _pABYSSMISSIONSKIPACKFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // A zero tag without a name is not a valid field.
                            throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag stops reading and returns to the caller, leaving
                            // the rest of the input unread.
                            if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            // Unrecognized fields are passed to ParseUnknownField instead of
                            // raising an error.
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 8: {
                            object unknown;
                            // hasResult is set only when ReadEnum returns true; a value reported
                            // as unknown leaves hasResult untouched.
                            if(input.ReadEnum(ref result.result_, out unknown)) {
                                result.hasResult = true;
                            }
                            break;
                        }
                        case 16: {
                            // The has-flag takes whatever ReadUInt32 returns, so it is set once a
                            // value is read.
                            result.hasEntryNo = input.ReadUInt32(ref result.entryNo_);
                            break;
                        }
                        case 24: {
                            result.hasMissionId = input.ReadUInt32(ref result.missionId_);
                            break;
                        }
                        case 34: {
                            // Adds the read reward messages to the existing list, so repeated
                            // occurrences add to what is already there.
                            input.ReadMessageArray(tag, field_name, result.abyssRewardList_, global::AC.S_REWARD.DefaultInstance, extensionRegistry);
                            break;
                        }
                        case 40: {
                            result.hasGem = input.ReadUInt32(ref result.gem_);
                            break;
                        }
                    }
                }

                return this;
            }


            public bool HasResult {
                get { return result.hasResult; }
            }
            public P_ABYSS_MISSION_SKIP_ACK.Types.EResultCode Result {
                get { return result.Result; }
                set { SetResult(value); }
            }
            public Builder SetResult(P_ABYSS_MISSION_SKIP_ACK.Types.EResultCode value) {
                PrepareBuilder();
                // Builder setters write the fields directly. result is a private copy at this
                // point, so no default-instance check is needed.
                result.hasResult = true;
                result.result_ = value;
                return this;
            }
            /// <summary>
            /// Clearing restores the field default and the unset flag, so WriteTo omits the field;
            /// for Result this also makes IsInitialized false.
            /// </summary>
            public Builder ClearResult() {
                PrepareBuilder();
                result.hasResult = false;
                result.result_ = P_ABYSS_MISSION_SKIP_ACK.Types.EResultCode.RC_SUCCESS;
                return this;
            }

            public bool HasEntryNo {
                get { return result.hasEntryNo; }
            }
            [global::System.CLSCompliant(false)]
            public uint EntryNo {
                get { return result.EntryNo; }
                set { SetEntryNo(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetEntryNo(uint value) {
                PrepareBuilder();
                result.hasEntryNo = true;
                result.entryNo_ = value;
                return this;
            }
            public Builder ClearEntryNo() {
                PrepareBuilder();
                result.hasEntryNo = false;
                result.entryNo_ = 0;
                return this;
            }

            public bool HasMissionId {
                get { return result.hasMissionId; }
            }
            [global::System.CLSCompliant(false)]
            public uint MissionId {
                get { return result.MissionId; }
                set { SetMissionId(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetMissionId(uint value) {
                PrepareBuilder();
                result.hasMissionId = true;
                result.missionId_ = value;
                return this;
            }
            public Builder ClearMissionId() {
                PrepareBuilder();
                result.hasMissionId = false;
                result.missionId_ = 0;
                return this;
            }

            /// <summary>
            /// Returns the working copy's own list after the copy-on-write step, so edits made
            /// through it change the builder's message directly.
            /// </summary>
            public Google.ProtocolBuffers.Collections.IPopsicleList<global::AC.S_REWARD> AbyssRewardListList {
                get { return PrepareBuilder().abyssRewardList_; }
            }
            public int AbyssRewardListCount {
                get { return result.AbyssRewardListCount; }
            }
            public global::AC.S_REWARD GetAbyssRewardList(int index) {
                return result.GetAbyssRewardList(index);
            }
            public Builder SetAbyssRewardList(int index, global::AC.S_REWARD value) {
                // Null entries are rejected before any copy is made.
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.abyssRewardList_[index] = value;
                return this;
            }
            public Builder SetAbyssRewardList(int index, global::AC.S_REWARD.Builder builderForValue) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                // Stores the message that the given builder builds at the time of this call.
                result.abyssRewardList_[index] = builderForValue.Build();
                return this;
            }
            public Builder AddAbyssRewardList(global::AC.S_REWARD value) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.abyssRewardList_.Add(value);
                return this;
            }
            public Builder AddAbyssRewardList(global::AC.S_REWARD.Builder builderForValue) {
                Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.abyssRewardList_.Add(builderForValue.Build());
                return this;
            }
            /// <summary>
            /// Appends all values after the existing ones.
            /// </summary>
            public Builder AddRangeAbyssRewardList(scg::IEnumerable<global::AC.S_REWARD> values) {
                PrepareBuilder();
                result.abyssRewardList_.Add(values);
                return this;
            }
            public Builder ClearAbyssRewardList() {
                PrepareBuilder();
                result.abyssRewardList_.Clear();
                return this;
            }

            public bool HasGem {
                get { return result.hasGem; }
            }
            [global::System.CLSCompliant(false)]
            public uint Gem {
                get { return result.Gem; }
                set { SetGem(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetGem(uint value) {
                PrepareBuilder();
                result.hasGem = true;
                result.gem_ = value;
                return this;
            }
            public Builder ClearGem() {
                PrepareBuilder();
                result.hasGem = false;
                result.gem_ = 0;
                return this;
            }
        }
        /// <summary>
        /// Reading global::AC.Protocol.Descriptor runs that type's static initialization before
        /// this class is first used; the comparison result is discarded.
        /// </summary>
        static P_ABYSS_MISSION_SKIP_ACK() {
            object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
    }
}
