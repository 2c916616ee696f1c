/*
 * Defines a single-field protocol buffer message whose only field, Guid, is a required unsigned
 * 32-bit number written as field 1. Parsing and building both go through the nested Builder, which
 * starts from the shared empty default instance and copies it into a private mutable instance only
 * on the first change. BuildPartial then marks that instance read-only, so the message handed out
 * is never changed again through the builder. On output, WriteTo first fills the cached size and
 * then writes field 1 only when it is present.
 */
namespace AC
{
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.Descriptors;
    using System;
    using System.Diagnostics;
    using System.IO;

    [DebuggerNonUserCode]
    public sealed class P_ARENA_REWARD_REQ : GeneratedMessageLite<P_ARENA_REWARD_REQ, P_ARENA_REWARD_REQ.Builder>
    {
        /// <summary>
        /// The shared empty message: hasGuid is false. Every new or cleared builder points here
        /// until its first write.
        /// </summary>
        private static readonly P_ARENA_REWARD_REQ defaultInstance = new P_ARENA_REWARD_REQ().MakeReadOnly();
        /// <summary>
        /// These two arrays are parallel, so a name at index i maps to the tag at index i. The
        /// names must stay in ordinal order because MergeFrom looks them up with
        /// Array.BinarySearch.
        /// </summary>
        private static readonly string[] _pARENAREWARDREQFieldNames = new string[] { "Guid" };
        /// <summary>
        /// Tag 8 is field number 1 shifted left by three bits with wire type 0 (varint), that is,
        /// (1 &lt;&lt; 3) | 0.
        /// </summary>
        private static readonly uint[] _pARENAREWARDREQFieldTags = new uint[] { 8 };
        public const int GuidFieldNumber = 1;
        private bool hasGuid;
        private uint guid_;
        /// <summary>
        /// A value of -1 means the size has not been computed yet. CalcSerializedSize replaces it
        /// on its first call.
        /// </summary>
        private int memoizedSerializedSize = -1;

        private P_ARENA_REWARD_REQ()
        {
        }

        static P_ARENA_REWARD_REQ()
        {
            // Reading AC.Protocol.Descriptor forces that type to run its static initialization
            // before this message is used. The result of the comparison is thrown away.
            object.ReferenceEquals(AC.Protocol.Descriptor, null);
        }

        /// <summary>
        /// Nothing changes on the message itself. Whether it is read-only is tracked by the
        /// builder's resultIsReadOnly flag and by the throwing Guid setter.
        /// </summary>
        private P_ARENA_REWARD_REQ MakeReadOnly()
        {
            return this;
        }

        public static Builder CreateBuilder()
        {
            return new Builder();
        }

        public static P_ARENA_REWARD_REQ DefaultInstance
        {
            get
            {
                return defaultInstance;
            }
        }

        public override P_ARENA_REWARD_REQ DefaultInstanceForType
        {
            get
            {
                return DefaultInstance;
            }
        }

        protected override P_ARENA_REWARD_REQ ThisMessage
        {
            get
            {
                return this;
            }
        }

        public bool HasGuid
        {
            get
            {
                return this.hasGuid;
            }
        }

        [CLSCompliant(false)]
        public uint Guid
        {
            get
            {
                return this.guid_;
            }
            set
            {
                // A built message cannot be changed in place. Callers must go through ToBuilder or
                // CreateBuilder and then call SetGuid.
                throw new InvalidOperationException("P_ARENA_REWARD_REQ is read-only; set Guid through its Builder.");
            }
        }

        public override bool IsInitialized
        {
            get
            {
                // Guid is treated as required, so a message without it, including the default
                // instance, reports itself as not initialized.
                return this.hasGuid;
            }
        }

        /// <summary>
        /// Reads a length prefix first and then only that many bytes. This allows several messages
        /// to sit one after another in a single stream.
        /// </summary>
        public static P_ARENA_REWARD_REQ ParseDelimitedFrom(Stream input)
        {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }

        public static P_ARENA_REWARD_REQ ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }

