/*
 * Defines the request and reply messages for removing a friend, encoded with the
 * Google.ProtocolBuffers lite runtime. Each message class holds its fields plus a presence flag
 * per field, caches its encoded size, writes fields in field-number order, and compares and hashes
 * only the fields that are present. Each nested Builder starts out sharing an existing message
 * read-only and copies it into a fresh instance on the first change, so messages it has already
 * handed out keep their values. The static ParseFrom methods create a Builder, merge the input
 * into it and return what BuildParsed gives back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Google.ProtocolBuffers;

namespace AC
{
    #region P_FRIEND_DELETE_REQ

    /// <summary>
    /// Request message carrying Guid (field 1), FriendGuid (field 2) and FriendNick (field 3);
    /// IsInitialized is true only when all three are present.
    /// </summary>
    [DebuggerNonUserCode]
    public sealed class P_FRIEND_DELETE_REQ :
        GeneratedMessageLite<P_FRIEND_DELETE_REQ, P_FRIEND_DELETE_REQ.Builder>
    {
        /// <summary>
        /// Private, so new instances come only from the default instance and from
        /// Builder.PrepareBuilder, which makes the mutable copy.
        /// </summary>
        private P_FRIEND_DELETE_REQ() { }

        /// <summary>
        /// Reads Protocol.Descriptor and discards the comparison, which makes that type's static
        /// initialization run before this class's static fields are used.
        /// </summary>
        static P_FRIEND_DELETE_REQ()
        {
            object.ReferenceEquals(Protocol.Descriptor, null);
        }

        /// <summary>
        /// Single shared empty message; builders start from it and the setters refuse to change it,
        /// so it stays empty for every user.
        /// </summary>
        private static readonly P_FRIEND_DELETE_REQ defaultInstance =
            new P_FRIEND_DELETE_REQ().MakeReadOnly();

        public static P_FRIEND_DELETE_REQ DefaultInstance
        {
            get { return defaultInstance; }
        }

        public override P_FRIEND_DELETE_REQ DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }

        protected override P_FRIEND_DELETE_REQ ThisMessage
        {
            get { return this; }
        }

        /// <summary>
        /// Kept in ordinal order because MergeFrom looks names up with Array.BinarySearch; each
        /// entry lines up with the tag at the same index in _pFRIENDDELETEREQFieldTags, so the two
        /// arrays must be reordered together.
        /// </summary>
        private static readonly string[] _pFRIENDDELETEREQFieldNames = new[]
        {"FriendGuid", "FriendNick", "Guid"};

        /// <summary>
        /// Wire tags are the field number shifted left three bits plus the wire type: Guid is
        /// (1&lt;&lt;3)|0 = 8, FriendGuid is (2&lt;&lt;3)|0 = 16, and FriendNick, being
        /// length-delimited, is (3&lt;&lt;3)|2 = 26.
        /// </summary>
        private static readonly uint[] _pFRIENDDELETEREQFieldTags = new uint[] {16, 26, 8};

        public const int GuidFieldNumber = 1;

        private bool hasGuid;
        private uint guid_;

        public bool HasGuid
        {
            get { return hasGuid; }
        }

        [CLSCompliant(false)]
        public uint Guid
        {
            // Guid idx (1)
            get { return guid_; }
            // Throws when called on the shared default instance, so that object can never pick up
            // a value and leak it into every new builder.
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
        }

        public const int FriendGuidFieldNumber = 2;

        private bool hasFriendGuid;
        private uint friendGuid_;

        public bool HasFriendGuid
        {
            get { return hasFriendGuid; }
        }

        [CLSCompliant(false)]
        public uint FriendGuid
        {
            // FriendGuid idx (2)
            get { return friendGuid_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); friendGuid_ = value; hasFriendGuid = true; memoizedSerializedSize = -1; }
        }

        public const int FriendNickFieldNumber = 3;

        private bool hasFriendNick;
        private string friendNick_ = string.Empty;

        public bool HasFriendNick
        {
            get { return hasFriendNick; }
        }

        public string FriendNick
        {
            // FriendNick idx (3)
            get { return friendNick_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); friendNick_ = value; hasFriendNick = true; memoizedSerializedSize = -1; }
        }

        /// <summary>
        /// A message missing any one of the three fields reports false, so a caller that checks
        /// this will reject a partial request.
        /// </summary>
        public override bool IsInitialized
        {
            get
            {
                if (!hasGuid)
                {
                    return false;
                }
                if (!hasFriendGuid)
                {
                    return false;
                }
                if (!hasFriendNick)
                {
                    return false;
                }
                return true;
            }
        }

        public override void WriteTo(ICodedOutputStream output)
        {
            // Computing the size first fills memoizedSerializedSize before any bytes are written.
            // The property setters reset it, so it is recomputed after a change.
            CalcSerializedSize();
            // Fields go out in field-number order, so each field's name is picked from the sorted
            // name array by index: Guid is index 2, FriendGuid 0, FriendNick 1.
            string[] field_names = _pFRIENDDELETEREQFieldNames;
            if (hasGuid)
            {
                output.WriteUInt32(1, field_names[2], Guid);
            }
            if (hasFriendGuid)
            {
                output.WriteUInt32(2, field_names[0], FriendGuid);
            }
            if (hasFriendNick)
            {
                output.WriteString(3, field_names[1], FriendNick);
            }
        }

        /// <summary>
        /// -1 means not yet computed; any real size is zero or more.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public override int SerializedSize
        {
            get
            {
                int size = memoizedSerializedSize;
                if (size != -1)
                {
                    return size;
                }

                return CalcSerializedSize();
            }
        }

        /// <summary>
        /// Worked example: Guid 5 costs one tag byte and one varint byte (2), FriendGuid 300 needs
        /// a two-byte varint since it exceeds 127 (3), FriendNick "ab" costs tag, length byte and
        /// two bytes (4), so the cached total is 9. Absent fields add nothing, so an empty message
        /// sizes to 0.
        /// </summary>
        private int CalcSerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;
            if (hasGuid)
            {
                size += CodedOutputStream.ComputeUInt32Size(1, Guid);
            }
            if (hasFriendGuid)
            {
                size += CodedOutputStream.ComputeUInt32Size(2, FriendGuid);
            }
            if (hasFriendNick)
            {
                size += CodedOutputStream.ComputeStringSize(3, FriendNick);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// Starts from the type's hash so equal field values in different message types still tend
        /// to differ, then XORs in each present field; absent fields are left out, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = GetType().GetHashCode();
            if (hasGuid)
            {
                hash ^= guid_.GetHashCode();
            }
            if (hasFriendGuid)
            {
                hash ^= friendGuid_.GetHashCode();
            }
            if (hasFriendNick)
            {
                hash ^= friendNick_.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Two messages are equal only when each field has the same presence flag and, where
        /// present, the same value; values behind a false flag are ignored. Null or another type
        /// gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            P_FRIEND_DELETE_REQ other = obj as P_FRIEND_DELETE_REQ;
            if (other == null)
            {
                return false;
            }
            if (hasGuid != other.hasGuid || hasGuid && !guid_.Equals(other.guid_))
            {
                return false;
            }
            if (hasFriendGuid != other.hasFriendGuid ||
                hasFriendGuid && !friendGuid_.Equals(other.friendGuid_))
            {
                return false;
            }
            if (hasFriendNick != other.hasFriendNick ||
                hasFriendNick && !friendNick_.Equals(other.friendNick_))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Hands each field with its presence flag to PrintField, in field-number order.
        /// </summary>
        public override void PrintTo(TextWriter writer)
        {
            PrintField("Guid", hasGuid, guid_, writer);
            PrintField("FriendGuid", hasFriendGuid, friendGuid_, writer);
            PrintField("FriendNick", hasFriendNick, friendNick_, writer);
        }

        #region MessageLite Methods

        /// <summary>
        /// Each ParseFrom overload builds a fresh Builder, merges the input into it and returns
        /// BuildParsed's message; the registry variants pass the registry on to the handling of
        /// unknown fields.
        /// </summary>
        public static P_FRIEND_DELETE_REQ ParseFrom(ByteString data)
        {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }

        public static P_FRIEND_DELETE_REQ ParseFrom(ByteString data,
            ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }

        public static P_FRIEND_DELETE_REQ ParseFrom(byte[] data)
        {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }

        public static P_FRIEND_DELETE_REQ ParseFrom(byte[] data,
            ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }

        public static P_FRIEND_DELETE_REQ ParseFrom(Stream input)
        {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }

        public static P_FRIEND_DELETE_REQ ParseFrom(Stream input,
            ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }

        /// <summary>
        /// The delimited variants read a length prefix first and then only that many bytes, so
        /// several messages can be read one after another from one stream.
        /// </summary>
        public static P_FRIEND_DELETE_REQ ParseDelimitedFrom(Stream input)
        {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }

        public static P_FRIEND_DELETE_REQ ParseDelimitedFrom(Stream input,
            ExtensionRegistry extensionRegistry)
        {
            return
                ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }

        public static P_FRIEND_DELETE_REQ ParseFrom(ICodedInputStream input)
        {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }

        public static P_FRIEND_DELETE_REQ ParseFrom(ICodedInputStream input,
            ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }

        #endregion

        /// <summary>
        /// Returns the same instance; whether a message may still be written is tracked by the
        /// builder's resultIsReadOnly flag, not by the message.
        /// </summary>
        private P_FRIEND_DELETE_REQ MakeReadOnly()
        {
            return this;
        }

        public static Builder CreateBuilder()
        {
            return new Builder();
        }

        /// <summary>
        /// The new builder shares this message read-only, so later builder calls copy it first and
        /// this message keeps its values.
        /// </summary>
        public override Builder ToBuilder()
        {
            return CreateBuilder(this);
        }

        public override Builder CreateBuilderForType()
        {
            return new Builder();
        }

        public static Builder CreateBuilder(P_FRIEND_DELETE_REQ prototype)
        {
            return new Builder(prototype);
        }

        /// <summary>
        /// Copy-on-write builder: result is either a shared message (resultIsReadOnly true) or a
        /// private mutable copy that every setter and merge writes into.
        /// </summary>
        [DebuggerNonUserCode]
        public sealed class Builder : GeneratedBuilderLite<P_FRIEND_DELETE_REQ, Builder>
        {
            private bool resultIsReadOnly;
            private P_FRIEND_DELETE_REQ result;

            public Builder()
            {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }

            internal Builder(P_FRIEND_DELETE_REQ cloneFrom)
            {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            protected override Builder ThisBuilder
            {
                get { return this; }
            }

            /// <summary>
            /// On the first change of a shared result, swaps in a new empty message and copies the
            /// old fields into it. The flag is cleared before MergeFrom runs, since MergeFrom calls
            /// back into this method and would otherwise start the copy again without end.
            /// </summary>
            private P_FRIEND_DELETE_REQ PrepareBuilder()
            {
                if (resultIsReadOnly)
                {
                    P_FRIEND_DELETE_REQ original = result;
                    result = new P_FRIEND_DELETE_REQ();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized
            {
                get { return result.IsInitialized; }
            }

            protected override P_FRIEND_DELETE_REQ MessageBeingBuilt
            {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Goes back to the shared empty default instead of clearing fields in place, so a
            /// message already handed out by BuildPartial keeps its values.
            /// </summary>
            public override Builder Clear()
            {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A shared result can simply be shared again; a private one is copied through
            /// MergeFrom, so the two builders never write into the same message.
            /// </summary>
            public override Builder Clone()
            {
                if (resultIsReadOnly)
                {
                    return new Builder(result);
                }
                else
                {
                    return new Builder().MergeFrom(result);
                }
            }

            public override P_FRIEND_DELETE_REQ DefaultInstanceForType
            {
                get { return P_FRIEND_DELETE_REQ.DefaultInstance; }
            }

            /// <summary>
            /// Marks the result shared before returning it, so the next change on this builder
            /// makes a copy and the returned message keeps its values. IsInitialized is not checked
            /// here.
            /// </summary>
            public override P_FRIEND_DELETE_REQ BuildPartial()
            {
                if (resultIsReadOnly)
                {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            #region MessageLite methods

            /// <summary>
            /// Messages of any other type go to the base class's merge.
            /// </summary>
            public override Builder MergeFrom(IMessageLite other)
            {
                if (other is P_FRIEND_DELETE_REQ)
                {
                    return MergeFrom((P_FRIEND_DELETE_REQ) other);
                }
                else
                {
                    base.MergeFrom(other);
                    return this;
                }
            }

            /// <summary>
            /// Copies only fields present in other and leaves this builder's other fields as they
            /// are; merging the shared default returns at once without even forcing a copy.
            /// </summary>
            public override Builder MergeFrom(P_FRIEND_DELETE_REQ other)
            {
                if (other == P_FRIEND_DELETE_REQ.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasGuid)
                {
                    Guid = other.Guid;
                }
                if (other.HasFriendGuid)
                {
                    FriendGuid = other.FriendGuid;
                }
                if (other.HasFriendNick)
                {
                    FriendNick = other.FriendNick;
                }
                return this;
            }

            public override Builder MergeFrom(ICodedInputStream input)
            {
                return MergeFrom(input, ExtensionRegistry.Empty);
            }

            /// <summary>
            /// Copies first so parsed values land in the private result; fields are then written
            /// straight into result's backing fields, with each has flag set from the read call's
            /// return value.
            /// </summary>
            public override Builder MergeFrom(ICodedInputStream input,
                ExtensionRegistry extensionRegistry)
            {
                PrepareBuilder();

                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name))
                {
                    // A zero tag with a field name comes from a reader that identifies fields by
                    // name; the name is mapped to its numeric tag through the two parallel arrays,
                    // and a name not in the list goes to ParseUnknownField and is skipped.
                    if (tag == 0 && field_name != null)
                    {
                        int field_ordinal = Array.BinarySearch(_pFRIENDDELETEREQFieldNames,
                            field_name, StringComparer.Ordinal);
                        if (field_ordinal >= 0)
                            tag = _pFRIENDDELETEREQFieldTags[field_ordinal];
                        else
                        {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag)
                    {
                        // A zero tag without a name is not a valid field, so reading stops with an
                        // exception.
                        case 0:
                        {
                            throw InvalidProtocolBufferException.InvalidTag();
                        }
                        default:
                        {
                            // An end-group tag ends this message when it is read as a nested
                            // group; any other unrecognized tag goes to ParseUnknownField and the
                            // loop continues.
                            if (WireFormat.IsEndGroupTag(tag))
                            {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        // A field that appears more than once is overwritten each time, so the
                        // last value read wins.
                        case 8:
                        {
                            result.hasGuid = input.ReadUInt32(ref result.guid_);
                            break;
                        }
                        case 16:
                        {
                            result.hasFriendGuid = input.ReadUInt32(ref result.friendGuid_);
                            break;
                        }
                        case 26:
                        {
                            result.hasFriendNick = input.ReadString(ref result.friendNick_);
                            break;
                        }
                    }
                }
                return this;
            }

            #endregion

            public bool HasGuid
            {
                get { return result.hasGuid; }
            }

            [CLSCompliant(false)]
            public uint Guid
            {
                get { return result.Guid; }
                // Goes through SetGuid, which writes the backing field directly; the message's own
                // setter and its default-instance check are not involved.
                set { SetGuid(value); }
            }

            [CLSCompliant(false)]
            public Builder SetGuid(uint value)
            {
                PrepareBuilder();
                result.hasGuid = true;
                result.guid_ = value;
                return this;
            }

            /// <summary>
            /// Resets the value to 0 along with the flag, so Guid reads 0 afterwards;
            /// ClearFriendGuid and ClearFriendNick follow the same pattern.
            /// </summary>
            public Builder ClearGuid()
            {
                PrepareBuilder();
                result.hasGuid = false;
                result.guid_ = 0;
                return this;
            }

            public bool HasFriendGuid
            {
                get { return result.hasFriendGuid; }
            }

            [CLSCompliant(false)]
            public uint FriendGuid
            {
                get { return result.FriendGuid; }
                set { SetFriendGuid(value); }
            }

            [CLSCompliant(false)]
            public Builder SetFriendGuid(uint value)
            {
                PrepareBuilder();
                result.hasFriendGuid = true;
                result.friendGuid_ = value;
                return this;
            }

            public Builder ClearFriendGuid()
            {
                PrepareBuilder();
                result.hasFriendGuid = false;
                result.friendGuid_ = 0;
                return this;
            }

            public bool HasFriendNick
            {
                get { return result.hasFriendNick; }
            }

            public string FriendNick
            {
                get { return result.FriendNick; }
                set { SetFriendNick(value); }
            }

            /// <summary>
            /// The null check runs before PrepareBuilder, so passing null throws without copying or
            /// touching the builder's result.
            /// </summary>
            public Builder SetFriendNick(string value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasFriendNick = true;
                result.friendNick_ = value;
                return this;
            }

            public Builder ClearFriendNick()
            {
                PrepareBuilder();
                result.hasFriendNick = false;
                result.friendNick_ = "";
                return this;
            }
        }
    }

    #endregion

    #region P_FRIEND_DELETE_ACK

    /// <summary>
    /// Reply to the delete request: Result (field 1) is the only field IsInitialized requires,
    /// FriendGuid (field 2) is optional.
    /// </summary>
    [DebuggerNonUserCode]
    public sealed class P_FRIEND_DELETE_ACK :
        GeneratedMessageLite<P_FRIEND_DELETE_ACK, P_FRIEND_DELETE_ACK.Builder>
    {
        private P_FRIEND_DELETE_ACK() { }

        static P_FRIEND_DELETE_ACK()
        {
            object.ReferenceEquals(Protocol.Descriptor, null);
        }

        private static readonly P_FRIEND_DELETE_ACK defaultInstance =
            new P_FRIEND_DELETE_ACK().MakeReadOnly();

        public static P_FRIEND_DELETE_ACK DefaultInstance
        {
            get { return defaultInstance; }
        }

        public override P_FRIEND_DELETE_ACK DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }

        protected override P_FRIEND_DELETE_ACK ThisMessage
        {
            get { return this; }
        }

        /// <summary>
        /// Ordinal order puts "FriendGuid" before "Result"; the tags at the same indices are 16 =
        /// (2&lt;&lt;3)|0 and 8 = (1&lt;&lt;3)|0.
        /// </summary>
        private static readonly string[] _pFRIENDDELETEACKFieldNames = new[]
        {"FriendGuid", "Result"};

        private static readonly uint[] _pFRIENDDELETEACKFieldTags = new uint[] {16, 8};

        #region Nested types

        [DebuggerNonUserCode]
        public static class Types
        {
            /// <summary>
            /// Values carried in field 1; RC_SUCCESS is 0, the default of result_ and the value
            /// ClearResult restores, so an unset Result reads as RC_SUCCESS unless HasResult is
            /// checked.
            /// </summary>
            public enum EResultCode
            {
                RC_SUCCESS = 0,
                RC_INVALID_PACKET = 1,
                RC_DB_ERROR_RETAY_AGAIN = 2,
                // 계정 정보 없음
                RC_NOT_EXIST_ACCOUNT = 3,
                // 친구 딜레저 쿨 타임 중
                RC_FRIEND_DELETE_FP_COOLTIME = 4,
                // 친구가 아님
                RC_NOT_FRIEND = 5,
                // 친구 딜레저 플레이 쿨 타임 중
                RC_FRIEND_DELETE_PLAY_COOLTIME = 6,
            }
        }

        #endregion

        public const int ResultFieldNumber = 1;

        private bool hasResult;
        private Types.EResultCode result_;

        public bool HasResult
        {
            get { return hasResult; }
        }

        public Types.EResultCode Result
        {
            get { return result_; }
            // As in the request, the shared default cannot be changed, and the cached size is
            // dropped so the next query recomputes it.
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
        }

        public const int FriendGuidFieldNumber = 2;

        private bool hasFriendGuid;
        private uint friendGuid_;

        public bool HasFriendGuid
        {
            get { return hasFriendGuid; }
        }

        [CLSCompliant(false)]
        public uint FriendGuid
        {
            // FriendGuid idx (2)
            get { return friendGuid_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); friendGuid_ = value; hasFriendGuid = true; memoizedSerializedSize = -1; }
        }

        public override bool IsInitialized
        {
            get
            {
                if (!hasResult)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Result is written as an enum by its int value, before FriendGuid to keep field-number
        /// order; field_names[1] is "Result" and field_names[0] is "FriendGuid".
        /// </summary>
        public override void WriteTo(ICodedOutputStream output)
        {
            CalcSerializedSize();
            string[] field_names = _pFRIENDDELETEACKFieldNames;
            if (hasResult)
            {
                output.WriteEnum(1, field_names[1], (int) Result, Result);
            }
            if (hasFriendGuid)
            {
                output.WriteUInt32(2, field_names[0], FriendGuid);
            }
        }

        private int memoizedSerializedSize = -1;

        public override int SerializedSize
        {
            get
            {
                int size = memoizedSerializedSize;
                if (size != -1)
                {
                    return size;
                }

                return CalcSerializedSize();
            }
        }

        /// <summary>
        /// Enum values are sized as varints of their int value, e.g. Result RC_NOT_FRIEND (5) with
        /// FriendGuid 7 gives 2 + 2 = 4 bytes.
        /// </summary>
        private int CalcSerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1)
            {
                return size;
            }

            size = 0;
            if (hasResult)
            {
                size += CodedOutputStream.ComputeEnumSize(1, (int) Result);
            }
            if (hasFriendGuid)
            {
                size += CodedOutputStream.ComputeUInt32Size(2, FriendGuid);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// Same scheme as the request: the type's hash XORed with each present field's hash.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = GetType().GetHashCode();
            if (hasResult)
            {
                hash ^= result_.GetHashCode();
            }
            if (hasFriendGuid)
            {
                hash ^= friendGuid_.GetHashCode();
            }
            return hash;
        }

        public override bool Equals(object obj)
        {
            P_FRIEND_DELETE_ACK other = obj as P_FRIEND_DELETE_ACK;
            if (other == null)
            {
                return false;
            }
            if (hasResult != other.hasResult || hasResult && !result_.Equals(other.result_))
            {
                return false;
            }
            if (hasFriendGuid != other.hasFriendGuid ||
                hasFriendGuid && !friendGuid_.Equals(other.friendGuid_))
            {
                return false;
            }

            return true;
        }

        public override void PrintTo(TextWriter writer)
        {
            PrintField("Result", hasResult, result_, writer);
            PrintField("FriendGuid", hasFriendGuid, friendGuid_, writer);
        }

        #region MessageLite Methods

        public static P_FRIEND_DELETE_ACK ParseFrom(ByteString data)
        {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }

        public static P_FRIEND_DELETE_ACK ParseFrom(ByteString data,
            ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }

        public static P_FRIEND_DELETE_ACK ParseFrom(byte[] data)
        {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }

        public static P_FRIEND_DELETE_ACK ParseFrom(byte[] data,
            ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }

        public static P_FRIEND_DELETE_ACK ParseFrom(Stream input)
        {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }

        public static P_FRIEND_DELETE_ACK ParseFrom(Stream input,
            ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }

        public static P_FRIEND_DELETE_ACK ParseDelimitedFrom(Stream input)
        {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }

        public static P_FRIEND_DELETE_ACK ParseDelimitedFrom(Stream input,
            ExtensionRegistry extensionRegistry)
        {
            return
                ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }

        public static P_FRIEND_DELETE_ACK ParseFrom(ICodedInputStream input)
        {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }

        public static P_FRIEND_DELETE_ACK ParseFrom(ICodedInputStream input,
            ExtensionRegistry extensionRegistry)
        {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }

        #endregion

        private P_FRIEND_DELETE_ACK MakeReadOnly()
        {
            return this;
        }

        public static Builder CreateBuilder()
        {
            return new Builder();
        }

        public override Builder ToBuilder()
        {
            return CreateBuilder(this);
        }

        public override Builder CreateBuilderForType()
        {
            return new Builder();
        }

        public static Builder CreateBuilder(P_FRIEND_DELETE_ACK prototype)
        {
            return new Builder(prototype);
        }

        [DebuggerNonUserCode]
        public sealed class Builder : GeneratedBuilderLite<P_FRIEND_DELETE_ACK, Builder>
        {
            private bool resultIsReadOnly;
            private P_FRIEND_DELETE_ACK result;

            public Builder()
            {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }

            internal Builder(P_FRIEND_DELETE_ACK cloneFrom)
            {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            protected override Builder ThisBuilder
            {
                get { return this; }
            }

            /// <summary>
            /// Same copy-on-write step as the request builder; the flag must be cleared before
            /// MergeFrom or the merge would call back into the copy again.
            /// </summary>
            private P_FRIEND_DELETE_ACK PrepareBuilder()
            {
                if (resultIsReadOnly)
                {
                    P_FRIEND_DELETE_ACK original = result;
                    result = new P_FRIEND_DELETE_ACK();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized
            {
                get { return result.IsInitialized; }
            }

            protected override P_FRIEND_DELETE_ACK MessageBeingBuilt
            {
                get { return PrepareBuilder(); }
            }

            public override Builder Clear()
            {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            public override Builder Clone()
            {
                if (resultIsReadOnly)
                {
                    return new Builder(result);
                }
                else
                {
                    return new Builder().MergeFrom(result);
                }
            }

            public override P_FRIEND_DELETE_ACK DefaultInstanceForType
            {
                get { return P_FRIEND_DELETE_ACK.DefaultInstance; }
            }

            public override P_FRIEND_DELETE_ACK BuildPartial()
            {
                if (resultIsReadOnly)
                {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            #region MessageLite methods

            public override Builder MergeFrom(IMessageLite other)
            {
                if (other is P_FRIEND_DELETE_ACK)
                {
                    return MergeFrom((P_FRIEND_DELETE_ACK) other);
                }
                else
                {
                    base.MergeFrom(other);
                    return this;
                }
            }

            /// <summary>
            /// Copies present fields only, through this builder's Result and FriendGuid setters,
            /// which write into the private copy made just above.
            /// </summary>
            public override Builder MergeFrom(P_FRIEND_DELETE_ACK other)
            {
                if (other == P_FRIEND_DELETE_ACK.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasResult)
                {
                    Result = other.Result;
                }
                if (other.HasFriendGuid)
                {
                    FriendGuid = other.FriendGuid;
                }
                return this;
            }

            public override Builder MergeFrom(ICodedInputStream input)
            {
                return MergeFrom(input, ExtensionRegistry.Empty);
            }

            public override Builder MergeFrom(ICodedInputStream input,
                ExtensionRegistry extensionRegistry)
            {
                PrepareBuilder();

                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name))
                {
                    if (tag == 0 && field_name != null)
                    {
                        int field_ordinal = Array.BinarySearch(_pFRIENDDELETEACKFieldNames,
                            field_name, StringComparer.Ordinal);
                        if (field_ordinal >= 0)
                            tag = _pFRIENDDELETEACKFieldTags[field_ordinal];
                        else
                        {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag)
                    {
                        case 0:
                        {
                            throw InvalidProtocolBufferException.InvalidTag();
                        }
                        default:
                        {
                            if (WireFormat.IsEndGroupTag(tag))
                            {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        // ReadEnum reports through its return value whether it took the value;
                        // only then is hasResult set, so on false the flag keeps its earlier state
                        // and unknown is not used further here.
                        case 8:
                        {
                            object unknown;
                            if (input.ReadEnum(ref result.result_, out unknown))
                            {
                                result.hasResult = true;
                            }
                            break;
                        }
                        case 16:
                        {
                            result.hasFriendGuid = input.ReadUInt32(ref result.friendGuid_);
                            break;
                        }
                    }
                }
                return this;
            }

            #endregion

            public bool HasResult
            {
                get { return result.hasResult; }
            }

            public Types.EResultCode Result
            {
                get { return result.Result; }
                set { SetResult(value); }
            }

            public Builder SetResult(Types.EResultCode value)
            {
                PrepareBuilder();
                result.hasResult = true;
                result.result_ = value;
                return this;
            }

            /// <summary>
            /// Returns Result to RC_SUCCESS with HasResult false, so the field is left out of the
            /// next write.
            /// </summary>
            public Builder ClearResult()
            {
                PrepareBuilder();
                result.hasResult = false;
                result.result_ = Types.EResultCode.RC_SUCCESS;
                return this;
            }

            public bool HasFriendGuid
            {
                get { return result.hasFriendGuid; }
            }

            [CLSCompliant(false)]
            public uint FriendGuid
            {
                get { return result.FriendGuid; }
                set { SetFriendGuid(value); }
            }

            [CLSCompliant(false)]
            public Builder SetFriendGuid(uint value)
            {
                PrepareBuilder();
                result.hasFriendGuid = true;
                result.friendGuid_ = value;
                return this;
            }

            /// <summary>
            /// Resets FriendGuid to 0 with its flag cleared; since the field is optional,
            /// IsInitialized is unaffected.
            /// </summary>
            public Builder ClearFriendGuid()
            {
                PrepareBuilder();
                result.hasFriendGuid = false;
                result.friendGuid_ = 0;
                return this;
            }
        }
    }

    #endregion
}
