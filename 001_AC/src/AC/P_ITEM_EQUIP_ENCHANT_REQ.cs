/*
 * Defines a lite protocol-buffer message with five required fields: two 32-bit unsigned values,
 * two 64-bit unsigned values and an item-equip-position enum. A nested Builder creates the
 * messages. The builder holds a copy-on-write reference to a message and only allocates a private
 * copy on its first change. Parsing runs CreateBuilder, then a builder MergeFrom overload that
 * reads tags and sets each field with its presence flag, then BuildParsed. WriteTo and
 * CalcSerializedSize only emit fields whose presence flag is set, and the computed size is cached
 * until a message setter resets it.
 */
using System;
using pb = global::Google.ProtocolBuffers;

namespace AC
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class P_ITEM_EQUIP_ENCHANT_REQ : pb::GeneratedMessageLite<P_ITEM_EQUIP_ENCHANT_REQ, P_ITEM_EQUIP_ENCHANT_REQ.Builder>
    {
        private P_ITEM_EQUIP_ENCHANT_REQ() { }
        /// <summary>
        /// Shared empty message. The message setters throw when called on it, and PrepareBuilder
        /// copies it rather than writing to it. MergeFrom compares against it by reference to skip
        /// merging an empty message.
        /// </summary>
        private static readonly P_ITEM_EQUIP_ENCHANT_REQ defaultInstance = new P_ITEM_EQUIP_ENCHANT_REQ().MakeReadOnly();
        /// <summary>
        /// Kept in ordinal sort order so Array.BinarySearch in MergeFrom can find a name. Adding a
        /// field means inserting its name at the sorted position.
        /// </summary>
        private static readonly string[] _pITEMEQUIPENCHANTREQFieldNames = new string[] { "CharSerial", "Guid", "ItemEquipPos", "ItemId", "ItemSerial" };
        /// <summary>
        /// Parallel to the names array, index for index. For example, "CharSerial" at index 0 maps
        /// to 16, which is field 2 shifted left three bits with varint wire type 0.
        /// </summary>
        private static readonly uint[] _pITEMEQUIPENCHANTREQFieldTags = new uint[] { 16, 8, 24, 32, 40 };
        public static P_ITEM_EQUIP_ENCHANT_REQ DefaultInstance {
            get { return defaultInstance; }
        }

        public override P_ITEM_EQUIP_ENCHANT_REQ DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        protected override P_ITEM_EQUIP_ENCHANT_REQ ThisMessage {
            get { return this; }
        }

        public const int GuidFieldNumber = 1;
        /// <summary>
        /// Presence is tracked apart from the value. A field set explicitly to 0 therefore differs
        /// from an unset one in Equals, WriteTo and IsInitialized.
        /// </summary>
        private bool hasGuid;
        private uint guid_ = 0;
        public bool HasGuid {
            get { return hasGuid; }
        }
        [global::System.CLSCompliant(false)]
        public uint Guid {
            get { return guid_; }
            set {
                // Marks the field present and resets the cached size to -1, so the next
                // SerializedSize call recomputes it instead of returning a stale length.
                if (ReferenceEquals(this, defaultInstance)) throw new InvalidOperationException("The default instance cannot be changed.");
                hasGuid = true;
                guid_ = value;
                memoizedSerializedSize = -1;
            }
        }

        public const int CharSerialFieldNumber = 2;
        private bool hasCharSerial;
        private ulong charSerial_ = 0;
        public bool HasCharSerial {
            get { return hasCharSerial; }
        }
        [global::System.CLSCompliant(false)]
        public ulong CharSerial {
            get { return charSerial_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSerial_ = value; hasCharSerial = true; memoizedSerializedSize = -1; }
        }

        public const int ItemEquipPosFieldNumber = 3;
        private bool hasItemEquipPos;
        /// <summary>
        /// Returned while the field is absent; ClearItemEquipPos restores this value.
        /// </summary>
        private global::WelviVik.EItemEquipPos itemEquipPos_ = global::WelviVik.EItemEquipPos.IEP_NONE;
        public bool HasItemEquipPos {
            get { return hasItemEquipPos; }
        }
        public global::WelviVik.EItemEquipPos ItemEquipPos {
            get { return itemEquipPos_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); itemEquipPos_ = value; hasItemEquipPos = true; memoizedSerializedSize = -1; }
        }

        public const int ItemIdFieldNumber = 4;
        private bool hasItemId;
        private uint itemId_ = 0;
        public bool HasItemId {
            get { return hasItemId; }
        }
        [global::System.CLSCompliant(false)]
        public uint ItemId {
            get { return itemId_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); itemId_ = value; hasItemId = true; memoizedSerializedSize = -1; }
        }

        public const int ItemSerialFieldNumber = 5;
        private bool hasItemSerial;
        private ulong itemSerial_ = 0;
        public bool HasItemSerial {
            get { return hasItemSerial; }
        }
        [global::System.CLSCompliant(false)]
        public ulong ItemSerial {
            get { return itemSerial_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); itemSerial_ = value; hasItemSerial = true; memoizedSerializedSize = -1; }
        }

        /// <summary>
        /// All five fields are required. For example, a builder that only set Guid and ItemId fails
        /// here at the CharSerial check.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasGuid) return false;
                if (!hasCharSerial) return false;
                if (!hasItemEquipPos) return false;
                if (!hasItemId) return false;
                if (!hasItemSerial) return false;
                return true;
            }
        }

        /// <summary>
        /// The size is computed and cached before writing. Fields go out in field-number order, but
        /// field_names is alphabetical, so the Guid name sits at index 1 and CharSerial at index 0.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
            CalcSerializedSize();
            string[] field_names = _pITEMEQUIPENCHANTREQFieldNames;
            if (hasGuid) {
                output.WriteUInt32(1, field_names[1], Guid);
            }
            if (hasCharSerial) {
                output.WriteUInt64(2, field_names[0], CharSerial);
            }
            if (hasItemEquipPos) {
                output.WriteEnum(3, field_names[2], (int) ItemEquipPos, ItemEquipPos);
            }
            if (hasItemId) {
                output.WriteUInt32(4, field_names[3], ItemId);
            }
            if (hasItemSerial) {
                output.WriteUInt64(5, field_names[4], ItemSerial);
            }
        }

        /// <summary>
        /// -1 is the "not computed" sentinel, because a real encoded size is never negative.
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
        /// Each present field adds its tag plus value length. For example, Guid = 5 gives 1 tag
        /// byte + 1 varint byte = 2, and ItemSerial = 300 adds 1 + 2 = 3, so the total is 5 if no
        /// other field is set.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (hasGuid) {
                size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
            }
            if (hasCharSerial) {
                size += pb::CodedOutputStream.ComputeUInt64Size(2, CharSerial);
            }
            if (hasItemEquipPos) {
                size += pb::CodedOutputStream.ComputeEnumSize(3, (int) ItemEquipPos);
            }
            if (hasItemId) {
                size += pb::CodedOutputStream.ComputeUInt32Size(4, ItemId);
            }
            if (hasItemSerial) {
                size += pb::CodedOutputStream.ComputeUInt64Size(5, ItemSerial);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// Starts from the type's hash and XORs in only present values. Absent fields contribute
        /// nothing, which matches Equals ignoring the stored value of absent fields.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasGuid) hash ^= guid_.GetHashCode();
            if (hasCharSerial) hash ^= charSerial_.GetHashCode();
            if (hasItemEquipPos) hash ^= itemEquipPos_.GetHashCode();
            if (hasItemId) hash ^= itemId_.GetHashCode();
            if (hasItemSerial) hash ^= itemSerial_.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Presence must match before values are compared. A message with ItemId set to 0 and one
        /// without ItemId are unequal, even though both getters return 0.
        /// </summary>
        public override bool Equals(object obj) {
            P_ITEM_EQUIP_ENCHANT_REQ other = obj as P_ITEM_EQUIP_ENCHANT_REQ;
            if (other == null) return false;
            if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
            if (hasCharSerial != other.hasCharSerial || (hasCharSerial && !charSerial_.Equals(other.charSerial_))) return false;
            if (hasItemEquipPos != other.hasItemEquipPos || (hasItemEquipPos && !itemEquipPos_.Equals(other.itemEquipPos_))) return false;
            if (hasItemId != other.hasItemId || (hasItemId && !itemId_.Equals(other.itemId_))) return false;
            if (hasItemSerial != other.hasItemSerial || (hasItemSerial && !itemSerial_.Equals(other.itemSerial_))) return false;
            return true;
        }

        /// <summary>
        /// Each field's presence flag is passed along with its value, in field-number order.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("Guid", hasGuid, guid_, writer);
            PrintField("CharSerial", hasCharSerial, charSerial_, writer);
            PrintField("ItemEquipPos", hasItemEquipPos, itemEquipPos_, writer);
            PrintField("ItemId", hasItemId, itemId_, writer);
            PrintField("ItemSerial", hasItemSerial, itemSerial_, writer);
        }

        /// <summary>
        /// Each ParseFrom overload creates a fresh builder, merges the input into it and finishes
        /// with BuildParsed. Where given, the extension registry is passed on to unknown-field
        /// handling.
        /// </summary>
        public static P_ITEM_EQUIP_ENCHANT_REQ ParseFrom(pb::ByteString data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static P_ITEM_EQUIP_ENCHANT_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static P_ITEM_EQUIP_ENCHANT_REQ ParseFrom(byte[] data) {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static P_ITEM_EQUIP_ENCHANT_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static P_ITEM_EQUIP_ENCHANT_REQ ParseFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static P_ITEM_EQUIP_ENCHANT_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// The delimited forms read a length prefix first, so several messages can follow one
        /// another in a single stream.
        /// </summary>
        public static P_ITEM_EQUIP_ENCHANT_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static P_ITEM_EQUIP_ENCHANT_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static P_ITEM_EQUIP_ENCHANT_REQ ParseFrom(pb::ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static P_ITEM_EQUIP_ENCHANT_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Returns the same instance unchanged. Whether a message may still be written is tracked
        /// by the builder's resultIsReadOnly flag, not by the message itself.
        /// </summary>
        private P_ITEM_EQUIP_ENCHANT_REQ MakeReadOnly() {
            return this;
        }

        /// <summary>
        /// ToBuilder and CreateBuilder(prototype) share the given message without copying it until
        /// the builder's first change.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(P_ITEM_EQUIP_ENCHANT_REQ prototype) {
            return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<P_ITEM_EQUIP_ENCHANT_REQ, Builder> {
            /// <summary>
            /// True while result may be shared with the default instance, a prototype or a message
            /// already handed out, so it must be copied before any write.
            /// </summary>
            private bool resultIsReadOnly;
            private P_ITEM_EQUIP_ENCHANT_REQ result;

            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            internal Builder(P_ITEM_EQUIP_ENCHANT_REQ cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            protected override Builder ThisBuilder {
                get { return this; }
            }

            /// <summary>
            /// The flag is cleared before MergeFrom because MergeFrom and the setters it calls run
            /// PrepareBuilder again, and with the flag still set this would recurse. When original
            /// is the default instance, MergeFrom returns at once and the new copy stays empty.
            /// </summary>
            private P_ITEM_EQUIP_ENCHANT_REQ PrepareBuilder() {
                if (resultIsReadOnly) {
                    P_ITEM_EQUIP_ENCHANT_REQ original = result;
                    result = new P_ITEM_EQUIP_ENCHANT_REQ();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }

            /// <summary>
            /// Goes through PrepareBuilder, so base-class code that writes to the message gets the
            /// private copy and never the shared instance.
            /// </summary>
            protected override P_ITEM_EQUIP_ENCHANT_REQ MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Points back at the shared default without allocating; the next change copies it.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return ThisBuilder;
            }

            /// <summary>
            /// A read-only result can be shared by the clone. A writable one is copied through
            /// MergeFrom, so later changes in either builder stay apart.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                }
                return new Builder().MergeFrom(result);
            }

            public override P_ITEM_EQUIP_ENCHANT_REQ DefaultInstanceForType {
                get { return global::AC.P_ITEM_EQUIP_ENCHANT_REQ.DefaultInstance; }
            }

            /// <summary>
            /// No required-field check is made here. Setting the flag protects the returned
            /// message. For example, after SetGuid(1) and BuildPartial, a later SetGuid(2) copies
            /// first, so the returned message keeps Guid 1.
            /// </summary>
            public override P_ITEM_EQUIP_ENCHANT_REQ BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// Messages of other types are handed to the base builder's merge.
            /// </summary>
            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is P_ITEM_EQUIP_ENCHANT_REQ) {
                    return MergeFrom((P_ITEM_EQUIP_ENCHANT_REQ) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }

            public override Builder MergeFrom(P_ITEM_EQUIP_ENCHANT_REQ other) {
                // Only fields present in other are copied, so merging overwrites those and keeps
                // every other field of this builder.
                if (other == global::AC.P_ITEM_EQUIP_ENCHANT_REQ.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasGuid) {
                    Guid = other.Guid;
                }
                if (other.HasCharSerial) {
                    CharSerial = other.CharSerial;
                }
                if (other.HasItemEquipPos) {
                    ItemEquipPos = other.ItemEquipPos;
                }
                if (other.HasItemId) {
                    ItemId = other.ItemId;
                }
                if (other.HasItemSerial) {
                    ItemSerial = other.ItemSerial;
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
                // Reads until ReadTag reports the end of input.
                while (input.ReadTag(out tag, out field_name)) {
                    // A zero tag with a name comes from name-keyed input. The name is mapped to
                    // its wire tag through the sorted arrays, and a name that is not found is
                    // passed to ParseUnknownField and skipped.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_pITEMEQUIPENCHANTREQFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _pITEMEQUIPENCHANTREQFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // A zero tag with no name cannot identify any field, so the input is
                            // rejected.
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message inside an enclosing group and
                            // returns control to the caller.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            // Unrecognised tags are passed to ParseUnknownField, which lets newer
                            // senders add fields.
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 8: {
                            // The read's return value becomes the presence flag. The reads write
                            // straight into the message fields, which PrepareBuilder above has
                            // made private.
                            result.hasGuid = input.ReadUInt32(ref result.guid_);
                            break;
                        }
                        case 16: {
                            result.hasCharSerial = input.ReadUInt64(ref result.charSerial_);
                            break;
                        }
                        case 24: {
                            object unknown;
                            // The presence flag is set only when ReadEnum reports success.
                            // Otherwise the field and its flag keep whatever they held before.
                            if(input.ReadEnum(ref result.itemEquipPos_, out unknown)) {
                                result.hasItemEquipPos = true;
                            } else if(unknown is int) {
                            }
                            break;
                        }
                        case 32: {
                            result.hasItemId = input.ReadUInt32(ref result.itemId_);
                            break;
                        }
                        case 40: {
                            result.hasItemSerial = input.ReadUInt64(ref result.itemSerial_);
                            break;
                        }
                    }
                }

                return this;
            }


            public bool HasGuid {
                get { return result.hasGuid; }
            }
            [global::System.CLSCompliant(false)]
            public uint Guid {
                get { return result.Guid; }
                // The builder setter marks the field present, as assigning to the message's own
                // property also does.
                set { SetGuid(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetGuid(uint value) {
                PrepareBuilder();
                result.hasGuid = true;
                result.guid_ = value;
                return this;
            }
            /// <summary>
            /// Resets both the flag and the value, so the field reads as unset and 0 and is left
            /// out of WriteTo.
            /// </summary>
            public Builder ClearGuid() {
                PrepareBuilder();
                result.hasGuid = false;
                result.guid_ = 0;
                return this;
            }

            public bool HasCharSerial {
                get { return result.hasCharSerial; }
            }
            [global::System.CLSCompliant(false)]
            public ulong CharSerial {
                get { return result.CharSerial; }
                set { SetCharSerial(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetCharSerial(ulong value) {
                PrepareBuilder();
                result.hasCharSerial = true;
                result.charSerial_ = value;
                return this;
            }
            public Builder ClearCharSerial() {
                PrepareBuilder();
                result.hasCharSerial = false;
                result.charSerial_ = 0;
                return this;
            }

            public bool HasItemEquipPos {
                get { return result.hasItemEquipPos; }
            }
            public global::WelviVik.EItemEquipPos ItemEquipPos {
                get { return result.ItemEquipPos; }
                set { SetItemEquipPos(value); }
            }
            /// <summary>
            /// Sets the flag together with the value, the same as the other setters.
            /// </summary>
            public Builder SetItemEquipPos(global::WelviVik.EItemEquipPos value) {
                PrepareBuilder();
                result.hasItemEquipPos = true;
                result.itemEquipPos_ = value;
                return this;
            }
            public Builder ClearItemEquipPos() {
                PrepareBuilder();
                result.hasItemEquipPos = false;
                result.itemEquipPos_ = global::WelviVik.EItemEquipPos.IEP_NONE;
                return this;
            }

            public bool HasItemId {
                get { return result.hasItemId; }
            }
            [global::System.CLSCompliant(false)]
            public uint ItemId {
                get { return result.ItemId; }
                set { SetItemId(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetItemId(uint value) {
                PrepareBuilder();
                result.hasItemId = true;
                result.itemId_ = value;
                return this;
            }
            /// <summary>
            /// Like the other Clear methods, the flag and the default value are reset together.
            /// </summary>
            public Builder ClearItemId() {
                PrepareBuilder();
                result.hasItemId = false;
                result.itemId_ = 0;
                return this;
            }

            public bool HasItemSerial {
                get { return result.hasItemSerial; }
            }
            [global::System.CLSCompliant(false)]
            public ulong ItemSerial {
                get { return result.ItemSerial; }
                set { SetItemSerial(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetItemSerial(ulong value) {
                PrepareBuilder();
                result.hasItemSerial = true;
                result.itemSerial_ = value;
                return this;
            }
            public Builder ClearItemSerial() {
                PrepareBuilder();
                result.hasItemSerial = false;
                result.itemSerial_ = 0;
                return this;
            }
        }
        /// <summary>
        /// Reads Protocol.Descriptor and discards the result, so Protocol's static initialization
        /// runs before any member of this type is used.
        /// </summary>
        static P_ITEM_EQUIP_ENCHANT_REQ () {
            object.ReferenceEquals(Protocol.Descriptor, null);
        }
    }
}
