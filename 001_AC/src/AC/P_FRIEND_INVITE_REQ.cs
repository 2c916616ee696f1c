/*
 * Holds a friend-invite request with two unsigned ids (Guid, FriendGuid) and a nickname, and moves
 * it to and from the protocol-buffer wire format. Each field has a presence flag, so a field set
 * to 0 or an empty string still counts as present. A Builder fills the fields, or reads them from
 * a stream, on a private copy of a message, and Build hands out that message as finished. Parsing,
 * equality, hashing and size all look only at fields whose flag is set. A message only counts as
 * initialized when all three fields are present.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
	#region Messages

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class P_FRIEND_INVITE_REQ : pb::GeneratedMessageLite<P_FRIEND_INVITE_REQ, P_FRIEND_INVITE_REQ.Builder> {
		/// <summary>
		/// Shared empty message that new builders start from; the setters refuse to change it.
		/// </summary>
		private static readonly P_FRIEND_INVITE_REQ defaultInstance = new P_FRIEND_INVITE_REQ().MakeReadOnly();

		private P_FRIEND_INVITE_REQ() { }

		/// <summary>
		/// Kept in ordinal (alphabetical) order so the name lookup in MergeFrom can binary-search
		/// it; the tag array beside it is matched by position.
		/// </summary>
		private static readonly string[] _pFRIENDINVITEREQFieldNames = new string[] { "FriendGuid", "FriendNick", "Guid" };
		/// <summary>
		/// Tag is field number shifted left three bits plus wire type: Guid 1&lt;&lt;3|0 = 8,
		/// FriendGuid 2&lt;&lt;3|0 = 16, FriendNick 3&lt;&lt;3|2 = 26 (length-delimited).
		/// </summary>
		private static readonly uint[] _pFRIENDINVITEREQFieldTags = new uint[] { 16, 26, 8 };

		static P_FRIEND_INVITE_REQ() {
			// Touching a static member of AC.Protocol makes the runtime run that class's static
			// initialization before this type is used.
			object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
		}

		public const int GuidFieldNumber = 1;
		private bool hasGuid;
		private uint guid_;

		public const int FriendGuidFieldNumber = 2;
		private bool hasFriendGuid;
		private uint friendGuid_;

		public const int FriendNickFieldNumber = 3;
		private bool hasFriendNick;
		private string friendNick_ = string.Empty;

		/// <summary>
		/// -1 means not yet computed; every message setter puts it back to -1 so the next
		/// SerializedSize recounts.
		/// </summary>
		private int memoizedSerializedSize = -1;

		public static P_FRIEND_INVITE_REQ DefaultInstance {
			get { return defaultInstance; }
		}

		public override P_FRIEND_INVITE_REQ DefaultInstanceForType {
			get { return DefaultInstance; }
		}

		protected override P_FRIEND_INVITE_REQ ThisMessage {
			get { return this; }
		}

		public bool HasGuid {
			get { return hasGuid; }
		}
		[global::System.CLSCompliant(false)]
		public uint Guid {
			get { return guid_; }
			// Guards the shared default instance, then marks the field present and drops the
			// cached size.
			set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
		}

		public bool HasFriendGuid {
			get { return hasFriendGuid; }
		}
		[global::System.CLSCompliant(false)]
		public uint FriendGuid {
			get { return friendGuid_; }
			set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); friendGuid_ = value; hasFriendGuid = true; memoizedSerializedSize = -1; }
		}

		public bool HasFriendNick {
			get { return hasFriendNick; }
		}
		public string FriendNick {
			get { return friendNick_; }
			// A null nickname is rejected before anything is stored, so friendNick_ is never null.
			set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); friendNick_ = value; hasFriendNick = true; memoizedSerializedSize = -1; }
		}

		public override bool IsInitialized {
			get {
				if (!hasGuid) return false;
				if (!hasFriendGuid) return false;
				if (!hasFriendNick) return false;
				return true;
			}
		}
		
		/// <summary>
		/// Fields go out in field-number order; field_names is indexed by its sorted position, so
		/// Guid uses index 2 and FriendNick index 1.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) {
			int size = SerializedSize;
			string[] field_names = _pFRIENDINVITEREQFieldNames;
			if (hasGuid) {
				output.WriteUInt32(1, field_names[2], Guid);
			}
			if (hasFriendGuid) {
				output.WriteUInt32(2, field_names[0], FriendGuid);
			}
			if (hasFriendNick) {
				output.WriteString(3, field_names[1], FriendNick);
			}
		}

		public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

		/// <summary>
		/// Adds one entry per present field; for example Guid = 5 costs 2 bytes (tag byte plus one
		/// varint byte), and FriendNick "abc" costs 5 (tag, length byte, three characters).
		/// </summary>
		private int CalcSerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (hasGuid) {
				size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
			}
			if (hasFriendGuid) {
				size += pb::CodedOutputStream.ComputeUInt32Size(2, FriendGuid);
			}
			if (hasFriendNick) {
				size += pb::CodedOutputStream.ComputeStringSize(3, FriendNick);
			}
			memoizedSerializedSize = size;
			return size;
		}
		
		/// <summary>
		/// Starts from the type's hash and XORs in only the present fields, so two messages that
		/// Equals calls equal hash the same.
		/// </summary>
		public override int GetHashCode() {
			int hash = GetType().GetHashCode();
			if (hasGuid) hash ^= guid_.GetHashCode();
			if (hasFriendGuid) hash ^= friendGuid_.GetHashCode();
			if (hasFriendNick) hash ^= friendNick_.GetHashCode();
			return hash;
		}
		
		public override bool Equals(object obj) {
      P_FRIEND_INVITE_REQ other = obj as P_FRIEND_INVITE_REQ;
      if (other == null) return false;

			// Fields differ if one side has the value and the other lacks it, or if both have it
			// with different values; absent fields are not compared.
			if (hasGuid != other.hasGuid || hasGuid && !guid_.Equals(other.guid_)) return false;
			if (hasFriendGuid != other.hasFriendGuid || hasFriendGuid && !friendGuid_.Equals(other.friendGuid_)) return false;
			if (hasFriendNick != other.hasFriendNick || hasFriendNick && !friendNick_.Equals(other.friendNick_)) return false;
			return true;
		}
		
		public override void PrintTo(global::System.IO.TextWriter writer) {
			PrintField("Guid", hasGuid, guid_, writer);
			PrintField("FriendGuid", hasFriendGuid, friendGuid_, writer);
			PrintField("FriendNick", hasFriendNick, friendNick_, writer);
		}

		public static P_FRIEND_INVITE_REQ ParseFrom(pb::ByteString data) {
			// Every ParseFrom overload fills a fresh builder from the input and ends with
			// BuildParsed.
			return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
		}
		public static P_FRIEND_INVITE_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}
		public static P_FRIEND_INVITE_REQ ParseFrom(byte[] data) {
			return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
		}
		public static P_FRIEND_INVITE_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}
		public static P_FRIEND_INVITE_REQ ParseFrom(global::System.IO.Stream input) {
			return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
		}
		public static P_FRIEND_INVITE_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}
		public static P_FRIEND_INVITE_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
			return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
		}
		public static P_FRIEND_INVITE_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
		}
		public static P_FRIEND_INVITE_REQ ParseFrom(pb::ICodedInputStream input) {
			return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
		}
		public static P_FRIEND_INVITE_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}
		/// <summary>
		/// Returns the same instance; the Builder's resultIsReadOnly flag is what stops further
		/// edits through that builder.
		/// </summary>
		private P_FRIEND_INVITE_REQ MakeReadOnly() {
			return this;
		}

		public static Builder CreateBuilder() { return new Builder(); }
		public override Builder ToBuilder() { return CreateBuilder(this); }
		public override Builder CreateBuilderForType() { return new Builder(); }
		public static Builder CreateBuilder(P_FRIEND_INVITE_REQ prototype) {
			return new Builder(prototype);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public sealed class Builder : pb::GeneratedBuilderLite<P_FRIEND_INVITE_REQ, Builder> {
			/// <summary>
			/// When true, result may be shared with other code, such as the default instance or a
			/// built message, and must be copied before any write.
			/// </summary>
			private bool resultIsReadOnly;
			private P_FRIEND_INVITE_REQ result;

			public Builder() {
				result = DefaultInstance;
				resultIsReadOnly = true;
			}
			internal Builder(P_FRIEND_INVITE_REQ cloneFrom) {
				result = cloneFrom;
				resultIsReadOnly = true;
			}

			protected override Builder ThisBuilder {
				get { return this; }
			}

			/// <summary>
			/// Copy-on-write step: makes a fresh message and copies the shared one into it. The
			/// flag is cleared before MergeFrom, so the PrepareBuilder call inside MergeFrom
			/// returns at once instead of copying again.
			/// </summary>
			private P_FRIEND_INVITE_REQ PrepareBuilder() {
				if (resultIsReadOnly) {
					P_FRIEND_INVITE_REQ original = result;
					result = new P_FRIEND_INVITE_REQ();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
      
			public override bool IsInitialized {
				get { return result.IsInitialized; }
			}

			protected override P_FRIEND_INVITE_REQ MessageBeingBuilt {
				get { return PrepareBuilder(); }
			}

			/// <summary>
			/// Goes back to sharing the default instance rather than clearing fields one by one.
			/// </summary>
			public override Builder Clear() {
				result = DefaultInstance;
				resultIsReadOnly = true;
				return this;
			}

			/// <summary>
			/// A shared result can be shared again by the clone; a private one is copied so the two
			/// builders do not edit the same message.
			/// </summary>
			public override Builder Clone() {
				if (resultIsReadOnly) {
					return new Builder(result);
				} else {
					return new Builder().MergeFrom(result);
				}
			}

			public override P_FRIEND_INVITE_REQ DefaultInstanceForType {
				get { return global::AC.P_FRIEND_INVITE_REQ.DefaultInstance; }
			}

			/// <summary>
			/// Marks the result shared, so later setter calls on this builder copy it first and
			/// leave the returned message untouched.
			/// </summary>
			public override P_FRIEND_INVITE_REQ BuildPartial() {
				if (resultIsReadOnly) {
					return result;
				}
				resultIsReadOnly = true;
				return result.MakeReadOnly();
			}

			public override Builder MergeFrom(pb::IMessageLite other) {
				if (other is P_FRIEND_INVITE_REQ) {
					return MergeFrom((P_FRIEND_INVITE_REQ) other);
				} else {
					base.MergeFrom(other);
					return this;
				}
			}

			public override Builder MergeFrom(P_FRIEND_INVITE_REQ other) {
				// Merging the default instance changes nothing, so it returns without making a
				// copy.
				if (other == global::AC.P_FRIEND_INVITE_REQ.DefaultInstance) return this;
				PrepareBuilder();
				// Only fields present in other overwrite this builder's values; absent ones are
				// left as they are.
				if (other.HasGuid) {
					Guid = other.Guid;
				}
				if (other.HasFriendGuid) {
					FriendGuid = other.FriendGuid;
				}
				if (other.HasFriendNick) {
					FriendNick = other.FriendNick;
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
				// ReadTag returns false when the input ends. It may give a field name instead of a
				// numeric tag (tag 0).
				while (input.ReadTag(out tag, out field_name)) {
				
					// A known name is turned into its tag; for example "FriendNick" is found at
					// index 1 and becomes tag 26. An unknown name is passed to ParseUnknownField
					// and skipped.
					if(tag == 0 && field_name != null) {
						int field_ordinal = global::System.Array.BinarySearch(_pFRIENDINVITEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
						if(field_ordinal >= 0)
							tag = _pFRIENDINVITEREQFieldTags[field_ordinal];
						else {
							ParseUnknownField(input, extensionRegistry, tag, field_name);
							continue;
						}
					}
					switch (tag) {
						case 0: {
							// Tag 0 without a matching name cannot be a valid field.
							throw pb::InvalidProtocolBufferException.InvalidTag();
						}
						default: {
							// An end-group tag means this message was nested in a group, so
							// reading stops and control goes back to the caller.
							if (pb::WireFormat.IsEndGroupTag(tag)) {
								return this;
							}
							ParseUnknownField(input, extensionRegistry, tag, field_name);
							break;
						}
						case 8: {
							// Writes straight into result, which PrepareBuilder has already made
							// private; the presence flag takes the value that ReadUInt32 returns.
							result.hasGuid = input.ReadUInt32(ref result.guid_);
							break;
						}
						case 16: {
							result.hasFriendGuid = input.ReadUInt32(ref result.friendGuid_);
							break;
						}
						case 26: {
							result.hasFriendNick = input.ReadString(ref result.friendNick_);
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
				// Builder setters write result's fields directly after the copy-on-write step and
				// do not go through the message's guarded setters.
				result.hasGuid = true;
				result.guid_ = value;
				return this;
			}
			public Builder ClearGuid() {
				PrepareBuilder();
				result.hasGuid = false;
				// Clearing also resets the value, so a later read of Guid gives 0 and not the old
				// number.
				result.guid_ = 0;
				return this;
			}

			public bool HasFriendGuid {
				get { return result.hasFriendGuid; }
			}
			[global::System.CLSCompliant(false)]
			public uint FriendGuid {
				get { return result.FriendGuid; }
				set { SetFriendGuid(value); }
			}
			[global::System.CLSCompliant(false)]
			public Builder SetFriendGuid(uint value) {
				PrepareBuilder();
				result.hasFriendGuid = true;
				result.friendGuid_ = value;
				return this;
			}
			public Builder ClearFriendGuid() {
				PrepareBuilder();
				result.hasFriendGuid = false;
				result.friendGuid_ = 0;
				return this;
			}

			public bool HasFriendNick {
				get { return result.hasFriendNick; }
			}
			public string FriendNick {
				get { return result.FriendNick; }
				set { SetFriendNick(value); }
			}
			public Builder SetFriendNick(string value) {
				// Checked before PrepareBuilder, so a null value throws without forcing a copy of
				// a shared message.
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasFriendNick = true;
				result.friendNick_ = value;
				return this;
			}
			public Builder ClearFriendNick() {
				PrepareBuilder();
				result.hasFriendNick = false;
				// Reset to empty, not null, which keeps the never-null rule for friendNick_.
				result.friendNick_ = string.Empty;
				return this;
			}
		}
	}
	
	#endregion
	
}
