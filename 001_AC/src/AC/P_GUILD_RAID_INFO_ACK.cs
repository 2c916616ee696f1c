/*
 * Holds one guild raid info reply as a protocol buffers lite message: a result code, a repeated
 * list of S_GUILD_MEMBER entries, a day-of-week number and a guild rank. Instances are built
 * through the nested Builder, which copies the message before its first change, and BuildPartial
 * freezes the message again. Parsing goes from the static ParseFrom overloads into a fresh
 * Builder, whose stream MergeFrom reads each tag into a field, and then BuildParsed. Writing fills
 * the cached serialized size first, then emits each field that is present, in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class P_GUILD_RAID_INFO_ACK : pb::GeneratedMessageLite<P_GUILD_RAID_INFO_ACK, P_GUILD_RAID_INFO_ACK.Builder> {
    private P_GUILD_RAID_INFO_ACK() {}
    /// <summary>
    /// The shared empty instance is frozen at type load, so its member list rejects changes, and
    /// the message setters throw if called on it.
    /// </summary>
    private static readonly P_GUILD_RAID_INFO_ACK defaultInstance = new P_GUILD_RAID_INFO_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the stream MergeFrom looks names up with
    /// Array.BinarySearch; each entry pairs by index with the tag in the next array.
    /// </summary>
    private static readonly string[] _pGUILDRAIDINFOACKFieldNames = new string[] { "DayOfWeek", "GuildRank", "MemberRaidList", "Result" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type, for example DayOfWeek is field 3 as a
    /// varint, giving 3*8+0 = 24. MemberRaidList is field 2, length-delimited, giving 2*8+2 = 18.
    /// </summary>
    private static readonly uint[] _pGUILDRAIDINFOACKFieldTags = new uint[] { 24, 32, 18, 8 };

    public static P_GUILD_RAID_INFO_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_GUILD_RAID_INFO_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_GUILD_RAID_INFO_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_GUILD_USER = 4,
        RC_REDIS_ERROR_RETAY_AGAIN = 5,
        RC_INIT_TIME = 6,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_GUILD_RAID_INFO_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_GUILD_RAID_INFO_ACK.Types.EResultCode Result {
      get { return result_; }
      // Setting the value also marks the field present and drops the cached size, so the next
      // SerializedSize recounts it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int MemberRaidListFieldNumber = 2;
    /// <summary>
    /// Stays empty rather than null when no members are present; MakeReadOnly freezes it once the
    /// message is built.
    /// </summary>
    private pbc::PopsicleList<global::AC.S_GUILD_MEMBER> memberRaidList_ = new pbc::PopsicleList<global::AC.S_GUILD_MEMBER>();
    public scg::IList<global::AC.S_GUILD_MEMBER> MemberRaidListList {
      get { return memberRaidList_; }
    }
    public int MemberRaidListCount {
      get { return memberRaidList_.Count; }
    }
    public global::AC.S_GUILD_MEMBER GetMemberRaidList(int index) {
      return memberRaidList_[index];
    }
    
    public const int DayOfWeekFieldNumber = 3;
    private bool hasDayOfWeek;
    private uint dayOfWeek_;
    public bool HasDayOfWeek {
      get { return hasDayOfWeek; }
    }
    [global::System.CLSCompliant(false)]
    public uint DayOfWeek {
      get { return dayOfWeek_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); dayOfWeek_ = value; hasDayOfWeek = true; memoizedSerializedSize = -1; }
    }
    
    public const int GuildRankFieldNumber = 4;
    private bool hasGuildRank;
    private int guildRank_;
    public bool HasGuildRank {
      get { return hasGuildRank; }
    }
    public int GuildRank {
      get { return guildRank_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guildRank_ = value; hasGuildRank = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// A message without Result is incomplete even if every other field is set. An empty member
    /// list passes, but any member that is itself incomplete fails the whole message.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        foreach (global::AC.S_GUILD_MEMBER element in MemberRaidListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes are written; each member's size is computed
      // along the way through ComputeMessageSize.
      CalcSerializedSize();
      // Indices follow the sorted name array, not field numbers: 3 is Result, 2 is MemberRaidList,
      // 0 is DayOfWeek and 1 is GuildRank.
      string[] field_names = _pGUILDRAIDINFOACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[3], (int) Result, Result);
      }
      // An empty list writes nothing, so readers cannot tell an empty list from an absent one.
      if (memberRaidList_.Count > 0) {
        output.WriteMessageArray(2, field_names[2], memberRaidList_);
      }
      if (hasDayOfWeek) {
        output.WriteUInt32(3, field_names[0], DayOfWeek);
      }
      if (hasGuildRank) {
        output.WriteInt32(4, field_names[1], GuildRank);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The property setters reset the cache.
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
    /// Returns the cached value when one exists; otherwise it sums one entry per present scalar
    /// field and one per list element, then stores the total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      foreach (global::AC.S_GUILD_MEMBER element in MemberRaidListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasDayOfWeek) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, DayOfWeek);
      }
      if (hasGuildRank) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, GuildRank);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash so messages of other types with the same values tend to
      // differ. Absent fields add nothing to the hash.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      // XOR does not depend on order, so reordered member lists hash the same; Equals still tells
      // them apart by position.
      foreach(var i in memberRaidList_)
        hash ^= i.GetHashCode();
      if (hasDayOfWeek) hash ^= dayOfWeek_.GetHashCode();
      if (hasGuildRank) hash ^= guildRank_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_GUILD_RAID_INFO_ACK other = obj as P_GUILD_RAID_INFO_ACK;
      if (other == null) return false;
      // Two messages match only if each field is present in both or absent in both, and present
      // values are equal. The member lists must have the same length and equal elements at each
      // index.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if(memberRaidList_.Count != other.memberRaidList_.Count) return false;
      for(int ix=0; ix < memberRaidList_.Count; ix++)
        if(!memberRaidList_[ix].Equals(other.memberRaidList_[ix])) return false;
      if (hasDayOfWeek != other.hasDayOfWeek || (hasDayOfWeek && !dayOfWeek_.Equals(other.dayOfWeek_))) return false;
      if (hasGuildRank != other.hasGuildRank || (hasGuildRank && !guildRank_.Equals(other.guildRank_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("MemberRaidList", memberRaidList_, writer);
      PrintField("DayOfWeek", hasDayOfWeek, dayOfWeek_, writer);
      PrintField("GuildRank", hasGuildRank, guildRank_, writer);
    }
    #region MessageLite methods
    public static P_GUILD_RAID_INFO_ACK ParseFrom(pb::ByteString data) {
      // Each parse overload starts from an empty Builder, merges the input into it and returns the
      // frozen result of BuildParsed.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_GUILD_RAID_INFO_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes only the member list; the scalar fields stay writable through the setters unless
    /// this is the default instance.
    /// </summary>
    private P_GUILD_RAID_INFO_ACK MakeReadOnly() {
      memberRaidList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_RAID_INFO_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_RAID_INFO_ACK, Builder> {
      /// <summary>
      /// True while result may be shared with other holders (the default instance, a prototype or a
      /// message already handed out); any change must then copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_RAID_INFO_ACK result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_RAID_INFO_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: on the first change after construction, Clear or BuildPartial, it
      /// swaps in a fresh message and merges the old one into it. Later changes then go straight to
      /// that private copy, so messages already returned are never altered.
      /// </summary>
      private P_GUILD_RAID_INFO_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_RAID_INFO_ACK original = result;
          result = new P_GUILD_RAID_INFO_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_RAID_INFO_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again. A private one is copied by merging into a new
      /// Builder, so the two builders do not change each other's message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_RAID_INFO_ACK DefaultInstanceForType {
        get { return global::AC.P_GUILD_RAID_INFO_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared again before returning it, so the next change on this builder works on
      /// a new copy rather than the returned message.
      /// </summary>
      public override P_GUILD_RAID_INFO_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_RAID_INFO_ACK) {
          return MergeFrom((P_GUILD_RAID_INFO_ACK) other);
        } else {
          // Messages of other types go to the base merge logic.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_GUILD_RAID_INFO_ACK other) {
        // Compares by reference, so only the shared empty instance skips the merge; an equal but
        // separate empty message still runs through PrepareBuilder.
        if (other == global::AC.P_GUILD_RAID_INFO_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Scalar fields present in other overwrite this builder's values, and absent ones leave
        // them as they are.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.memberRaidList_.Count != 0) {
          // Members are appended, not replaced: merging a message with 2 members into a builder
          // holding 3 gives 5.
          result.memberRaidList_.Add(other.memberRaidList_);
        }
        if (other.HasDayOfWeek) {
          DayOfWeek = other.DayOfWeek;
        }
        if (other.HasGuildRank) {
          GuildRank = other.GuildRank;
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
        // Reads until the input reports no more tags; each pass handles one field.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is resolved by name. For example "GuildRank"
          // is found at index 1 and becomes tag 32, while a name not in the array is skipped as an
          // unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDRAIDINFOACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDRAIDINFOACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot be mapped to a field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read nested inside a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // Result is marked present only when ReadEnum accepts the number; otherwise
              // hasResult and the stored value stay as they were.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              // Appends each member read to the existing list, so repeated occurrences of tag 18
              // accumulate.
              input.ReadMessageArray(tag, field_name, result.memberRaidList_, global::AC.S_GUILD_MEMBER.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              // Presence follows the read's success; a later occurrence of the same tag overwrites
              // the earlier value.
              result.hasDayOfWeek = input.ReadUInt32(ref result.dayOfWeek_);
              break;
            }
            case 32: {
              result.hasGuildRank = input.ReadInt32(ref result.guildRank_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_GUILD_RAID_INFO_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_GUILD_RAID_INFO_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Resets the value to RC_SUCCESS, which is 0, so a cleared field reads the same as an
        // unset one apart from HasResult.
        result.result_ = global::AC.P_GUILD_RAID_INFO_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public pbc::IPopsicleList<global::AC.S_GUILD_MEMBER> MemberRaidListList {
        // Calls PrepareBuilder first so the caller receives this builder's private, still-mutable
        // list, never the frozen list of a shared message.
        get { return PrepareBuilder().memberRaidList_; }
      }
      public int MemberRaidListCount {
        // Reads without copying, since counting does not change anything.
        get { return result.MemberRaidListCount; }
      }
      public global::AC.S_GUILD_MEMBER GetMemberRaidList(int index) {
        return result.GetMemberRaidList(index);
      }
      public Builder SetMemberRaidList(int index, global::AC.S_GUILD_MEMBER value) {
        // Rejects null before copying, so a null argument leaves the builder's sharing state
        // unchanged. An index outside the list throws from the list indexer.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.memberRaidList_[index] = value;
        return this;
      }
      public Builder SetMemberRaidList(int index, global::AC.S_GUILD_MEMBER.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds the element builder immediately; later changes to that builder do not affect the
        // stored element.
        result.memberRaidList_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMemberRaidList(global::AC.S_GUILD_MEMBER value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.memberRaidList_.Add(value);
        return this;
      }
      public Builder AddMemberRaidList(global::AC.S_GUILD_MEMBER.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.memberRaidList_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeMemberRaidList(scg::IEnumerable<global::AC.S_GUILD_MEMBER> values) {
        PrepareBuilder();
        // Appends every item of values after the existing members.
        result.memberRaidList_.Add(values);
        return this;
      }
      public Builder ClearMemberRaidList() {
        PrepareBuilder();
        result.memberRaidList_.Clear();
        return this;
      }
      
      public bool HasDayOfWeek {
        get { return result.hasDayOfWeek; }
      }
      [global::System.CLSCompliant(false)]
      public uint DayOfWeek {
        get { return result.DayOfWeek; }
        set { SetDayOfWeek(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDayOfWeek(uint value) {
        PrepareBuilder();
        result.hasDayOfWeek = true;
        result.dayOfWeek_ = value;
        return this;
      }
      public Builder ClearDayOfWeek() {
        PrepareBuilder();
        result.hasDayOfWeek = false;
        // Resets to 0; HasDayOfWeek then reports false, so WriteTo omits the field.
        result.dayOfWeek_ = 0;
        return this;
      }
      
      public bool HasGuildRank {
        get { return result.hasGuildRank; }
      }
      public int GuildRank {
        get { return result.GuildRank; }
        set { SetGuildRank(value); }
      }
      public Builder SetGuildRank(int value) {
        PrepareBuilder();
        result.hasGuildRank = true;
        result.guildRank_ = value;
        return this;
      }
      public Builder ClearGuildRank() {
        PrepareBuilder();
        result.hasGuildRank = false;
        // Resets to 0 and marks GuildRank absent, so it is neither written nor counted in the
        // size.
        result.guildRank_ = 0;
        return this;
      }
    }
    static P_GUILD_RAID_INFO_ACK() {
      // Touching AC.Protocol.Descriptor forces that type's static initialization to run before
      // this message type is first used; the comparison result itself is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #endregion
    
  }
  
}
