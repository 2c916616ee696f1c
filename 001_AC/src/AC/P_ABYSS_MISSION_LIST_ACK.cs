/*
 * Defines an immutable protocol-buffers lite message that holds a repeated list of S_ABYSS_MISSION
 * entries and three optional unsigned Diff1Gem, Diff2Gem and Diff3Gem values, plus the nested
 * S_ABYSS_MISSION message with three required numbers, a repeated ulong list and a repeated
 * S_REWARD list. Each message has a Builder whose result starts as a shared read-only instance, is
 * copied on the first change and is frozen again by BuildPartial. The static ParseFrom overloads
 * create a Builder, merge wire data tag by tag and build the result. WriteTo and SerializedSize
 * emit and measure the same tags, and nested missions travel inside the outer message's field 1.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace AC {
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class P_ABYSS_MISSION_LIST_ACK : pb::GeneratedMessageLite<P_ABYSS_MISSION_LIST_ACK, P_ABYSS_MISSION_LIST_ACK.Builder> {
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static class Types {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public sealed class S_ABYSS_MISSION : pb::GeneratedMessageLite<S_ABYSS_MISSION, S_ABYSS_MISSION.Builder> {
				public const int EntryNoFieldNumber = 1;
				public const int MissionIdFieldNumber = 2;
				public const int EndTimeFieldNumber = 3;
				public const int CharSerialListFieldNumber = 4;
				public const int AbyssRewardListFieldNumber = 5;
				/// <summary>
				/// Shared empty instance with frozen lists. The scalar setters throw on it, and
				/// Builder.MergeFrom returns at once when handed it, because it adds nothing.
				/// </summary>
				private static readonly S_ABYSS_MISSION defaultInstance = new S_ABYSS_MISSION().MakeReadOnly();
				/// <summary>
				/// Kept in ordinal order so the Array.BinarySearch in MergeFrom can find a name.
				/// Each index lines up with _sABYSSMISSIONFieldTags, and WriteTo picks names by
				/// these indexes, so reordering one array means changing all three places.
				/// </summary>
				private static readonly string[] _sABYSSMISSIONFieldNames = new string[] { "AbyssRewardList", "CharSerialList", "EndTime", "EntryNo", "MissionId" };
				/// <summary>
				/// Each tag is field number times 8 plus wire type. For example, EntryNo is 1*8+0=8
				/// (varint) and AbyssRewardList is 5*8+2=42 (length-delimited).
				/// </summary>
				private static readonly uint[] _sABYSSMISSIONFieldTags = new uint[] { 42, 32, 24, 8, 16 };
				
				private S_ABYSS_MISSION() { }
				
				public static S_ABYSS_MISSION DefaultInstance {
					get { return defaultInstance; }
				}
				
				public override S_ABYSS_MISSION DefaultInstanceForType {
					get { return DefaultInstance; }
				}
				
				protected override S_ABYSS_MISSION ThisMessage {
					get { return this; }
				}
				
				private bool hasEntryNo;
				private uint entryNo_;
				public bool HasEntryNo {
					get { return hasEntryNo; }
				}
				[global::System.CLSCompliant(false)]
				public uint EntryNo {
					get { return entryNo_; }
					// Setting a value marks the field present and sets memoizedSerializedSize back
					// to -1, so the next SerializedSize read recomputes it. Writing to the shared
					// default instance is refused with InvalidOperationException.
					set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); entryNo_ = value; hasEntryNo = true; memoizedSerializedSize = -1; }
				}
				
				private bool hasMissionId;
				private uint missionId_;
				public bool HasMissionId {
					get { return hasMissionId; }
				}
				[global::System.CLSCompliant(false)]
				public uint MissionId {
					get { return missionId_; }
					set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); missionId_ = value; hasMissionId = true; memoizedSerializedSize = -1; }
				}
				
				private bool hasEndTime;
				private uint endTime_;
				public bool HasEndTime {
					get { return hasEndTime; }
				}
				[global::System.CLSCompliant(false)]
				public uint EndTime {
					get { return endTime_; }
					set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); endTime_ = value; hasEndTime = true; memoizedSerializedSize = -1; }
				}
				
				/// <summary>
				/// Holds the repeated field 4 values. MakeReadOnly freezes it once the message is
				/// built.
				/// </summary>
				private pbc::PopsicleList<ulong> charSerialList_ = new pbc::PopsicleList<ulong>();
				[global::System.CLSCompliant(false)]
				public scg::IList<ulong> CharSerialListList {
					// Callers get a read-only wrapper, so they cannot edit a built message through
					// this property.
					get { return pbc::Lists.AsReadOnly(charSerialList_); }
				}
				public int CharSerialListCount {
					get { return charSerialList_.Count; }
				}
				[global::System.CLSCompliant(false)]
				public ulong GetCharSerialList(int index) {
					return charSerialList_[index];
				}
				
				private pbc::PopsicleList<global::AC.S_REWARD> abyssRewardList_ = new pbc::PopsicleList<global::AC.S_REWARD>();
				public scg::IList<global::AC.S_REWARD> AbyssRewardListList {
					// Returns the list object itself. After MakeReadOnly it is frozen, so a built
					// message still cannot be changed through it.
					get { return abyssRewardList_; }
				}
				public int AbyssRewardListCount {
					get { return abyssRewardList_.Count; }
				}
				public global::AC.S_REWARD GetAbyssRewardList(int index) {
					return abyssRewardList_[index];
				}
				
				/// <summary>
				/// False as soon as any of the three required scalars is missing, or any contained
				/// reward reports itself uninitialized. Empty lists pass.
				/// </summary>
				public override bool IsInitialized {
					get {
						if (!hasEntryNo) return false;
						if (!hasMissionId) return false;
						if (!hasEndTime) return false;
						foreach (global::AC.S_REWARD element in AbyssRewardListList) {
							if (!element.IsInitialized) return false;
						}
						return true;
					}
				}
				
				public override void WriteTo(pb::ICodedOutputStream output) {
					// Reading SerializedSize first fills memoizedSerializedSize before any bytes
					// are written.
					int size = SerializedSize;
					string[] field_names = _sABYSSMISSIONFieldNames;
					if (hasEntryNo) {
						// Index 3 of the sorted name array is "EntryNo", and likewise below: 4 is
						// MissionId, 2 is EndTime, 1 is CharSerialList and 0 is AbyssRewardList.
						output.WriteUInt32(1, field_names[3], EntryNo);
					}
					if (hasMissionId) {
						output.WriteUInt32(2, field_names[4], MissionId);
					}
					if (hasEndTime) {
						output.WriteUInt32(3, field_names[2], EndTime);
					}
					if (charSerialList_.Count > 0) {
						// Written with field number 4. The size calculation below counts one tag
						// byte per element, which matches one tag being written for every value.
						output.WriteUInt64Array(4, field_names[1], charSerialList_);
					}
					if (abyssRewardList_.Count > 0) {
						output.WriteMessageArray<global::AC.S_REWARD>(5, field_names[0], abyssRewardList_);
					}
				}
				
				/// <summary>
				/// -1 means "not yet computed". Any scalar setter on the message resets it to this
				/// value.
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
				/// Adds the tag-plus-varint size of each present scalar, the size of each ulong
				/// with one tag byte per element, and the full size of each embedded reward. It
				/// then caches the total.
				/// </summary>
				private int CalcSerializedSize() {
					int size = memoizedSerializedSize;
					if (size != -1) return size;
					
					size = 0;
					if (hasEntryNo) {
						size += pb::CodedOutputStream.ComputeUInt32Size(1, EntryNo);
					}
					if (hasMissionId) {
						size += pb::CodedOutputStream.ComputeUInt32Size(2, MissionId);
					}
					if (hasEndTime) {
						size += pb::CodedOutputStream.ComputeUInt32Size(3, EndTime);
					}
					{
						int dataSize = 0;
						foreach (ulong element in CharSerialListList) {
							// Each ulong costs its varint length. For example, values 5 and 300
							// take 1 and 2 bytes, so dataSize is 3.
							dataSize += pb::CodedOutputStream.ComputeUInt64SizeNoTag(element);
						}
						size += dataSize;
						// Tag 32 fits in one byte, so each element adds 1. In the example above
						// the list totals 3 + 2 = 5 bytes.
						size += 1 * charSerialList_.Count;
					}
					foreach (global::AC.S_REWARD element in AbyssRewardListList) {
						// ComputeMessageSize counts the field 5 tag, the length prefix and the
						// reward's own serialized size.
						size += pb::CodedOutputStream.ComputeMessageSize(5, element);
					}
					// Cached so WriteTo and later callers skip the recomputation until a setter
					// invalidates it.
					memoizedSerializedSize = size;
					return size;
				}
				/// <summary>
				/// XORs the type's hash with the hash of each present scalar and of every list
				/// element. Because of the XOR, list order does not change the result, although
				/// Equals does compare order.
				/// </summary>
				public override int GetHashCode() {
					int hash = GetType().GetHashCode();
					if (hasEntryNo) hash ^= entryNo_.GetHashCode();
					if (hasMissionId) hash ^= missionId_.GetHashCode();
					if (hasEndTime) hash ^= endTime_.GetHashCode();
					foreach(ulong i in charSerialList_)
						hash ^= i.GetHashCode();
					foreach(global::AC.S_REWARD i in abyssRewardList_)
						hash ^= i.GetHashCode();
					return hash;
				}
				
				/// <summary>
				/// Two missions are equal only if each scalar has the same presence flag and, when
				/// present, the same value, and both lists match element by element in the same
				/// order.
				/// </summary>
				public override bool Equals(object obj) {
					S_ABYSS_MISSION other = obj as S_ABYSS_MISSION;
					if (other == null) return false;
					if (hasEntryNo != other.hasEntryNo ||
						(hasEntryNo && !entryNo_.Equals(other.entryNo_))) return false;
					if (hasMissionId != other.hasMissionId ||
						(hasMissionId && !missionId_.Equals(other.missionId_))) return false;
					if (hasEndTime != other.hasEndTime ||
						(hasEndTime && !endTime_.Equals(other.endTime_))) return false;
					if(charSerialList_.Count != other.charSerialList_.Count) return false;
					for(int ix=0; ix < charSerialList_.Count; ix++) {
						if(!charSerialList_[ix].Equals(other.charSerialList_[ix])) return false;
					}
					if(abyssRewardList_.Count != other.abyssRewardList_.Count) return false;
					for(int ix=0; ix < abyssRewardList_.Count; ix++) {
						if(!abyssRewardList_[ix].Equals(other.abyssRewardList_[ix])) return false;
					}
					return true;
				}
				
				/// <summary>
				/// Presence flags are passed with the scalars so PrintField can tell set values
				/// from unset ones.
				/// </summary>
				public override void PrintTo(global::System.IO.TextWriter writer) {
					PrintField("EntryNo", hasEntryNo, entryNo_, writer);
					PrintField("MissionId", hasMissionId, missionId_, writer);
					PrintField("EndTime", hasEndTime, endTime_, writer);
					PrintField("CharSerialList", charSerialList_, writer);
					PrintField("AbyssRewardList", abyssRewardList_, writer);
				}
				/// <summary>
				/// Each ParseFrom overload starts a fresh Builder, merges the input and returns it
				/// through BuildParsed. The extensionRegistry variants pass the registry on to
				/// unknown-field handling.
				/// </summary>
				public static S_ABYSS_MISSION ParseFrom(pb::ByteString data) {
					return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
				}
				public static S_ABYSS_MISSION ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
					return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
				}
				public static S_ABYSS_MISSION ParseFrom(byte[] data) {
					return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
				}
				public static S_ABYSS_MISSION ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
					return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
				}
				public static S_ABYSS_MISSION ParseFrom(global::System.IO.Stream input) {
					return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
				}
				public static S_ABYSS_MISSION ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
					return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
				}
				/// <summary>
				/// Delimited forms read a length prefix first, so several messages can follow one
				/// another on one stream.
				/// </summary>
				public static S_ABYSS_MISSION ParseDelimitedFrom(global::System.IO.Stream input) {
					return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
				}
				public static S_ABYSS_MISSION ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
					return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
				}
				public static S_ABYSS_MISSION ParseFrom(pb::ICodedInputStream input) {
					return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
				}
				public static S_ABYSS_MISSION ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
					return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
				}
				/// <summary>
				/// Freezes both lists in place and returns the same instance. BuildPartial calls it
				/// when it hands out a result.
				/// </summary>
				private S_ABYSS_MISSION MakeReadOnly() {
					charSerialList_.MakeReadOnly();
					abyssRewardList_.MakeReadOnly();
					return this;
				}
				
				public static Builder CreateBuilder() { return new Builder(); }
				/// <summary>
				/// The new Builder shares this instance read-only. Nothing is copied until the
				/// builder is first changed.
				/// </summary>
				public override Builder ToBuilder() { return CreateBuilder(this); }
				public override Builder CreateBuilderForType() { return new Builder(); }
				public static Builder CreateBuilder(S_ABYSS_MISSION prototype) {
					return new Builder(prototype);
				}
				
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
				public sealed class Builder : pb::GeneratedBuilderLite<S_ABYSS_MISSION, Builder> {
					/// <summary>
					/// True while `result` may be shared with other holders and must not be written
					/// to.
					/// </summary>
					private bool resultIsReadOnly;
					private S_ABYSS_MISSION result;
					
					public Builder() {
						result = DefaultInstance;
						resultIsReadOnly = true;
					}
					internal Builder(S_ABYSS_MISSION cloneFrom) {
						result = cloneFrom;
						resultIsReadOnly = true;
					}
					
					protected override Builder ThisBuilder {
						get { return this; }
					}
					/// <summary>
					/// Every mutation calls this first. On the first change after construction,
					/// Clear or BuildPartial, it swaps in a new message and merges the old values
					/// into it, so earlier built messages never see later edits.
					/// </summary>
					private S_ABYSS_MISSION PrepareBuilder() {
						if (resultIsReadOnly) {
							S_ABYSS_MISSION original = result;
							result = new S_ABYSS_MISSION();
							resultIsReadOnly = false;
							// Merging happens after resultIsReadOnly is cleared, so the inner
							// PrepareBuilder call made by MergeFrom does not copy a second time.
							MergeFrom(original);
						}
						return result;
					}
					
					public override bool IsInitialized {
						get { return result.IsInitialized; }
					}
					protected override S_ABYSS_MISSION MessageBeingBuilt {
						get { return PrepareBuilder(); }
					}
					/// <summary>
					/// Returns to the shared default instance without allocating. The next change
					/// copies from it.
					/// </summary>
					public override Builder Clear() {
						result = DefaultInstance;
						resultIsReadOnly = true;
						return this;
					}
					/// <summary>
					/// A frozen result can be shared by both builders. A mutable one is copied by
					/// merging into a new builder, so the two builders never share a mutable
					/// message.
					/// </summary>
					public override Builder Clone() {
						if (resultIsReadOnly) {
							return new Builder(result);
						} else {
							return new Builder().MergeFrom(result);
						}
					}
					public override S_ABYSS_MISSION DefaultInstanceForType {
						get { return global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION.DefaultInstance; }
					}
					/// <summary>
					/// Freezes the current result and returns it. Later changes on this builder go
					/// to a fresh copy through PrepareBuilder. Called twice without changes, it
					/// returns the same instance.
					/// </summary>
					public override S_ABYSS_MISSION BuildPartial() {
						if (resultIsReadOnly) {
							return result;
						}
						resultIsReadOnly = true;
						return result.MakeReadOnly();
					}
					/// <summary>
					/// Messages of this exact type take the typed merge. Anything else goes to the
					/// base class.
					/// </summary>
					public override Builder MergeFrom(pb::IMessageLite other) {
						if (other is S_ABYSS_MISSION) {
							return MergeFrom((S_ABYSS_MISSION) other);
						} else {
							base.MergeFrom(other);
							return this;
						}
					}
					
					/// <summary>
					/// Scalars present in `other` overwrite this builder's values. Repeated fields
					/// are appended, so merging the same message twice doubles both lists.
					/// </summary>
					public override Builder MergeFrom(S_ABYSS_MISSION other) {
						// Compared by reference. The default instance has nothing set, so skipping
						// it avoids a needless copy in PrepareBuilder.
						if (other == global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION.DefaultInstance) return this;
						PrepareBuilder();
						if (other.HasEntryNo) {
							EntryNo = other.EntryNo;
						}
						if (other.HasMissionId) {
							MissionId = other.MissionId;
						}
						if (other.HasEndTime) {
							EndTime = other.EndTime;
						}
						if (other.charSerialList_.Count != 0) {
							result.charSerialList_.Add(other.charSerialList_);
						}
						if (other.abyssRewardList_.Count != 0) {
							result.abyssRewardList_.Add(other.abyssRewardList_);
						}
						return this;
					}
					
					public override Builder MergeFrom(pb::ICodedInputStream input) {
						return MergeFrom(input, pb::ExtensionRegistry.Empty);
					}
					
					/// <summary>
					/// Reads tags until the stream reports none are left or an end-group tag
					/// appears. Each known field is written directly into `result`, and a field
					/// seen twice keeps the last scalar value but appends list items.
					/// </summary>
					public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
						PrepareBuilder();
						uint tag;
						string field_name;
						while (input.ReadTag(out tag, out field_name)) {
							// A zero tag that comes with a field name is looked up by name. For
							// example, "EndTime" is found at index 2, which maps to tag 24. A name
							// that is not found is passed to ParseUnknownField.
							if(tag == 0 && field_name != null) {
								int field_ordinal = global::System.Array.BinarySearch(_sABYSSMISSIONFieldNames, field_name, global::System.StringComparer.Ordinal);
								if(field_ordinal >= 0)
									tag = _sABYSSMISSIONFieldTags[field_ordinal];
								else {
									ParseUnknownField(input, extensionRegistry, tag, field_name);
									continue;
								}
							}
							switch (tag) {
								case 0: {
									// A real zero tag is never valid, so the parse stops with an
									// exception.
									throw pb::InvalidProtocolBufferException.InvalidTag();
								}
								default: {
									// An end-group tag ends this message's part of the stream, so
									// control goes back to the caller that is reading the
									// enclosing data.
									if (pb::WireFormat.IsEndGroupTag(tag)) {
										return this;
									}
									ParseUnknownField(input, extensionRegistry, tag, field_name);
									break;
								}
								case 8: {
									// ReadUInt32 fills the field by reference, and its return
									// value becomes the presence flag.
									result.hasEntryNo = input.ReadUInt32(ref result.entryNo_);
									break;
								}
								case 16: {
									result.hasMissionId = input.ReadUInt32(ref result.missionId_);
									break;
								}
								case 24: {
									result.hasEndTime = input.ReadUInt32(ref result.endTime_);
									break;
								}
								// Field 4 is accepted both packed (4*8+2=34) and one value per tag
								// (4*8+0=32). Both forms append to the same list.
								case 34:
								case 32: {
									input.ReadUInt64Array(tag, field_name, result.charSerialList_);
									break;
								}
								case 42: {
									// Each occurrence is parsed as an S_REWARD, starting from its
									// default instance, and appended.
									input.ReadMessageArray(tag, field_name, result.abyssRewardList_, global::AC.S_REWARD.DefaultInstance, extensionRegistry);
									break;
								}
							}
						}
						
						return this;
					}
					
					
					public bool HasEntryNo {
						get { return result.hasEntryNo; }
					}
					[global::System.CLSCompliant(false)]
					public uint EntryNo {
						get { return result.EntryNo; }
						set { SetEntryNo(value); }
					}
					[global::System.CLSCompliant(false)]
					public Builder SetEntryNo(uint value) {
						PrepareBuilder();
						result.hasEntryNo = true;
						result.entryNo_ = value;
						return this;
					}
					/// <summary>
					/// Marks the field absent and zeroes it, so later writes, IsInitialized and
					/// Equals treat it as never set.
					/// </summary>
					public Builder ClearEntryNo() {
						PrepareBuilder();
						result.hasEntryNo = false;
						result.entryNo_ = 0;
						return this;
					}
					
					public bool HasMissionId {
						get { return result.hasMissionId; }
					}
					[global::System.CLSCompliant(false)]
					public uint MissionId {
						get { return result.MissionId; }
						set { SetMissionId(value); }
					}
					[global::System.CLSCompliant(false)]
					public Builder SetMissionId(uint value) {
						PrepareBuilder();
						result.hasMissionId = true;
						result.missionId_ = value;
						return this;
					}
					public Builder ClearMissionId() {
						PrepareBuilder();
						result.hasMissionId = false;
						result.missionId_ = 0;
						return this;
					}
					
					public bool HasEndTime {
						get { return result.hasEndTime; }
					}
					[global::System.CLSCompliant(false)]
					public uint EndTime {
						get { return result.EndTime; }
						set { SetEndTime(value); }
					}
					[global::System.CLSCompliant(false)]
					public Builder SetEndTime(uint value) {
						PrepareBuilder();
						result.hasEndTime = true;
						result.endTime_ = value;
						return this;
					}
					public Builder ClearEndTime() {
						PrepareBuilder();
						result.hasEndTime = false;
						result.endTime_ = 0;
						return this;
					}
					
					
					[global::System.CLSCompliant(false)]
					public pbc::IPopsicleList<ulong> CharSerialListList {
						// Calls PrepareBuilder first, so edits through the returned list change
						// only this builder's private copy.
						get { return PrepareBuilder().charSerialList_; }
					}
					public int CharSerialListCount {
						// Reads need no copy, so the count and element getters read `result`
						// directly.
						get { return result.CharSerialListCount; }
					}
					[global::System.CLSCompliant(false)]
					public ulong GetCharSerialList(int index) {
						return result.GetCharSerialList(index);
					}
					[global::System.CLSCompliant(false)]
					public Builder SetCharSerialList(int index, ulong value) {
						PrepareBuilder();
						result.charSerialList_[index] = value;
						return this;
					}
					[global::System.CLSCompliant(false)]
					public Builder AddCharSerialList(ulong value) {
						PrepareBuilder();
						result.charSerialList_.Add(value);
						return this;
					}
					[global::System.CLSCompliant(false)]
					public Builder AddRangeCharSerialList(scg::IEnumerable<ulong> values) {
						PrepareBuilder();
						// Appends every value from the sequence after the copy-on-write step.
						result.charSerialList_.Add(values);
						return this;
					}
					public Builder ClearCharSerialList() {
						PrepareBuilder();
						result.charSerialList_.Clear();
						return this;
					}
					
					public pbc::IPopsicleList<global::AC.S_REWARD> AbyssRewardListList {
						get { return PrepareBuilder().abyssRewardList_; }
					}
					public int AbyssRewardListCount {
						get { return result.AbyssRewardListCount; }
					}
					public global::AC.S_REWARD GetAbyssRewardList(int index) {
						return result.GetAbyssRewardList(index);
					}
					public Builder SetAbyssRewardList(int index, global::AC.S_REWARD value) {
						// A null reward is rejected before any copy is made, so a failed call
						// leaves the builder unchanged.
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.abyssRewardList_[index] = value;
						return this;
					}
					public Builder SetAbyssRewardList(int index, global::AC.S_REWARD.Builder builderForValue) {
						pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
						PrepareBuilder();
						// The element builder is built immediately, and the stored message does
						// not track later changes to that builder.
						result.abyssRewardList_[index] = builderForValue.Build();
						return this;
					}
					public Builder AddAbyssRewardList(global::AC.S_REWARD value) {
						pb::ThrowHelper.ThrowIfNull(value, "value");
						PrepareBuilder();
						result.abyssRewardList_.Add(value);
						return this;
					}
					public Builder AddAbyssRewardList(global::AC.S_REWARD.Builder builderForValue) {
						pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
						PrepareBuilder();
						result.abyssRewardList_.Add(builderForValue.Build());
						return this;
					}
					public Builder AddRangeAbyssRewardList(scg::IEnumerable<global::AC.S_REWARD> values) {
						PrepareBuilder();
						result.abyssRewardList_.Add(values);
						return this;
					}
					public Builder ClearAbyssRewardList() {
						PrepareBuilder();
						result.abyssRewardList_.Clear();
						return this;
					}
				}
				/// <summary>
				/// Reading AC.Protocol.Descriptor forces that class's static initialization to run
				/// before this message type is first used. The comparison result itself is
				/// discarded.
				/// </summary>
				static S_ABYSS_MISSION() {
					object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
				}
			}
			
		}
		#region Static variables
		/// <summary>
		/// Empty frozen outer message. The Diff setters refuse to change it, and Builder.MergeFrom
		/// skips it by reference.
		/// </summary>
		private static readonly P_ABYSS_MISSION_LIST_ACK defaultInstance = new P_ABYSS_MISSION_LIST_ACK().MakeReadOnly();
		/// <summary>
		/// Must stay in ordinal order for the name lookup in Builder.MergeFrom. The index order
		/// also matches _pABYSSMISSIONLISTACKFieldTags and the field_names indexes used in WriteTo.
		/// </summary>
		private static readonly string[] _pABYSSMISSIONLISTACKFieldNames = new string[] { "AbyssMissionList", "Diff1Gem", "Diff2Gem", "Diff3Gem" };
		/// <summary>
		/// Field 1 is length-delimited (1*8+2=10). Fields 2 to 4 are varints: 16, 24 and 32.
		/// </summary>
		private static readonly uint[] _pABYSSMISSIONLISTACKFieldTags = new uint[] { 10, 16, 24, 32 };
		/// <summary>
		/// Touches AC.Protocol.Descriptor so its static setup runs before this type is used.
		/// </summary>
		static P_ABYSS_MISSION_LIST_ACK() {
			object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
		}
		#endregion
		
		private P_ABYSS_MISSION_LIST_ACK() { }
		
		#region Properties
		public static P_ABYSS_MISSION_LIST_ACK DefaultInstance {
			get { return defaultInstance; }
		}
		
		public override P_ABYSS_MISSION_LIST_ACK DefaultInstanceForType {
			get { return DefaultInstance; }
		}
		
		protected override P_ABYSS_MISSION_LIST_ACK ThisMessage {
			get { return this; }
		}
		
		/// <summary>
		/// Missions in wire order. It is frozen by MakeReadOnly once the message is built.
		/// </summary>
		private pbc::PopsicleList<global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION> abyssMissionList_ = new pbc::PopsicleList<global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION>();
		public scg::IList<global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION> AbyssMissionListList {
			get { return abyssMissionList_; }
		}
		public int AbyssMissionListCount {
			get { return abyssMissionList_.Count; }
		}
		public global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION GetAbyssMissionList(int index) {
			return abyssMissionList_[index];
		}
		
		public const int AbyssMissionListFieldNumber = 1;
		public const int Diff1GemFieldNumber = 2;
		private bool hasDiff1Gem;
		private uint diff1Gem_;
		public bool HasDiff1Gem {
			get { return hasDiff1Gem; }
		}
		[global::System.CLSCompliant(false)]
		public uint Diff1Gem {
			get { return diff1Gem_; }
			set {
				// The shared default instance is immutable. Setting a value on any other instance
				// also drops the cached size.
				if (this == defaultInstance) throw new global::System.InvalidOperationException();
				diff1Gem_ = value;
				hasDiff1Gem = true;
				memoizedSerializedSize = -1;
			}
		}
		public const int Diff2GemFieldNumber = 3;
		private bool hasDiff2Gem;
		private uint diff2Gem_;
		public bool HasDiff2Gem {
			get { return hasDiff2Gem; }
		}
		[global::System.CLSCompliant(false)]
		public uint Diff2Gem {
			get { return diff2Gem_; }
			set {
				if (this == defaultInstance) throw new global::System.InvalidOperationException();
				diff2Gem_ = value;
				hasDiff2Gem = true;
				memoizedSerializedSize = -1;
			}
		}
		public const int Diff3GemFieldNumber = 4;
		private bool hasDiff3Gem;
		private uint diff3Gem_;
		public bool HasDiff3Gem {
			get { return hasDiff3Gem; }
		}
		[global::System.CLSCompliant(false)]
		public uint Diff3Gem {
			get { return diff3Gem_; }
			set {
				if (this == defaultInstance) throw new global::System.InvalidOperationException();
				diff3Gem_ = value;
				hasDiff3Gem = true;
				memoizedSerializedSize = -1;
			}
		}
		#endregion
		
		/// <summary>
		/// Only nested missions are checked, because the three Diff values are optional. An empty
		/// mission list is valid.
		/// </summary>
		public override bool IsInitialized {
			get {
				foreach (global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION element in AbyssMissionListList) {
					if (!element.IsInitialized) return false;
				}
				return true;
			}
		}
		
		/// <summary>
		/// Fills the size cache, then writes each mission under field 1, followed by whichever Diff
		/// values are present.
		/// </summary>
		public override void WriteTo(pb::ICodedOutputStream output) {
			int size = SerializedSize;
			string[] field_names = _pABYSSMISSIONLISTACKFieldNames;
			if (abyssMissionList_.Count > 0) {
				output.WriteMessageArray<global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION>(1, field_names[0], abyssMissionList_);
			}
			if (hasDiff1Gem) {
				output.WriteUInt32(2, field_names[1], Diff1Gem);
			}
			if (hasDiff2Gem) {
				output.WriteUInt32(3, field_names[2], Diff2Gem);
			}
			if (hasDiff3Gem) {
				output.WriteUInt32(4, field_names[3], Diff3Gem);
			}
		}
		
		private int memoizedSerializedSize = -1;
		public override int SerializedSize {
			get {
				int size = memoizedSerializedSize;
				if (size != -1) return size;
				
				return CalcSerializedSize();
			}
		}
		
		private int CalcSerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			foreach (global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION element in AbyssMissionListList) {
				// Each mission adds one tag byte, a length prefix and its body. For example, a
				// 20-byte mission costs 1 + 1 + 20 = 22 bytes.
				size += pb::CodedOutputStream.ComputeMessageSize(1, element);
			}
			if (hasDiff1Gem) {
				size += pb::CodedOutputStream.ComputeUInt32Size(2, Diff1Gem);
			}
			if (hasDiff2Gem) {
				size += pb::CodedOutputStream.ComputeUInt32Size(3, Diff2Gem);
			}
			if (hasDiff3Gem) {
				size += pb::CodedOutputStream.ComputeUInt32Size(4, Diff3Gem);
			}
			memoizedSerializedSize = size;
			return size;
		}
		/// <summary>
		/// XOR of the type hash, every mission's hash and each present Diff value.
		/// </summary>
		public override int GetHashCode() {
			int hash = GetType().GetHashCode();
			foreach(var i in abyssMissionList_)
				hash ^= i.GetHashCode();
			if (hasDiff1Gem) hash ^= diff1Gem_.GetHashCode();
			if (hasDiff2Gem) hash ^= diff2Gem_.GetHashCode();
			if (hasDiff3Gem) hash ^= diff3Gem_.GetHashCode();
			return hash;
		}
		
		/// <summary>
		/// Missions must match in count and order. Each Diff value must have the same presence flag
		/// and, when present, the same value.
		/// </summary>
		public override bool Equals(object obj) {
			P_ABYSS_MISSION_LIST_ACK other = obj as P_ABYSS_MISSION_LIST_ACK;
			if (other == null) return false;
			if(abyssMissionList_.Count != other.abyssMissionList_.Count) return false;
			for(int ix=0; ix < abyssMissionList_.Count; ix++) {
				if(!abyssMissionList_[ix].Equals(other.abyssMissionList_[ix])) return false;
			}
			if (hasDiff1Gem != other.hasDiff1Gem ||
				(hasDiff1Gem && !diff1Gem_.Equals(other.diff1Gem_))) return false;
			if (hasDiff2Gem != other.hasDiff2Gem ||
				(hasDiff2Gem && !diff2Gem_.Equals(other.diff2Gem_))) return false;
			if (hasDiff3Gem != other.hasDiff3Gem ||
				(hasDiff3Gem && !diff3Gem_.Equals(other.diff3Gem_))) return false;
			return true;
		}
		
		/// <summary>
		/// Output follows field-number order, with presence flags passed for the optional values.
		/// </summary>
		public override void PrintTo(global::System.IO.TextWriter writer) {
			PrintField("AbyssMissionList", abyssMissionList_, writer);
			PrintField("Diff1Gem", hasDiff1Gem, diff1Gem_, writer);
			PrintField("Diff2Gem", hasDiff2Gem, diff2Gem_, writer);
			PrintField("Diff3Gem", hasDiff3Gem, diff3Gem_, writer);
		}
		/// <summary>
		/// Same parse path as the nested message: a fresh Builder, a merge of the input, then
		/// BuildParsed.
		/// </summary>
		public static P_ABYSS_MISSION_LIST_ACK ParseFrom(pb::ByteString data) {
			return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
		}
		public static P_ABYSS_MISSION_LIST_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}
		public static P_ABYSS_MISSION_LIST_ACK ParseFrom(byte[] data) {
			return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
		}
		public static P_ABYSS_MISSION_LIST_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}
		public static P_ABYSS_MISSION_LIST_ACK ParseFrom(global::System.IO.Stream input) {
			return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
		}
		public static P_ABYSS_MISSION_LIST_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}
		public static P_ABYSS_MISSION_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
			return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
		}
		public static P_ABYSS_MISSION_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
		}
		public static P_ABYSS_MISSION_LIST_ACK ParseFrom(pb::ICodedInputStream input) {
			return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
		}
		public static P_ABYSS_MISSION_LIST_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}
		/// <summary>
		/// Freezes only the mission list. The missions it holds are already built messages.
		/// </summary>
		private P_ABYSS_MISSION_LIST_ACK MakeReadOnly() {
			abyssMissionList_.MakeReadOnly();
			return this;
		}
		
		public static Builder CreateBuilder() { return new Builder(); }
		public override Builder ToBuilder() { return CreateBuilder(this); }
		public override Builder CreateBuilderForType() { return new Builder(); }
		/// <summary>
		/// Shares the prototype read-only until the returned builder is first changed.
		/// </summary>
		public static Builder CreateBuilder(P_ABYSS_MISSION_LIST_ACK prototype) {
			return new Builder(prototype);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public sealed class Builder : pb::GeneratedBuilderLite<P_ABYSS_MISSION_LIST_ACK, Builder> {
			private bool resultIsReadOnly;
			private P_ABYSS_MISSION_LIST_ACK result;
			
			public Builder() {
				result = DefaultInstance;
				resultIsReadOnly = true;
			}
			internal Builder(P_ABYSS_MISSION_LIST_ACK cloneFrom) {
				result = cloneFrom;
				resultIsReadOnly = true;
			}
			
			protected override Builder ThisBuilder {
				get { return this; }
			}
			/// <summary>
			/// Same copy-on-write step as the nested builder: the first change replaces a shared
			/// result with a fresh instance that holds the old values.
			/// </summary>
			private P_ABYSS_MISSION_LIST_ACK PrepareBuilder() {
				if (resultIsReadOnly) {
					P_ABYSS_MISSION_LIST_ACK original = result;
					result = new P_ABYSS_MISSION_LIST_ACK();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}
			
			public override bool IsInitialized {
				get { return result.IsInitialized; }
			}
			protected override P_ABYSS_MISSION_LIST_ACK MessageBeingBuilt {
				get { return PrepareBuilder(); }
			}
			/// <summary>
			/// Points back at the shared default instance. No copy is made until the next change.
			/// </summary>
			public override Builder Clear() {
				result = DefaultInstance;
				resultIsReadOnly = true;
				return this;
			}
			/// <summary>
			/// Builders never share a mutable result. A frozen one may be shared, and a mutable one
			/// is copied by merging.
			/// </summary>
			public override Builder Clone() {
				if (resultIsReadOnly) {
					return new Builder(result);
				} else {
					return new Builder().MergeFrom(result);
				}
			}
			public override P_ABYSS_MISSION_LIST_ACK DefaultInstanceForType {
				get { return global::AC.P_ABYSS_MISSION_LIST_ACK.DefaultInstance; }
			}
			/// <summary>
			/// Freezes and returns the result. The next change on this builder starts a new copy,
			/// so the returned message stays as it was.
			/// </summary>
			public override P_ABYSS_MISSION_LIST_ACK BuildPartial() {
				if (resultIsReadOnly) {
					return result;
				}
				resultIsReadOnly = true;
				return result.MakeReadOnly();
			}
			public override Builder MergeFrom(pb::IMessageLite other) {
				if (other is P_ABYSS_MISSION_LIST_ACK) {
					return MergeFrom((P_ABYSS_MISSION_LIST_ACK) other);
				} else {
					base.MergeFrom(other);
					return this;
				}
			}
			
			/// <summary>
			/// Appends the other message's missions, and copies each Diff value only when it is
			/// present there, overwriting any value already set.
			/// </summary>
			public override Builder MergeFrom(P_ABYSS_MISSION_LIST_ACK other) {
				if (other == global::AC.P_ABYSS_MISSION_LIST_ACK.DefaultInstance) return this;
				PrepareBuilder();
				if (other.abyssMissionList_.Count != 0) {
					result.abyssMissionList_.Add(other.abyssMissionList_);
				}
				if (other.HasDiff1Gem) {
					Diff1Gem = other.Diff1Gem;
				}
				if (other.HasDiff2Gem) {
					Diff2Gem = other.Diff2Gem;
				}
				if (other.HasDiff3Gem) {
					Diff3Gem = other.Diff3Gem;
				}
				return this;
			}
			
			public override Builder MergeFrom(pb::ICodedInputStream input) {
				return MergeFrom(input, pb::ExtensionRegistry.Empty);
			}
			
			/// <summary>
			/// Parses the outer message's fields in the order they appear. Unknown tags go to
			/// ParseUnknownField, and an end-group tag stops the loop early.
			/// </summary>
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				uint tag;
				string field_name;
				while (input.ReadTag(out tag, out field_name)) {
					// Named input is mapped to a numeric tag through the sorted name array. For
					// example, "Diff2Gem" is at index 2, which maps to tag 24.
					if(tag == 0 && field_name != null) {
						int field_ordinal = global::System.Array.BinarySearch(_pABYSSMISSIONLISTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
						if(field_ordinal >= 0)
							tag = _pABYSSMISSIONLISTACKFieldTags[field_ordinal];
						else {
							ParseUnknownField(input, extensionRegistry, tag, field_name);
							continue;
						}
					}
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
						case 10: {
							// Each tag-10 occurrence is one nested mission. It is parsed from its
							// default instance and appended.
							input.ReadMessageArray(tag, field_name, result.abyssMissionList_, global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION.DefaultInstance, extensionRegistry);
							break;
						}
						case 16: {
							// The presence flag comes from ReadUInt32's return value, and the
							// value is stored by reference.
							result.hasDiff1Gem = input.ReadUInt32(ref result.diff1Gem_);
							break;
						}
						case 24: {
							result.hasDiff2Gem = input.ReadUInt32(ref result.diff2Gem_);
							break;
						}
						case 32: {
							result.hasDiff3Gem = input.ReadUInt32(ref result.diff3Gem_);
							break;
						}
					}
				}
				
				return this;
			}
			
			
			public pbc::IPopsicleList<global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION> AbyssMissionListList {
				// Copies the result first if needed, so callers can edit the list without touching
				// any message already built.
				get { return PrepareBuilder().abyssMissionList_; }
			}
			public int AbyssMissionListCount {
				get { return result.AbyssMissionListCount; }
			}
			public global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION GetAbyssMissionList(int index) {
				return result.GetAbyssMissionList(index);
			}
			/// <summary>
			/// Replaces the mission at an existing index after a null check. An index outside the
			/// list is left to the list to reject.
			/// </summary>
			public Builder SetAbyssMissionList(int index, global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.abyssMissionList_[index] = value;
				return this;
			}
			/// <summary>
			/// Builds the given builder immediately and stores the finished mission.
			/// </summary>
			public Builder SetAbyssMissionList(int index, global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.abyssMissionList_[index] = builderForValue.Build();
				return this;
			}
			public Builder AddAbyssMissionList(global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.abyssMissionList_.Add(value);
				return this;
			}
			public Builder AddAbyssMissionList(global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.abyssMissionList_.Add(builderForValue.Build());
				return this;
			}
			/// <summary>
			/// Appends all given missions to the prepared copy.
			/// </summary>
			public Builder AddRangeAbyssMissionList(scg::IEnumerable<global::AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION> values) {
				PrepareBuilder();
				result.abyssMissionList_.Add(values);
				return this;
			}
			public Builder ClearAbyssMissionList() {
				PrepareBuilder();
				result.abyssMissionList_.Clear();
				return this;
			}
			
			public bool HasDiff1Gem {
				get { return result.hasDiff1Gem; }
			}
			[global::System.CLSCompliant(false)]
			public uint Diff1Gem {
				get { return result.Diff1Gem; }
				set { SetDiff1Gem(value); }
			}
			[global::System.CLSCompliant(false)]
			public Builder SetDiff1Gem(uint value) {
				PrepareBuilder();
				result.hasDiff1Gem = true;
				result.diff1Gem_ = value;
				return this;
			}
			/// <summary>
			/// Clearing resets presence and value, so WriteTo leaves field 2 out.
			/// </summary>
			public Builder ClearDiff1Gem() {
				PrepareBuilder();
				result.hasDiff1Gem = false;
				result.diff1Gem_ = 0;
				return this;
			}
			
			public bool HasDiff2Gem {
				get { return result.hasDiff2Gem; }
			}
			[global::System.CLSCompliant(false)]
			public uint Diff2Gem {
				get { return result.Diff2Gem; }
				set { SetDiff2Gem(value); }
			}
			[global::System.CLSCompliant(false)]
			public Builder SetDiff2Gem(uint value) {
				PrepareBuilder();
				result.hasDiff2Gem = true;
				result.diff2Gem_ = value;
				return this;
			}
			public Builder ClearDiff2Gem() {
				PrepareBuilder();
				result.hasDiff2Gem = false;
				result.diff2Gem_ = 0;
				return this;
			}
			
			public bool HasDiff3Gem {
				get { return result.hasDiff3Gem; }
			}
			[global::System.CLSCompliant(false)]
			public uint Diff3Gem {
				get { return result.Diff3Gem; }
				set { SetDiff3Gem(value); }
			}
			[global::System.CLSCompliant(false)]
			public Builder SetDiff3Gem(uint value) {
				PrepareBuilder();
				result.hasDiff3Gem = true;
				result.diff3Gem_ = value;
				return this;
			}
			public Builder ClearDiff3Gem() {
				PrepareBuilder();
				result.hasDiff3Gem = false;
				result.diff3Gem_ = 0;
				return this;
			}
		}
	}
	
}
