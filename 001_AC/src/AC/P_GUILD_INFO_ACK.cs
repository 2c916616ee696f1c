/*
 * Holds a protocol-buffers message with a result code, an optional guild record and a list of
 * guild members, as a read-only message class plus a mutable Builder. A Builder first shares a
 * read-only instance and copies it on its first change, so later builder calls never alter a
 * message it already returned. Parsing goes through Builder.MergeFrom on a coded input stream,
 * which maps wire tags 8, 18 and 26 to the three fields before BuildParsed. Writing goes through
 * WriteTo after SerializedSize has cached the byte count.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_INFO_ACK : pb::GeneratedMessageLite<P_GUILD_INFO_ACK, P_GUILD_INFO_ACK.Builder> {
    private P_GUILD_INFO_ACK() { }
    /// <summary>
    /// The shared empty message. MakeReadOnly marks its member list read-only, and the Result
    /// setter refuses to change this instance.
    /// </summary>
    private static readonly P_GUILD_INFO_ACK defaultInstance = new P_GUILD_INFO_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can binary-search a field name. Each index lines up
    /// with the tag at the same index in the array below.
    /// </summary>
    private static readonly string[] _pGUILDINFOACKFieldNames = new string[] { "GuildInfo", "MemberList", "Result" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, plus the wire type. Result is field 1
    /// as a varint: (1&lt;&lt;3)|0 = 8. GuildInfo is field 2, length-delimited: (2&lt;&lt;3)|2 =
    /// 18. MemberList is field 3: (3&lt;&lt;3)|2 = 26.
    /// </summary>
    private static readonly uint[] _pGUILDINFOACKFieldTags = new uint[] { 18, 26, 8 };

    static P_GUILD_INFO_ACK() {
      // Reading a static member of AC.Protocol makes the runtime run that type's static
      // initialization before this type is used. The comparison result is thrown away.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }

    public static P_GUILD_INFO_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_INFO_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_INFO_ACK ThisMessage {
      get { return this; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Zero is RC_SUCCESS, so a message without Result reads back as success even though
      /// HasResult is false.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_GUILD_USER = 4,
        RC_NOT_EXIST_GUILD = 5,
      }
    
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_GUILD_INFO_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_GUILD_INFO_ACK.Types.EResultCode Result {
      get { return result_; }
      // The setter clears the cached size, so the next SerializedSize call counts the new enum
      // value.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int GuildInfoFieldNumber = 2;
    private bool hasGuildInfo;
    private global::AC.S_GUILD_INFO guildInfo_;
    public bool HasGuildInfo {
      get { return hasGuildInfo; }
    }
    public global::AC.S_GUILD_INFO GuildInfo {
      // Returns the shared empty S_GUILD_INFO instead of null when the field is unset, so callers
      // can read through it without a null check.
      get { return guildInfo_ ?? global::AC.S_GUILD_INFO.DefaultInstance; }
    }

    public const int MemberListFieldNumber = 3;
    /// <summary>
    /// Repeated field. The message and its Builder work on this one list object, and MakeReadOnly
    /// marks it read-only when a message is built.
    /// </summary>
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
    
    public override bool IsInitialized {
      get {
        // Result is the only required field, so a message without it is never initialized.
        if (!hasResult) return false;
        if (HasGuildInfo) {
          if (!GuildInfo.IsInitialized) return false;
        }
        // Each member must itself be initialized. An empty list passes this check.
        foreach (global::AC.S_GUILD_MEMBER element in MemberListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the size before any bytes are written. The
      // local value itself is not used afterwards.
      int size = SerializedSize;
      string[] field_names = _pGUILDINFOACKFieldNames;
      if (hasResult) {
        // field_names[2] is "Result" because the names array is in sorted order, not in
        // field-number order.
        output.WriteEnum(1, field_names[2], (int) Result, Result);
      }
      if (hasGuildInfo) {
        output.WriteMessage(2, field_names[0], GuildInfo);
      }
      // An empty list writes nothing, so it cannot be told apart from an absent field on the wire.
      if (memberList_.Count > 0) {
        output.WriteMessageArray(3, field_names[1], memberList_);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Once stored, the size is reused until the property setter resets it.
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
    /// Each present field adds its tag size plus its payload size. Example: Result =
    /// RC_NOT_GUILD_USER (4) gives one tag byte plus one varint byte, so 2; with no guild and no
    /// members the total is 2.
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
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Fields are combined with XOR, so member order does not change the hash, and two equal
      // members cancel each other out. This still agrees with Equals, because equal messages give
      // equal hashes.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasGuildInfo) hash ^= guildInfo_.GetHashCode();
      foreach (global::AC.S_GUILD_MEMBER i in memberList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_GUILD_INFO_ACK other = obj as P_GUILD_INFO_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      // hasGuildInfo is checked first, because guildInfo_ is only non-null while the flag is set.
      if (hasGuildInfo != other.hasGuildInfo || (hasGuildInfo && !guildInfo_.Equals(other.guildInfo_))) return false;
      if(memberList_.Count != other.memberList_.Count) return false;
      // Members are compared by position, so the same members in a different order are not equal.
      for(int ix=0; ix < memberList_.Count; ix++)
        if(!memberList_[ix].Equals(other.memberList_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("GuildInfo", hasGuildInfo, guildInfo_, writer);
      PrintField("MemberList", memberList_, writer);
    }
    #region MessageLite Methods
    public static P_GUILD_INFO_ACK ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload fills a new builder from its input and finishes with BuildParsed,
      // so the returned message is read-only.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_INFO_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_INFO_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_INFO_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_INFO_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_INFO_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder)CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_INFO_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_INFO_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Marks the member list read-only. Called once by BuildPartial and once for the default
    /// instance.
    /// </summary>
    private P_GUILD_INFO_ACK MakeReadOnly() {
      memberList_.MakeReadOnly();
      return this;
    }
    #endregion

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_INFO_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_INFO_ACK, Builder> {
      /// <summary>
      /// True while result may be shared with a returned message or the default instance. In that
      /// state result must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private global::AC.P_GUILD_INFO_ACK result;
      public Builder() {
        // Starts out pointing at the shared default instance. No copy is made until the first
        // change.
        result = global::AC.P_GUILD_INFO_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_INFO_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step: every mutator calls this first. It swaps in a fresh message and merges
      /// the old field values into it, so the shared instance is never touched.
      /// </summary>
      private P_GUILD_INFO_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_INFO_ACK original = result;
          result = new P_GUILD_INFO_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override global::AC.P_GUILD_INFO_ACK MessageBeingBuilt {
        // The base builder gets a writable message here, which triggers the copy if one is needed.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops all changes by pointing back at the default instance. No new object is made.
        result = global::AC.P_GUILD_INFO_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // The read-only result is shared by both builders; whichever changes first makes its own
          // copy through PrepareBuilder.
          return new Builder(result);
        }
        // A writable result is copied field by field, so the clone and this builder do not share
        // the member list.
        return new Builder().MergeFrom(result);
      }
      
      public override global::AC.P_GUILD_INFO_ACK DefaultInstanceForType {
        get { return global::AC.P_GUILD_INFO_ACK.DefaultInstance; }
      }
      
      public override P_GUILD_INFO_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Sets the flag back so the next change copies again, leaving the returned message as it
        // is.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_INFO_ACK) {
          return MergeFrom((P_GUILD_INFO_ACK) other);
        } else {
          // Messages of any other type go to the base class merge logic.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_GUILD_INFO_ACK other) {
        // Merging the empty default would change nothing, so it returns early without the copy.
        if (other == global::AC.P_GUILD_INFO_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // A singular field in other overwrites the value here. The sub-message is merged field
          // by field, and members are appended after the existing ones.
          Result = other.Result;
        }
        if (other.HasGuildInfo) {
          MergeGuildInfo(other.GuildInfo);
        }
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
          // A zero tag with a name comes from an input that gives field names instead of numbers.
          // The name is turned into a wire tag through the sorted names array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDINFOACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDINFOACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real zero tag is never valid in the wire format, so parsing stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an outer
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum returns false for a number that is not an EResultCode value. In that case
              // hasResult stays false and the value is not stored.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              global::AC.S_GUILD_INFO.Builder subBuilder = global::AC.S_GUILD_INFO.CreateBuilder();
              // Because the new data is merged into any GuildInfo already read, a field that
              // appears twice on the wire combines its contents instead of replacing them.
              if (result.hasGuildInfo) {
                subBuilder.MergeFrom(GuildInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GuildInfo = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              // Appends each member read to the list; earlier members are kept.
              input.ReadMessageArray(tag, field_name, result.memberList_, global::AC.S_GUILD_MEMBER.DefaultInstance, extensionRegistry);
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
      public global::AC.P_GUILD_INFO_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_GUILD_INFO_ACK.Types.EResultCode value) {
        PrepareBuilder();
        // Unlike the message's own setter, this writes straight to the fields of the copy made by
        // PrepareBuilder.
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Resets to the enum's zero value, which is also what an unset field reads as.
        result.result_ = global::AC.P_GUILD_INFO_ACK.Types.EResultCode.RC_SUCCESS;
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
        // The nested builder is built at this point, so later changes to that builder do not reach
        // this message.
        result.guildInfo_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGuildInfo(global::AC.S_GUILD_INFO value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A field-by-field merge is needed only when there is a real existing value. An unset
        // field, or one holding the shared empty instance, is simply replaced.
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
        // Set to null while the flag is false; the GuildInfo getter then returns the default
        // instance.
        result.guildInfo_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::AC.S_GUILD_MEMBER> MemberListList {
        // Calls PrepareBuilder so the caller gets this builder's own writable list and not a
        // read-only shared one.
        get { return PrepareBuilder().memberList_; }
      }
      public int MemberListCount {
        get { return result.MemberListCount; }
      }
      public global::AC.S_GUILD_MEMBER GetMemberList(int index) {
        return result.GetMemberList(index);
      }
      public Builder SetMemberList(int index, global::AC.S_GUILD_MEMBER value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // index must lie between 0 and MemberListCount - 1; the list itself handles any index
        // outside that range.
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
      public Builder AddRangeMemberList(scg::IEnumerable<global::AC.S_GUILD_MEMBER> values) {
        PrepareBuilder();
        // Appends all values after the existing members. Unlike the single-item adders, this
        // method does not check values for null.
        result.memberList_.Add(values);
        return this;
      }
      public Builder ClearMemberList() {
        PrepareBuilder();
        result.memberList_.Clear();
        return this;
      }
      #endregion

    }
  }
  #endregion

}
#endregion Designer generated code
