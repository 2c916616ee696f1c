/*
 * Defines an immutable protocol-buffer message that carries a result code and five
 * unsigned-integer fields, together with a Builder that creates or edits instances. Each field has
 * a presence flag, and the flags decide what gets written, compared, hashed, printed and merged.
 * Parsing always goes through a fresh Builder: MergeFrom reads tags from the stream into a private
 * copy, and BuildParsed returns that copy. The Builder uses copy-on-write. It shares an existing
 * message until the first change, then copies it, and it hands out its copy as read-only when
 * built, so a built message is not altered by later Builder calls.
 */
using System;
using pb = global::Google.ProtocolBuffers;

namespace AC
{
    #region P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK

    /// <summary>
    /// Lite message type: it has no reflection descriptor per field. Its field numbers, wire tags
    /// and names are kept in the constants and arrays below, and these must stay in step with one
    /// another.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK : pb::GeneratedMessageLite<P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK, P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Builder> {
        private P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK() { }
        /// <summary>
        /// Shared empty instance with no presence flags set. The message setters refuse to change
        /// it, and the Builder starts from it, so it must never be edited.
        /// </summary>
        private static readonly P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK defaultInstance = new P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK().MakeReadOnly();
        /// <summary>
        /// Names are stored in ordinal sorted order because MergeFrom finds them with
        /// Array.BinarySearch. A new name must be placed in sorted position, and its tag must go at
        /// the same index in the tag array.
        /// </summary>
        private static readonly string[] _pEVOLUTIONSTONEUPGRADEMUTANTACKFieldNames = new string[] { "DestId", "Price", "Result", "SrcId", "WaterCount", "WaterId" };
        /// <summary>
        /// Each tag sits at the same index as its name above and equals field number times 8 plus
        /// wire type 0 (varint). For example, WaterCount is field 5, so 5 * 8 + 0 = 40.
        /// </summary>
        private static readonly uint[] _pEVOLUTIONSTONEUPGRADEMUTANTACKFieldTags = new uint[] { 24, 48, 8, 16, 40, 32 };

        #region Extensions
        #endregion

        /// <summary>
        /// Returned for "no value" cases. Builder.MergeFrom skips it by reference comparison, so
        /// merging it is a no-op.
        /// </summary>
        public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK DefaultInstance {
            get { return defaultInstance; }
        }

