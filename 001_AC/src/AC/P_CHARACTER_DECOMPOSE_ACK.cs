/*
 * Defines a serializable reply message with eight optional scalar fields: a result code, three
 * 64-bit serials, two 32-bit ids, a price type and a price. Each field is stored as a value plus a
 * has-flag, and only set fields are written, hashed, compared or printed. Instances are built
 * through the nested Builder, which shares an existing message until the first change and then
 * copies it into a private instance (copy-on-write). Parsing runs ParseFrom, then
 * Builder.MergeFrom over the input stream, then BuildParsed. WriteTo and CalcSerializedSize walk
 * the fields in field-number order and share a memoized size.
 */
using System.IO;

using pb = global::Google.ProtocolBuffers;

namespace AC
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class P_CHARACTER_DECOMPOSE_ACK : pb::GeneratedMessageLite<P_CHARACTER_DECOMPOSE_ACK, P_CHARACTER_DECOMPOSE_ACK.Builder>
    {
        /// <summary>
        /// Field numbers as used on the wire; each tag is the number shifted left by three with
        /// varint wire type 0, so field 1 gives tag 8 and field 8 gives tag 64, matching the case
        /// labels in Builder.MergeFrom.
        /// </summary>
        public const int ResultFieldNumber = 1;
        public const int CharSerialFieldNumber = 2;
        public const int NewChar1SerialFieldNumber = 3;
        public const int NewChar2SerialFieldNumber = 4;
        public const int NewChar1IdFieldNumber = 5;
        public const int NewChar2IdFieldNumber = 6;
        public const int PriceTypeFieldNumber = 7;
        public const int PriceFieldNumber = 8;

        /// <summary>
        /// Shared empty instance returned by DefaultInstance and used as the Builder's starting
        /// point; the message setters throw InvalidOperationException when called on it, so this
        /// one object cannot pick up field values.
        /// </summary>
        private static readonly P_CHARACTER_DECOMPOSE_ACK defaultInstance = new P_CHARACTER_DECOMPOSE_ACK().MakeReadOnly();
        /// <summary>
        /// Kept in ordinal sort order because Builder.MergeFrom looks names up with
        /// Array.BinarySearch and StringComparer.Ordinal; WriteTo indexes into it by position, so
        /// reordering breaks both.
        /// </summary>
        private static readonly string[] _pCHARACTERDECOMPOSEACKFieldNames = new string[] { "CharSerial", "NewChar1Id", "NewChar1Serial", "NewChar2Id", "NewChar2Serial", "Price", "PriceType", "Result" };
        /// <summary>
        /// Parallel to the name array: index 0 is "CharSerial" and holds tag 16 (field 2 shifted
        /// left by three), index 7 is "Result" and holds tag 8.
        /// </summary>
        private static readonly uint[] _pCHARACTERDECOMPOSEACKFieldTags = new uint[] { 16, 40, 24, 48, 32, 64, 56, 8 };

        private P_CHARACTER_DECOMPOSE_ACK()
        {
        }

        static P_CHARACTER_DECOMPOSE_ACK()
        {
            // Reads AC.Protocol.Descriptor only so that type is initialized before this one is
            // used; the comparison result is discarded.
            object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }

        public static P_CHARACTER_DECOMPOSE_ACK DefaultInstance
        {
            get { return defaultInstance; }
        }

        public override P_CHARACTER_DECOMPOSE_ACK DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }

        protected override P_CHARACTER_DECOMPOSE_ACK ThisMessage
        {
            get { return this; }
        }

        public bool HasResult
        {
            get { return hasResult; }
        }
        /// <summary>
        /// Each field pairs a has-flag with a backing value; the flag, not the value, decides
        /// whether the field counts as present, so a field set explicitly to zero still serializes.
        /// </summary>
        private bool hasResult;
        public AC.P_CHARACTER_DECOMPOSE_ACK.Types.EResultCode Result
        {
            get { return result_; }
            // Every message setter follows this pattern: refuse to change the shared default,
            // store the value, mark it present and reset the memoized size to -1 so the next
            // SerializedSize recomputes it.
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
        }
        private AC.P_CHARACTER_DECOMPOSE_ACK.Types.EResultCode result_;

        public bool HasCharSerial
        {
            get { return hasCharSerial; }
        }
        private bool hasCharSerial;
        [global::System.CLSCompliant(false)]
        public ulong CharSerial
        {
            get { return charSerial_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSerial_ = value; hasCharSerial = true; memoizedSerializedSize = -1; }
        }
        private ulong charSerial_;

        public bool HasNewChar1Serial
        {
            get { return hasNewChar1Serial; }
        }
        private bool hasNewChar1Serial;
        [global::System.CLSCompliant(false)]
        public ulong NewChar1Serial
        {
            get { return newChar1Serial_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); newChar1Serial_ = value; hasNewChar1Serial = true; memoizedSerializedSize = -1; }
        }
        private ulong newChar1Serial_;

        public bool HasNewChar2Serial
        {
            get { return hasNewChar2Serial; }
        }
        private bool hasNewChar2Serial;
        [global::System.CLSCompliant(false)]
        public ulong NewChar2Serial
        {
            get { return newChar2Serial_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); newChar2Serial_ = value; hasNewChar2Serial = true; memoizedSerializedSize = -1; }
        }
        private ulong newChar2Serial_;

        public bool HasNewChar1Id
        {
            get { return hasNewChar1Id; }
        }
        private bool hasNewChar1Id;
        [global::System.CLSCompliant(false)]
        public uint NewChar1Id
        {
            get { return newChar1Id_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); newChar1Id_ = value; hasNewChar1Id = true; memoizedSerializedSize = -1; }
        }
        private uint newChar1Id_;

        public bool HasNewChar2Id
        {
            get { return hasNewChar2Id; }
        }
        private bool hasNewChar2Id;
        [global::System.CLSCompliant(false)]
        public uint NewChar2Id
        {
            get { return newChar2Id_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); newChar2Id_ = value; hasNewChar2Id = true; memoizedSerializedSize = -1; }
        }
        private uint newChar2Id_;

        public bool HasPriceType
        {
            get { return hasPriceType; }
        }
        private bool hasPriceType;
        public WelviVik.EPriceType PriceType
        {
            get { return priceType_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); priceType_ = value; hasPriceType = true; memoizedSerializedSize = -1; }
        }
        private WelviVik.EPriceType priceType_;

        public bool HasPrice
        {
            get { return hasPrice; }
        }
        private bool hasPrice;
        [global::System.CLSCompliant(false)]
        public uint Price
        {
            get { return price_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); price_ = value; hasPrice = true; memoizedSerializedSize = -1; }
        }
        private uint price_;

        /// <summary>
        /// Result is the only required field; a message without it counts as uninitialized no
        /// matter which other fields are set.
        /// </summary>
        public override bool IsInitialized
        {
            get
            {
                if (!hasResult) return false;
                return true;
            }
        }

        public override void WriteTo(pb::ICodedOutputStream output)
        {
            // Reading SerializedSize here fills memoizedSerializedSize before any bytes are
            // written; the local itself is not used afterwards.
            int size = SerializedSize;
            string[] field_names = _pCHARACTERDECOMPOSEACKFieldNames;
            // Fields are written in field-number order, not name order, so each call passes the
            // name's position in the sorted array (Result is index 7, CharSerial is index 0).
            if (hasResult)
            {
                output.WriteEnum(1, field_names[7], (int)Result, Result);
            }
            if (hasCharSerial)
            {
                output.WriteUInt64(2, field_names[0], CharSerial);
            }
            if (hasNewChar1Serial)
            {
                output.WriteUInt64(3, field_names[2], NewChar1Serial);
            }
            if (hasNewChar2Serial)
            {
                output.WriteUInt64(4, field_names[4], NewChar2Serial);
            }
            if (hasNewChar1Id)
            {
                output.WriteUInt32(5, field_names[1], NewChar1Id);
            }
            if (hasNewChar2Id)
            {
                output.WriteUInt32(6, field_names[3], NewChar2Id);
            }
            if (hasPriceType)
            {
                output.WriteEnum(7, field_names[6], (int)PriceType, PriceType);
            }
            if (hasPrice)
            {
                output.WriteUInt32(8, field_names[5], Price);
            }
        }

        public override int SerializedSize
        {
            get
            {
                int size = memoizedSerializedSize;
                // -1 marks the size as not yet computed; any other value is returned directly.
                if (size != -1) return size;

                return CalcSerializedSize();
            }
        }

        /// <summary>
        /// Cache shared by SerializedSize and CalcSerializedSize; every message setter resets it to
        /// -1.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Adds the encoded length of each present field, tag bytes plus varint value bytes, then
        /// caches the total. With only Result set to RC_SUCCESS the total is 2: one byte for tag 8
        /// and one byte for the value 0.
        /// </summary>
        private int CalcSerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (hasResult)
            {
                size += pb::CodedOutputStream.ComputeEnumSize(1, (int)Result);
            }
            if (hasCharSerial)
            {
                // Varint length grows with the value: CharSerial 300 costs one byte for tag 16
                // plus two bytes for 300, three in all.
                size += pb::CodedOutputStream.ComputeUInt64Size(2, CharSerial);
            }
            if (hasNewChar1Serial)
            {
                size += pb::CodedOutputStream.ComputeUInt64Size(3, NewChar1Serial);
            }
            if (hasNewChar2Serial)
            {
                size += pb::CodedOutputStream.ComputeUInt64Size(4, NewChar2Serial);
            }
            if (hasNewChar1Id)
            {
                size += pb::CodedOutputStream.ComputeUInt32Size(5, NewChar1Id);
            }
            if (hasNewChar2Id)
            {
                size += pb::CodedOutputStream.ComputeUInt32Size(6, NewChar2Id);
            }
            if (hasPriceType)
            {
                size += pb::CodedOutputStream.ComputeEnumSize(7, (int)PriceType);
            }
            if (hasPrice)
            {
                size += pb::CodedOutputStream.ComputeUInt32Size(8, Price);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override int GetHashCode()
        {
            // Starts from the type's hash and XORs in each present field, so fields that are not
            // set add nothing and XOR makes the field order irrelevant.
            int hash = GetType().GetHashCode();
            if (hasResult) hash ^= result_.GetHashCode();
            if (hasCharSerial) hash ^= charSerial_.GetHashCode();
            if (hasNewChar1Serial) hash ^= newChar1Serial_.GetHashCode();
            if (hasNewChar2Serial) hash ^= newChar2Serial_.GetHashCode();
            if (hasNewChar1Id) hash ^= newChar1Id_.GetHashCode();
            if (hasNewChar2Id) hash ^= newChar2Id_.GetHashCode();
            if (hasPriceType) hash ^= priceType_.GetHashCode();
            if (hasPrice) hash ^= price_.GetHashCode();
            return hash;
        }

        public override bool Equals(object obj)
        {
            // Anything that is not this message type, including null, compares unequal.
            P_CHARACTER_DECOMPOSE_ACK other = obj as P_CHARACTER_DECOMPOSE_ACK;
            if (other == null)
                return false;
            // Each line requires both messages to agree on the has-flag and, only when the field
            // is present, on the value; stored values of absent fields are ignored.
            if (hasResult != other.hasResult || hasResult && !result_.Equals(other.result_)) return false;
            if (hasCharSerial != other.hasCharSerial || hasCharSerial && !charSerial_.Equals(other.charSerial_)) return false;
            if (hasNewChar1Serial != other.hasNewChar1Serial || hasNewChar1Serial && !newChar1Serial_.Equals(other.newChar1Serial_)) return false;
            if (hasNewChar2Serial != other.hasNewChar2Serial || hasNewChar2Serial && !newChar2Serial_.Equals(other.newChar2Serial_)) return false;
            if (hasNewChar1Id != other.hasNewChar1Id || hasNewChar1Id && !newChar1Id_.Equals(other.newChar1Id_)) return false;
            if (hasNewChar2Id != other.hasNewChar2Id || hasNewChar2Id && !newChar2Id_.Equals(other.newChar2Id_)) return false;
            if (hasPriceType != other.hasPriceType || hasPriceType && !priceType_.Equals(other.priceType_)) return false;
            if (hasPrice != other.hasPrice || hasPrice && !price_.Equals(other.price_)) return false;
            return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer)
        {
            // Hands name, has-flag and value to PrintField for each field in field-number order.
            PrintField("Result", hasResult, result_, writer);
            PrintField("CharSerial", hasCharSerial, charSerial_, writer);
            PrintField("NewChar1Serial", hasNewChar1Serial, newChar1Serial_, writer);
            PrintField("NewChar2Serial", hasNewChar2Serial, newChar2Serial_, writer);
            PrintField("NewChar1Id", hasNewChar1Id, newChar1Id_, writer);
            PrintField("NewChar2Id", hasNewChar2Id, newChar2Id_, writer);
            PrintField("PriceType", hasPriceType, priceType_, writer);
            PrintField("Price", hasPrice, price_, writer);
        }

        public static P_CHARACTER_DECOMPOSE_ACK ParseFrom(pb::ByteString data)
        {
            // Every ParseFrom overload follows the same path: a new Builder merges the input and
            // BuildParsed returns the message. The overloads differ only in the input source and
            // whether an extension registry is passed on.
            return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static P_CHARACTER_DECOMPOSE_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static P_CHARACTER_DECOMPOSE_ACK ParseFrom(byte[] data)
        {
            return ((Builder)CreateBuilder()).MergeFrom(data).BuildParsed();
        }
        public static P_CHARACTER_DECOMPOSE_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static P_CHARACTER_DECOMPOSE_ACK ParseFrom(global::System.IO.Stream input)
        {
            return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static P_CHARACTER_DECOMPOSE_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        public static P_CHARACTER_DECOMPOSE_ACK ParseDelimitedFrom(global::System.IO.Stream input)
        {
            // The delimited variants read a length prefix first, so several messages can follow
            // one another in the same stream.
            return ((Builder)CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
        }
        public static P_CHARACTER_DECOMPOSE_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static P_CHARACTER_DECOMPOSE_ACK ParseFrom(pb::ICodedInputStream input)
        {
            return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
        }
        public static P_CHARACTER_DECOMPOSE_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance without altering it; the Builder's resultIsReadOnly flag is
        /// what stops a built message from being changed.
        /// </summary>
        private P_CHARACTER_DECOMPOSE_ACK MakeReadOnly()
        {
            return this;
        }

        /// <summary>
        /// CreateBuilder(prototype) and ToBuilder start from an existing message without copying
        /// it; the copy happens on the first change.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(P_CHARACTER_DECOMPOSE_ACK prototype)
        {
            return new Builder(prototype);
        }

        /// <summary>
        /// Builds or edits a message by copy-on-write: result may point at a shared read-only
        /// message until a setter, clear or merge calls PrepareBuilder, which swaps in a private
        /// copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<P_CHARACTER_DECOMPOSE_ACK, Builder>
        {
            protected override Builder ThisBuilder
            {
                get { return this; }
            }
            public Builder()
            {
                // A new builder starts on the shared default instance, marked read-only so that
                // the first change copies instead of writing into it.
                result = AC.P_CHARACTER_DECOMPOSE_ACK.DefaultInstance;
                resultIsReadOnly = true;
            }
            internal Builder(P_CHARACTER_DECOMPOSE_ACK cloneFrom)
            {
                // The prototype is shared rather than copied; resultIsReadOnly keeps it unchanged
                // until PrepareBuilder makes a private copy.
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// True while result may be shared with other owners (the default instance, a prototype
            /// or a message already returned by BuildPartial); any change must go through
            /// PrepareBuilder first.
            /// </summary>
            private bool resultIsReadOnly;
            private P_CHARACTER_DECOMPOSE_ACK result;

            /// <summary>
            /// Makes result a private instance on first change and returns it; later calls only
            /// return result.
            /// </summary>
            private P_CHARACTER_DECOMPOSE_ACK PrepareBuilder()
            {
                if (resultIsReadOnly)
                {
                    P_CHARACTER_DECOMPOSE_ACK original = result;
                    result = new P_CHARACTER_DECOMPOSE_ACK();
                    // The flag must be cleared before MergeFrom runs, because MergeFrom calls
                    // PrepareBuilder again and would otherwise recurse without end.
                    resultIsReadOnly = false;
                    // Copies the present fields of the shared message into the new instance; when
                    // original is the default instance MergeFrom returns at once and the copy
                    // stays empty.
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized
            {
                // Reads the current message directly, without forcing a copy.
                get { return result.IsInitialized; }
            }

            protected override P_CHARACTER_DECOMPOSE_ACK MessageBeingBuilt
            {
                // Goes through PrepareBuilder, so asking for the message being built always yields
                // a private, writable instance.
                get { return PrepareBuilder(); }
            }

            public override Builder Clear()
            {
                // Dropping back to the shared default needs no field-by-field reset, since the
                // next change copies again.
                result = AC.P_CHARACTER_DECOMPOSE_ACK.DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            public override Builder Clone()
            {
                // A read-only result can be shared by both builders; a private one must be copied,
                // otherwise the two builders would write into the same instance.
                if (resultIsReadOnly)
                {
                    return new Builder(result);
                }
                else
                {
                    return new Builder().MergeFrom(result);
                }
            }

            public override P_CHARACTER_DECOMPOSE_ACK DefaultInstanceForType
            {
                get { return global::AC.P_CHARACTER_DECOMPOSE_ACK.DefaultInstance; }
            }

            /// <summary>
            /// Returns the message without checking IsInitialized.
            /// </summary>
            public override P_CHARACTER_DECOMPOSE_ACK BuildPartial()
            {
                if (resultIsReadOnly)
                {
                    // Nothing changed since the last build or since the builder was created, so
                    // the shared instance is returned as is.
                    return result;
                }
                // Marking the result read-only hands ownership to the caller; any later change to
                // this builder triggers PrepareBuilder, so the returned message is never touched
                // again.
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            public override Builder MergeFrom(pb::IMessageLite other)
            {
                // Messages of this exact type take the typed, field-by-field merge; any other
                // message type goes to the base class.
                if (other is P_CHARACTER_DECOMPOSE_ACK)
                {
                    return MergeFrom((P_CHARACTER_DECOMPOSE_ACK)other);
                }
                else
                {
                    base.MergeFrom(other);
                    return this;
                }
            }

            public override Builder MergeFrom(P_CHARACTER_DECOMPOSE_ACK other)
            {
                // Merging the default instance changes nothing, and returning early also avoids an
                // unneeded copy.
                if (other == global::AC.P_CHARACTER_DECOMPOSE_ACK.DefaultInstance) return this;
                PrepareBuilder();
                // Only fields present in other are copied, and each one overwrites the builder's
                // value; fields absent in other keep their current values.
                if (other.HasResult)
                {
                    // This assignment goes through the Builder's Result property and thus
                    // SetResult, whose PrepareBuilder call is a no-op at this point.
                    Result = other.Result;
                }
                if (other.HasCharSerial)
                {
                    CharSerial = other.CharSerial;
                }
                if (other.HasNewChar1Serial)
                {
                    NewChar1Serial = other.NewChar1Serial;
                }
                if (other.HasNewChar2Serial)
                {
                    NewChar2Serial = other.NewChar2Serial;
                }
                if (other.HasNewChar1Id)
                {
                    NewChar1Id = other.NewChar1Id;
                }
                if (other.HasNewChar2Id)
                {
                    NewChar2Id = other.NewChar2Id;
                }
                if (other.HasPriceType)
                {
                    PriceType = other.PriceType;
                }
                if (other.HasPrice)
                {
                    Price = other.Price;
                }
                return this;
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
            public override Builder MergeFrom(pb::ICodedInputStream input)
            {
                // With no registry given, the empty extension registry is used.
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
            {
                // The private copy is made before the loop because the cases write straight into
                // result's backing fields through ref arguments.
                PrepareBuilder();
                uint tag;
                string field_name;
                // Reads tags until the input ends; a scalar field that appears more than once
                // keeps its last value.
                while (input.ReadTag(out tag, out field_name))
                {
                    // A zero tag with a field name comes from input that identifies fields by
                    // name; the sorted name array maps the name to its tag, so "Price" at index 5
                    // becomes tag 64.
                    if (tag == 0 && field_name != null)
                    {
                        int field_ordinal = global::System.Array.BinarySearch(_pCHARACTERDECOMPOSEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if (field_ordinal >= 0)
                            tag = _pCHARACTERDECOMPOSEACKFieldTags[field_ordinal];
                        else
                        {
                            // Names not in the array are handed to ParseUnknownField, and the loop
                            // moves on to the next field.
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag)
                    {
                        case 0:
                            {
                                // A zero tag without a name is not a valid field key, and parsing
                                // stops with an exception.
                                throw pb::InvalidProtocolBufferException.InvalidTag();
                            }
                        default:
                            {
                                // An end-group tag ends this message when it is nested inside a
                                // group, leaving the rest of the input to the caller.
                                if (pb::WireFormat.IsEndGroupTag(tag))
                                {
                                    return this;
                                }
                                // Any other unrecognized tag, such as one from a field number not
                                // listed here, is passed to ParseUnknownField.
                                ParseUnknownField(input, extensionRegistry, tag, field_name);
                                break;
                            }
                        case 8:
                            {
                                object unknown;
                                // Result is marked present only when ReadEnum returns true;
                                // otherwise hasResult keeps its previous value.
                                if (input.ReadEnum(ref result.result_, out unknown))
                                {
                                    result.hasResult = true;
                                }
                                else if (unknown is int)
                                {
                                }
                                break;
                            }
                        case 16:
                            {
                                // The has-flag takes ReadUInt64's return value directly, so it is
                                // set only when the read succeeds.
                                result.hasCharSerial = input.ReadUInt64(ref result.charSerial_);
                                break;
                            }
                        case 24:
                            {
                                result.hasNewChar1Serial = input.ReadUInt64(ref result.newChar1Serial_);
                                break;
                            }
                        case 32:
                            {
                                result.hasNewChar2Serial = input.ReadUInt64(ref result.newChar2Serial_);
                                break;
                            }
                        case 40:
                            {
                                result.hasNewChar1Id = input.ReadUInt32(ref result.newChar1Id_);
                                break;
                            }
                        case 48:
                            {
                                result.hasNewChar2Id = input.ReadUInt32(ref result.newChar2Id_);
                                break;
                            }
                        case 56:
                            {
                                object unknown;
                                // Same pattern as Result: PriceType becomes present only when
                                // ReadEnum returns true.
                                if (input.ReadEnum(ref result.priceType_, out unknown))
                                {
                                    result.hasPriceType = true;
                                }
                                else if (unknown is int)
                                {
                                }
                                break;
                            }
                        case 64:
                            {
                                // Tag 64 is field 8 with varint wire type 0.
                                result.hasPrice = input.ReadUInt32(ref result.price_);
                                break;
                            }
                    }
                }

                return this;
            }


            public bool HasResult
            {
                // Builder getters read result without PrepareBuilder, so reading never triggers a
                // copy.
                get { return result.hasResult; }
            }
            public AC.P_CHARACTER_DECOMPOSE_ACK.Types.EResultCode Result
            {
                get { return result.Result; }
                set { SetResult(value); }
            }
            /// <summary>
            /// Builder setters write the backing field and has-flag directly after PrepareBuilder
            /// instead of going through the message's property setter; they return the builder so
            /// calls can be chained.
            /// </summary>
            public Builder SetResult(AC.P_CHARACTER_DECOMPOSE_ACK.Types.EResultCode value)
            {
                PrepareBuilder();
                result.hasResult = true;
                result.result_ = value;
                return this;
            }
            /// <summary>
            /// Clearing marks the field absent and restores its zero value, here RC_SUCCESS (0), so
            /// a later HasResult check returns false and the field is no longer written.
            /// </summary>
            public Builder ClearResult()
            {
                PrepareBuilder();
                result.hasResult = false;
                result.result_ = AC.P_CHARACTER_DECOMPOSE_ACK.Types.EResultCode.RC_SUCCESS;
                return this;
            }

            public bool HasCharSerial
            {
                get { return result.hasCharSerial; }
            }
            [global::System.CLSCompliant(false)]
            public ulong CharSerial
            {
                get { return result.CharSerial; }
                set { SetCharSerial(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetCharSerial(ulong value)
            {
                PrepareBuilder();
                result.hasCharSerial = true;
                result.charSerial_ = value;
                return this;
            }
            /// <summary>
            /// Clears the serial back to 0 and marks it absent, so WriteTo skips it.
            /// </summary>
            public Builder ClearCharSerial()
            {
                PrepareBuilder();
                result.hasCharSerial = false;
                result.charSerial_ = 0UL;
                return this;
            }

            public bool HasNewChar1Serial
            {
                get { return result.hasNewChar1Serial; }
            }
            [global::System.CLSCompliant(false)]
            public ulong NewChar1Serial
            {
                get { return result.NewChar1Serial; }
                set { SetNewChar1Serial(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetNewChar1Serial(ulong value)
            {
                PrepareBuilder();
                result.hasNewChar1Serial = true;
                result.newChar1Serial_ = value;
                return this;
            }
            /// <summary>
            /// Like the other clear methods, it copies a shared result first through
            /// PrepareBuilder, so clearing never alters a message returned earlier.
            /// </summary>
            public Builder ClearNewChar1Serial()
            {
                PrepareBuilder();
                result.hasNewChar1Serial = false;
                result.newChar1Serial_ = 0UL;
                return this;
            }

            public bool HasNewChar2Serial
            {
                get { return result.hasNewChar2Serial; }
            }
            [global::System.CLSCompliant(false)]
            public ulong NewChar2Serial
            {
                get { return result.NewChar2Serial; }
                set { SetNewChar2Serial(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetNewChar2Serial(ulong value)
            {
                PrepareBuilder();
                result.hasNewChar2Serial = true;
                result.newChar2Serial_ = value;
                return this;
            }
            public Builder ClearNewChar2Serial()
            {
                PrepareBuilder();
                result.hasNewChar2Serial = false;
                result.newChar2Serial_ = 0UL;
                return this;
            }

            public bool HasNewChar1Id
            {
                get { return result.hasNewChar1Id; }
            }
            [global::System.CLSCompliant(false)]
            public uint NewChar1Id
            {
                get { return result.NewChar1Id; }
                set { SetNewChar1Id(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetNewChar1Id(uint value)
            {
                PrepareBuilder();
                result.hasNewChar1Id = true;
                result.newChar1Id_ = value;
                return this;
            }
            /// <summary>
            /// Resets to 0 and absent; the other id and serial fields are not touched.
            /// </summary>
            public Builder ClearNewChar1Id()
            {
                PrepareBuilder();
                result.hasNewChar1Id = false;
                result.newChar1Id_ = 0;
                return this;
            }

            public bool HasNewChar2Id
            {
                get { return result.hasNewChar2Id; }
            }
            [global::System.CLSCompliant(false)]
            public uint NewChar2Id
            {
                get { return result.NewChar2Id; }
                set { SetNewChar2Id(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetNewChar2Id(uint value)
            {
                PrepareBuilder();
                result.hasNewChar2Id = true;
                result.newChar2Id_ = value;
                return this;
            }
            public Builder ClearNewChar2Id()
            {
                PrepareBuilder();
                result.hasNewChar2Id = false;
                result.newChar2Id_ = 0;
                return this;
            }

            public bool HasPriceType
            {
                get { return result.hasPriceType; }
            }
            public WelviVik.EPriceType PriceType
            {
                get { return result.PriceType; }
                set { SetPriceType(value); }
            }
            /// <summary>
            /// PriceType takes values of WelviVik.EPriceType; ClearPriceType resets it to EPT_NONE.
            /// </summary>
            public Builder SetPriceType(WelviVik.EPriceType value)
            {
                PrepareBuilder();
                result.hasPriceType = true;
                result.priceType_ = value;
                return this;
            }
            public Builder ClearPriceType()
            {
                PrepareBuilder();
                result.hasPriceType = false;
                result.priceType_ = WelviVik.EPriceType.EPT_NONE;
                return this;
            }

            public bool HasPrice
            {
                get { return result.hasPrice; }
            }
            [global::System.CLSCompliant(false)]
            public uint Price
            {
                get { return result.Price; }
                set { SetPrice(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetPrice(uint value)
            {
                PrepareBuilder();
                result.hasPrice = true;
                result.price_ = value;
                return this;
            }
            /// <summary>
            /// Resets Price to 0 and marks it absent; PriceType is cleared separately.
            /// </summary>
            public Builder ClearPrice()
            {
                PrepareBuilder();
                result.hasPrice = false;
                result.price_ = 0;
                return this;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types
        {
            /// <summary>
            /// Values carried in the Result field; RC_SUCCESS is 0 and therefore also the value
            /// that result_ holds when Result is not set.
            /// </summary>
            public enum EResultCode
            {
                RC_SUCCESS = 0,
                RC_INVALID_PACKET = 1,
                RC_DB_ERROR_RETAY_AGAIN = 2,
                RC_NOT_EXIST_ACCOUNT = 3,
                RC_LEADER = 4,
                RC_IN_DECK = 5,
                RC_IN_ABYSS = 6,
                RC_NOT_OWN_CHARACTER = 7,
                RC_NOT_EXIST_CHARACTER = 8,
                RC_INVALID_GRADE = 9,
                RC_INVALID_ENCHANT_LEVEL = 10,
                RC_NOT_ENOUGH_SLOT = 11,
                RC_NOT_EXIST_PRICE = 12,
                RC_NOT_ENOUGH_PRICE = 13,
                RC_INVALID_LEVEL = 14,
            }
        }
    }
}
