/*
 * Defines the lite protocol-buffer message that answers a guild-creation request. It carries a
 * required result code, an optional price and price type, an optional guild-info message and a
 * repeated list of guild members. Messages are made through the nested Builder, which shares a
 * read-only message until its first change, then copies it; BuildPartial freezes the result.
 * Parsing runs through Builder.MergeFrom, which maps each wire tag, or for name-keyed input each
 * field name, to a field. Serialization runs through WriteTo, which uses a cached size that every
 * message property setter resets. A static constructor makes sure the AC.Protocol class is
 * initialized before this type is used.
 */
namespace AC {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_CREATE_ACK : pb::GeneratedMessageLite<P_GUILD_CREATE_ACK, P_GUILD_CREATE_ACK.Builder> {
    private P_GUILD_CREATE_ACK() { }
    /// <summary>
    /// The shared empty message returned by DefaultInstance. MakeReadOnly freezes its member list,
    /// and the message property setters throw when called on it, so it can be handed out everywhere
    /// without copying.
    /// </summary>
    private static readonly P_GUILD_CREATE_ACK defaultInstance = new P_GUILD_CREATE_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can binary-search a field name. Each entry lines up
    /// with the tag at the same index in the next array; for example "Price" at index 2 pairs with
    /// tag 16.
    /// </summary>
    private static readonly string[] _pGUILDCREATEACKFieldNames = new string[] { "GuildInfo", "MemberList", "Price", "PriceType", "Result" };
    /// <summary>
    /// Protocol-buffer wire tags, built as field number shifted left three bits plus wire type:
    /// Result 1&lt;&lt;3|0 = 8, Price 2&lt;&lt;3|0 = 16, PriceType 3&lt;&lt;3|0 = 24, GuildInfo
    /// 4&lt;&lt;3|2 = 34 (length-delimited), MemberList 5&lt;&lt;3|2 = 42.
    /// </summary>
    private static readonly uint[] _pGUILDCREATEACKFieldTags = new uint[] { 34, 42, 16, 24, 8 };

    public static P_GUILD_CREATE_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_CREATE_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_CREATE_ACK ThisMessage {
      get { return this; }
    }
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Outcome codes carried in the required Result field. RC_SUCCESS (0) is also what
      /// ClearResult restores and what Result reads when it was never set.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_ALREADY_GUILD = 4,
        RC_NOT_ENOUGH_PRICE = 5,
        RC_ALREADY_EXIST_NAME = 6,
        RC_SLANG_NAME = 7,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Each optional field pairs a value with a has-flag, because a value equal to its default
    /// cannot otherwise be told apart from an absent field. WriteTo and the size calculation skip
    /// any field whose flag is false.
    /// </summary>
    private bool hasResult;
    private global::AC.P_GUILD_CREATE_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_GUILD_CREATE_ACK.Types.EResultCode Result {
      get { return result_; }
      // Only the shared default instance is guarded. Any write marks the field present and sets
      // the cached size back to -1, so the next SerializedSize recounts.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceFieldNumber = 2;
    private bool hasPrice;
    private uint price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); price_ = value; hasPrice = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceTypeFieldNumber = 3;
    private bool hasPriceType;
    private global::WelviVik.EPriceType priceType_;
    public bool HasPriceType {
      get { return hasPriceType; }
    }
    public global::WelviVik.EPriceType PriceType {
      get { return priceType_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); priceType_ = value; hasPriceType = true; memoizedSerializedSize = -1; }
    }
    
    public const int GuildInfoFieldNumber = 4;
    private bool hasGuildInfo;
    private global::AC.S_GUILD_INFO guildInfo_;
    public bool HasGuildInfo {
      get { return hasGuildInfo; }
    }
    public global::AC.S_GUILD_INFO GuildInfo {
      // Never returns null: an absent or cleared guild info yields S_GUILD_INFO's default
      // instance, so callers must check HasGuildInfo to know whether it was really set.
      get { return guildInfo_ ?? global::AC.S_GUILD_INFO.DefaultInstance; }
    }
    
