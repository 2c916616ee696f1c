/*
 * Holds a message with three unsigned time values, an optional nickname string and a repeated list
 * of S_RANKER entries, and converts it to and from the Protocol Buffers wire format. Changes
 * normally go through the nested Builder. The Builder shares a read-only message until its first
 * write, then copies that message into a fresh one and edits the copy. Parsing creates a new
 * Builder, whose MergeFrom loop reads tags and fills the copy's fields, and then hands the result
 * back through BuildParsed. Writing first computes and caches the encoded size, then emits each
 * present field in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#pragma warning disable CS0675, CS0612
namespace WelviVik {
  #region Messages
  /// <summary>
  /// Message type with one shared empty instance. A has-flag tracks each scalar field, and a
  /// PopsicleList holds the repeated rank entries.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_WBOSS_TOP_RANK_ACK : pb::GeneratedMessageLite<P_WBOSS_TOP_RANK_ACK, P_WBOSS_TOP_RANK_ACK.Builder> {
    /// <summary>
    /// Private so that instances come only from defaultInstance or from a Builder's PrepareBuilder.
    /// </summary>
    private P_WBOSS_TOP_RANK_ACK() { }
    /// <summary>
    /// Shared empty message. MakeReadOnly freezes its rank list, and the property setters compare
    /// against this reference to refuse changes to it.
    /// </summary>
    private static readonly P_WBOSS_TOP_RANK_ACK defaultInstance = new P_WBOSS_TOP_RANK_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the parser looks names up with Array.BinarySearch. Each
    /// index lines up with the same index in the tag array, so "LastInitEndTime" at index 0 maps to
    /// tag 16.
    /// </summary>
    private static readonly string[] _pWBOSSTOPRANKACKFieldNames = new string[] { "LastInitEndTime", "LastInitStartTime", "LastWinnerNick", "NextPlayStartTime", "RankList" };
    /// <summary>
    /// Each tag is the field number times 8 plus the wire type. Tags 8, 16 and 40 are varints (type
    /// 0) for fields 1, 2 and 5, while 26 and 34 are length-delimited (type 2) for the string and
    /// the message list.
    /// </summary>
    private static readonly uint[] _pWBOSSTOPRANKACKFieldTags = new uint[] { 16, 8, 26, 40, 34 };
    public static P_WBOSS_TOP_RANK_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_WBOSS_TOP_RANK_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_WBOSS_TOP_RANK_ACK ThisMessage {
      get { return this; }
    }
    
    public const int LastInitStartTimeFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an explicit 0 is still serialized and compared,
    /// while an unset field is skipped.
    /// </summary>
    private bool hasLastInitStartTime;
    private uint lastInitStartTime_;
    public bool HasLastInitStartTime {
      get { return hasLastInitStartTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint LastInitStartTime {
      get { return lastInitStartTime_; }
      // Refuses only the shared default instance. Setting the has-flag makes the value count as
      // present, and resetting the cached size to -1 makes the next size query recount.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); lastInitStartTime_ = value; hasLastInitStartTime = true; memoizedSerializedSize = -1; }
    }
    
    public const int LastInitEndTimeFieldNumber = 2;
    private bool hasLastInitEndTime;
    private uint lastInitEndTime_;
    public bool HasLastInitEndTime {
      get { return hasLastInitEndTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint LastInitEndTime {
      get { return lastInitEndTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); lastInitEndTime_ = value; hasLastInitEndTime = true; memoizedSerializedSize = -1; }
    }
    
    public const int LastWinnerNickFieldNumber = 3;
    private bool hasLastWinnerNick;
    /// <summary>
    /// Starts as the empty string, so the getter never yields null while the field is unset.
    /// </summary>
    private string lastWinnerNick_ = "";
    public bool HasLastWinnerNick {
      get { return hasLastWinnerNick; }
    }
    public string LastWinnerNick {
      get { return lastWinnerNick_; }
      // The null check runs before the field is stored, so a rejected call leaves the old value
      // and flag untouched.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); lastWinnerNick_ = value; hasLastWinnerNick = true; memoizedSerializedSize = -1; }
    }
    
    public const int RankListFieldNumber = 4;
    /// <summary>
    /// List that can be switched to read-only by MakeReadOnly. It has no has-flag; an empty list
    /// means the field is absent.
    /// </summary>
    private pbc::PopsicleList<global::WelviVik.S_RANKER> rankList_ = new pbc::PopsicleList<global::WelviVik.S_RANKER>();
    /// <summary>
    /// Returns the backing list object itself rather than a snapshot.
    /// </summary>
    public scg::IList<global::WelviVik.S_RANKER> RankListList {
      get { return rankList_; }
    }
    public int RankListCount {
      get { return rankList_.Count; }
    }
    public global::WelviVik.S_RANKER GetRankList(int index) {
      return rankList_[index];
    }
    
    public const int NextPlayStartTimeFieldNumber = 5;
    private bool hasNextPlayStartTime;
    private uint nextPlayStartTime_;
    public bool HasNextPlayStartTime {
      get { return hasNextPlayStartTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint NextPlayStartTime {
      get { return nextPlayStartTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); nextPlayStartTime_ = value; hasNextPlayStartTime = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// The three time fields must all be present, but the nickname may be absent. Every rank entry
    /// must itself be initialized, and an empty rank list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasLastInitStartTime) return false;
        if (!hasLastInitEndTime) return false;
        if (!hasNextPlayStartTime) return false;
        foreach (global::WelviVik.S_RANKER element in RankListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before writing. The cache holds -1 until the first
      // computation, and the property setters reset it.
      CalcSerializedSize();
      // The name table is in sorted order, not field order. So field 1 uses index 1, field 2 index
      // 0, field 3 index 2, field 4 index 4 and field 5 index 3.
      string[] field_names = _pWBOSSTOPRANKACKFieldNames;
      if (hasLastInitStartTime) {
        output.WriteUInt32(1, field_names[1], LastInitStartTime);
      }
      if (hasLastInitEndTime) {
        output.WriteUInt32(2, field_names[0], LastInitEndTime);
      }
      if (hasLastWinnerNick) {
        output.WriteString(3, field_names[2], LastWinnerNick);
      }
      // An empty list writes nothing, matching CalcSerializedSize, where an empty list adds
      // nothing.
      if (rankList_.Count > 0) {
        output.WriteMessageArray(4, field_names[4], rankList_);
      }
      if (hasNextPlayStartTime) {
        output.WriteUInt32(5, field_names[3], NextPlayStartTime);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed"; a real encoded size is never negative.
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
    /// Sums the encoded size of each present field and caches it. For example, LastInitStartTime =
    /// 300 alone costs one tag byte plus a two-byte varint, giving 3.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasLastInitStartTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, LastInitStartTime);
      }
      if (hasLastInitEndTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, LastInitEndTime);
      }
      if (hasLastWinnerNick) {
        size += pb::CodedOutputStream.ComputeStringSize(3, LastWinnerNick);
      }
      // Each entry adds its tag, its length prefix and its own encoded size.
      foreach (global::WelviVik.S_RANKER element in RankListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasNextPlayStartTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, NextPlayStartTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with the hash of each present field. XOR ignores order, so two rank
    /// lists with the same entries in another order hash alike, though Equals still tells them
    /// apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasLastInitStartTime) hash ^= lastInitStartTime_.GetHashCode();
      if (hasLastInitEndTime) hash ^= lastInitEndTime_.GetHashCode();
      if (hasLastWinnerNick) hash ^= lastWinnerNick_.GetHashCode();
      foreach(global::WelviVik.S_RANKER i in rankList_)
        hash ^= i.GetHashCode();
      if (hasNextPlayStartTime) hash ^= nextPlayStartTime_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages match only if each has-flag agrees and each present value is equal. The rank
    /// lists must have the same length and equal entries at each index.
    /// </summary>
    public override bool Equals(object obj) {
      P_WBOSS_TOP_RANK_ACK other = obj as P_WBOSS_TOP_RANK_ACK;
      if (other == null)
        return false;
      if (hasLastInitStartTime != other.hasLastInitStartTime ||
          hasLastInitStartTime && !lastInitStartTime_.Equals(other.lastInitStartTime_)) return false;
      if (hasLastInitEndTime != other.hasLastInitEndTime ||
          hasLastInitEndTime && !lastInitEndTime_.Equals(other.lastInitEndTime_)) return false;
      if (hasLastWinnerNick != other.hasLastWinnerNick ||
          hasLastWinnerNick && !lastWinnerNick_.Equals(other.lastWinnerNick_)) return false;
      if(rankList_.Count != other.rankList_.Count) return false;
      for(int ix=0; ix < rankList_.Count; ix++)
        if(!rankList_[ix].Equals(other.rankList_[ix])) return false;
      if (hasNextPlayStartTime != other.hasNextPlayStartTime ||
          hasNextPlayStartTime && !nextPlayStartTime_.Equals(other.nextPlayStartTime_)) return false;
      return true;
    }
    
    /// <summary>
    /// Prints fields in field-number order through the base class's PrintField helpers.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("LastInitStartTime", hasLastInitStartTime, lastInitStartTime_, writer);
      PrintField("LastInitEndTime", hasLastInitEndTime, lastInitEndTime_, writer);
      PrintField("LastWinnerNick", hasLastWinnerNick, lastWinnerNick_, writer);
      PrintField("RankList", rankList_, writer);
      PrintField("NextPlayStartTime", hasNextPlayStartTime, nextPlayStartTime_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload starts a fresh builder, merges the input into it and returns the
    /// BuildParsed result.
    /// </summary>
    public static P_WBOSS_TOP_RANK_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_WBOSS_TOP_RANK_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_WBOSS_TOP_RANK_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_WBOSS_TOP_RANK_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_WBOSS_TOP_RANK_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_WBOSS_TOP_RANK_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first and then parse only that many bytes, so
    /// several messages can follow one another in a single stream.
    /// </summary>
    public static P_WBOSS_TOP_RANK_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_WBOSS_TOP_RANK_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_WBOSS_TOP_RANK_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_WBOSS_TOP_RANK_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    /// <summary>
    /// Freezes only the rank list. The scalar property setters still check only against the shared
    /// default instance.
    /// </summary>
    private P_WBOSS_TOP_RANK_ACK MakeReadOnly() {
      rankList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new builder shares the prototype until its first change, when PrepareBuilder copies it.
    /// </summary>
    public static Builder CreateBuilder(P_WBOSS_TOP_RANK_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_WBOSS_TOP_RANK_ACK, Builder> {
      /// <summary>
      /// True while result is shared: the default instance, a prototype, or a message already
      /// handed out by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private P_WBOSS_TOP_RANK_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_WBOSS_TOP_RANK_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every builder mutation calls first. The flag is cleared before
      /// MergeFrom(original) because that merge calls PrepareBuilder again. With the flag still
      /// set, the two calls would recurse without end. For new Builder().SetLastInitStartTime(5),
      /// the shared default is replaced by a new message, the merge returns at once because the
      /// original is the default, and then the value is set.
      /// </summary>
      private P_WBOSS_TOP_RANK_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_WBOSS_TOP_RANK_ACK original = result;
          result = new P_WBOSS_TOP_RANK_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized { 
        get { return result.IsInitialized; }
      }
      protected override P_WBOSS_TOP_RANK_ACK MessageBeingBuilt {
        // Reading the message through this property forces the copy, so the caller gets the
        // builder's own modifiable message.
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default, so no new message is allocated until the next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A modifiable one is copied by merging,
      /// so the two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_WBOSS_TOP_RANK_ACK DefaultInstanceForType {
        get { return global::WelviVik.P_WBOSS_TOP_RANK_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and freezes its list before returning it. A later write on this
      /// builder then copies first and leaves the returned message unchanged.
      /// </summary>
      public override P_WBOSS_TOP_RANK_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed merge below; any other message type goes to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_WBOSS_TOP_RANK_ACK) {
          return MergeFrom((P_WBOSS_TOP_RANK_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars are overwritten only where the other message has them set, and rank entries are
      /// appended after the existing ones. Merging the shared default changes nothing.
      /// </summary>
      public override Builder MergeFrom(P_WBOSS_TOP_RANK_ACK other) {
        if (other == global::WelviVik.P_WBOSS_TOP_RANK_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLastInitStartTime) {
          LastInitStartTime = other.LastInitStartTime;
        }
        if (other.HasLastInitEndTime) {
          LastInitEndTime = other.LastInitEndTime;
        }
        if (other.HasLastWinnerNick) {
          LastWinnerNick = other.LastWinnerNick;
        }
        if (other.rankList_.Count != 0) {
          result.rankList_.Add(other.rankList_);
        }
        if (other.HasNextPlayStartTime) {
          NextPlayStartTime = other.NextPlayStartTime;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// ReadTag returns false at the end of input. A field repeated in the input keeps its last
      /// value for scalars and appends for rank entries.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is resolved by name. The name's sorted index
          // picks the matching tag, for example "RankList" gives 34.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pWBOSSTOPRANKACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pWBOSSTOPRANKACKFieldTags[field_ordinal];
            else {
              // Names not in the table are handed to the unknown-field handler and the loop moves
              // on.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name cannot be decoded.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops this merge and returns, so a caller reading an enclosing
              // group can continue.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes ReadUInt32's return value, so the field counts as present only
              // if the read succeeded.
              result.hasLastInitStartTime = input.ReadUInt32(ref result.lastInitStartTime_);
              break;
            }
            case 16: {
              result.hasLastInitEndTime = input.ReadUInt32(ref result.lastInitEndTime_);
              break;
            }
            case 26: {
              result.hasLastWinnerNick = input.ReadString(ref result.lastWinnerNick_);
              break;
            }
            case 34: {
              // Each occurrence of tag 34 appends parsed entries, using S_RANKER's default
              // instance as the prototype.
              input.ReadMessageArray(tag, field_name, result.rankList_, global::WelviVik.S_RANKER.DefaultInstance, extensionRegistry);
              break;
            }
            case 40: {
              result.hasNextPlayStartTime = input.ReadUInt32(ref result.nextPlayStartTime_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasLastInitStartTime {
        get { return result.hasLastInitStartTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint LastInitStartTime {
        get { return result.LastInitStartTime; }
        set { SetLastInitStartTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLastInitStartTime(uint value) {
        PrepareBuilder();
        result.hasLastInitStartTime = true;
        result.lastInitStartTime_ = value;
        return this;
      }
      /// <summary>
      /// After clearing, HasLastInitStartTime is false and the getter returns 0.
      /// </summary>
      public Builder ClearLastInitStartTime() {
        PrepareBuilder();
        result.hasLastInitStartTime = false;
        result.lastInitStartTime_ = 0;
        return this;
      }
      
      public bool HasLastInitEndTime {
        get { return result.hasLastInitEndTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint LastInitEndTime {
        get { return result.LastInitEndTime; }
        set { SetLastInitEndTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLastInitEndTime(uint value) {
        PrepareBuilder();
        result.hasLastInitEndTime = true;
        result.lastInitEndTime_ = value;
        return this;
      }
      public Builder ClearLastInitEndTime() {
        PrepareBuilder();
        result.hasLastInitEndTime = false;
        result.lastInitEndTime_ = 0;
        return this;
      }
      
      public bool HasLastWinnerNick {
        get { return result.hasLastWinnerNick; }
      }
      public string LastWinnerNick {
        get { return result.LastWinnerNick; }
        set { SetLastWinnerNick(value); }
      }
      public Builder SetLastWinnerNick(string value) {
        // Checks for null before copying, so a rejected call leaves the builder's state as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLastWinnerNick = true;
        result.lastWinnerNick_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty-string value along with the cleared flag.
      /// </summary>
      public Builder ClearLastWinnerNick() {
        PrepareBuilder();
        result.hasLastWinnerNick = false;
        result.lastWinnerNick_ = "";
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first, so edits through the returned list land in the builder's own
      /// copy and not in a shared message.
      /// </summary>
      public pbc::IPopsicleList<global::WelviVik.S_RANKER> RankListList {
        get { return PrepareBuilder().rankList_; }
      }
      /// <summary>
      /// Reads without copying, since counting does not change the message.
      /// </summary>
      public int RankListCount {
        get { return result.RankListCount; }
      }
      public global::WelviVik.S_RANKER GetRankList(int index) {
        return result.GetRankList(index);
      }
      /// <summary>
      /// Replaces the entry at the given index in the builder's copy.
      /// </summary>
      public Builder SetRankList(int index, global::WelviVik.S_RANKER value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankList_[index] = value;
        return this;
      }
      public Builder SetRankList(int index, global::WelviVik.S_RANKER.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build is called once here, and the message it returns is what gets stored.
        result.rankList_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRankList(global::WelviVik.S_RANKER value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankList_.Add(value);
        return this;
      }
      public Builder AddRankList(global::WelviVik.S_RANKER.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rankList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in enumeration order after the existing entries.
      /// </summary>
      public Builder AddRangeRankList(scg::IEnumerable<global::WelviVik.S_RANKER> values) {
        PrepareBuilder();
        result.rankList_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's copy. Messages already returned by BuildPartial keep their
      /// frozen lists.
      /// </summary>
      public Builder ClearRankList() {
        PrepareBuilder();
        result.rankList_.Clear();
        return this;
      }
      
      public bool HasNextPlayStartTime {
        get { return result.hasNextPlayStartTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint NextPlayStartTime {
        get { return result.NextPlayStartTime; }
        set { SetNextPlayStartTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNextPlayStartTime(uint value) {
        PrepareBuilder();
        result.hasNextPlayStartTime = true;
        result.nextPlayStartTime_ = value;
        return this;
      }
      public Builder ClearNextPlayStartTime() {
        PrepareBuilder();
        result.hasNextPlayStartTime = false;
        result.nextPlayStartTime_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads WelviVik.Common.Descriptor and discards the comparison result. The read runs Common's
    /// type initializer before this type is first used.
    /// </summary>
    static P_WBOSS_TOP_RANK_ACK() {
      object.ReferenceEquals(global::WelviVik.Common.Descriptor, null);
    }
  }
  
  #endregion
  
}
