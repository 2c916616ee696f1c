/*
 * Defines a protocol-buffers lite message for a guild join reply, holding a required result code,
 * an optional guild description, a repeated list of member entries and an optional unsigned
 * cooldown value. Messages are assembled through the nested Builder. The Builder starts from a
 * shared read-only instance, copies it only on the first change, and marks it read-only again when
 * BuildPartial hands it out. The static ParseFrom overloads create a Builder, feed input into its
 * MergeFrom loop and return BuildParsed's result. Writing first computes and caches the encoded
 * size, then emits each present field in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace AC {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class P_GUILD_JOIN_ACK : pb::GeneratedMessageLite<P_GUILD_JOIN_ACK, P_GUILD_JOIN_ACK.Builder> {
        private P_GUILD_JOIN_ACK() { }
        /// <summary>
        /// Shared empty instance. MakeReadOnly freezes its member list, and the message setters
        /// refuse to change it, because every fresh or cleared Builder points at this same object.
        /// </summary>
        static readonly P_GUILD_JOIN_ACK defaultInstance = new P_GUILD_JOIN_ACK().MakeReadOnly();
        /// <summary>
        /// Names are kept in ordinal sort order, not field-number order, because the parser finds
        /// them with Array.BinarySearch; the tag array below is parallel to this one by index.
        /// </summary>
        static readonly string[] _pGUILDJOINACKFieldNames = new string[] { "GuildInfo", "JoinCooltime", "MemberList", "Result" };
        /// <summary>
        /// Each tag is the field number shifted left three bits plus the wire type, e.g. MemberList
        /// is field 3, length-delimited: 3*8+2 = 26; JoinCooltime is field 4, varint: 4*8+0 = 32.
        /// </summary>
        static readonly uint[] _pGUILDJOINACKFieldTags = new uint[] { 18, 32, 26, 8 };
        public static P_GUILD_JOIN_ACK DefaultInstance {
            get { return defaultInstance; }
        }
        
        public override P_GUILD_JOIN_ACK DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        
        protected override P_GUILD_JOIN_ACK ThisMessage {
            get { return this; }
        }
        
        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class Types {
            /// <summary>
            /// Codes carried in field 1; RC_SUCCESS (0) is also the value ClearResult restores.
            /// </summary>
            public enum EResultCode {
                RC_SUCCESS = 0, 
                RC_INVALID_PACKET = 1, 
                RC_DB_ERROR_RETAY_AGAIN = 2, 
                RC_NOT_EXIST_ACCOUNT = 3, 
                RC_ALREADY_GULID = 4, 
                RC_GUILD_GUEST_FULL = 5, 
                RC_NOT_EXIST_GUILD = 6, 
                RC_JOIN_COOLTIME = 7, 
            }
            
        }
        #endregion
        
        public const int ResultFieldNumber = 1;
        private bool hasResult;
        private global::AC.P_GUILD_JOIN_ACK.Types.EResultCode result_;
        public bool HasResult {
            get { return hasResult; }
        }
        public global::AC.P_GUILD_JOIN_ACK.Types.EResultCode Result {
            get { return result_; }
            set {
                // Changing the shared default instance would change what every fresh or cleared
                // Builder starts from.
                if (this == defaultInstance) throw new global::System.InvalidOperationException();
                result_ = value;
                hasResult = true;
                // Drops the cached size so the next SerializedSize or WriteTo recomputes it with
                // the new value.
                memoizedSerializedSize = -1;
            }
        }
        
        public const int GuildInfoFieldNumber = 2;
        private bool hasGuildInfo;
        private global::AC.S_GUILD_INFO guildInfo_;
        public bool HasGuildInfo {
            get { return hasGuildInfo; }
        }
        /// <summary>
        /// Never returns null: an absent value reads as S_GUILD_INFO's default instance, so use
        /// HasGuildInfo to tell absent from empty.
        /// </summary>
        public global::AC.S_GUILD_INFO GuildInfo {
            get { return guildInfo_ ?? global::AC.S_GUILD_INFO.DefaultInstance; }
        }
        
        public const int MemberListFieldNumber = 3;
        /// <summary>
        /// Repeated field with no has-flag; an empty list means the field is absent and nothing is
        /// written for it.
        /// </summary>
        private pbc::PopsicleList<global::AC.S_GUILD_MEMBER> memberList_ = new pbc::PopsicleList<global::AC.S_GUILD_MEMBER>();
        public scg::IList<global::AC.S_GUILD_MEMBER> MemberListList {
            get { return memberList_; }
        }
        public int MemberListCount {
            get { return memberList_.Count; }
        }
        /// <summary>
        /// Index must lie in 0..MemberListCount-1.
        /// </summary>
        public global::AC.S_GUILD_MEMBER GetMemberList(int index) {
            return memberList_[index];
        }
        
        public const int JoinCooltimeFieldNumber = 4;
        private bool hasJoinCooltime;
        private uint joinCooltime_;
        public bool HasJoinCooltime {
            get { return hasJoinCooltime; }
        }
        [global::System.CLSCompliantAttribute(false)]
        public uint JoinCooltime {
            get { return joinCooltime_; }
            set {
                if (this == defaultInstance) throw new global::System.InvalidOperationException();
                joinCooltime_ = value;
                hasJoinCooltime = true;
                memoizedSerializedSize = -1;
            }
        }
        
        /// <summary>
        /// Only Result is required. GuildInfo is checked only when present, and every member entry
        /// is checked. JoinCooltime never affects the outcome, so a message carrying only
        /// JoinCooltime reports false.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasResult) return false;
                if (HasGuildInfo) {
                    if (!GuildInfo.IsInitialized) return false;
                }
                foreach (global::AC.S_GUILD_MEMBER element in MemberListList) {
                    if (!element.IsInitialized) return false;
                }
                return true;
            }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
            // Fills the size cache before any bytes go out, so the cached size is current for this
            // write.
            CalcSerializedSize();
            string[] field_names = _pGUILDJOINACKFieldNames;
            if (hasResult) {
                // field_names[3] is "Result" because the names array is sorted by name; the
                // numeric field 1 is what goes on the wire.
                output.WriteEnum(1, field_names[3], (int) Result, Result);
            }
            if (hasGuildInfo) {
                output.WriteMessage(2, field_names[0], GuildInfo);
            }
            if (memberList_.Count > 0) {
                output.WriteMessageArray(3, field_names[2], memberList_);
            }
            if (hasJoinCooltime) {
                output.WriteUInt32(4, field_names[1], JoinCooltime);
            }
        }
        
        /// <summary>
        /// -1 means not yet computed; a real size is never negative, and an empty message has size
        /// 0. The property setters reset the cache.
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
        /// Sums the encoded size of each present field, counting each member entry separately, and
        /// stores the total in the cache. Example: only Result = RC_JOIN_COOLTIME (7) gives one tag
        /// byte plus one varint byte = 2; adding JoinCooltime = 300 adds one tag byte plus two
        /// varint bytes, total 5.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (hasResult) {
                size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
            }
            if (hasGuildInfo) {
                size += pb::CodedOutputStream.ComputeMessageSize(2, GuildInfo);
            }
            foreach (global::AC.S_GUILD_MEMBER element in MemberListList) {
                size += pb::CodedOutputStream.ComputeMessageSize(3, element);
            }
            if (hasJoinCooltime) {
                size += pb::CodedOutputStream.ComputeUInt32Size(4, JoinCooltime);
            }
            memoizedSerializedSize = size;
            return size;
        }
        /// <summary>
        /// XOR makes the hash independent of member order, and two equal members cancel each other
        /// out. Equals compares order strictly, so equal messages still always get equal hashes.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasResult) hash ^= result_.GetHashCode();
            if (hasGuildInfo) hash ^= guildInfo_.GetHashCode();
            foreach(global::AC.S_GUILD_MEMBER i in memberList_)
                hash ^= i.GetHashCode();
            if (hasJoinCooltime) hash ^= joinCooltime_.GetHashCode();
            return hash;
        }
        
        /// <summary>
        /// Compares presence and value field by field. Member lists must match position by
        /// position, so the same members in a different order are unequal.
        /// </summary>
        public override bool Equals(object obj) {
            global::AC.P_GUILD_JOIN_ACK other = obj as global::AC.P_GUILD_JOIN_ACK;
            if (other == null) return false;
            if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
            if (hasGuildInfo != other.hasGuildInfo || (hasGuildInfo && !guildInfo_.Equals(other.guildInfo_))) return false;
            if(memberList_.Count != other.memberList_.Count) return false;
            for(int ix=0; ix < memberList_.Count; ix++)
                if(!memberList_[ix].Equals(other.memberList_[ix])) return false;
            if (hasJoinCooltime != other.hasJoinCooltime || (hasJoinCooltime && !joinCooltime_.Equals(other.joinCooltime_))) return false;
            
            return true;
        }
        
        /// <summary>
        /// Prints the fields in field-number order; absent optional fields are passed with their
        /// has-flag so the printer can skip them.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("Result", hasResult, result_, writer);
            PrintField("GuildInfo", hasGuildInfo, guildInfo_, writer);
            PrintField("MemberList", memberList_, writer);
            PrintField("JoinCooltime", hasJoinCooltime, joinCooltime_, writer);
        }
        #region MessageLite methods
        /// <summary>
        /// Each ParseFrom overload creates a fresh Builder, merges the whole input into it and
        /// returns BuildParsed's result. The registry overloads pass the registry on to the merge.
        /// </summary>
        public static P_GUILD_JOIN_ACK ParseFrom(pb::ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_GUILD_JOIN_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_GUILD_JOIN_ACK ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static P_GUILD_JOIN_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static P_GUILD_JOIN_ACK ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_GUILD_JOIN_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads one length-prefixed message, so several messages can follow each other in one
        /// stream.
        /// </summary>
        public static P_GUILD_JOIN_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static P_GUILD_JOIN_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static P_GUILD_JOIN_ACK ParseFrom(pb::ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static P_GUILD_JOIN_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        #endregion
        /// <summary>
        /// Freezes the member list.
        /// </summary>
        private P_GUILD_JOIN_ACK MakeReadOnly() {
            memberList_.MakeReadOnly();
            return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(global::AC.P_GUILD_JOIN_ACK prototype) {
            return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_JOIN_ACK, Builder> {
            /// <summary>
            /// True while result may be shared (the default instance, a prototype or an already
            /// built message), so it must be copied before any write.
            /// </summary>
            bool resultIsReadOnly;
            P_GUILD_JOIN_ACK result;
            public Builder() {
                result = P_GUILD_JOIN_ACK.DefaultInstance;
                resultIsReadOnly = true;
            }
            /// <summary>
            /// Shares the prototype without copying; the first change makes a private copy through
            /// PrepareBuilder.
            /// </summary>
            internal Builder(P_GUILD_JOIN_ACK cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            
            protected override Builder ThisBuilder {
                get { return this; }
            }
            
            /// <summary>
            /// Copy-on-write step that every mutator calls first. The flag is cleared before
            /// MergeFrom(original), so the PrepareBuilder call inside MergeFrom sees a writable
            /// result and does not copy again. If original is the default instance, MergeFrom
            /// returns at once and the fresh empty instance stays.
            /// </summary>
            private P_GUILD_JOIN_ACK PrepareBuilder() {
                if (resultIsReadOnly) {
                    P_GUILD_JOIN_ACK original = result;
                    result = new P_GUILD_JOIN_ACK();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            public override bool IsInitialized { 
                get { return result.IsInitialized; } 
            }
            
            /// <summary>
            /// Any base-class access to the message being built forces the private copy.
            /// </summary>
            protected override P_GUILD_JOIN_ACK MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }
            
            /// <summary>
            /// Does not empty the current instance in place; it swaps back to the shared default,
            /// so a message already returned by BuildPartial keeps its data.
            /// </summary>
            public override Builder Clear() {
                result = P_GUILD_JOIN_ACK.DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            
            /// <summary>
            /// A read-only result can be shared by both builders. A writable one is copied through
            /// MergeFrom so later edits to either builder do not reach the other.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result); 
                }
            }
            
            public override global::AC.P_GUILD_JOIN_ACK DefaultInstanceForType {
                get { return global::AC.P_GUILD_JOIN_ACK.DefaultInstance; }
            }
            
            /// <summary>
            /// Does not check IsInitialized. It marks the result read-only so the next change
            /// copies instead of altering the returned message, and a second call with no changes
            /// in between returns the same instance.
            /// </summary>
            public override global::AC.P_GUILD_JOIN_ACK BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            /// <summary>
            /// Other lite message types fall through to the base class merge.
            /// </summary>
            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is P_GUILD_JOIN_ACK) {
                    return MergeFrom((P_GUILD_JOIN_ACK) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            /// <summary>
            /// Fields present in other overwrite Result and JoinCooltime, GuildInfo is merged field
            /// by field, and member entries are appended with duplicates kept. Merging the default
            /// instance returns before PrepareBuilder, so it does not even copy.
            /// </summary>
            public override Builder MergeFrom(P_GUILD_JOIN_ACK other) {
                if (other == global::AC.P_GUILD_JOIN_ACK.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasResult) {
                    Result = other.Result;
                }
                if (other.HasGuildInfo) {
                    MergeGuildInfo(other.GuildInfo);
                }
                if (other.memberList_.Count != 0) {
                    result.memberList_.Add(other.memberList_);
                }
                if (other.HasJoinCooltime) {
                    JoinCooltime = other.JoinCooltime;
                }
                return this;
            }
            
            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }
            
            /// <summary>
            /// Reads until ReadTag reports no more input or an end-group tag is met, handling
            /// fields in any order and any number of times.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // Tag 0 with a name comes from name-keyed input. The name is mapped to its
                    // numeric tag through the sorted names array, and an unknown name is handed to
                    // ParseUnknownField and skipped.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_pGUILDJOINACKFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _pGUILDJOINACKFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // A numeric tag of 0 is never a valid field.
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message when it is read inside a group;
                            // any other unknown tag is passed to ParseUnknownField.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 8: {
                            object unknown;
                            // hasResult is set only when ReadEnum reports success; otherwise the
                            // flag keeps its earlier state.
                            if(input.ReadEnum(ref result.result_, out unknown)) {
                                result.hasResult = true;
                            }
                            break;
                        }
                        case 18: {
                            // A GuildInfo field that appears more than once merges into the value
                            // already read instead of replacing it.
                            global::AC.S_GUILD_INFO.Builder subBuilder = global::AC.S_GUILD_INFO.CreateBuilder();
                            if (result.hasGuildInfo) {
                                subBuilder.MergeFrom(GuildInfo);
                            }
                            input.ReadMessage(subBuilder, extensionRegistry);
                            // GuildInfo here is the Builder's property, so this assignment goes
                            // through SetGuildInfo.
                            GuildInfo = subBuilder.BuildPartial();
                            break;
                        }
                        case 26: {
                            // Appends the entries read here to the existing list, using the
                            // default instance as the prototype for each entry.
                            input.ReadMessageArray(tag, field_name, result.memberList_, global::AC.S_GUILD_MEMBER.DefaultInstance, extensionRegistry);
                            break;
                        }
                        case 32: {
                            // The flag takes whatever ReadUInt32 reports.
                            result.hasJoinCooltime = input.ReadUInt32(ref result.joinCooltime_);
                            break;
                        }
                    }
                }
                
                return this;
            }
            
            
            /// <summary>
            /// Builder getters read result directly and never copy; only the setters and clear
            /// methods call PrepareBuilder.
            /// </summary>
            public bool HasResult {
                get { return result.hasResult; }
            }
            public global::AC.P_GUILD_JOIN_ACK.Types.EResultCode Result {
                get { return result.Result; }
                set { SetResult(value); }
            }
            public Builder SetResult(global::AC.P_GUILD_JOIN_ACK.Types.EResultCode value) {
                PrepareBuilder();
                result.hasResult = true;
                result.result_ = value;
                return this;
            }
            public Builder ClearResult() {
                PrepareBuilder();
                result.hasResult = false;
                // Restores 0 so a cleared Result reads as RC_SUCCESS.
                result.result_ = global::AC.P_GUILD_JOIN_ACK.Types.EResultCode.RC_SUCCESS;
                return this;
            }
            
            public bool HasGuildInfo {
                get { return result.hasGuildInfo; }
            }
            public global::AC.S_GUILD_INFO GuildInfo {
                get { return result.GuildInfo; }
                set { SetGuildInfo(value); }
            }
            public Builder SetGuildInfo(global::AC.S_GUILD_INFO value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasGuildInfo = true;
                result.guildInfo_ = value;
                return this;
            }
            /// <summary>
            /// Builds the given builder now, so later changes to that builder do not reach this
            /// message.
            /// </summary>
            public Builder SetGuildInfo(global::AC.S_GUILD_INFO.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasGuildInfo = true;
                result.guildInfo_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// If a non-default value is already set, the two are merged field by field; otherwise
            /// the given value is stored as is. In both cases hasGuildInfo ends up true.
            /// </summary>
            public Builder MergeGuildInfo(global::AC.S_GUILD_INFO value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasGuildInfo &&
                    result.guildInfo_ != global::AC.S_GUILD_INFO.DefaultInstance) {
                    result.guildInfo_ = global::AC.S_GUILD_INFO.CreateBuilder(result.guildInfo_).MergeFrom(value).BuildPartial();
                } else {
                    result.guildInfo_ = value;
                }
                result.hasGuildInfo = true;
                return this;
            }
            public Builder ClearGuildInfo() {
                PrepareBuilder();
                result.hasGuildInfo = false;
                // With null stored, the message getter falls back to S_GUILD_INFO's default
                // instance.
                result.guildInfo_ = null;
                return this;
            }
            
            /// <summary>
            /// Calls PrepareBuilder first, so the list returned is this builder's own writable
            /// list, and edits made through it change this builder.
            /// </summary>
            public pbc::IPopsicleList<global::AC.S_GUILD_MEMBER> MemberListList {
                get { return PrepareBuilder().memberList_; }
            }
            public int MemberListCount {
                get { return result.MemberListCount; }
            }
            public global::AC.S_GUILD_MEMBER GetMemberList(int index) {
                return result.GetMemberList(index);
            }
            /// <summary>
            /// Replaces an existing entry; the index must already exist in the list.
            /// </summary>
            public Builder SetMemberList(int index, global::AC.S_GUILD_MEMBER value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.memberList_[index] = value;
                return this;
            }
            public Builder SetMemberList(int index, global::AC.S_GUILD_MEMBER.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.memberList_[index] = builderForValue.Build();
                return this;
            }
            public Builder AddMemberList(global::AC.S_GUILD_MEMBER value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.memberList_.Add(value);
                return this;
            }
            public Builder AddMemberList(global::AC.S_GUILD_MEMBER.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.memberList_.Add(builderForValue.Build());
                return this;
            }
            /// <summary>
            /// Appends each value in enumeration order after the current entries.
            /// </summary>
            public Builder AddRangeMemberList(scg::IEnumerable<global::AC.S_GUILD_MEMBER> values) {
                PrepareBuilder();
                result.memberList_.Add(values);
                return this;
            }
            /// <summary>
            /// Empties the list; the cleared field is then omitted when written.
            /// </summary>
            public Builder ClearMemberList() {
                PrepareBuilder();
                result.memberList_.Clear();
                return this;
            }
            
            public bool HasJoinCooltime {
                get { return result.hasJoinCooltime; }
            }
            [global::System.CLSCompliantAttribute(false)]
            public uint JoinCooltime {
                get { return result.JoinCooltime; }
                set { SetJoinCooltime(value); }
            }
            [global::System.CLSCompliantAttribute(false)]
            public Builder SetJoinCooltime(uint value) {
                PrepareBuilder();
                result.hasJoinCooltime = true;
                result.joinCooltime_ = value;
                return this;
            }
            public Builder ClearJoinCooltime() {
                PrepareBuilder();
                result.hasJoinCooltime = false;
                // A cleared JoinCooltime reads as 0 and is not written.
                result.joinCooltime_ = 0;
                return this;
            }
        }
        /// <summary>
        /// Reading Protocol.Descriptor makes that type's static initializer run before this type is
        /// used; the comparison result is discarded.
        /// </summary>
        static P_GUILD_JOIN_ACK() {
            object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
    }
    
}
