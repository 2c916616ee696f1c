/*
 * Defines a request message with five fields (a 32-bit Guid, two 64-bit serials, a Nick string and
 * a 32-bit EvolutionStoneId) and the builder that creates and parses it, on the
 * Google.ProtocolBuffers lite runtime. Messages are made through Builder, which shares an existing
 * message until the first change and then works on a private copy. BuildPartial hands that copy
 * out and marks it shared again. The static ParseFrom overloads create a builder, merge input
 * bytes into it and build the result. WriteTo and SerializedSize emit and measure only fields
 * whose presence flag is set, in field-number order.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
	
	
	/// <summary>
	/// Each field keeps a value plus a has-flag, and the flag, not the value, decides whether the
	/// field is written, sized, hashed, compared or counted as set; a field set to 0 still counts
	/// as present.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class P_CHARACTER_EVOLUTION_REQ : pb::GeneratedMessageLite<P_CHARACTER_EVOLUTION_REQ, P_CHARACTER_EVOLUTION_REQ.Builder> {
		private P_CHARACTER_EVOLUTION_REQ() {}
		
		/// <summary>
		/// Shared empty instance that every new Builder starts from; the message setters throw
		/// InvalidOperationException when called on it, so its fields stay unset.
		/// </summary>
		private static readonly P_CHARACTER_EVOLUTION_REQ defaultInstance = new P_CHARACTER_EVOLUTION_REQ().MakeReadOnly();
		/// <summary>
		/// Kept in ordinal sort order because MergeFrom finds names with Array.BinarySearch; a name
		/// added out of order would not be found.
		/// </summary>
		private static readonly string[] _pCHARACTEREVOLUTIONREQFieldNames = new string[] { "CharSerial", "EvolutionStoneId", "Guid", "Nick", "SubCharSerial" };
		/// <summary>
		/// Parallel to the names array, index for index. Each tag is field number times 8 plus wire
		/// type, e.g. Guid is field 1 varint giving 8, and Nick is field 4 length-delimited giving
		/// 4*8+2 = 34.
		/// </summary>
		private static readonly uint[] _pCHARACTEREVOLUTIONREQFieldTags = new uint[] { 16, 40, 8, 34, 24 };
		
		public static P_CHARACTER_EVOLUTION_REQ DefaultInstance {
			get { return defaultInstance; }
		}
		
		public override P_CHARACTER_EVOLUTION_REQ DefaultInstanceForType {
			get { return DefaultInstance; }
		}
		
		protected override P_CHARACTER_EVOLUTION_REQ ThisMessage {
			get { return this; }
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
			// Besides storing the value, the setter marks the field present and drops the cached
			// size so the next SerializedSize recomputes it.
			set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasGuid = true; guid_ = value; memoizedSerializedSize = -1; }
		}
		
		public const int CharSerialFieldNumber = 2;
		private bool hasCharSerial;
		private ulong charSerial_;
		public bool HasCharSerial {
			get { return hasCharSerial; }
		}
		[global::System.CLSCompliant(false)]
		public ulong CharSerial {
			get { return charSerial_; }
			set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasCharSerial = true; charSerial_ = value; memoizedSerializedSize = -1; }
		}
		
		public const int SubCharSerialFieldNumber = 3;
		private bool hasSubCharSerial;
		private ulong subCharSerial_;
		public bool HasSubCharSerial {
			get { return hasSubCharSerial; }
		}
		[global::System.CLSCompliant(false)]
		public ulong SubCharSerial {
			get { return subCharSerial_; }
			set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasSubCharSerial = true; subCharSerial_ = value; memoizedSerializedSize = -1; }
		}
		
		public const int NickFieldNumber = 4;
		private bool hasNick;
		/// <summary>
		/// Starts as the empty string so the getter never yields null for an unset Nick; the setter
		/// rejects null.
		/// </summary>
		private string nick_ = "";
		public bool HasNick {
			get { return hasNick; }
		}
		public string Nick {
			get { return nick_; }
			set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); hasNick = true; nick_ = value; memoizedSerializedSize = -1; }
		}
		
		public const int EvolutionStoneIdFieldNumber = 5;
		private bool hasEvolutionStoneId;
		private uint evolutionStoneId_;
		public bool HasEvolutionStoneId {
			get { return hasEvolutionStoneId; }
		}
		[global::System.CLSCompliant(false)]
		public uint EvolutionStoneId {
			get { return evolutionStoneId_; }
			set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasEvolutionStoneId = true; evolutionStoneId_ = value; memoizedSerializedSize = -1; }
		}
		
		/// <summary>
		/// True only when all five fields are present. Clearing any one through the builder turns
		/// this false.
		/// </summary>
		public override bool IsInitialized {
			get {
				if (!hasGuid) return false;
				if (!hasCharSerial) return false;
				if (!hasSubCharSerial) return false;
				if (!hasNick) return false;
				if (!hasEvolutionStoneId) return false;
				return true;
			}
		}
		
		public override void WriteTo(pb::ICodedOutputStream output) {
			int size = SerializedSize;
			// The names array is sorted by name, so indexes differ from field numbers: Guid is
			// index 2, CharSerial 0, SubCharSerial 4, Nick 3, EvolutionStoneId 1.
			string[] field_names = _pCHARACTEREVOLUTIONREQFieldNames;
			if (hasGuid) {
				output.WriteUInt32(1, field_names[2], Guid);
			}
			if (hasCharSerial) {
				output.WriteUInt64(2, field_names[0], CharSerial);
			}
			if (hasSubCharSerial) {
				output.WriteUInt64(3, field_names[4], SubCharSerial);
			}
			if (hasNick) {
				output.WriteString(4, field_names[3], Nick);
			}
			if (hasEvolutionStoneId) {
				output.WriteUInt32(5, field_names[1], EvolutionStoneId);
			}
		}
		
		/// <summary>
		/// -1 means not yet computed. The public setters on the message reset the cached value
		/// to -1, so it is recomputed after a change.
		/// </summary>
		private int memoizedSerializedSize = -1;
		/// <summary>
		/// Returns the cached size when there is one and otherwise computes and stores it.
		/// </summary>
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				
				return CalcSerializedSize();
			}
		}
		
		/// <summary>
		/// Adds the tag-plus-value size of each present field. Example: only Guid set to 5 gives 1
		/// byte for tag 8 plus 1 varint byte, so 2; with nothing set the result is 0.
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
			if (hasSubCharSerial) {
				size += pb::CodedOutputStream.ComputeUInt64Size(3, SubCharSerial);
			}
			if (hasNick) {
				size += pb::CodedOutputStream.ComputeStringSize(4, Nick);
			}
			if (hasEvolutionStoneId) {
				size += pb::CodedOutputStream.ComputeUInt32Size(5, EvolutionStoneId);
			}
			memoizedSerializedSize = size;
			return size;
		}
		
		/// <summary>
		/// Starts from the type's hash and XORs in each present field, so fields that are unset
		/// leave the hash unchanged.
		/// </summary>
		public override int GetHashCode() {
			int hash = GetType().GetHashCode();
			if (hasGuid) hash ^= guid_.GetHashCode();
			if (hasCharSerial) hash ^= charSerial_.GetHashCode();
			if (hasSubCharSerial) hash ^= subCharSerial_.GetHashCode();
			if (hasNick) hash ^= nick_.GetHashCode();
			if (hasEvolutionStoneId) hash ^= evolutionStoneId_.GetHashCode();
			return hash;
		}
		
		/// <summary>
		/// Fields match when both sides lack them, whatever value is stored, or when both have them
		/// with equal values; a presence mismatch alone makes the messages unequal.
		/// </summary>
		public override bool Equals(object obj) {
			P_CHARACTER_EVOLUTION_REQ other = obj as P_CHARACTER_EVOLUTION_REQ;
			if (other == null) return false;
			if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
			if (hasCharSerial != other.hasCharSerial || (hasCharSerial && !charSerial_.Equals(other.charSerial_))) return false;
			if (hasSubCharSerial != other.hasSubCharSerial || (hasSubCharSerial && !subCharSerial_.Equals(other.subCharSerial_))) return false;
			if (hasNick != other.hasNick || (hasNick && !nick_.Equals(other.nick_))) return false;
			if (hasEvolutionStoneId != other.hasEvolutionStoneId || (hasEvolutionStoneId && !evolutionStoneId_.Equals(other.evolutionStoneId_))) return false;
			return true;
		}
		
		/// <summary>
		/// Passes each field's presence flag to PrintField, in field-number order.
		/// </summary>
		public override void PrintTo(global::System.IO.TextWriter writer) {
			PrintField("Guid", hasGuid, guid_, writer);
			PrintField("CharSerial", hasCharSerial, charSerial_, writer);
			PrintField("SubCharSerial", hasSubCharSerial, subCharSerial_, writer);
			PrintField("Nick", hasNick, nick_, writer);
			PrintField("EvolutionStoneId", hasEvolutionStoneId, evolutionStoneId_, writer);
		}
		
		/// <summary>
		/// Every ParseFrom overload follows one path: a fresh builder, a merge of the input, then
		/// BuildParsed.
		/// </summary>
		public static P_CHARACTER_EVOLUTION_REQ ParseFrom(pb::ByteString data) {
			return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
		}
		public static P_CHARACTER_EVOLUTION_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}
		public static P_CHARACTER_EVOLUTION_REQ ParseFrom(byte[] data) {
			return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
		}
		public static P_CHARACTER_EVOLUTION_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}
		public static P_CHARACTER_EVOLUTION_REQ ParseFrom(global::System.IO.Stream input) {
			return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
		}
		public static P_CHARACTER_EVOLUTION_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}
		/// <summary>
		/// The delimited forms read a varint length prefix first, so several messages can follow
		/// one another in one stream.
		/// </summary>
		public static P_CHARACTER_EVOLUTION_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
			return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
		}
		public static P_CHARACTER_EVOLUTION_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
		}
		public static P_CHARACTER_EVOLUTION_REQ ParseFrom(pb::ICodedInputStream input) {
			return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
		}
		public static P_CHARACTER_EVOLUTION_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}

		/// <summary>
		/// Returns the same instance. Read-only state is tracked by the Builder's resultIsReadOnly
		/// flag, not by anything stored in the message.
		/// </summary>
		private P_CHARACTER_EVOLUTION_REQ MakeReadOnly() {
			return this;
		}
		
		public static Builder CreateBuilder() { return new Builder(); }
		/// <summary>
		/// The returned builder shares this message and copies it only when first changed.
		/// </summary>
		public override Builder ToBuilder() { return CreateBuilder(this); }
		public override Builder CreateBuilderForType() { return new Builder(); }
		public static Builder CreateBuilder(P_CHARACTER_EVOLUTION_REQ prototype) {
			return new Builder(prototype);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public sealed class Builder : pb::GeneratedBuilderLite<P_CHARACTER_EVOLUTION_REQ, Builder> {
			/// <summary>
			/// When true, result may be shared (the default instance, a prototype or an already
			/// built message) and must be copied before any change.
			/// </summary>
			private bool resultIsReadOnly;
			private P_CHARACTER_EVOLUTION_REQ result;
			
			public Builder() {
				result = DefaultInstance;
				resultIsReadOnly = true;
			}
			internal Builder(P_CHARACTER_EVOLUTION_REQ cloneFrom) {
				result = cloneFrom;
				resultIsReadOnly = true;
			}
			
			protected override Builder ThisBuilder {
				get { return this; }
			}
			
			/// <summary>
			/// Copy-on-write step: on first mutation it swaps the shared message for a new one and
			/// merges the old one's present fields into it. Every mutating builder method calls
			/// this first.
			/// </summary>
			private P_CHARACTER_EVOLUTION_REQ PrepareBuilder() {
				if (resultIsReadOnly) {
					P_CHARACTER_EVOLUTION_REQ original = result;
					result = new P_CHARACTER_EVOLUTION_REQ();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			
			public override bool IsInitialized {
				get { return result.IsInitialized; }
			}
			
			protected override P_CHARACTER_EVOLUTION_REQ MessageBeingBuilt {
				get { return PrepareBuilder(); }
			}
			
			/// <summary>
			/// Points back at the shared default without allocating; the next change makes a fresh
			/// copy.
			/// </summary>
			public override Builder Clear() {
				result = DefaultInstance;
				resultIsReadOnly = true;
				return this;
			}
			
			/// <summary>
			/// A read-only result can be shared by both builders; a private result is copied by
			/// merging, so the two builders never write into the same message.
			/// </summary>
			public override Builder Clone() {
				if (resultIsReadOnly) {
					return new Builder(result);
				} else {
					return new Builder().MergeFrom(result);
				}
			}
			
			public override P_CHARACTER_EVOLUTION_REQ DefaultInstanceForType {
				get { return global::AC.P_CHARACTER_EVOLUTION_REQ.DefaultInstance; }
			}
			
			/// <summary>
			/// Hands out result without checking IsInitialized and flags it as shared. Example:
			/// build, then SetGuid on the same builder copies first, so the built message keeps its
			/// old Guid.
			/// </summary>
			public override P_CHARACTER_EVOLUTION_REQ BuildPartial() {
				if (resultIsReadOnly) {
					return result;
				}
				resultIsReadOnly = true;
				return result.MakeReadOnly();
			}
			
			/// <summary>
			/// Messages of any other type go to the base merge.
			/// </summary>
			public override Builder MergeFrom(pb::IMessageLite other) {
				if (other is P_CHARACTER_EVOLUTION_REQ) {
					return MergeFrom((P_CHARACTER_EVOLUTION_REQ) other);
				} else {
					base.MergeFrom(other);
					return this;
				}
			}
			
			public override Builder MergeFrom(P_CHARACTER_EVOLUTION_REQ other) {
				// The default instance has no fields set, so there is nothing to merge. For other
				// messages each present field overwrites this builder's value, and absent ones
				// leave it as is.
				if (other == global::AC.P_CHARACTER_EVOLUTION_REQ.DefaultInstance) return this;
				PrepareBuilder();
				if (other.HasGuid) {
					Guid = other.Guid;
				}
				if (other.HasCharSerial) {
					CharSerial = other.CharSerial;
				}
				if (other.HasSubCharSerial) {
					SubCharSerial = other.SubCharSerial;
				}
				if (other.HasNick) {
					Nick = other.Nick;
				}
				if (other.HasEvolutionStoneId) {
					EvolutionStoneId = other.EvolutionStoneId;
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
				// Reads until the stream reports no more tags.
				while (input.ReadTag(out tag, out field_name)) {
					// A stream may report a field by name with tag 0; the name is mapped to its
					// tag, and unknown names are passed to ParseUnknownField.
					if(tag == 0 && field_name != null) {
						int field_ordinal = global::System.Array.BinarySearch(_pCHARACTEREVOLUTIONREQFieldNames, field_name, global::System.StringComparer.Ordinal);
						if(field_ordinal >= 0)
							tag = _pCHARACTEREVOLUTIONREQFieldTags[field_ordinal];
						else {
							ParseUnknownField(input, extensionRegistry, tag, field_name);
							continue;
						}
					}
					switch (tag) {
						// A zero tag left after name lookup is not a valid field, so parsing
						// fails.
						case 0: {
							throw pb::InvalidProtocolBufferException.InvalidTag();
						}
						default: {
							// An end-group tag stops this merge and returns control to the caller
							// reading the enclosing group.
							if (pb::WireFormat.IsEndGroupTag(tag)) {
								return this;
							}
							ParseUnknownField(input, extensionRegistry, tag, field_name);
							break;
						}
						case 8: {
							// Values are read straight into result's fields, so a tag that appears
							// twice keeps the later value.
							result.hasGuid = input.ReadUInt32(ref result.guid_);
							break;
						}
						case 16: {
							result.hasCharSerial = input.ReadUInt64(ref result.charSerial_);
							break;
						}
						case 24: {
							result.hasSubCharSerial = input.ReadUInt64(ref result.subCharSerial_);
							break;
						}
						case 34: {
							result.hasNick = input.ReadString(ref result.nick_);
							break;
						}
						case 40: {
							result.hasEvolutionStoneId = input.ReadUInt32(ref result.evolutionStoneId_);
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
			/// Resets the value to 0 and the flag to false, so the field is no longer written and
			/// IsInitialized turns false.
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
				result.charSerial_ = 0UL;
				return this;
			}
			
			public bool HasSubCharSerial {
				get { return result.hasSubCharSerial; }
			}
			[global::System.CLSCompliant(false)]
			public ulong SubCharSerial {
				get { return result.SubCharSerial; }
				set { SetSubCharSerial(value); }
			}
			[global::System.CLSCompliant(false)]
			public Builder SetSubCharSerial(ulong value) {
				PrepareBuilder();
				result.hasSubCharSerial = true;
				result.subCharSerial_ = value;
				return this;
			}
			public Builder ClearSubCharSerial() {
				PrepareBuilder();
				result.hasSubCharSerial = false;
				result.subCharSerial_ = 0UL;
				return this;
			}
			
			public bool HasNick {
				get { return result.hasNick; }
			}
			public string Nick {
				get { return result.Nick; }
				set { SetNick(value); }
			}
			public Builder SetNick(string value) {
				// The null check comes before PrepareBuilder, so a rejected value neither copies
				// nor changes the builder.
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.hasNick = true;
				result.nick_ = value;
				return this;
			}
			public Builder ClearNick() {
				PrepareBuilder();
				result.hasNick = false;
				result.nick_ = "";
				return this;
			}
			
			public bool HasEvolutionStoneId {
				get { return result.hasEvolutionStoneId; }
			}
			[global::System.CLSCompliant(false)]
			public uint EvolutionStoneId {
				get { return result.EvolutionStoneId; }
				set { SetEvolutionStoneId(value); }
			}
			[global::System.CLSCompliant(false)]
			public Builder SetEvolutionStoneId(uint value) {
				PrepareBuilder();
				result.hasEvolutionStoneId = true;
				result.evolutionStoneId_ = value;
				return this;
			}
			/// <summary>
			/// Like the other Clear methods, it resets to the type's zero value and drops the
			/// presence flag.
			/// </summary>
			public Builder ClearEvolutionStoneId() {
				PrepareBuilder();
				result.hasEvolutionStoneId = false;
				result.evolutionStoneId_ = 0;
				return this;
			}
		}
		/// <summary>
		/// Reading AC.Protocol.Descriptor runs that type's static initialization before this type
		/// is used. The comparison result itself is discarded.
		/// </summary>
		static P_CHARACTER_EVOLUTION_REQ() {
			object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
		}
	}
	
}
