/*
 * Defines the P_TOWER_START_ACK protocol-buffers lite message: an EResultCode Result, which must
 * be set, and three optional uint fields: Ticket, TicketLastGenTime and StageId. Each field has a
 * private value and a has-flag; only fields whose flag is set are written, sized, hashed, compared
 * or merged. Incoming bytes go through the nested Builder: the static ParseFrom overloads create a
 * Builder, merge the input into it and call BuildParsed. The Builder shares its current message
 * until the first change, then copies it into a fresh instance. The serialized size is cached in
 * memoizedSerializedSize, and the message's own setters reset that cache.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;

namespace AC
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class P_TOWER_START_ACK : pb::GeneratedMessageLite<P_TOWER_START_ACK, P_TOWER_START_ACK.Builder> {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
            /// <summary>
            /// Result codes carried in the Result field. Values 6 and 7 are not defined, so a
            /// received 6 or 7 is not a known member of this enum.
            /// </summary>
            public enum EResultCode {
                RC_SUCCESS = 0,
                RC_INVALID_PACKET = 1,
                RC_DB_ERROR_RETAY_AGAIN = 2,
                RC_NOT_EXIST_ACCOUNT = 3,
                RC_WEEKLY_INIT_TIME = 4,
                RC_NOT_ENOUGH_TICKET = 5,
                RC_REPEAT_LEVEL_LIMIT = 8
            }

        }
        /// <summary>
        /// The constructor is private, so instances come only from the Builder, from ParseFrom or
        /// from DefaultInstance.
        /// </summary>
        private P_TOWER_START_ACK() { }
        #region Static variables

        /// <summary>
        /// This shared empty instance is returned by Builder.Clear and by a new Builder. The
        /// property setters throw InvalidOperationException when called on it, so it keeps all
        /// has-flags false.
        /// </summary>
        private static readonly P_TOWER_START_ACK defaultInstance = new P_TOWER_START_ACK().MakeReadOnly();
        /// <summary>
        /// The names must stay in ordinal sorted order, because MergeFrom finds them with
        /// Array.BinarySearch. Each entry lines up with the tag at the same index in
        /// _pTOWERSTARTACKFieldTags.
        /// </summary>
        private static readonly string[] _pTOWERSTARTACKFieldNames = new string[] { "Result", "StageId", "Ticket", "TicketLastGenTime" };
        /// <summary>
        /// Each tag is the field number shifted left by three, with varint wire type 0. Result is
        /// field 1 and gives tag 8; StageId is field 4 and gives tag 32. The order follows the
        /// sorted names, not the field numbers.
        /// </summary>
        private static readonly uint[] _pTOWERSTARTACKFieldTags = new uint[] { 8, 32, 16, 24 };

        public static P_TOWER_START_ACK DefaultInstance {
            get { return defaultInstance; }
        }

        public override P_TOWER_START_ACK DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        protected override P_TOWER_START_ACK ThisMessage {
            get { return this; }
        }

        static P_TOWER_START_ACK() {
          // Reading the static AC.Protocol.Descriptor makes the AC.Protocol type initializer run
          // before this message is used. The comparison result itself is thrown away.
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
        #endregion

        
        #region Properties
        public const int ResultFieldNumber = 1;
        private bool hasResult;
        /// <summary>
        /// The value defaults to RC_SUCCESS, so a message without Result still reads as success.
        /// Only HasResult tells the two cases apart.
        /// </summary>
        private global::AC.P_TOWER_START_ACK.Types.EResultCode result_ = global::AC.P_TOWER_START_ACK.Types.EResultCode.RC_SUCCESS;
        public bool HasResult {
            get { return hasResult; }
        }
        public global::AC.P_TOWER_START_ACK.Types.EResultCode Result {
            get { return result_; }
            // Each setter sets the has-flag and resets the cached size to -1, so SerializedSize
            // recomputes after the change.
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
        }
        
        public const int TicketFieldNumber = 2;
        private bool hasTicket;
        private uint ticket_;
        public bool HasTicket {
            get { return hasTicket; }
        }
        [global::System.CLSCompliant(false)]
        public uint Ticket {
            get { return ticket_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); ticket_ = value; hasTicket = true; memoizedSerializedSize = -1; }
        }
        
        public const int TicketLastGenTimeFieldNumber = 3;
        private bool hasTicketLastGenTime;
        private uint ticketLastGenTime_;
        public bool HasTicketLastGenTime {
            get { return hasTicketLastGenTime; }
        }
        [global::System.CLSCompliant(false)]
        public uint TicketLastGenTime {
            get { return ticketLastGenTime_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); ticketLastGenTime_ = value; hasTicketLastGenTime = true; memoizedSerializedSize = -1; }
        }
        
        public const int StageIdFieldNumber = 4;
        private bool hasStageId;
        private uint stageId_;
        public bool HasStageId {
            get { return hasStageId; }
        }
        [global::System.CLSCompliant(false)]
        public uint StageId {
            get { return stageId_; }
            set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); stageId_ = value; hasStageId = true; memoizedSerializedSize = -1; }
        }
        #endregion
        
        /// <summary>
        /// Only Result is required; the three uint fields may be missing.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasResult) return false;
                return true;
            }
        }


        /// <summary>
        /// Fields are written in field-number order, 1 to 4. The name index for each is its
        /// position in the sorted name array: Ticket is index 2 and StageId is index 1.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
            int size = SerializedSize;
            string[] field_names = _pTOWERSTARTACKFieldNames;
            if (hasResult) {
                output.WriteEnum(1, field_names[0], (int) Result, Result);
            }
            if (hasTicket) {
                output.WriteUInt32(2, field_names[2], Ticket);
            }
            if (hasTicketLastGenTime) {
                output.WriteUInt32(3, field_names[3], TicketLastGenTime);
            }
            if (hasStageId) {
                output.WriteUInt32(4, field_names[1], StageId);
            }
        }
        
        /// <summary>
        /// Minus one means the size has not been worked out yet. The property setters reset the
        /// cached value.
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
        /// The size is the sum of tag-plus-value lengths for the set fields only, and it is stored
        /// for later calls. Example: with only Ticket = 300, this gives one tag byte plus two
        /// varint bytes, so 3.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (hasResult) {
                size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
            }
            if (hasTicket) {
                size += pb::CodedOutputStream.ComputeUInt32Size(2, Ticket);
            }
            if (hasTicketLastGenTime) {
                size += pb::CodedOutputStream.ComputeUInt32Size(3, TicketLastGenTime);
            }
            if (hasStageId) {
                size += pb::CodedOutputStream.ComputeUInt32Size(4, StageId);
            }
            memoizedSerializedSize = size;
            return size;
        }
        
        /// <summary>
        /// The type hash is combined by XOR with the hash of each set value. Two equal uint values
        /// cancel out: Ticket = 5 and StageId = 5 give the same hash as neither being set.
        /// </summary>
        public override int GetHashCode() {
            int result = GetType().GetHashCode();
            if (hasResult) {
                result ^= Result.GetHashCode();
            }
            if (hasTicket) {
                result ^= Ticket.GetHashCode();
            }
            if (hasTicketLastGenTime) {
                result ^= TicketLastGenTime.GetHashCode();
            }
            if (hasStageId) {
                result ^= StageId.GetHashCode();
            }
            return result;
        }
        
        /// <summary>
        /// Two messages are equal only if every has-flag matches and each set value matches. Values
        /// of unset fields are not compared.
        /// </summary>
        public override bool Equals(object obj) {
            P_TOWER_START_ACK other = obj as P_TOWER_START_ACK;
            if (other == null) return false;
            if (hasResult != other.hasResult || (hasResult && !Result.Equals(other.Result))) return false;
            if (hasTicket != other.hasTicket || (hasTicket && !Ticket.Equals(other.Ticket))) return false;
            if (hasTicketLastGenTime != other.hasTicketLastGenTime || (hasTicketLastGenTime && !TicketLastGenTime.Equals(other.TicketLastGenTime))) return false;
            if (hasStageId != other.hasStageId || (hasStageId && !StageId.Equals(other.StageId))) return false;
            return true;
        }
        
        /// <summary>
        /// Each field is passed to the base PrintField with its has-flag and its raw value.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("Result", hasResult, result_, writer);
            PrintField("Ticket", hasTicket, ticket_, writer);
            PrintField("TicketLastGenTime", hasTicketLastGenTime, ticketLastGenTime_, writer);
            PrintField("StageId", hasStageId, stageId_, writer);
        }


        #region MessageLite methods
        public static P_TOWER_START_ACK ParseFrom(pb::ByteString data) {
            // Every ParseFrom overload sends its input through a fresh Builder and then
            // BuildParsed, so parsing shares one path with building by hand.
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_TOWER_START_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_TOWER_START_ACK ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_TOWER_START_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_TOWER_START_ACK ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_TOWER_START_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static P_TOWER_START_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
            // The delimited overloads read through MergeDelimitedFrom, which expects the message
            // to be preceded by its length.
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static P_TOWER_START_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static P_TOWER_START_ACK ParseFrom(pb::ICodedInputStream input) {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static P_TOWER_START_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        private P_TOWER_START_ACK MakeReadOnly() {
            return this;
        }
            
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// ToBuilder passes this message as the prototype. The Builder shares it until its first
        /// change.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(P_TOWER_START_ACK prototype) {
            return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<P_TOWER_START_ACK, Builder> {
            private bool resultIsReadOnly;
            private P_TOWER_START_ACK result;

            /// <summary>
            /// A new Builder starts on the shared default instance. The first setter or merge
            /// copies it through PrepareBuilder.
            /// </summary>
            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }

            internal Builder(P_TOWER_START_ACK cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            protected override Builder ThisBuilder {
                get { return this; }
            }

            /// <summary>
            /// Copy-on-write step. If the current message is shared, the builder makes a fresh
            /// instance, marks itself writable and merges the old values in. Every mutating method
            /// calls this first, so a message handed out earlier is never changed.
            /// </summary>
            private P_TOWER_START_ACK PrepareBuilder() {
                if (resultIsReadOnly) {
                    P_TOWER_START_ACK original = result;
                    result = new P_TOWER_START_ACK();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }

            /// <summary>
            /// The base class reaches the message through this property, so the copy-on-write step
            /// runs before any base-class access.
            /// </summary>
            protected override P_TOWER_START_ACK MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Clearing just points back at the shared default instance. The next setter then
            /// starts from an empty copy.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A read-only result can be shared by both builders, because either one copies before
            /// writing. A writable result is copied into a new Builder, so the two do not share a
            /// mutable instance.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }

            public override P_TOWER_START_ACK DefaultInstanceForType {
                get { return global::AC.P_TOWER_START_ACK.DefaultInstance; }
            }
            
            /// <summary>
            /// The built message is marked shared, so the next change on this builder copies it
            /// first. Calling BuildPartial twice without changes returns the same instance.
            /// </summary>
            public override P_TOWER_START_ACK BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            /// <summary>
            /// A P_TOWER_START_ACK is merged field by field. Any other message type goes to the
            /// base class.
            /// </summary>
            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is P_TOWER_START_ACK) {
                    return MergeFrom((P_TOWER_START_ACK) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }

            public override Builder MergeFrom(P_TOWER_START_ACK other) {
                // Merging the default instance changes nothing, so the builder returns early and
                // does not copy.
                if (other == global::AC.P_TOWER_START_ACK.DefaultInstance) return this;
                // Only fields set in other overwrite values here. Fields unset in other keep their
                // current values.
                PrepareBuilder();
                if (other.HasResult) {
                    Result = other.Result;
                }
                if (other.HasTicket) {
                    Ticket = other.Ticket;
                }
                if (other.HasTicketLastGenTime) {
                    TicketLastGenTime = other.TicketLastGenTime;
                }
                if (other.HasStageId) {
                    StageId = other.StageId;
                }
                return this;
            }

            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }

            /// <summary>
            /// Reads tags until the input ends or an end-group tag is met. Each known tag writes
            /// straight into the message fields and sets its has-flag from what the read returns.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // A tag of 0 paired with a field name means the input is keyed by name. The
                    // name is looked up in the sorted array to recover the numeric tag.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_pTOWERSTARTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _pTOWERSTARTACKFieldTags[field_ordinal];
                        else {
                            // An unrecognized name is handed to ParseUnknownField, and the loop
                            // moves to the next field.
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // Tag 0 with no name is not a valid field, so parsing stops with an
                            // exception.
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message inside an enclosing group, so the
                            // builder returns without reading further. Any other unknown tag is
                            // passed to ParseUnknownField.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 8: {
                            object unknown;
                            // hasResult becomes true only when ReadEnum reports success. If it
                            // fails, result_ and the has-flag are not set by this branch.
                            if(input.ReadEnum(ref result.result_, out unknown)) {
                                result.hasResult = true;
                            } else if(unknown is int) {
                            }
                            break;
                        }
                        case 16: {
                            // The has-flag takes the return value of ReadUInt32, so a failed read
                            // leaves the field marked as unset.
                            result.hasTicket = input.ReadUInt32(ref result.ticket_);
                            break;
                        }
                        case 24: {
                            result.hasTicketLastGenTime = input.ReadUInt32(ref result.ticketLastGenTime_);
                            break;
                        }
                        case 32: {
                            result.hasStageId = input.ReadUInt32(ref result.stageId_);
                            break;
                        }
                    }
                }
                
                return this;
            }
            
            
            #region Properties
            public bool HasResult {
                get { return result.hasResult; }
            }
            public global::AC.P_TOWER_START_ACK.Types.EResultCode Result {
                get { return result.Result; }
                set { SetResult(value); }
            }
            /// <summary>
            /// The builder sets the field and the has-flag directly on its own writable copy, after
            /// PrepareBuilder. The message property setter, with its default-instance check, is not
            /// used.
            /// </summary>
            public Builder SetResult(global::AC.P_TOWER_START_ACK.Types.EResultCode value) {
                PrepareBuilder();
                result.hasResult = true;
                result.result_ = value;
                return this;
            }
            /// <summary>
            /// Clearing resets the value to RC_SUCCESS and drops the has-flag. The message then
            /// fails IsInitialized until Result is set again.
            /// </summary>
            public Builder ClearResult() {
                PrepareBuilder();
                result.hasResult = false;
                result.result_ = global::AC.P_TOWER_START_ACK.Types.EResultCode.RC_SUCCESS;
                return this;
            }
            
            public bool HasTicket {
                get { return result.hasTicket; }
            }
            [global::System.CLSCompliant(false)]
            public uint Ticket {
                get { return result.Ticket; }
                set { SetTicket(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetTicket(uint value) {
                PrepareBuilder();
                result.hasTicket = true;
                result.ticket_ = value;
                return this;
            }
            /// <summary>
            /// Clearing drops the has-flag and puts the value back to 0, so Ticket is neither
            /// written nor compared.
            /// </summary>
            public Builder ClearTicket() {
                PrepareBuilder();
                result.hasTicket = false;
                result.ticket_ = 0;
                return this;
            }
            
            public bool HasTicketLastGenTime {
                get { return result.hasTicketLastGenTime; }
            }
            [global::System.CLSCompliant(false)]
            public uint TicketLastGenTime {
                get { return result.TicketLastGenTime; }
                set { SetTicketLastGenTime(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetTicketLastGenTime(uint value) {
                PrepareBuilder();
                result.hasTicketLastGenTime = true;
                result.ticketLastGenTime_ = value;
                return this;
            }
            /// <summary>
            /// Clearing drops the has-flag and resets TicketLastGenTime to 0, the same way as
            /// ClearTicket.
            /// </summary>
            public Builder ClearTicketLastGenTime() {
                PrepareBuilder();
                result.hasTicketLastGenTime = false;
                result.ticketLastGenTime_ = 0;
                return this;
            }
            
            public bool HasStageId {
                get { return result.hasStageId; }
            }
            [global::System.CLSCompliant(false)]
            public uint StageId {
                get { return result.StageId; }
                set { SetStageId(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetStageId(uint value) {
                PrepareBuilder();
                result.hasStageId = true;
                result.stageId_ = value;
                return this;
            }
            /// <summary>
            /// Clearing drops the has-flag and resets StageId to 0, so it is left out of
            /// serialization, hashing and equality.
            /// </summary>
            public Builder ClearStageId() {
                PrepareBuilder();
                result.hasStageId = false;
                result.stageId_ = 0;
                return this;
            }
            #endregion
            
        }
        #endregion
        
    }
    
}

#endregion Designer generated code
