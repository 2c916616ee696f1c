/*
 * Defines a reply message holding a required result code (field 1) and two repeated lists of
 * S_GUILD_RANK entries, RankList (field 2) and RaidRankList (field 3), together with its Builder.
 * Parsing feeds bytes into Builder.MergeFrom, which appends list entries as they arrive, and then
 * finishes with BuildParsed. The Builder shares the default or prototype instance until its first
 * change, then copies it. BuildPartial freezes both lists through MakeReadOnly before handing the
 * message out. Serialization writes the result code first, then each list in field order, and
 * caches the total size in memoizedSerializedSize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_TOP_RANK_ACK : pb::GeneratedMessageLite<P_GUILD_TOP_RANK_ACK, P_GUILD_TOP_RANK_ACK.Builder> {
    private P_GUILD_TOP_RANK_ACK() {}
    private static readonly P_GUILD_TOP_RANK_ACK defaultInstance = new P_GUILD_TOP_RANK_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order for the BinarySearch in MergeFrom, so the names do not follow
    /// field-number order. Each tag in the next array sits at the same index as its name.
    /// </summary>
    private static readonly string[] _pGUILDTOPRANKACKFieldNames = new string[] { "RaidRankList", "RankList", "Result" };
    /// <summary>
    /// A tag is the field number times 8 plus the wire type. RaidRankList gives 3*8+2 = 26 and
    /// RankList gives 2*8+2 = 18 (both length-delimited); Result gives 1*8+0 = 8 (varint).
    /// </summary>
    private static readonly uint[] _pGUILDTOPRANKACKFieldTags = new uint[] { 26, 18, 8 };
    public static P_GUILD_TOP_RANK_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_TOP_RANK_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_TOP_RANK_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// RC_SUCCESS is 0, which is also the value Result reports when the field is absent or
      /// cleared, so HasResult must be checked to tell success from "not set".
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
      }
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Starts at RC_SUCCESS, so an unset Result reads the same as a successful one; only hasResult
    /// tells them apart.
    /// </summary>
    private global::AC.P_GUILD_TOP_RANK_ACK.Types.EResultCode result_ = global::AC.P_GUILD_TOP_RANK_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_GUILD_TOP_RANK_ACK.Types.EResultCode Result {
      get { return result_; }
    }
    
    public const int RankListFieldNumber = 2;
    /// <summary>
    /// This same list object is exposed through RankListList. Once MakeReadOnly freezes it, changes
    /// go through the Builder, which first moves to a fresh copy.
    /// </summary>
    private pbc::PopsicleList<global::AC.S_GUILD_RANK> rankList_ = new pbc::PopsicleList<global::AC.S_GUILD_RANK>();
    public scg::IList<global::AC.S_GUILD_RANK> RankListList {
      get { return rankList_; }
    }
    public int RankListCount {
      get { return rankList_.Count; }
    }
    public global::AC.S_GUILD_RANK GetRankList(int index) {
      return rankList_[index];
    }
    
    public const int RaidRankListFieldNumber = 3;
    private pbc::PopsicleList<global::AC.S_GUILD_RANK> raidRankList_ = new pbc::PopsicleList<global::AC.S_GUILD_RANK>();
    public scg::IList<global::AC.S_GUILD_RANK> RaidRankListList {
      get { return raidRankList_; }
    }
    public int RaidRankListCount {
      get { return raidRankList_.Count; }
    }
    public global::AC.S_GUILD_RANK GetRaidRankList(int index) {
      return raidRankList_[index];
    }
    
    /// <summary>
    /// Besides the required Result, every nested entry in both lists must itself be initialized;
    /// empty lists pass this check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        foreach (global::AC.S_GUILD_RANK element in RankListList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::AC.S_GUILD_RANK element in RaidRankListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order. The list fields use field_names[1] and [0] because the
    /// names array is sorted alphabetically, and an empty list writes nothing at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pGUILDTOPRANKACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[2], (int) Result, Result);
      }
      if (rankList_.Count > 0) {
        output.WriteMessageArray<global::AC.S_GUILD_RANK>(2, field_names[1], rankList_);
      }
      if (raidRankList_.Count > 0) {
        output.WriteMessageArray<global::AC.S_GUILD_RANK>(3, field_names[0], raidRankList_);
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
    
    /// <summary>
    /// Each list entry adds a tag byte, a varint length and the entry's own size. For example,
    /// Result = 2 costs 1 + 1 = 2 bytes, and two RankList entries of 10 bytes each cost 12 apiece,
    /// giving 2 + 12 + 12 = 26.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      foreach (global::AC.S_GUILD_RANK element in RankListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (global::AC.S_GUILD_RANK element in RaidRankListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR of element hashes ignores order within a list, so two lists in different orders hash
      // alike even though Equals, which compares by position, treats them as different.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      foreach(global::AC.S_GUILD_RANK i in rankList_)
        hash ^= i.GetHashCode();
      foreach(global::AC.S_GUILD_RANK i in raidRankList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_GUILD_TOP_RANK_ACK other = obj as P_GUILD_TOP_RANK_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      // The lists must have the same length and equal entries at each index, so the order of
      // entries matters.
      if(rankList_.Count != other.rankList_.Count) return false;
      for(int ix=0; ix < rankList_.Count; ix++)
        if(!rankList_[ix].Equals(other.rankList_[ix])) return false;
      if(raidRankList_.Count != other.raidRankList_.Count) return false;
      for(int ix=0; ix < raidRankList_.Count; ix++)
        if(!raidRankList_[ix].Equals(other.raidRankList_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("RankList", rankList_, writer);
      PrintField("RaidRankList", raidRankList_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    public static P_GUILD_TOP_RANK_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_TOP_RANK_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_TOP_RANK_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_TOP_RANK_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_TOP_RANK_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_TOP_RANK_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_TOP_RANK_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_TOP_RANK_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_TOP_RANK_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_GUILD_TOP_RANK_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists so the built message cannot be changed through RankListList or
    /// RaidRankListList.
    /// </summary>
    private P_GUILD_TOP_RANK_ACK MakeReadOnly() {
      rankList_.MakeReadOnly();
      raidRankList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_TOP_RANK_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_TOP_RANK_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_TOP_RANK_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_GUILD_TOP_RANK_ACK result;
      
      /// <summary>
      /// The new message starts with empty lists, and MergeFrom(original) appends the original's
      /// entries into them. resultIsReadOnly is cleared first so that the PrepareBuilder calls
      /// inside MergeFrom and SetResult return at once.
      /// </summary>
      private P_GUILD_TOP_RANK_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_TOP_RANK_ACK original = result;
          result = new P_GUILD_TOP_RANK_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_TOP_RANK_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_TOP_RANK_ACK DefaultInstanceForType {
        get { return global::AC.P_GUILD_TOP_RANK_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the lists through MakeReadOnly and marks the result read-only, so a later change
      /// on this builder works on a fresh copy and the returned message keeps its contents.
      /// </summary>
      public override P_GUILD_TOP_RANK_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_TOP_RANK_ACK) {
          return MergeFrom((P_GUILD_TOP_RANK_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_GUILD_TOP_RANK_ACK other) {
        // Result is overwritten only when other has it. Lists are appended to, never replaced, so
        // merging the same message twice doubles its entries.
        if (other == global::AC.P_GUILD_TOP_RANK_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.rankList_.Count != 0) {
          result.rankList_.Add(other.rankList_);
        }
        if (other.raidRankList_.Count != 0) {
          result.raidRankList_.Add(other.raidRankList_);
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
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is mapped to its numeric tag through the sorted name
          // array; an unknown name goes to ParseUnknownField and the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDTOPRANKACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDTOPRANKACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group; other
              // unexpected tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Only an enum number that EResultCode defines sets HasResult; for any other number
            // HasResult is not set by this read.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            // Parsed entries are appended to what the list already holds, so entries for field 2
            // that appear at several places in the input end up in arrival order.
            case 18: {
              input.ReadMessageArray(tag, field_name, result.rankList_, global::AC.S_GUILD_RANK.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.raidRankList_, global::AC.S_GUILD_RANK.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_GUILD_TOP_RANK_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_GUILD_TOP_RANK_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets the value to RC_SUCCESS, the same state as a new message.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_GUILD_TOP_RANK_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder before returning the live list, so edits through it reach only this
      /// builder's private copy and never a built or shared message.
      /// </summary>
      public pbc::IPopsicleList<global::AC.S_GUILD_RANK> RankListList {
        get { return PrepareBuilder().rankList_; }
      }
      /// <summary>
      /// Reading the count or an entry skips PrepareBuilder, so reads never trigger a copy.
      /// </summary>
      public int RankListCount {
        get { return result.RankListCount; }
      }
      public global::AC.S_GUILD_RANK GetRankList(int index) {
        return result.GetRankList(index);
      }
      /// <summary>
      /// Replaces an existing entry, so index must already be inside the list. A null value throws
      /// before the builder is touched.
      /// </summary>
      public Builder SetRankList(int index, global::AC.S_GUILD_RANK value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankList_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at the time of the call, after
      /// rejecting a null builder.
      /// </summary>
      public Builder SetRankList(int index, global::AC.S_GUILD_RANK.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rankList_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRankList(global::AC.S_GUILD_RANK value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rankList_.Add(value);
        return this;
      }
      public Builder AddRankList(global::AC.S_GUILD_RANK.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rankList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every entry of values, in order, after the existing entries.
      /// </summary>
      public Builder AddRangeRankList(scg::IEnumerable<global::AC.S_GUILD_RANK> values) {
        PrepareBuilder();
        result.rankList_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's private copy; messages built earlier keep their entries.
      /// </summary>
      public Builder ClearRankList() {
        PrepareBuilder();
        result.rankList_.Clear();
        return this;
      }
      
      /// <summary>
      /// Mirrors the RankList members above for field 3, with the same rules: copy before write,
      /// null checks on single values, and appending on merge.
      /// </summary>
      public pbc::IPopsicleList<global::AC.S_GUILD_RANK> RaidRankListList {
        get { return PrepareBuilder().raidRankList_; }
      }
      public int RaidRankListCount {
        get { return result.RaidRankListCount; }
      }
      public global::AC.S_GUILD_RANK GetRaidRankList(int index) {
        return result.GetRaidRankList(index);
      }
      public Builder SetRaidRankList(int index, global::AC.S_GUILD_RANK value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.raidRankList_[index] = value;
        return this;
      }
      public Builder SetRaidRankList(int index, global::AC.S_GUILD_RANK.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.raidRankList_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRaidRankList(global::AC.S_GUILD_RANK value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.raidRankList_.Add(value);
        return this;
      }
      public Builder AddRaidRankList(global::AC.S_GUILD_RANK.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.raidRankList_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRaidRankList(scg::IEnumerable<global::AC.S_GUILD_RANK> values) {
        PrepareBuilder();
        result.raidRankList_.Add(values);
        return this;
      }
      public Builder ClearRaidRankList() {
        PrepareBuilder();
        result.raidRankList_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor so that class's static initialization runs before this type is
    /// used; the result of the comparison itself is discarded.
    /// </summary>
    static P_GUILD_TOP_RANK_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