    public const int MemberListFieldNumber = 5;
    /// <summary>
    /// The repeated field starts empty rather than null and becomes read-only once the owning
    /// message is frozen by MakeReadOnly.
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
        // Result is the only required field. A missing guild info or an empty member list still
        // passes, but a guild info or member that is present must itself be initialized.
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
      // Fills the size cache before any field is written. The field_names indexes below follow the
      // sorted name array, so Result is field_names[4] and GuildInfo is field_names[0].
      CalcSerializedSize();
      string[] field_names = _pGUILDCREATEACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[4], (int) Result, Result);
      }
      if (hasPrice) {
        output.WriteUInt32(2, field_names[2], Price);
      }
      if (hasPriceType) {
        output.WriteEnum(3, field_names[3], (int) PriceType, PriceType);
      }
      if (hasGuildInfo) {
        output.WriteMessage(4, field_names[0], GuildInfo);
      }
      // Members are written in list order, each under field 5. An empty list writes nothing.
      if (memberList_.Count > 0) {
        output.WriteMessageArray<global::AC.S_GUILD_MEMBER>(5, field_names[1], memberList_);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed"; a real size is never negative. The property setters reset it.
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
    /// Sums the encoded size of each present field and each list element. For example, a message
    /// holding only Result = RC_ALREADY_GUILD (4) costs one tag byte plus one varint byte, giving
    /// 2. The sum is cached until a setter resets it to -1.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Price);
      }
      if (hasPriceType) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) PriceType);
      }
      if (hasGuildInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, GuildInfo);
      }
      foreach (global::AC.S_GUILD_MEMBER element in MemberListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field. Because XOR ignores order,
      // member lists with the same elements in a different order hash alike; Equals still tells
      // them apart.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasPriceType) hash ^= priceType_.GetHashCode();
      if (hasGuildInfo) hash ^= guildInfo_.GetHashCode();
      foreach(var i in memberList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_GUILD_CREATE_ACK other = obj as P_GUILD_CREATE_ACK;
      if (other == null) return false;
      // A field differs when only one side has it, or when both have it with unequal values. The
      // member lists must match element by element in the same order.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      if (hasGuildInfo != other.hasGuildInfo || (hasGuildInfo && !guildInfo_.Equals(other.guildInfo_))) return false;
      if(memberList_.Count != other.memberList_.Count) return false;
      for (int ix=0; ix < memberList_.Count; ix++)
        if(!memberList_[ix].Equals(other.memberList_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Writes a text form of each field through the base PrintField helpers, passing each
      // has-flag along with its value.
      PrintField("Result", hasResult, result_, writer);
      PrintField("Price", hasPrice, price_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
      PrintField("GuildInfo", hasGuildInfo, guildInfo_, writer);
      PrintField("MemberList", memberList_, writer);
    }
    
    #region Lite runtime methods
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload starts from a fresh builder, merges the
    /// whole input into it and returns BuildParsed's result. The delimited forms read one
    /// length-prefixed message from the stream.
    /// </summary>
    public static P_GUILD_CREATE_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CREATE_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CREATE_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CREATE_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CREATE_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CREATE_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CREATE_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_CREATE_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CREATE_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CREATE_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the member list and returns this same object. BuildPartial calls it when handing a
    /// message out; after that the builder must copy the message before changing anything.
    /// </summary>
    private P_GUILD_CREATE_ACK MakeReadOnly() {
      memberList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_CREATE_ACK prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_CREATE_ACK, Builder> {
      /// <summary>
      /// A new builder shares the read-only default instance, so nothing is allocated until the
      /// first change reaches PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// ToBuilder lands here. The builder shares the given message read-only, so the source is
      /// never modified; the first change works on a copy.
      /// </summary>
      internal Builder(P_GUILD_CREATE_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// True while result is shared with a built message or the default instance and must not be
      /// written.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_CREATE_ACK result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step that every mutating method calls first. If result is shared, it is
      /// replaced by a new message and the old contents are merged in, so a message already handed
      /// out stays unchanged. When the shared message is the default instance, MergeFrom returns at
      /// once and the new copy stays empty.
      /// </summary>
      private P_GUILD_CREATE_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_CREATE_ACK original = result;
          result = new P_GUILD_CREATE_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      /// <summary>
      /// The base builder reaches the message through this property, so its writes also trigger the
      /// copy.
      /// </summary>
      protected override P_GUILD_CREATE_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all edits by pointing back at the shared default instance instead of clearing fields
      /// one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can simply be shared again. An unshared one is copied field by field, so
      /// the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override P_GUILD_CREATE_ACK DefaultInstanceForType {
        get { return global::AC.P_GUILD_CREATE_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking IsInitialized. After the first call result is marked
      /// shared, so a second call returns the same object and any later edit works on a fresh copy.
      /// </summary>
      public override P_GUILD_CREATE_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this type gets the typed merge below; any other message goes to the base
      /// builder.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_CREATE_ACK) {
          return MergeFrom((P_GUILD_CREATE_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars present in other overwrite this builder's values, guild info is merged field by
      /// field, and members are appended after the existing ones. For example, merging 2 members
      /// into a builder holding 3 leaves 5. Merging the default instance returns at once and does
      /// not force a copy.
      /// </summary>
      public override Builder MergeFrom(P_GUILD_CREATE_ACK other) {
        if (other == global::AC.P_GUILD_CREATE_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasPriceType) {
          PriceType = other.PriceType;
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
      
      /// <summary>
      /// Reads until the stream ends or an end-group tag appears. When input gives a field name
      /// with tag 0, the name is looked up in the sorted arrays and an unknown name is skipped. A
      /// tag 0 without a name is rejected as invalid, and unrecognised tags go to
      /// ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDCREATEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDCREATEACKFieldTags[field_ordinal];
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
            case 8: {
              object unknown;
              // ReadEnum's return value decides the has-flag. A value it does not accept comes
              // back through unknown, which is not kept here.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            case 16: {
              // The has-flag takes ReadUInt32's return value directly.
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
            case 24: {
              object unknown;
              if(input.ReadEnum(ref result.priceType_, out unknown)) {
                result.hasPriceType = true;
              }
              break;
            }
            case 34: {
              // A repeated occurrence of tag 34 is merged into the guild info already read, as
              // protocol buffers require for embedded messages. The result is stored through the
              // GuildInfo setter, which calls SetGuildInfo.
              global::AC.S_GUILD_INFO.Builder subBuilder = global::AC.S_GUILD_INFO.CreateBuilder();
              if (result.hasGuildInfo) {
                subBuilder.MergeFrom(GuildInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GuildInfo = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              // Each occurrence appends to the list, so members keep their wire order.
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
      public global::AC.P_GUILD_CREATE_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Builder setters call PrepareBuilder, write the message fields directly and return the
      /// builder so calls can be chained. The Clear methods reset the has-flag and restore the
      /// field's default value.
      /// </summary>
      public Builder SetResult(global::AC.P_GUILD_CREATE_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_GUILD_CREATE_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasPrice {
        get { return result.hasPrice; }
      }
      [global::System.CLSCompliant(false)]
      public uint Price {
        get { return result.Price; }
        set { SetPrice(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPrice(uint value) {
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = value;
        return this;
      }
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = 0;
        return this;
      }
      
      public bool HasPriceType {
        get { return result.hasPriceType; }
      }
      public global::WelviVik.EPriceType PriceType {
        get { return result.PriceType; }
        set { SetPriceType(value); }
      }
      public Builder SetPriceType(global::WelviVik.EPriceType value) {
        PrepareBuilder();
        result.hasPriceType = true;
        result.priceType_ = value;
        return this;
      }
      public Builder ClearPriceType() {
        PrepareBuilder();
        result.hasPriceType = false;
        result.priceType_ = global::WelviVik.EPriceType.EPT_NONE;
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
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
        // unchanged.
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
      /// <summary>
      /// If guild info is already set to something other than the default instance, value is merged
      /// into a copy of it; otherwise value simply replaces it. Either way the field becomes
      /// present.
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
        // Null is allowed here because the message's GuildInfo getter falls back to the default
        // instance.
        result.guildInfo_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::AC.S_GUILD_MEMBER> MemberListList {
        // Calls PrepareBuilder, so the returned list belongs to this builder's own message and can
        // be edited directly. The read-only accessors below skip the copy.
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
        // Appends every element of values, in order, after the current members.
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
    
    static P_GUILD_CREATE_ACK() {
      // Reading AC.Protocol.Descriptor forces that class's static initialization before this type
      // is first used; the comparison result is ignored.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #endregion
    
  }
  #endregion
  
}
