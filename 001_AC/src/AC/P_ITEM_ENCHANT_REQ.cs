/*
 * Holds one protocol buffer lite message with three required integer fields, Guid (uint) and
 * ItemSerial and SubItemSerial (ulong), each paired with a presence flag. Messages are put
 * together through the nested Builder, which shares an existing instance until its first write and
 * then edits a private copy. The static ParseFrom overloads create a Builder, merge bytes, a
 * stream or a coded stream into it, and return the result of BuildParsed. WriteTo writes only the
 * fields whose flags are set, in field-number order, and SerializedSize caches the encoded length
 * until a message setter clears it.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class P_ITEM_ENCHANT_REQ : Google.ProtocolBuffers.GeneratedMessageLite<P_ITEM_ENCHANT_REQ, P_ITEM_ENCHANT_REQ.Builder> {
        /// <summary>
        /// Field numbers on the wire; shifting each left by three gives the matching entry in
        /// _pITEMENCHANTREQFieldTags.
        /// </summary>
        public const int GuidFieldNumber = 1;
        public const int ItemSerialFieldNumber = 2;
        public const int SubItemSerialFieldNumber = 3;
        /// <summary>
        /// Shared empty instance: new builders and Clear start from it, the message setters throw
        /// when called on it, and MergeFrom skips it as a no-op.
        /// </summary>
        private static readonly P_ITEM_ENCHANT_REQ defaultInstance = new P_ITEM_ENCHANT_REQ().MakeReadOnly();
        /// <summary>
        /// Must stay in ordinal sort order ("Guid" &lt; "ItemSerial" &lt; "SubItemSerial") because
        /// MergeFrom finds names with Array.BinarySearch, and each index must line up with the tag
        /// at the same index below.
        /// </summary>
        private static readonly string[] _pITEMENCHANTREQFieldNames = new string[] { "Guid", "ItemSerial", "SubItemSerial" };
        /// <summary>
        /// Each tag is field number &lt;&lt; 3 with wire type 0 (varint): field 1 gives 8, field 2
        /// gives 16, field 3 gives 24, matching the case labels in MergeFrom.
        /// </summary>
        private static readonly uint[] _pITEMENCHANTREQFieldTags = new uint[] { 8, 16, 24 };
        /// <summary>
        /// Presence flags separate "set to zero" from "never set"; only flagged fields are written,
        /// sized, hashed, compared or counted by IsInitialized.
        /// </summary>
        private bool hasGuid;
        private uint guid_;
        private bool hasItemSerial;
        private ulong itemSerial_;
        private bool hasSubItemSerial;
        private ulong subItemSerial_;

        /// <summary>
        /// Private so that instances come only from the default instance or from a Builder.
        /// </summary>
        private P_ITEM_ENCHANT_REQ() { }

        public static P_ITEM_ENCHANT_REQ DefaultInstance {
            get { return defaultInstance; }
        }

        public override P_ITEM_ENCHANT_REQ DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        protected override P_ITEM_ENCHANT_REQ ThisMessage {
            get { return this; }
        }

        /// <summary>
        /// Reading AC.Protocol.Descriptor forces that type's static initialization to run before
        /// this message type is used; the comparison result itself is discarded.
        /// </summary>
        static P_ITEM_ENCHANT_REQ() {
            object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }

        public bool HasGuid {
            get { return hasGuid; }
        }
        [global::System.CLSCompliantAttribute(false)]
        public uint Guid {
            get { return guid_; }
            // Refuses to change the shared default instance, marks the field present and resets
            // the size cache to -1 so the next SerializedSize recomputes.
            set {
                if (this == defaultInstance) throw new global::System.InvalidOperationException();
                guid_ = value;
                hasGuid = true;
                memoizedSerializedSize = -1;
            }
        }

        public bool HasItemSerial {
            get { return hasItemSerial; }
        }
        [global::System.CLSCompliantAttribute(false)]
        public ulong ItemSerial {
            get { return itemSerial_; }
            set {
                if (this == defaultInstance) throw new global::System.InvalidOperationException();
                itemSerial_ = value;
                hasItemSerial = true;
                memoizedSerializedSize = -1;
            }
        }

        public bool HasSubItemSerial {
            get { return hasSubItemSerial; }
        }
        [global::System.CLSCompliantAttribute(false)]
        public ulong SubItemSerial {
            get { return subItemSerial_; }
            set {
                if (this == defaultInstance) throw new global::System.InvalidOperationException();
                subItemSerial_ = value;
                hasSubItemSerial = true;
                memoizedSerializedSize = -1;
            }
        }

        /// <summary>
        /// All three fields are required, so a message missing any of them reports false even if
        /// the other two are set.
        /// </summary>
        public override bool IsInitialized {
            get {
              if (!hasGuid) return false;
              if (!hasItemSerial) return false;
              if (!hasSubItemSerial) return false;
              return true;
            }
        }

        /// <summary>
        /// Reading SerializedSize first fills the size cache; fields are then emitted in ascending
        /// field number, each with its number and its name from the names array.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
            int size = SerializedSize;
            string[] field_names = _pITEMENCHANTREQFieldNames;
            if (hasGuid) {
              output.WriteUInt32(1, field_names[0], Guid);
            }
            if (hasItemSerial) {
              output.WriteUInt64(2, field_names[1], ItemSerial);
            }
            if (hasSubItemSerial) {
              output.WriteUInt64(3, field_names[2], SubItemSerial);
            }
        }
        
        /// <summary>
        /// -1 means "not computed yet"; any other value is returned without recalculating.
        /// </summary>
        public override int SerializedSize {
            get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;

                return CalcSerializedSize();
            }
        }

        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Each present field costs a one-byte tag plus its varint length; for example, Guid = 1
        /// and ItemSerial = 300 with no SubItemSerial give (1 + 1) + (1 + 2) = 5 bytes.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (hasGuid) {
              size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
            }
            if (hasItemSerial) {
              size += pb::CodedOutputStream.ComputeUInt64Size(2, ItemSerial);
            }
            if (hasSubItemSerial) {
              size += pb::CodedOutputStream.ComputeUInt64Size(3, SubItemSerial);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// Starts from the type's hash and XORs in only the fields that are present, so unset
        /// fields never affect the result.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasGuid) hash ^= guid_.GetHashCode();
            if (hasItemSerial) hash ^= itemSerial_.GetHashCode();
            if (hasSubItemSerial) hash ^= subItemSerial_.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Two messages are equal when the same fields are present and those present fields hold
        /// equal values; the stored value of an absent field is not compared.
        /// </summary>
        public override bool Equals(object obj) {
            P_ITEM_ENCHANT_REQ other = obj as P_ITEM_ENCHANT_REQ;
            if (other == null) return false;
            if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
            if (hasItemSerial != other.hasItemSerial || (hasItemSerial && !itemSerial_.Equals(other.itemSerial_))) return false;
            if (hasSubItemSerial != other.hasSubItemSerial || (hasSubItemSerial && !subItemSerial_.Equals(other.subItemSerial_))) return false;
            return true;
        }
        
        /// <summary>
        /// Passes every field with its presence flag to PrintField, which receives the name, flag
        /// and value together.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("Guid", hasGuid, guid_, writer);
            PrintField("ItemSerial", hasItemSerial, itemSerial_, writer);
            PrintField("SubItemSerial", hasSubItemSerial, subItemSerial_, writer);
        }
        
        
        /// <summary>
        /// Every ParseFrom and ParseDelimitedFrom overload follows the same path: a fresh Builder,
        /// a MergeFrom over the input, then BuildParsed on the result.
        /// </summary>
        public static P_ITEM_ENCHANT_REQ ParseFrom(pb::ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_ITEM_ENCHANT_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_ITEM_ENCHANT_REQ ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_ITEM_ENCHANT_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_ITEM_ENCHANT_REQ ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_ITEM_ENCHANT_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static P_ITEM_ENCHANT_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static P_ITEM_ENCHANT_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static P_ITEM_ENCHANT_REQ ParseFrom(pb::ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_ITEM_ENCHANT_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns the same object unchanged; whether an instance may still be edited is tracked by
        /// the Builder's resultIsReadOnly flag, not by the message.
        /// </summary>
        private P_ITEM_ENCHANT_REQ MakeReadOnly() {
            return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        /// <summary>
        /// The new builder shares the prototype until its first write, when PrepareBuilder copies
        /// it.
        /// </summary>
        public static Builder CreateBuilder(P_ITEM_ENCHANT_REQ prototype) {
            return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<P_ITEM_ENCHANT_REQ, Builder> {
            /// <summary>
            /// True while result is shared with the default instance, a prototype or an already
            /// built message, meaning it must be copied before any write.
            /// </summary>
            private bool resultIsReadOnly;
            private P_ITEM_ENCHANT_REQ result;
            
            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            
            internal Builder(P_ITEM_ENCHANT_REQ cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Copy-on-write step: replaces a shared result with a new instance and merges the old
            /// one's present fields into it, so a prototype or a built message is never changed;
            /// every mutating member calls this first.
            /// </summary>
            private P_ITEM_ENCHANT_REQ PrepareBuilder() {
                if (resultIsReadOnly) {
                    P_ITEM_ENCHANT_REQ original = result;
                    result = new P_ITEM_ENCHANT_REQ();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            /// <summary>
            /// Reads the current result directly without copying, so checking a freshly created
            /// builder reports false because the default instance has no fields set.
            /// </summary>
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }
            
            protected override Builder ThisBuilder {
                get { return this; }
            }
            
            protected override P_ITEM_ENCHANT_REQ MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }
            
            /// <summary>
            /// Drops any edits by pointing back at the shared default instance, with no new
            /// allocation until the next write.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            
            /// <summary>
            /// A still-shared result can be shared again by the clone; an edited result is copied
            /// field by field so the two builders do not write to the same object.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }
            
            public override P_ITEM_ENCHANT_REQ DefaultInstanceForType {
                get { return global::AC.P_ITEM_ENCHANT_REQ.DefaultInstance; }
            }
            
            /// <summary>
            /// Does not check IsInitialized; it hands out result and marks it read-only, so a later
            /// setter on this builder first makes a copy instead of changing the returned message.
            /// </summary>
            public override P_ITEM_ENCHANT_REQ BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// Messages of this type take the typed merge below; any other message type goes to the
            /// base class.
            /// </summary>
            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is P_ITEM_ENCHANT_REQ) {
                    return MergeFrom((P_ITEM_ENCHANT_REQ) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }

            /// <summary>
            /// Only fields present in other overwrite this builder's values; fields absent in other
            /// keep their current values, and merging the default instance changes nothing.
            /// </summary>
            public override Builder MergeFrom(P_ITEM_ENCHANT_REQ other) {
                if (other == global::AC.P_ITEM_ENCHANT_REQ.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasGuid) {
                    Guid = other.Guid;
                }
                if (other.HasItemSerial) {
                    ItemSerial = other.ItemSerial;
                }
                if (other.HasSubItemSerial) {
                    SubItemSerial = other.SubItemSerial;
                }
                return this;
            }

            /// <summary>
            /// Parsing without extensions uses the empty registry.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, global::Google.ProtocolBuffers.ExtensionRegistry.Empty);
            }
            
            /// <summary>
            /// Reads tag after tag until the input reports no more, filling result in place after
            /// one PrepareBuilder call.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // A zero tag that carries a field name is looked up by name and turned into
                    // the numeric tag; an unknown name is handed to ParseUnknownField and the loop
                    // moves on.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_pITEMENCHANTREQFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _pITEMENCHANTREQFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        // A zero tag with no name cannot be mapped to any field and is rejected as
                        // an invalid tag.
                        case 0: {
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message's part of the input, returning
                            // early without reading further.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 8: {
                            // The read call stores the value through the reference and returns
                            // whether it succeeded, and that result becomes the presence flag; a
                            // repeated field number simply overwrites the earlier value.
                            result.hasGuid = input.ReadUInt32(ref result.guid_);
                            break;
                        }
                        case 16: {
                            result.hasItemSerial = input.ReadUInt64(ref result.itemSerial_);
                            break;
                        }
                        case 24: {
                            result.hasSubItemSerial = input.ReadUInt64(ref result.subItemSerial_);
                            break;
                        }
                    }
                }
                
                return this;
            }
            
            
            public bool HasGuid {
                get { return result.hasGuid; }
            }
            [global::System.CLSCompliantAttribute(false)]
            public uint Guid {
                get { return result.Guid; }
                set { SetGuid(value); }
            }
            [global::System.CLSCompliantAttribute(false)]
            public Builder SetGuid(uint value) {
                PrepareBuilder();
                result.hasGuid = true;
                result.guid_ = value;
                return this;
            }
            /// <summary>
            /// Clears the presence flag and resets the stored value to 0, so the field is no longer
            /// written, hashed or compared and IsInitialized becomes false.
            /// </summary>
            public Builder ClearGuid() {
                PrepareBuilder();
                result.hasGuid = false;
                result.guid_ = 0;
                return this;
            }

            public bool HasItemSerial {
                get { return result.hasItemSerial; }
            }
            [global::System.CLSCompliantAttribute(false)]
            public ulong ItemSerial {
                get { return result.ItemSerial; }
                set { SetItemSerial(value); }
            }
            [global::System.CLSCompliantAttribute(false)]
            public Builder SetItemSerial(ulong value) {
                PrepareBuilder();
                result.hasItemSerial = true;
                result.itemSerial_ = value;
                return this;
            }
            /// <summary>
            /// Same as ClearGuid for ItemSerial: the flag goes false and the value returns to 0.
            /// </summary>
            public Builder ClearItemSerial() {
                PrepareBuilder();
                result.hasItemSerial = false;
                result.itemSerial_ = 0UL;
                return this;
            }

            public bool HasSubItemSerial {
                get { return result.hasSubItemSerial; }
            }
            [global::System.CLSCompliantAttribute(false)]
            public ulong SubItemSerial {
                get { return result.SubItemSerial; }
                set { SetSubItemSerial(value); }
            }
            [global::System.CLSCompliantAttribute(false)]
            public Builder SetSubItemSerial(ulong value) {
                PrepareBuilder();
                result.hasSubItemSerial = true;
                result.subItemSerial_ = value;
                return this;
            }
            /// <summary>
            /// Same as ClearGuid for SubItemSerial: the flag goes false and the value returns to 0.
            /// </summary>
            public Builder ClearSubItemSerial() {
                PrepareBuilder();
                result.hasSubItemSerial = false;
                result.subItemSerial_ = 0UL;
                return this;
            }
        }
    }
}
