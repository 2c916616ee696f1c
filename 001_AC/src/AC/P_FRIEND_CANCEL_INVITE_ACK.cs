/*
 * Holds a friend-invite-cancel reply as a lite protocol-buffer message with a required result code
 * (field 1) and an optional unsigned friend identifier (field 2). Each field keeps a presence flag
 * next to its value, and those flags decide what is written, sized, hashed, compared and printed.
 * Every ParseFrom overload creates a Builder, merges the input into it and builds. The Builder
 * shares an existing message until its first write, then copies it, so built messages and the
 * shared default instance are not changed through a builder.
 */
namespace AC {
    #region Messages

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class P_FRIEND_CANCEL_INVITE_ACK : Google.ProtocolBuffers.GeneratedMessageLite<P_FRIEND_CANCEL_INVITE_ACK, P_FRIEND_CANCEL_INVITE_ACK.Builder> {
        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static partial class Types {
        #region Enums
            /// <summary>
            /// Result codes carried in field 1; the numeric values are what go on the wire, and
            /// RC_SUCCESS (0) is also the value left behind when the field is cleared.
            /// </summary>
            public enum EResultCode {
                RC_SUCCESS = 0,
                RC_INVALID_PACKET = 1,
                RC_DB_ERROR_RETAY_AGAIN = 2,
                RC_NOT_EXIST_ACCOUNT = 3,
                RC_NOT_FRIEND = 4,
                RC_DENY_FRIEND = 5,
                RC_ALREADY_FRIEND = 6,
                RC_RECV_INVITE = 7,
            }
        
        #endregion
        }
        #endregion
        /// <summary>
        /// Private so that new instances come only from the static initializer or from
        /// Builder.PrepareBuilder.
        /// </summary>
        private P_FRIEND_CANCEL_INVITE_ACK() { }
        static P_FRIEND_CANCEL_INVITE_ACK() {
            defaultInstance = new P_FRIEND_CANCEL_INVITE_ACK().MakeReadOnly();
            // Reads AC.Protocol.Descriptor only for the side effect of touching that class, which
            // runs its static initialization; the comparison result is discarded.
            object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
        
        /// <summary>
        /// Shared empty instance with no fields set; the message setters refuse to change it, and
        /// Builder.MergeFrom treats it as having nothing to merge.
        /// </summary>
        private static readonly P_FRIEND_CANCEL_INVITE_ACK defaultInstance;
        public static P_FRIEND_CANCEL_INVITE_ACK DefaultInstance {
            get { return defaultInstance; }
        }
        
        public override P_FRIEND_CANCEL_INVITE_ACK DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        
        protected override P_FRIEND_CANCEL_INVITE_ACK ThisMessage {
            get { return this; }
        }
        
        /// <summary>
        /// Names are kept in ordinal sorted order ("FriendGuid" before "Result") because MergeFrom
        /// looks them up with Array.BinarySearch; WriteTo indexes them directly, so reordering
        /// breaks both.
        /// </summary>
        private static readonly string[] _pFRIENDCANCELINVITEACKFieldNames = new string[] { "FriendGuid", "Result" };
        /// <summary>
        /// Parallel to the names array: 16 is field 2 with varint wire type ((2 &lt;&lt; 3) | 0)
        /// for FriendGuid, and 8 is field 1 ((1 &lt;&lt; 3) | 0) for Result.
        /// </summary>
        private static readonly uint[] _pFRIENDCANCELINVITEACKFieldTags = new uint[] { 16, 8 };
        
        #region Constructors and field accessors
        
        public const int ResultFieldNumber = 1;
        private bool hasResult;
        private global::AC.P_FRIEND_CANCEL_INVITE_ACK.Types.EResultCode result_;
        public bool HasResult {
            get { return hasResult; }
        }
        public global::AC.P_FRIEND_CANCEL_INVITE_ACK.Types.EResultCode Result {
            get { return result_; }
            // Setting a value marks the field present and sets the cached size to -1 so the next
            // SerializedSize recomputes it; writing to the default instance throws instead.
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
        }
        
        public const int FriendGuidFieldNumber = 2;
        private bool hasFriendGuid;
        private uint friendGuid_;
        public bool HasFriendGuid {
            get { return hasFriendGuid; }
        }
        [global::System.CLSCompliantAttribute(false)]
        public uint FriendGuid {
            get { return friendGuid_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); friendGuid_ = value; hasFriendGuid = true; memoizedSerializedSize = -1; }
        }
        #endregion
        
        /// <summary>
        /// A message counts as complete only when Result is present; FriendGuid may be absent.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasResult) return false;
                return true;
            }
        }
        
        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
            // Fills memoizedSerializedSize before writing; the returned size is not used here.
            CalcSerializedSize();
            string[] field_names = _pFRIENDCANCELINVITEACKFieldNames;
            if (hasResult) {
                // Fields are written in field-number order, Result then FriendGuid, and an absent
                // field writes nothing at all.
                output.WriteEnum(1, field_names[1], (int) Result, Result);
            }
            if (hasFriendGuid) {
                output.WriteUInt32(2, field_names[0], FriendGuid);
            }
        }
        
        /// <summary>
        /// -1 means "not yet computed". The property setters reset the cached size.
        /// Builders always write into a fresh copy made by PrepareBuilder.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Returns the cached size when one exists, otherwise computes and caches it; for an empty
        /// message the cached value is 0, which is distinct from the -1 marker.
        /// </summary>
        public override int SerializedSize {
            get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                return CalcSerializedSize();
            }
        }
        
        /// <summary>
        /// Sums tag-plus-varint sizes of present fields. Example: Result = RC_NOT_FRIEND (4) takes
        /// 1 tag byte + 1 value byte, and FriendGuid = 300 takes 1 tag byte + 2 varint bytes,
        /// giving 5.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (hasResult) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeEnumSize(1, (int) Result);
            }
            if (hasFriendGuid) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, FriendGuid);
            }
            memoizedSerializedSize = size;
            return size;
        }
        /// <summary>
        /// Starts from the type's hash and XORs in only present fields, so it agrees with Equals,
        /// which also ignores values of absent fields.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasResult) hash ^= result_.GetHashCode();
            if (hasFriendGuid) hash ^= friendGuid_.GetHashCode();
            return hash;
        }
        
        public override bool Equals(object obj) {
            AC.P_FRIEND_CANCEL_INVITE_ACK other = obj as AC.P_FRIEND_CANCEL_INVITE_ACK;
            if (other == null) return false;
            // Presence must match as well as value: a message with Result = RC_SUCCESS set is not
            // equal to one where Result is absent, even though both read back as RC_SUCCESS.
            if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
            if (hasFriendGuid != other.hasFriendGuid || (hasFriendGuid && !friendGuid_.Equals(other.friendGuid_))) return false;
            return true;
        }
        
        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("Result", hasResult, result_, writer);
            PrintField("FriendGuid", hasFriendGuid, friendGuid_, writer);
        }
        #region MessageLite methods
        
        /// <summary>
        /// Every ParseFrom and ParseDelimitedFrom overload follows the same path: fresh Builder,
        /// MergeFrom on the input, then BuildParsed.
        /// </summary>
        public static P_FRIEND_CANCEL_INVITE_ACK ParseFrom(Google.ProtocolBuffers.ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_FRIEND_CANCEL_INVITE_ACK ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_FRIEND_CANCEL_INVITE_ACK ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_FRIEND_CANCEL_INVITE_ACK ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_FRIEND_CANCEL_INVITE_ACK ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_FRIEND_CANCEL_INVITE_ACK ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// The delimited forms use MergeDelimitedFrom, which reads a length-prefixed message from
        /// the stream.
        /// </summary>
        public static P_FRIEND_CANCEL_INVITE_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static P_FRIEND_CANCEL_INVITE_ACK ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static P_FRIEND_CANCEL_INVITE_ACK ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_FRIEND_CANCEL_INVITE_ACK ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance unchanged; whether a message may still be written through a
        /// builder is tracked by Builder.resultIsReadOnly, not by the message.
        /// </summary>
        private P_FRIEND_CANCEL_INVITE_ACK MakeReadOnly() {
            return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(P_FRIEND_CANCEL_INVITE_ACK prototype) {
            return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<P_FRIEND_CANCEL_INVITE_ACK, Builder> {
            /// <summary>
            /// True while result is shared (the default instance, a clone source, or an already
            /// built message) and must be copied before any write.
            /// </summary>
            private bool resultIsReadOnly;
            private P_FRIEND_CANCEL_INVITE_ACK result;
            
            /// <summary>
            /// Starts out sharing DefaultInstance; no allocation happens until the first write.
            /// </summary>
            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            /// <summary>
            /// Shares the prototype instead of copying it, which is why the read-only flag is set.
            /// </summary>
            internal Builder(P_FRIEND_CANCEL_INVITE_ACK cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            
            protected override Builder ThisBuilder {
                get { return this; }
            }
            
            /// <summary>
            /// Copy-on-write step: on the first write after sharing, it allocates a new message,
            /// clears the flag, and merges the old contents in. The flag is cleared before
            /// MergeFrom because MergeFrom itself calls PrepareBuilder, and the setters it reaches
            /// would otherwise copy again.
            /// </summary>
            private P_FRIEND_CANCEL_INVITE_ACK PrepareBuilder() {
                if (resultIsReadOnly) {
                    P_FRIEND_CANCEL_INVITE_ACK original = result;
                    result = new P_FRIEND_CANCEL_INVITE_ACK();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            public override bool IsInitialized { get { return result.IsInitialized; } }
            
            protected override P_FRIEND_CANCEL_INVITE_ACK MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }
            
            /// <summary>
            /// Drops any pending copy and goes back to sharing the default instance, so every field
            /// becomes absent.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            
            /// <summary>
            /// A shared result can simply be shared again; a private one is copied into a new
            /// builder so the two builders do not write to the same message.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }
            
            public override P_FRIEND_CANCEL_INVITE_ACK DefaultInstanceForType {
                get { return global::AC.P_FRIEND_CANCEL_INVITE_ACK.DefaultInstance; }
            }
            
            /// <summary>
            /// Returns the message without checking IsInitialized. Marking it read-only means a
            /// later write on this builder copies first, so the returned message stays as it was.
            /// </summary>
            public override P_FRIEND_CANCEL_INVITE_ACK BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
                if (other is P_FRIEND_CANCEL_INVITE_ACK) {
                    return MergeFrom((P_FRIEND_CANCEL_INVITE_ACK) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            /// <summary>
            /// Copies only fields present in other and overwrites values already set here. Example:
            /// a builder with FriendGuid = 7 merging a message with only Result set keeps 7 and
            /// takes other's Result.
            /// </summary>
            public override Builder MergeFrom(P_FRIEND_CANCEL_INVITE_ACK other) {
                // Merging the default instance is a no-op and skips the copy-on-write step.
                if (other == global::AC.P_FRIEND_CANCEL_INVITE_ACK.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasResult) {
                    Result = other.Result;
                }
                if (other.HasFriendGuid) {
                    FriendGuid = other.FriendGuid;
                }
                return this;
            }
            
            public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
                return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
            }
            
            /// <summary>
            /// Reads tags until the input ends or an end-group tag appears; unknown tags go to
            /// ParseUnknownField, and known fields overwrite any current value.
            /// </summary>
            public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // A zero tag with a field name comes from name-keyed input; the name is mapped
                    // to its numeric tag through the sorted names array, and unknown names are
                    // handed to ParseUnknownField.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_pFRIENDCANCELINVITEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _pFRIENDCANCELINVITEACKFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // A zero tag that could not be mapped to a field is invalid input.
                            throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message when it is parsed as part of an
                            // enclosing group, leaving the rest of the input to the caller.
                            if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 8: {
                            object unknown;
                            // hasResult is set only when ReadEnum reports success, so a value that
                            // fails to read leaves the earlier presence state as it was.
                            if(input.ReadEnum(ref result.result_, out unknown)) {
                                result.hasResult = true;
                            } else if(unknown is int) {
                            }
                            break;
                        }
                        case 16: {
                            // Presence follows ReadUInt32's return value, so a failed read marks
                            // FriendGuid absent.
                            result.hasFriendGuid = input.ReadUInt32(ref result.friendGuid_);
                            break;
                        }
                    }
                }
                
                return this;
            }
            
            
            #region Accessors
            
            public bool HasResult {
                get { return result.hasResult; }
            }
            public global::AC.P_FRIEND_CANCEL_INVITE_ACK.Types.EResultCode Result {
                get { return result.Result; }
                set { SetResult(value); }
            }
            /// <summary>
            /// Writes the field straight into the private copy made by PrepareBuilder; chaining
            /// works because the builder itself is returned.
            /// </summary>
            public Builder SetResult(global::AC.P_FRIEND_CANCEL_INVITE_ACK.Types.EResultCode value) {
                PrepareBuilder();
                result.hasResult = true;
                result.result_ = value;
                return this;
            }
            /// <summary>
            /// Marks Result absent and puts RC_SUCCESS (0) back, so the cleared field hashes and
            /// compares like a message that never had it.
            /// </summary>
            public Builder ClearResult() {
                PrepareBuilder();
                result.hasResult = false;
                result.result_ = global::AC.P_FRIEND_CANCEL_INVITE_ACK.Types.EResultCode.RC_SUCCESS;
                return this;
            }
            
            public bool HasFriendGuid {
                get { return result.hasFriendGuid; }
            }
            [global::System.CLSCompliantAttribute(false)]
            public uint FriendGuid {
                get { return result.FriendGuid; }
                set { SetFriendGuid(value); }
            }
            [global::System.CLSCompliantAttribute(false)]
            public Builder SetFriendGuid(uint value) {
                PrepareBuilder();
                result.hasFriendGuid = true;
                result.friendGuid_ = value;
                return this;
            }
            /// <summary>
            /// Marks FriendGuid absent and resets it to 0, the same value the default instance
            /// holds.
            /// </summary>
            public Builder ClearFriendGuid() {
                PrepareBuilder();
                result.hasFriendGuid = false;
                result.friendGuid_ = 0;
                return this;
            }
            #endregion
        }
        #endregion
        
    }
    
    #endregion
    
    
}
