/*
 * Defines a protocol-buffers-lite message of four required unsigned 32-bit fields (Guid,
 * ProductId, ProductType, ProductValue), together with its mutable Builder. A message is filled
 * through the Builder, either by setters, by merging another message, or by parsing. The Builder
 * writes into a private instance and hands it out from BuildPartial. Each field has a has-flag
 * beside its value, and these flags decide what is written, sized, hashed, compared, printed and
 * merged. The Builder shares its current instance until the first change, then copies it into a
 * fresh one, so messages already returned are left as they were.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class P_ARENA_SHOP_BUY_REQ : pb::GeneratedMessageLite<P_ARENA_SHOP_BUY_REQ, P_ARENA_SHOP_BUY_REQ.Builder> {
        /// <summary>
        /// Shared empty instance that every new or cleared Builder starts from; the property
        /// setters below throw on it so it stays empty.
        /// </summary>
        private static readonly P_ARENA_SHOP_BUY_REQ defaultInstance = new P_ARENA_SHOP_BUY_REQ().MakeReadOnly();
        /// <summary>
        /// Kept in ordinal sorted order and parallel to the tag array below, because the parser
        /// binary-searches this array by name and uses the found index into the tags.
        /// </summary>
        private static readonly string[] _pARENASHOPBUYREQFieldNames = new string[] { "Guid", "ProductId", "ProductType", "ProductValue" };
        /// <summary>
        /// Each tag is the field number shifted left by three with wire type 0 (varint) in the low
        /// bits, e.g. ProductType is field 3, so 3 &lt;&lt; 3 = 24.
        /// </summary>
        private static readonly uint[] _pARENASHOPBUYREQFieldTags = new uint[] { 8, 16, 24, 32 };
        /// <summary>
        /// -1 means the size has not been computed yet; each property setter resets it so the next
        /// size query recomputes.
        /// </summary>
        private int memoizedSerializedSize = -1;
        
        private P_ARENA_SHOP_BUY_REQ() { }
        
        public static P_ARENA_SHOP_BUY_REQ DefaultInstance {
            get { return defaultInstance; }
        }
        
        public override P_ARENA_SHOP_BUY_REQ DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        
        protected override P_ARENA_SHOP_BUY_REQ ThisMessage {
            get { return this; }
        }
        
        /// <summary>
        /// Reading the descriptor property forces AC.Protocol's static initialization to run before
        /// this type is used; the comparison result itself is discarded.
        /// </summary>
        static P_ARENA_SHOP_BUY_REQ() {
            object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
        
        public const int GuidFieldNumber = 1;
        private bool hasGuid;
        private uint guid_;
        public bool HasGuid {
            get { return hasGuid; }
        }
        [global::System.CLSCompliant(false)]
        public uint Guid {
            get { return guid_; }
            // Setting a field also raises its has-flag, so even a value of 0 counts as present and
            // gets serialized.
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
        }
        
        public const int ProductIdFieldNumber = 2;
        private bool hasProductId;
        private uint productId_;
        public bool HasProductId {
            get { return hasProductId; }
        }
        [global::System.CLSCompliant(false)]
        public uint ProductId {
            get { return productId_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); productId_ = value; hasProductId = true; memoizedSerializedSize = -1; }
        }
        
        public const int ProductTypeFieldNumber = 3;
        private bool hasProductType;
        private uint productType_;
        public bool HasProductType {
            get { return hasProductType; }
        }
        [global::System.CLSCompliant(false)]
        public uint ProductType {
            get { return productType_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); productType_ = value; hasProductType = true; memoizedSerializedSize = -1; }
        }
        
        public const int ProductValueFieldNumber = 4;
        private bool hasProductValue;
        private uint productValue_;
        public bool HasProductValue {
            get { return hasProductValue; }
        }
        [global::System.CLSCompliant(false)]
        public uint ProductValue {
            get { return productValue_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); productValue_ = value; hasProductValue = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// True only when all four has-flags are set, whatever their values; a message with just
        /// Guid set reports false.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasGuid) return false;
                if (!hasProductId) return false;
                if (!hasProductType) return false;
                if (!hasProductValue) return false;
                return true;
            }
        }
        
        /// <summary>
        /// Fields are written in ascending field-number order and unset ones are skipped entirely.
        /// The size cache is filled before any output is written.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
            CalcSerializedSize();
            string[] field_names = _pARENASHOPBUYREQFieldNames;
            if (hasGuid) {
                output.WriteUInt32(1, field_names[0], Guid);
            }
            if (hasProductId) {
                output.WriteUInt32(2, field_names[1], ProductId);
            }
            if (hasProductType) {
                output.WriteUInt32(3, field_names[2], ProductType);
            }
            if (hasProductValue) {
                output.WriteUInt32(4, field_names[3], ProductValue);
            }
        }
        
        /// <summary>
        /// Returns the cached size when present, otherwise computes and caches it.
        /// </summary>
        public override int SerializedSize {
            get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                return CalcSerializedSize();
            }
        }
        
        /// <summary>
        /// Sums the encoded size of each set field and stores it in the cache. For example, Guid =
        /// 300 alone costs one tag byte plus a two-byte varint, giving 3; a set value of 0 still
        /// costs 2 bytes.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (hasGuid) {
                size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
            }
            if (hasProductId) {
                size += pb::CodedOutputStream.ComputeUInt32Size(2, ProductId);
            }
            if (hasProductType) {
                size += pb::CodedOutputStream.ComputeUInt32Size(3, ProductType);
            }
            if (hasProductValue) {
                size += pb::CodedOutputStream.ComputeUInt32Size(4, ProductValue);
            }
            memoizedSerializedSize = size;
            return size;
            
        }
        
        /// <summary>
        /// Starts from the type's hash and XORs in each set field's hash. Because XOR ignores
        /// order, Guid = 1 with ProductId = 2 hashes the same as Guid = 2 with ProductId = 1;
        /// Equals still tells them apart.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasGuid) hash ^= guid_.GetHashCode();
            if (hasProductId) hash ^= productId_.GetHashCode();
            if (hasProductType) hash ^= productType_.GetHashCode();
            if (hasProductValue) hash ^= productValue_.GetHashCode();
            return hash;
        }
        
        /// <summary>
        /// Two messages are equal only if every field has the same has-flag and, where set, the
        /// same value. An unset field therefore differs from one explicitly set to 0.
        /// </summary>
        public override bool Equals(object obj) {
            P_ARENA_SHOP_BUY_REQ other = obj as P_ARENA_SHOP_BUY_REQ;
            if ((object) other == null) return false;
            if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
            if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
            if (hasProductType != other.hasProductType || (hasProductType && !productType_.Equals(other.productType_))) return false;
            if (hasProductValue != other.hasProductValue || (hasProductValue && !productValue_.Equals(other.productValue_))) return false;
            return true;
        }
        
        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("Guid", hasGuid, guid_, writer);
            PrintField("ProductId", hasProductId, productId_, writer);
            PrintField("ProductType", hasProductType, productType_, writer);
            PrintField("ProductValue", hasProductValue, productValue_, writer);
        }
        
        /// <summary>
        /// Each ParseFrom overload merges the input into a fresh Builder and then builds the parsed
        /// result, so nothing carries over between calls.
        /// </summary>
        public static P_ARENA_SHOP_BUY_REQ ParseFrom(pb::ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_ARENA_SHOP_BUY_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_ARENA_SHOP_BUY_REQ ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_ARENA_SHOP_BUY_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_ARENA_SHOP_BUY_REQ ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_ARENA_SHOP_BUY_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Delimited variants read a varint length prefix first and stop after that many bytes,
        /// which lets several messages share one stream.
        /// </summary>
        public static P_ARENA_SHOP_BUY_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static P_ARENA_SHOP_BUY_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static P_ARENA_SHOP_BUY_REQ ParseFrom(pb::ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_ARENA_SHOP_BUY_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance without freezing it; read-only protection for built messages
        /// comes from the Builder's resultIsReadOnly flag, not from this method.
        /// </summary>
        private P_ARENA_SHOP_BUY_REQ MakeReadOnly() {
            return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(P_ARENA_SHOP_BUY_REQ prototype) {
            return new Builder(prototype);
        }
        
        /// <summary>
        /// Accumulates field values into a private message instance and hands that instance out on
        /// build.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<P_ARENA_SHOP_BUY_REQ, P_ARENA_SHOP_BUY_REQ.Builder> {
            /// <summary>
            /// When true, result may be shared with a built message, a clone or the default
            /// instance, and must be copied before any write.
            /// </summary>
            private bool resultIsReadOnly;
            private P_ARENA_SHOP_BUY_REQ result;
            
            /// <summary>
            /// Starts out pointing at the shared default instance; nothing is allocated until the
            /// first change.
            /// </summary>
            public Builder() {
                result = AC.P_ARENA_SHOP_BUY_REQ.DefaultInstance;
                resultIsReadOnly = true;
            }
            /// <summary>
            /// Shares the given message instead of copying it, relying on the read-only flag to
            /// force a copy before the first change.
            /// </summary>
            internal Builder(P_ARENA_SHOP_BUY_REQ cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            
            protected override AC.P_ARENA_SHOP_BUY_REQ.Builder ThisBuilder {
                get { return this; }
            }
            /// <summary>
            /// Copy-on-write step that every mutating path calls first. If result is shared, it
            /// allocates a fresh instance and merges the old values into it. Clearing the flag
            /// before the merge matters, because the merge calls PrepareBuilder again and must not
            /// recurse into another copy.
            /// </summary>
            private P_ARENA_SHOP_BUY_REQ PrepareBuilder() {
                if (resultIsReadOnly) {
                    P_ARENA_SHOP_BUY_REQ original = result;
                    result = new P_ARENA_SHOP_BUY_REQ();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }
            
            protected override AC.P_ARENA_SHOP_BUY_REQ MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }
            
            /// <summary>
            /// Drops all values by pointing back at the default instance rather than clearing each
            /// field.
            /// </summary>
            public override AC.P_ARENA_SHOP_BUY_REQ.Builder Clear() {
                result = AC.P_ARENA_SHOP_BUY_REQ.DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            
            /// <summary>
            /// A read-only result can be shared by both builders, since each copies before writing.
            /// A writable result is copied at once so the two builders never change the same
            /// instance.
            /// </summary>
            public override AC.P_ARENA_SHOP_BUY_REQ.Builder Clone() {
                if (resultIsReadOnly) {
                    return new AC.P_ARENA_SHOP_BUY_REQ.Builder(result);
                } else {
                    return new AC.P_ARENA_SHOP_BUY_REQ.Builder().MergeFrom(result);
                }
            }
            
            public override AC.P_ARENA_SHOP_BUY_REQ DefaultInstanceForType {
                get { return global::AC.P_ARENA_SHOP_BUY_REQ.DefaultInstance; }
            }
            
            /// <summary>
            /// Does not check IsInitialized. After this call result is marked read-only, so a later
            /// setter copies first and the returned message keeps its values.
            /// </summary>
            public override AC.P_ARENA_SHOP_BUY_REQ BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            /// <summary>
            /// Messages of this type take the field-by-field path; any other message type is handed
            /// to the base class.
            /// </summary>
            public override AC.P_ARENA_SHOP_BUY_REQ.Builder MergeFrom(pb::IMessageLite other) {
                if (other is AC.P_ARENA_SHOP_BUY_REQ) {
                    return MergeFrom((AC.P_ARENA_SHOP_BUY_REQ) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            /// <summary>
            /// Copies only the fields that other has set, overwriting this builder's values. For
            /// example, merging a message with only ProductId = 7 into a builder holding Guid = 3
            /// yields Guid = 3 and ProductId = 7.
            /// </summary>
            public override AC.P_ARENA_SHOP_BUY_REQ.Builder MergeFrom(AC.P_ARENA_SHOP_BUY_REQ other) {
                // Merging the default instance would copy nothing, so it also skips the
                // copy-on-write allocation.
                if (other == global::AC.P_ARENA_SHOP_BUY_REQ.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasGuid) {
                    Guid = other.Guid;
                }
                if (other.HasProductId) {
                    ProductId = other.ProductId;
                }
                if (other.HasProductType) {
                    ProductType = other.ProductType;
                }
                if (other.HasProductValue) {
                    ProductValue = other.ProductValue;
                }
                return this;
            }
            
            public override AC.P_ARENA_SHOP_BUY_REQ.Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }
            
            /// <summary>
            /// PrepareBuilder runs first because the cases below write into result's fields
            /// directly rather than through the setters.
            /// </summary>
            public override AC.P_ARENA_SHOP_BUY_REQ.Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                // Loops until the input reports no further tag; a repeated field number simply
                // overwrites the earlier value.
                while (input.ReadTag(out tag, out field_name)) {
                    #pragma warning disable 0219
                    // A zero tag with a name means the input identified the field by name. The
                    // name is mapped to its numeric tag through the sorted name array, and unknown
                    // names are passed to the unknown-field handler.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_pARENASHOPBUYREQFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _pARENASHOPBUYREQFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    // A bare tag 0 is rejected as invalid. An end-group tag ends this message
                    // early, and any other unrecognised tag is skipped as an unknown field.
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
                            // The read's boolean result becomes the has-flag, so the field counts
                            // as present only when a value was actually read.
                            result.hasGuid = input.ReadUInt32(ref result.guid_);
                            break;
                        }
                        case 16: {
                            result.hasProductId = input.ReadUInt32(ref result.productId_);
                            break;
                        }
                        case 24: {
                            result.hasProductType = input.ReadUInt32(ref result.productType_);
                            break;
                        }
                        case 32: {
                            result.hasProductValue = input.ReadUInt32(ref result.productValue_);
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
            /// Resets both the has-flag and the value, so HasGuid becomes false and Guid reads 0,
            /// and the field is left out of serialization and hashing.
            /// </summary>
            public Builder ClearGuid() {
                PrepareBuilder();
                result.hasGuid = false;
                result.guid_ = 0;
                return this;
            }
            
            public bool HasProductId {
                get { return result.hasProductId; }
            }
            [global::System.CLSCompliant(false)]
            public uint ProductId {
                get { return result.ProductId; }
                set { SetProductId(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetProductId(uint value) {
                PrepareBuilder();
                result.hasProductId = true;
                result.productId_ = value;
                return this;
            }
            public Builder ClearProductId() {
                PrepareBuilder();
                result.hasProductId = false;
                result.productId_ = 0;
                return this;
            }
            
            public bool HasProductType {
                get { return result.hasProductType; }
            }
            [global::System.CLSCompliant(false)]
            public uint ProductType {
                get { return result.ProductType; }
                set { SetProductType(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetProductType(uint value) {
                PrepareBuilder();
                result.hasProductType = true;
                result.productType_ = value;
                return this;
            }
            public Builder ClearProductType() {
                PrepareBuilder();
                result.hasProductType = false;
                result.productType_ = 0;
                return this;
            }
            
            public bool HasProductValue {
                get { return result.hasProductValue; }
            }
            [global::System.CLSCompliant(false)]
            public uint ProductValue {
                get { return result.ProductValue; }
                set { SetProductValue(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetProductValue(uint value) {
                PrepareBuilder();
                result.hasProductValue = true;
                result.productValue_ = value;
                return this;
            }
            public Builder ClearProductValue() {
                PrepareBuilder();
                result.hasProductValue = false;
                result.productValue_ = 0;
                return this;
            }
        }
    }
    
}