        public static P_ARENA_REWARD_REQ ParseFrom(ICodedInputStream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static P_ARENA_REWARD_REQ ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        public static P_ARENA_REWARD_REQ ParseFrom(ByteString data)
        {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static P_ARENA_REWARD_REQ ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static P_ARENA_REWARD_REQ ParseFrom(byte[] data)
        {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static P_ARENA_REWARD_REQ ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static P_ARENA_REWARD_REQ ParseFrom(Stream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static P_ARENA_REWARD_REQ ParseFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        public override Builder CreateBuilderForType()
        {
            return new Builder();
        }

        public static Builder CreateBuilder(P_ARENA_REWARD_REQ prototype)
        {
            return new Builder(prototype);
        }

        public override void PrintTo(TextWriter writer)
        {
            // Passes the presence flag along so the field is printed only when it has been set.
            PrintField("Guid", this.hasGuid, this.guid_, writer);
        }

        public override Builder ToBuilder()
        {
            return CreateBuilder(this);
        }

        public override int SerializedSize
        {
            get
            {
                // A cached size is returned as it is. Otherwise the work is passed on to
                // CalcSerializedSize, which also stores its result.
                int memoizedSerializedSize = this.memoizedSerializedSize;
                if (memoizedSerializedSize != -1)
                {
                    return memoizedSerializedSize;
                }
                return this.CalcSerializedSize();
            }
        }

        private int CalcSerializedSize()
        {
            int memoizedSerializedSize = this.memoizedSerializedSize;
            if (memoizedSerializedSize != -1)
            {
                return memoizedSerializedSize;
            }
            memoizedSerializedSize = 0;
            if (this.hasGuid)
            {
                // Counts one tag byte plus the varint length of the value. For example, Guid 5
                // takes 1 + 1 = 2 bytes, while Guid 300 needs a two-byte varint and takes 3 bytes.
                memoizedSerializedSize += CodedOutputStream.ComputeUInt32Size(1, this.Guid);
            }
            this.memoizedSerializedSize = memoizedSerializedSize;
            return memoizedSerializedSize;
        }

        public override int GetHashCode()
        {
            // Starting from the type's hash keeps an empty message of this type apart from empty
            // messages of other types.
            int num = base.GetType().GetHashCode();
            if (this.hasGuid)
            {
                num ^= this.guid_.GetHashCode();
            }
            return num;
        }

        public override bool Equals(object obj)
        {
            P_ARENA_REWARD_REQ preq = obj as P_ARENA_REWARD_REQ;
            // Two messages are equal only when they agree on whether Guid is present. When both
            // lack it, any leftover guid_ values are ignored.
            return (((preq != null) && (this.hasGuid == preq.hasGuid)) && (!this.hasGuid || this.guid_.Equals(preq.guid_)));
        }

        public override void WriteTo(ICodedOutputStream output)
        {
            // Called only to fill the size cache before any bytes are written. Its return value is
            // not used here.
            this.CalcSerializedSize();
            string[] strArray = _pARENAREWARDREQFieldNames;
            if (this.hasGuid)
            {
                // The field name is passed along with the number so that writers which key fields
                // by name can use it.
                output.WriteUInt32(1, strArray[0], this.Guid);
            }
        }

        [DebuggerNonUserCode]
        public sealed class Builder : GeneratedBuilderLite<P_ARENA_REWARD_REQ, Builder>
        {
            /// <summary>
            /// True while result is shared with other code, such as the default instance or a
            /// message already built. Any write must then copy it first through PrepareBuilder.
            /// </summary>
            private bool resultIsReadOnly;
            private P_ARENA_REWARD_REQ result;

            public Builder()
            {
                this.result = P_ARENA_REWARD_REQ.DefaultInstance;
                this.resultIsReadOnly = true;
            }

            internal Builder(P_ARENA_REWARD_REQ cloneFrom)
            {
                this.result = cloneFrom;
                this.resultIsReadOnly = true;
            }

            public override P_ARENA_REWARD_REQ.Builder Clear()
            {
                this.result = P_ARENA_REWARD_REQ.DefaultInstance;
                this.resultIsReadOnly = true;
                return this;
            }

            public override P_ARENA_REWARD_REQ.Builder Clone()
            {
                if (this.resultIsReadOnly)
                {
                    // When the result is read-only, the new builder can share the same instance,
                    // because either builder will copy it before writing.
                    return new P_ARENA_REWARD_REQ.Builder(this.result);
                }
                // A mutable result is copied into a fresh builder, so later changes to one builder
                // never show up in the other.
                return new P_ARENA_REWARD_REQ.Builder().MergeFrom(this.result);
            }

            public override P_ARENA_REWARD_REQ BuildPartial()
            {
                if (this.resultIsReadOnly)
                {
                    // Building twice without a change in between returns the very same instance.
                    return this.result;
                }
                // The flag is set before the instance is returned, so the next setter copies it
                // instead of changing the message the caller now holds.
                this.resultIsReadOnly = true;
                return this.result.MakeReadOnly();
            }

            public P_ARENA_REWARD_REQ.Builder ClearGuid()
            {
                // Copies a shared result before clearing it, so the default instance and any built
                // message keep their Guid.
                this.PrepareBuilder();
                this.result.hasGuid = false;
                result.guid_ = 0;
                return this;
            }

            public override P_ARENA_REWARD_REQ DefaultInstanceForType
            {
                get
                {
                    return P_ARENA_REWARD_REQ.DefaultInstance;
                }
            }

            public bool HasGuid
            {
                get
                {
                    return this.result.hasGuid;
                }
            }

            public override bool IsInitialized
            {
                get
                {
                    return this.result.IsInitialized;
                }
            }

            [CLSCompliant(false)]
            public uint Guid
            {
                get
                {
                    return this.result.Guid;
                }
                set
                {
                    this.SetGuid(value);
                }
            }

            public override P_ARENA_REWARD_REQ.Builder MergeFrom(IMessageLite other)
            {
                if (other is P_ARENA_REWARD_REQ)
                {
                    return this.MergeFrom((P_ARENA_REWARD_REQ)other);
                }
                base.MergeFrom(other);
                return this;
            }

            public override P_ARENA_REWARD_REQ.Builder MergeFrom(P_ARENA_REWARD_REQ other)
            {
                // The empty default instance adds nothing, so the check avoids an unneeded copy.
                // This is a reference comparison, since the class does not overload ==.
                if (other != P_ARENA_REWARD_REQ.DefaultInstance)
                {
                    this.PrepareBuilder();
                    if (other.HasGuid)
                    {
                        // Only a Guid that is present is copied. If other lacks it, the value
                        // already in this builder stays as it is.
                        this.Guid = other.Guid;
                    }
                }
                return this;
            }

            public override P_ARENA_REWARD_REQ.Builder MergeFrom(ICodedInputStream input)
            {
                return this.MergeFrom(input, ExtensionRegistry.Empty);
            }

            public override P_ARENA_REWARD_REQ.Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
            {
                this.PrepareBuilder();
                string str;
                uint num;
                while (input.ReadTag(out num, out str))
                {
                    // A tag of 0 that comes with a name means the reader identifies fields by
                    // name. The name is turned into its wire tag through the two parallel arrays,
                    // and unknown names are handed to ParseUnknownField.
                    if ((num == 0) && (str != null))
                    {
                        int fieldIndex = Array.BinarySearch<string>(P_ARENA_REWARD_REQ._pARENAREWARDREQFieldNames, str, StringComparer.Ordinal);
                        if (fieldIndex >= 0)
                        {
                            num = P_ARENA_REWARD_REQ._pARENAREWARDREQFieldTags[fieldIndex];
                        }
                        else
                        {
                            this.ParseUnknownField(input, extensionRegistry, num, str);
                            continue;
                        }
                    }
                    switch (num)
                    {
                        case 0:
                            // A real wire tag is never 0, so reaching this point with no name is
                            // treated as corrupt input.
                            throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();

                        case 8:
                            {
                                // ReadUInt32 writes straight into the field. Its return value
                                // becomes the presence flag, so Guid counts as set only when the
                                // read succeeds.
                                this.result.hasGuid = input.ReadUInt32(ref this.result.guid_);
                                continue;
                            }
                    }
                    // An end-group tag ends this message when it is nested inside a group. Control
                    // returns to the caller without the tag being consumed as a field.
                    if (WireFormat.IsEndGroupTag(num))
                    {
                        return this;
                    }
                    // Tags other than 8 go to ParseUnknownField. Reading then continues with the
                    // next tag.
                    this.ParseUnknownField(input, extensionRegistry, num, str);
                }
                return this;
            }

            protected override P_ARENA_REWARD_REQ MessageBeingBuilt
            {
                get
                {
                    return this.PrepareBuilder();
                }
            }

            private P_ARENA_REWARD_REQ PrepareBuilder()
            {
                if (this.resultIsReadOnly)
                {
                    // Copy-on-write: a fresh instance replaces the shared one, and the old values
                    // are merged into it. The flag is cleared before MergeFrom, so the
                    // PrepareBuilder call inside MergeFrom does not repeat the copy.
                    P_ARENA_REWARD_REQ result = this.result;
                    this.result = new P_ARENA_REWARD_REQ();
                    this.resultIsReadOnly = false;
                    this.MergeFrom(result);
                }
                return this.result;
            }

            [CLSCompliant(false)]
            public P_ARENA_REWARD_REQ.Builder SetGuid(uint value)
            {
                // Makes sure the instance being written is private to this builder before hasGuid
                // and guid_ are set.
                this.PrepareBuilder();
                this.result.hasGuid = true;
                this.result.guid_ = value;
                return this;
            }

            protected override P_ARENA_REWARD_REQ.Builder ThisBuilder
            {
                get
                {
                    return this;
                }
            }
        }
    }
}
