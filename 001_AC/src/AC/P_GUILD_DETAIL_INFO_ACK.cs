/*
 * Defines a protocol-buffer lite message that carries one optional guild-info submessage and a
 * repeated list of guild members, together with its builder. Built messages are immutable: the
 * builder edits a private instance and copies it first whenever that instance is shared, so a
 * built message or the default instance is never changed. Parsing goes through the builder:
 * ParseFrom creates a builder, merges the input into it and calls BuildParsed. Serialization
 * writes field 1 and then every member as field 2, and caches the computed size.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace AC
{
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class P_GUILD_DETAIL_INFO_ACK : pb::GeneratedMessageLite<P_GUILD_DETAIL_INFO_ACK, P_GUILD_DETAIL_INFO_ACK.Builder> {
    private P_GUILD_DETAIL_INFO_ACK() { }
    /// <summary>
    /// Shared empty instance, frozen in the static constructor; builders start from it and use it
    /// as the reset state.
    /// </summary>
    private static readonly P_GUILD_DETAIL_INFO_ACK defaultInstance;
    private static readonly string[] _pGUILDDETAILINFOACKFieldNames;
    private static readonly uint[] _pGUILDDETAILINFOACKFieldTags;
    
    static P_GUILD_DETAIL_INFO_ACK() {
      defaultInstance = new P_GUILD_DETAIL_INFO_ACK().MakeReadOnly();
      // These names must stay in ordinal sort order, because MergeFrom finds a field name with
      // Array.BinarySearch and uses the same index into the tag array.
      _pGUILDDETAILINFOACKFieldNames = new string[] { "GuildInfo", "MemberList" };
      // Each tag is the field number shifted left by three, ORed with wire type 2
      // (length-delimited): 1<<3|2 = 10 and 2<<3|2 = 18.
      _pGUILDDETAILINFOACKFieldTags = new uint[] { 10, 18 };
      // Reads the Descriptor property of AC.Protocol so that type's static initialization runs;
      // the comparison result is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }

    public static P_GUILD_DETAIL_INFO_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_GUILD_DETAIL_INFO_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_GUILD_DETAIL_INFO_ACK ThisMessage {
      get { return this; }
    }

    public const int GuildInfoFieldNumber = 1;
    private bool hasGuildInfo;
    private global::AC.S_GUILD_INFO guildInfo_;
    public bool HasGuildInfo {
      get { return hasGuildInfo; }
    }
    /// <summary>
    /// A missing value reads as S_GUILD_INFO.DefaultInstance, never null, so use HasGuildInfo to
    /// tell an absent field from an empty one.
    /// </summary>
    public global::AC.S_GUILD_INFO GuildInfo {
      get { return guildInfo_ ?? global::AC.S_GUILD_INFO.DefaultInstance; }
    }
    
    public const int MemberListFieldNumber = 2;
    private pbc::PopsicleList<global::AC.S_GUILD_MEMBER> memberList_ = new pbc::PopsicleList<global::AC.S_GUILD_MEMBER>();
    public scg::IList<global::AC.S_GUILD_MEMBER> MemberListList {
      get { return memberList_; }
    }
    public int MemberListCount {
      get { return memberList_.Count; }
    }
    public global::AC.S_GUILD_MEMBER GetMemberList(int index) {
      return memberList_[index];
    }
    
    /// <summary>
    /// The message is initialized only when the guild info (if present) and every member report
    /// IsInitialized; an empty member list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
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
      // Fills memoizedSerializedSize before writing; the local value is not used further here.
      int size = CalcSerializedSize();
      string[] field_names = _pGUILDDETAILINFOACKFieldNames;
      if (hasGuildInfo) {
        output.WriteMessage(1, field_names[0], GuildInfo);
      }
      if (memberList_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], memberList_);
      }
    }

    /// <summary>
    /// -1 means the size has not been computed; after the first computation the cached value is
    /// returned and never recalculated.
    /// </summary>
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
      if (hasGuildInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, GuildInfo);
      }
      // Each member adds its own tag-plus-length-prefixed size, so three members add three
      // separate field-2 entries.
      foreach (global::AC.S_GUILD_MEMBER element in MemberListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Members are combined with XOR, so their order does not change the hash, and two equal
      // members cancel each other out.
      int hash = GetType().GetHashCode();
      if (hasGuildInfo) hash ^= guildInfo_.GetHashCode();
      foreach(global::AC.S_GUILD_MEMBER i in memberList_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      P_GUILD_DETAIL_INFO_ACK other = obj as P_GUILD_DETAIL_INFO_ACK;
      if (other == null) return false;
      // Presence must match, and the guild info values are compared only when both messages have
      // it.
      if (hasGuildInfo != other.hasGuildInfo || (hasGuildInfo && !guildInfo_.Equals(other.guildInfo_))) return false;
      if(memberList_.Count != other.memberList_.Count) return false;
      // Members are compared by position, so the same members in a different order make the
      // messages unequal.
      for (int ix=0; ix < memberList_.Count; ix++)
        if(!memberList_[ix].Equals(other.memberList_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("GuildInfo", hasGuildInfo, guildInfo_, writer);
      PrintField("MemberList", memberList_, writer);
    }
    #region MessageLite methods
    public static P_GUILD_DETAIL_INFO_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_DETAIL_INFO_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_DETAIL_INFO_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_DETAIL_INFO_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_DETAIL_INFO_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_DETAIL_INFO_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_DETAIL_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_DETAIL_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_DETAIL_INFO_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_DETAIL_INFO_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the member list so later edits fail; the guild-info reference is simply shared.
    /// </summary>
    private P_GUILD_DETAIL_INFO_ACK MakeReadOnly() {
      memberList_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_DETAIL_INFO_ACK prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_DETAIL_INFO_ACK, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial) and must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_DETAIL_INFO_ACK result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_DETAIL_INFO_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step: every mutator calls this first, so a shared result is replaced by a
      /// fresh instance that then receives the original's fields through MergeFrom.
      /// </summary>
      private P_GUILD_DETAIL_INFO_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_DETAIL_INFO_ACK original = result;
          result = new P_GUILD_DETAIL_INFO_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_DETAIL_INFO_ACK MessageBeingBuilt {
      	get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default instance; no new message is allocated until
      /// the next edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again; an editable one is copied, so the two builders never
      /// change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_GUILD_DETAIL_INFO_ACK DefaultInstanceForType {
        get { return global::AC.P_GUILD_DETAIL_INFO_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it shared, so the next edit on this builder works
      /// on a copy and the returned message stays unchanged.
      /// </summary>
      public override P_GUILD_DETAIL_INFO_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_DETAIL_INFO_ACK) {
          return MergeFrom((P_GUILD_DETAIL_INFO_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(P_GUILD_DETAIL_INFO_ACK other) {
        // A reference check against the default instance skips the work, because it has no fields
        // to merge.
        if (other == global::AC.P_GUILD_DETAIL_INFO_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuildInfo) {
          MergeGuildInfo(other.GuildInfo);
        }
        // Members are appended after the existing ones, not replaced: merging a message with two
        // members into one with three leaves five.
        if (other.memberList_.Count != 0) {
          result.memberList_.Add(other.memberList_);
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
          // Tag 0 with a field name means the input identifies fields by name; the name is mapped
          // to its binary tag, and an unknown name is passed on as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDDETAILINFOACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDDETAILINFOACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 is never valid on the wire, so it ends parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group, so control goes back to
              // the caller that opened the group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // When guild info is already set, the new bytes are merged into it field by field
              // rather than replacing it, as repeated occurrences of a submessage require.
              global::AC.S_GUILD_INFO.Builder subBuilder = global::AC.S_GUILD_INFO.CreateBuilder();
              if (result.hasGuildInfo) {
                subBuilder.MergeFrom(GuildInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GuildInfo = subBuilder.BuildPartial();
              break;
            }
            case 18: {
              // Each occurrence appends to the list, so members spread across several field-2
              // entries all end up kept.
              input.ReadMessageArray(tag, field_name, result.memberList_, global::AC.S_GUILD_MEMBER.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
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
      public Builder SetGuildInfo(global::AC.S_GUILD_INFO.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGuildInfo = true;
        result.guildInfo_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGuildInfo(global::AC.S_GUILD_INFO value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Existing non-default guild info is merged with the new value field by field; otherwise
        // the new value is stored as it is.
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
        // The field is set to null, and the GuildInfo getter then returns the default instance.
        result.guildInfo_ = null;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder, so the list returned here is this builder's private copy and changes
      /// to it go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::AC.S_GUILD_MEMBER> MemberListList {
        get { return PrepareBuilder().memberList_; }
      }
      public int MemberListCount {
        // Reads without PrepareBuilder, so counting or reading members does not force a copy.
        get { return result.MemberListCount; }
      }
      public global::AC.S_GUILD_MEMBER GetMemberList(int index) {
        return result.GetMemberList(index);
      }
      public Builder SetMemberList(int index, global::AC.S_GUILD_MEMBER value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The index must already exist in the list; use AddMemberList to grow it.
        result.memberList_[index] = value;
        return this;
      }
      public Builder SetMemberList(int index, global::AC.S_GUILD_MEMBER.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The sub-builder is built at this call, so later changes to builderForValue do not reach
        // this message.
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
      /// Unlike the single-item adds, the sequence itself gets no null check here; its items are
      /// appended in order.
      /// </summary>
      public Builder AddRangeMemberList(scg::IEnumerable<global::AC.S_GUILD_MEMBER> values) {
        PrepareBuilder();
        result.memberList_.Add(values);
        return this;
      }
      public Builder ClearMemberList() {
        PrepareBuilder();
        // Empties only this builder's copy; a message built earlier keeps its members.
        result.memberList_.Clear();
        return this;
      }
    }
    #endregion
    
  }

}
