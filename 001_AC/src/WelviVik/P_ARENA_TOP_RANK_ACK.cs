/*
 * Defines the arena top-rank acknowledgement as an immutable protocol buffer message and a mutable
 * Builder for it. The message holds a start time, an end time, a winner nickname and a list of
 * S_RANKER entries, each with a has-flag that tracks presence. Data enters through the ParseFrom
 * overloads or the Builder setters, which write into the Builder's private result. BuildPartial
 * then freezes that result and hands it out. The Builder copies on write: it shares a read-only
 * message until the first change, so a message it has already returned never changes.
 */
using pbc = global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace WelviVik {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ARENA_TOP_RANK_ACK : pb::GeneratedMessageLite<P_ARENA_TOP_RANK_ACK, P_ARENA_TOP_RANK_ACK.Builder> {
    private P_ARENA_TOP_RANK_ACK() { }
    /// <summary>
    /// The shared empty message is frozen at creation, and each message setter throws
    /// InvalidOperationException when called on it.
    /// </summary>
    private static readonly P_ARENA_TOP_RANK_ACK defaultInstance = new P_ARENA_TOP_RANK_ACK().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order so that the Array.BinarySearch in MergeFrom can find them.
    /// Each name sits at the same index as its tag.
    /// </summary>
    private static readonly string[] _pARENATOPRANKACKFieldNames = new string[] { "LastInitEndTime", "LastInitStartTime", "LastWinnerNick", "RankList" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, OR the wire type. For example,
    /// LastInitEndTime is (2&lt;&lt;3)|0 = 16 (varint), and RankList is (4&lt;&lt;3)|2 = 34
    /// (length-delimited).
    /// </summary>
    private static readonly uint[] _pARENATOPRANKACKFieldTags = new uint[] { 16, 8, 26, 34 };
    
    static P_ARENA_TOP_RANK_ACK() {
      // Reading Common.Descriptor runs that class's static initialization before this type is
      // used. The result of the comparison is discarded.
      object.ReferenceEquals(global::WelviVik.Common.Descriptor, null);
    }
    
    public static P_ARENA_TOP_RANK_ACK DefaultInstance {
      get {
        return defaultInstance;
      }
    }
    
    public override P_ARENA_TOP_RANK_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ARENA_TOP_RANK_ACK ThisMessage {
      get { return this; }
    }
    
    public const int LastInitStartTimeFieldNumber = 1;
    private bool hasLastInitStartTime;
    private uint lastInitStartTime_;
    public bool HasLastInitStartTime {
      get { return hasLastInitStartTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint LastInitStartTime {
      get { return lastInitStartTime_; }
      set {
        // Setting a value also marks the field present and drops the cached size so that the next
        // size query recomputes it.
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        lastInitStartTime_ = value;
        hasLastInitStartTime = true;
        memoizedSerializedSize = -1;
      }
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
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        lastInitEndTime_ = value;
        hasLastInitEndTime = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int LastWinnerNickFieldNumber = 3;
    private bool hasLastWinnerNick;
    private string lastWinnerNick_ = "";
    public bool HasLastWinnerNick {
      get { return hasLastWinnerNick; }
    }
    public string LastWinnerNick {
      get { return lastWinnerNick_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        // Null is rejected, so an absent nickname is shown only by hasLastWinnerNick being false,
        // never by a null string.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        lastWinnerNick_ = value;
        hasLastWinnerNick = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int RankListFieldNumber = 4;
    private pbc::PopsicleList<global::WelviVik.S_RANKER> rankList_ = new pbc::PopsicleList<global::WelviVik.S_RANKER>();
    public scg::IList<global::WelviVik.S_RANKER> RankListList {
      get { return rankList_; }
    }
    public int RankListCount {
      get { return rankList_.Count; }
    }
    public global::WelviVik.S_RANKER GetRankList(int index) {
      return rankList_[index];
    }
    
    public override bool IsInitialized {
      get {
        // Both times must be present for the message to count as initialized, while the nickname
        // is optional. An empty rank list passes, but every ranker it holds must itself be
        // initialized.
        if (!hasLastInitStartTime) return false;
        if (!hasLastInitEndTime) return false;
        foreach (global::WelviVik.S_RANKER element in RankListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills memoizedSerializedSize before any bytes are written.
      int size = SerializedSize;
      // The name array is alphabetical, so the indices do not follow field numbers. For example,
      // field 1 uses field_names[1], "LastInitStartTime".
      string[] field_names = _pARENATOPRANKACKFieldNames;
      if (hasLastInitStartTime) {
        output.WriteUInt32(1, field_names[1], LastInitStartTime);
      }
      if (hasLastInitEndTime) {
        output.WriteUInt32(2, field_names[0], LastInitEndTime);
      }
      if (hasLastWinnerNick) {
        output.WriteString(3, field_names[2], LastWinnerNick);
      }
      // An empty list writes nothing. Otherwise each ranker is written as its own field-4 entry.
      if (rankList_.Count > 0) {
        output.WriteMessageArray(4, field_names[3], rankList_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. Once it is stored it is returned as is until a
    /// property setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      // Only present fields count toward the size. For example, LastInitStartTime = 5 adds 2 bytes
      // (1 tag, 1 varint), and LastWinnerNick "abc" adds 5 bytes (1 tag, 1 length, 3 characters).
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
      // Each ranker adds its own tag, length prefix and body, so the total grows with every entry.
      foreach (global::WelviVik.S_RANKER element in RankListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR ignores the order of the rankers, so lists with the same entries in a different order
      // hash alike. Equals still tells them apart because it compares position by position.
      if (hasLastInitStartTime) hash ^= lastInitStartTime_.GetHashCode();
      if (hasLastInitEndTime) hash ^= lastInitEndTime_.GetHashCode();
      if (hasLastWinnerNick) hash ^= lastWinnerNick_.GetHashCode();
      foreach(global::WelviVik.S_RANKER i in rankList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_ARENA_TOP_RANK_ACK other = obj as P_ARENA_TOP_RANK_ACK;
      if (other == null) return false;
      // A field matches only when both sides agree on presence and, if it is present, on its
      // value. A stale value behind an unset flag is ignored.
      if (hasLastInitStartTime != other.hasLastInitStartTime || (hasLastInitStartTime && !lastInitStartTime_.Equals(other.lastInitStartTime_))) return false;
      if (hasLastInitEndTime != other.hasLastInitEndTime || (hasLastInitEndTime && !lastInitEndTime_.Equals(other.lastInitEndTime_))) return false;
      if (hasLastWinnerNick != other.hasLastWinnerNick || (hasLastWinnerNick && !lastWinnerNick_.Equals(other.lastWinnerNick_))) return false;
      if(rankList_.Count != other.rankList_.Count) return false;
      for(int ix=0; ix < rankList_.Count; ix++)
        if(!rankList_[ix].Equals(other.rankList_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("LastInitStartTime", hasLastInitStartTime, lastInitStartTime_, writer);
      PrintField("LastInitEndTime", hasLastInitEndTime, lastInitEndTime_, writer);
      PrintField("LastWinnerNick", hasLastWinnerNick, lastWinnerNick_, writer);
      PrintField("RankList", rankList_, writer);
    }
    
    public static P_ARENA_TOP_RANK_ACK ParseFrom(pb::ByteString data) {
      // Each overload starts from an empty builder, merges the input into it and builds the
      // result. The cast is needed because the base MergeFrom returns the base builder type.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ARENA_TOP_RANK_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_TOP_RANK_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ARENA_TOP_RANK_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_TOP_RANK_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ARENA_TOP_RANK_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_TOP_RANK_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ARENA_TOP_RANK_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_TOP_RANK_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_ARENA_TOP_RANK_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    private P_ARENA_TOP_RANK_ACK MakeReadOnly() {
      // Freezing the rank list makes the finished message's list read-only, matching its frozen
      // scalars.
      rankList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() {
      return new Builder();
    }
    public override Builder ToBuilder() {
      return CreateBuilder(this);
    }
    public override Builder CreateBuilderForType() {
      return new Builder();
    }
    public static Builder CreateBuilder(P_ARENA_TOP_RANK_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ARENA_TOP_RANK_ACK, Builder> {
      /// <summary>
      /// This flag is true while result may be shared with callers or be DefaultInstance. In that
      /// state it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ARENA_TOP_RANK_ACK result;
      public Builder() {
        // A new builder starts out pointing at the shared empty message and allocates nothing
        // until the first write.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ARENA_TOP_RANK_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Rest of Builder
      private P_ARENA_TOP_RANK_ACK PrepareBuilder() {
        // This is the copy-on-write step. It replaces the shared message with a fresh one and
        // merges the old values in, so any message handed out earlier stays unchanged.
        if (resultIsReadOnly) {
          P_ARENA_TOP_RANK_ACK original = result;
          result = new P_ARENA_TOP_RANK_ACK();
          resultIsReadOnly = false;
          // MergeFrom calls PrepareBuilder again, but resultIsReadOnly is already false at this
          // point, so it does not recurse.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ARENA_TOP_RANK_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return ThisBuilder;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared between both builders, since each will copy before it
        // writes. A mutable result is copied right away, so the two builders never edit the same
        // instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ARENA_TOP_RANK_ACK DefaultInstanceForType {
        get {
          return global::WelviVik.P_ARENA_TOP_RANK_ACK.DefaultInstance;
        }
      }
      
      public override P_ARENA_TOP_RANK_ACK BuildPartial() {
        // Building twice without any change in between returns the same instance.
        if (resultIsReadOnly) {
          return result;
        }
        // Marking the result read-only here means a later edit through this builder copies it
        // first, leaving the returned message frozen.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ARENA_TOP_RANK_ACK) {
          return MergeFrom((P_ARENA_TOP_RANK_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_ARENA_TOP_RANK_ACK other) {
        // Merging the empty message changes nothing, so the method returns before PrepareBuilder
        // makes a copy.
        if (other == global::WelviVik.P_ARENA_TOP_RANK_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars from other overwrite this builder's values only where other has them. Unset
        // fields in other leave the current values alone.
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
          // Rankers are appended, not replaced. For example, 2 existing entries merged with 3 give
          // 5.
          result.rankList_.Add(other.rankList_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Fields read from the stream go straight into result's private fields, which is why
        // result must be made mutable first.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped back to its numeric tag, and unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pARENATOPRANKACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pARENATOPRANKACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag zero is never valid in the binary format, so reaching this case means the input
            // is malformed.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends a nested group, so parsing stops there and returns to the
              // caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes the read result directly, so a field is marked present only
              // when its value was actually read.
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
              // Each occurrence of tag 34 appends entries to the list, so repeated fields
              // accumulate across the stream.
              input.ReadMessageArray(tag, field_name, result.rankList_, global::WelviVik.S_RANKER.DefaultInstance, extensionRegistry);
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
        // Builder setters write the fields of result directly rather than going through the
        // message setters, whose DefaultInstance check would throw.
        result.hasLastInitStartTime = true;
        result.lastInitStartTime_ = value;
        return this;
      }
      public Builder ClearLastInitStartTime() {
        PrepareBuilder();
        result.hasLastInitStartTime = false;
        // Clearing resets both the flag and the value, so a later read returns 0 rather than the
        // old value.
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
        // The null check comes before PrepareBuilder, so a rejected call does not copy the message
        // first.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLastWinnerNick = true;
        result.lastWinnerNick_ = value;
        return this;
      }
      public Builder ClearLastWinnerNick() {
        PrepareBuilder();
        result.hasLastWinnerNick = false;
        result.lastWinnerNick_ = "";
        return this;
      }
      
      public pbc::IPopsicleList<global::WelviVik.S_RANKER> RankListList {
        // Callers get the mutable list after a copy-on-write, so adding to it changes only this
        // builder. RankListCount and GetRankList read without copying.
        get { return PrepareBuilder().rankList_; }
      }
      public int RankListCount {
        get { return result.RankListCount; }
      }
      public global::WelviVik.S_RANKER GetRankList(int index) {
        return result.GetRankList(index);
      }
      public Builder SetRankList(int index, global::WelviVik.S_RANKER value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The index must already exist in the list. This replaces an entry and does not insert
        // one.
        result.rankList_[index] = value;
        return this;
      }
      public Builder SetRankList(int index, global::WelviVik.S_RANKER.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built at this point, so later changes to builderForValue do not
        // reach the stored ranker.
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
      public Builder AddRangeRankList(scg::IEnumerable<global::WelviVik.S_RANKER> values) {
        PrepareBuilder();
        // The whole sequence is appended after any existing entries.
        result.rankList_.Add(values);
        return this;
      }
      public Builder ClearRankList() {
        PrepareBuilder();
        // Only the list is emptied. The times and nickname keep their values.
        result.rankList_.Clear();
        return this;
      }
      #endregion
      
    }
  }
}