        public override P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        protected override P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK ThisMessage {
            get { return this; }
        }

        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
            /// <summary>
            /// Codes the server returns in Result. Zero is RC_SUCCESS, which is also the value
            /// Result reads as when the field is absent, so check HasResult to tell an absent code
            /// from a real success.
            /// </summary>
            public enum EResultCode {
                RC_SUCCESS = 0,
                RC_INVALID_PACKET = 1,
                RC_DB_ERROR_RETAY_AGAIN = 2,
                RC_NOT_EXIST_ACCOUNT = 3,
                RC_NOT_ENOUGH_WATER = 4,
                RC_NOT_OWN_EVOLUTIONSTONE = 5,
                RC_NOT_ENOUGH_EVOLUTIONSTONE = 6,
                RC_INVALID_GRADE = 7,
                RC_NOT_EXIST_EVOLUTIONSTONE = 8,
                RC_INVALID_ATTRIBUTE = 9,
                RC_NOT_ENOUGH_PRICE = 10,
            }

        }
        #endregion

        public const int ResultFieldNumber = 1;
        private bool hasResult;
        /// <summary>
        /// Starts at RC_SUCCESS (0). Without hasResult that is only a default, not a received
        /// value.
        /// </summary>
        private global::AC.P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode result_ = global::AC.P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode.RC_SUCCESS;
        public bool HasResult {
            get { return hasResult; }
        }
        public global::AC.P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode Result {
            get { return result_; }
            // Throws on the shared default instance. On any other instance it marks the field
            // present and sets the cached size to -1, so the next SerializedSize call counts the
            // new value.
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
        }

        public const int SrcIdFieldNumber = 2;
        private bool hasSrcId;
        /// <summary>
        /// Zero until set. Like the other uint fields, HasSrcId is what tells an explicit 0 apart
        /// from absence.
        /// </summary>
        private uint srcId_;
        public bool HasSrcId {
            get { return hasSrcId; }
        }
        [global::System.CLSCompliantAttribute(false)]
        public uint SrcId {
            get { return srcId_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); srcId_ = value; hasSrcId = true; memoizedSerializedSize = -1; }
        }

        public const int DestIdFieldNumber = 3;
        private bool hasDestId;
        private uint destId_;
        public bool HasDestId {
            get { return hasDestId; }
        }
        [global::System.CLSCompliantAttribute(false)]
        public uint DestId {
            get { return destId_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); destId_ = value; hasDestId = true; memoizedSerializedSize = -1; }
        }

        public const int WaterIdFieldNumber = 4;
        private bool hasWaterId;
        private uint waterId_;
        public bool HasWaterId {
            get { return hasWaterId; }
        }
        [global::System.CLSCompliantAttribute(false)]
        public uint WaterId {
            get { return waterId_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); waterId_ = value; hasWaterId = true; memoizedSerializedSize = -1; }
        }

        public const int WaterCountFieldNumber = 5;
        private bool hasWaterCount;
        private uint waterCount_;
        public bool HasWaterCount {
            get { return hasWaterCount; }
        }
        [global::System.CLSCompliantAttribute(false)]
        public uint WaterCount {
            get { return waterCount_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); waterCount_ = value; hasWaterCount = true; memoizedSerializedSize = -1; }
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

        /// <summary>
        /// Result is the only field required. A message missing Result is reported as uninitialized
        /// even when all five uint fields are present.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasResult) return false;
                return true;
            }
        }

        /// <summary>
        /// Fields are written in field-number order, 1 through 6, and only when their presence flag
        /// is set. Absent fields take no bytes.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
            // Fills the cached size before writing. The returned value is not used here.
            CalcSerializedSize();
            string[] field_names = _pEVOLUTIONSTONEUPGRADEMUTANTACKFieldNames;
            if (hasResult) {
                // field_names is in alphabetical order, not field order, so index 2 is "Result", 3
                // is "SrcId", 0 is "DestId", 5 is "WaterId", 4 is "WaterCount" and 1 is "Price".
                output.WriteEnum(1, field_names[2], (int) Result, Result);
            }
            if (hasSrcId) {
                output.WriteUInt32(2, field_names[3], SrcId);
            }
            if (hasDestId) {
                output.WriteUInt32(3, field_names[0], DestId);
            }
            if (hasWaterId) {
                output.WriteUInt32(4, field_names[5], WaterId);
            }
            if (hasWaterCount) {
                output.WriteUInt32(5, field_names[4], WaterCount);
            }
            if (hasPrice) {
                output.WriteUInt32(6, field_names[1], Price);
            }
        }

        /// <summary>
        /// -1 means "not computed yet". The property setters reset it.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Returns the cached byte count when it is valid (not -1). Otherwise it computes and
        /// caches the count through CalcSerializedSize.
        /// </summary>
        public override int SerializedSize {
            get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;

                return CalcSerializedSize();
            }
        }

        /// <summary>
        /// Adds tag bytes plus varint bytes for each present field. For example, Result =
        /// RC_NOT_ENOUGH_WATER (4) gives 1 + 1 = 2 bytes, and SrcId = 300 gives 1 tag byte + 2
        /// varint bytes = 3, for a total of 5. A message with no fields set gives 0.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (hasResult) {
                size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
            }
            if (hasSrcId) {
                size += pb::CodedOutputStream.ComputeUInt32Size(2, SrcId);
            }
            if (hasDestId) {
                size += pb::CodedOutputStream.ComputeUInt32Size(3, DestId);
            }
            if (hasWaterId) {
                size += pb::CodedOutputStream.ComputeUInt32Size(4, WaterId);
            }
            if (hasWaterCount) {
                size += pb::CodedOutputStream.ComputeUInt32Size(5, WaterCount);
            }
            if (hasPrice) {
                size += pb::CodedOutputStream.ComputeUInt32Size(6, Price);
            }
            // Caching here means a later SerializedSize or WriteTo call skips the recount until a
            // message setter resets the value to -1.
            memoizedSerializedSize = size;
            return size;
        }
        /// <summary>
        /// XORs the type hash with the hash of each present field. A present zero value hashes as
        /// 0, so Result set to RC_SUCCESS hashes the same as Result absent, even though Equals
        /// treats the two as different.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasResult) hash ^= result_.GetHashCode();
            if (hasSrcId) hash ^= srcId_.GetHashCode();
            if (hasDestId) hash ^= destId_.GetHashCode();
            if (hasWaterId) hash ^= waterId_.GetHashCode();
            if (hasWaterCount) hash ^= waterCount_.GetHashCode();
            if (hasPrice) hash ^= price_.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Two messages are equal only when each field has the same presence flag in both and,
        /// where present, the same value. Values of absent fields are ignored.
        /// </summary>
        public override bool Equals(object obj) {
            P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK other = obj as P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK;
            if (other == null) return false;
            // A null or differently typed obj fails the as-cast above and returns false before
            // this point.
            if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
            if (hasSrcId != other.hasSrcId || (hasSrcId && !srcId_.Equals(other.srcId_))) return false;
            if (hasDestId != other.hasDestId || (hasDestId && !destId_.Equals(other.destId_))) return false;
            if (hasWaterId != other.hasWaterId || (hasWaterId && !waterId_.Equals(other.waterId_))) return false;
            if (hasWaterCount != other.hasWaterCount || (hasWaterCount && !waterCount_.Equals(other.waterCount_))) return false;
            if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
            return true;
        }

        /// <summary>
        /// Passes each field's presence flag to PrintField together with its name and value, so
        /// absent fields can be handled by the base class.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("Result", hasResult, result_, writer);
            PrintField("SrcId", hasSrcId, srcId_, writer);
            PrintField("DestId", hasDestId, destId_, writer);
            PrintField("WaterId", hasWaterId, waterId_, writer);
            PrintField("WaterCount", hasWaterCount, waterCount_, writer);
            PrintField("Price", hasPrice, price_, writer);
        }

        /// <summary>
        /// Each ParseFrom overload creates an empty Builder, merges the input into it and finishes
        /// with BuildParsed. The overloads differ only in the input source and whether an extension
        /// registry is given.
        /// </summary>
        public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK ParseFrom(pb::ByteString data) {
            return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK ParseFrom(byte[] data) {
            return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK ParseFrom(global::System.IO.Stream input) {
            return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Reads a length prefix first, then that many bytes as one message. This allows several
        /// messages to be read one after another from a single stream.
        /// </summary>
        public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder)CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
        }
        public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder)CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK ParseFrom(pb::ICodedInputStream input) {
            return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance unchanged. After a build, protection against edits comes from
        /// the Builder's resultIsReadOnly flag and the default-instance checks in the setters.
        /// </summary>
        private P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK MakeReadOnly() {
            return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// Starts a Builder that shares this instance until the first change, so ToBuilder costs no
        /// copy up front.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK prototype) {
            return new Builder(prototype);
        }

        /// <summary>
        /// Builds or edits a message through one instance held in result. The resultIsReadOnly flag
        /// records whether that instance is shared and so must be copied before any write.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK, Builder> {
            /// <summary>
            /// True while result is the default instance, a prototype passed in, or an instance
            /// already returned by BuildPartial. All of these must not be changed in place.
            /// </summary>
            private bool resultIsReadOnly;
            private P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK result;

            /// <summary>
            /// No copy is made here. The first setter, Clear or MergeFrom triggers PrepareBuilder,
            /// which creates the private instance.
            /// </summary>
            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            internal Builder(P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            protected override Builder ThisBuilder {
                get { return this; }
            }

            /// <summary>
            /// Copy-on-write step. When result is shared, it swaps in a new empty message, clears
            /// the flag and then merges the old one in. The flag is cleared before MergeFrom on
            /// purpose: MergeFrom calls PrepareBuilder again, and with the flag still true that
            /// call would copy again.
            /// </summary>
            private P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK PrepareBuilder() {
                if (resultIsReadOnly) {
                    P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK original = result;
                    result = new P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }

            protected override P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Drops the current instance instead of clearing fields one by one. A message returned
            /// earlier by BuildPartial keeps its values.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A shared instance is simply shared again. A private one is merged into a new
            /// Builder, so the two Builders do not write to the same instance.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }

            public override P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK DefaultInstanceForType {
                get { return global::AC.P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.DefaultInstance; }
            }

            /// <summary>
            /// Hands out result and marks it read-only. Any later change on this Builder first
            /// copies it, so the returned message stays as it was. This does not check
            /// IsInitialized.
            /// </summary>
            public override P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// A message of this type is merged field by field. Any other message type is passed to
            /// the base class.
            /// </summary>
            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK) {
                    return MergeFrom((P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }

            /// <summary>
            /// Copies only the fields other has present; absent fields in other leave this
            /// Builder's values alone. For example, merging {Price = 7} into {SrcId = 1, Price = 3}
            /// gives {SrcId = 1, Price = 7}.
            /// </summary>
            public override Builder MergeFrom(P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK other) {
                if (other == global::AC.P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasResult) {
                    Result = other.Result;
                }
                if (other.HasSrcId) {
                    SrcId = other.SrcId;
                }
                if (other.HasDestId) {
                    DestId = other.DestId;
                }
                if (other.HasWaterId) {
                    WaterId = other.WaterId;
                }
                if (other.HasWaterCount) {
                    WaterCount = other.WaterCount;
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
            /// Reads tag after tag until the input ends or an end-group tag is seen. Known field
            /// numbers are stored directly into result's fields, and every other tag goes to
            /// ParseUnknownField.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // Some inputs report a field by name with tag 0. The name is looked up in the
                    // sorted name array and turned into its wire tag, and names that are not found
                    // are passed on as unknown fields.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_pEVOLUTIONSTONEUPGRADEMUTANTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _pEVOLUTIONSTONEUPGRADEMUTANTACKFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // Tag 0 without a usable name is not a valid field, so parsing stops
                            // with an exception.
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message when it is parsed as a group
                            // inside another message. Control returns to the caller without
                            // consuming further input.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        // hasResult is set only when ReadEnum reports a recognized EResultCode.
                        // For an unrecognized number, Result and hasResult are left as they were.
                        case 8: {
                            object unknown;
                            if(input.ReadEnum(ref result.result_, out unknown)) {
                                result.hasResult = true;
                            } else if(unknown is int) {
                            }
                            break;
                        }
                        case 16: {
                            // The presence flag takes ReadUInt32's return value, so a value that
                            // fails to read leaves the field marked absent. Cases 24 to 48 follow
                            // the same pattern for the other uint fields.
                            result.hasSrcId = input.ReadUInt32(ref result.srcId_);
                            break;
                        }
                        case 24: {
                            result.hasDestId = input.ReadUInt32(ref result.destId_);
                            break;
                        }
                        case 32: {
                            result.hasWaterId = input.ReadUInt32(ref result.waterId_);
                            break;
                        }
                        case 40: {
                            result.hasWaterCount = input.ReadUInt32(ref result.waterCount_);
                            break;
                        }
                        case 48: {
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
            public global::AC.P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode Result {
                get { return result.Result; }
                set { SetResult(value); }
            }
            /// <summary>
            /// Calls PrepareBuilder first so the write goes to a private copy and never to the
            /// shared default or a built message. The other Set methods follow the same order.
            /// </summary>
            public Builder SetResult(global::AC.P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode value) {
                PrepareBuilder();
                result.hasResult = true;
                result.result_ = value;
                return this;
            }
            /// <summary>
            /// Restores the default RC_SUCCESS and clears the flag, so the field is again absent:
            /// it is skipped on write and makes the message uninitialized.
            /// </summary>
            public Builder ClearResult() {
                PrepareBuilder();
                result.hasResult = false;
                result.result_ = global::AC.P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode.RC_SUCCESS;
                return this;
            }

            public bool HasSrcId {
                get { return result.hasSrcId; }
            }
            [global::System.CLSCompliantAttribute(false)]
            public uint SrcId {
                get { return result.SrcId; }
                set { SetSrcId(value); }
            }
            [global::System.CLSCompliantAttribute(false)]
            public Builder SetSrcId(uint value) {
                PrepareBuilder();
                result.hasSrcId = true;
                result.srcId_ = value;
                return this;
            }
            /// <summary>
            /// Resets the value to 0 and clears the flag. The cleared field is then skipped by
            /// WriteTo, the size count, Equals, GetHashCode and MergeFrom. The other Clear methods
            /// behave the same way.
            /// </summary>
            public Builder ClearSrcId() {
                PrepareBuilder();
                result.hasSrcId = false;
                result.srcId_ = 0;
                return this;
            }

            public bool HasDestId {
                get { return result.hasDestId; }
            }
            [global::System.CLSCompliantAttribute(false)]
            public uint DestId {
                get { return result.DestId; }
                set { SetDestId(value); }
            }
            [global::System.CLSCompliantAttribute(false)]
            public Builder SetDestId(uint value) {
                PrepareBuilder();
                result.hasDestId = true;
                result.destId_ = value;
                return this;
            }
            public Builder ClearDestId() {
                PrepareBuilder();
                result.hasDestId = false;
                result.destId_ = 0;
                return this;
            }

            public bool HasWaterId {
                get { return result.hasWaterId; }
            }
            [global::System.CLSCompliantAttribute(false)]
            public uint WaterId {
                get { return result.WaterId; }
                set { SetWaterId(value); }
            }
            [global::System.CLSCompliantAttribute(false)]
            public Builder SetWaterId(uint value) {
                PrepareBuilder();
                result.hasWaterId = true;
                result.waterId_ = value;
                return this;
            }
            public Builder ClearWaterId() {
                PrepareBuilder();
                result.hasWaterId = false;
                result.waterId_ = 0;
                return this;
            }

            public bool HasWaterCount {
                get { return result.hasWaterCount; }
            }
            [global::System.CLSCompliantAttribute(false)]
            public uint WaterCount {
                get { return result.WaterCount; }
                set { SetWaterCount(value); }
            }
            [global::System.CLSCompliantAttribute(false)]
            public Builder SetWaterCount(uint value) {
                PrepareBuilder();
                result.hasWaterCount = true;
                result.waterCount_ = value;
                return this;
            }
            public Builder ClearWaterCount() {
                PrepareBuilder();
                result.hasWaterCount = false;
                result.waterCount_ = 0;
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
        }
        /// <summary>
        /// Reading AC.Protocol.Descriptor makes the runtime run that class's static initialization
        /// before this type is first used. The comparison result is not used.
        /// </summary>
        static P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK() {
            object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
    }

    #endregion
}
