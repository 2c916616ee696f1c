/*
 * P_WBOSS_INFO_ACK holds up to eight values, a result code followed by boss and player numbers,
 * and reads and writes them in the protocol buffers wire format. Each value has a has flag that
 * records whether it was set. Parsing goes through ParseFrom, which creates a Builder, merges the
 * input in Builder.MergeFrom and finishes with BuildParsed. WriteTo emits only the fields whose
 * flag is set. The Builder shares an existing instance until its first change and then copies it,
 * so a message it has returned is not altered later. SerializedSize caches its count in
 * memoizedSerializedSize, and each setter on the message resets that cache to -1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_WBOSS_INFO_ACK : pb::GeneratedMessageLite<P_WBOSS_INFO_ACK, P_WBOSS_INFO_ACK.Builder> {
    private P_WBOSS_INFO_ACK() {}
    /// <summary>
    /// The shared empty instance, with every has flag false. The setters on the message throw
    /// InvalidOperationException on it, and a new Builder starts from it. Static field initializers
    /// run before the static constructor body at the end of the class, so this exists before
    /// Protocol.Descriptor is read.
    /// </summary>
    private static readonly P_WBOSS_INFO_ACK defaultInstance = new P_WBOSS_INFO_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order so Array.BinarySearch in Builder.MergeFrom can find a name. For
    /// example, "TotalUser" comes before "TryCount" because 'o' sorts before 'r'. WriteTo indexes
    /// into this order, which is why Result's name is at index 5.
    /// </summary>
    private static readonly string[] _pWBOSSINFOACKFieldNames = new string[] { "BossHP", "BossLv", "BossNo", "MyRank", "Point", "Result", "TotalUser", "TryCount" };
    /// <summary>
    /// Parallel to _pWBOSSINFOACKFieldNames, entry for entry. Each tag is the field number shifted
    /// left by 3 with wire type 0, so index 0 (BossHP, field 4) gives 32. These values must match
    /// the case labels in Builder.MergeFrom.
    /// </summary>
    private static readonly uint[] _pWBOSSINFOACKFieldTags = new uint[] { 32, 24, 16, 56, 48, 8, 64, 40 };
    public static P_WBOSS_INFO_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_WBOSS_INFO_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_WBOSS_INFO_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// RC_SUCCESS is 0 and is also what Result returns when the field was never set, so HasResult
      /// is the only way to tell a sent success from an absent code.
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
    private global::AC.P_WBOSS_INFO_ACK.Types.EResultCode result_ = global::AC.P_WBOSS_INFO_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    /// <summary>
    /// The message exposes Result only through a getter. It is changed through the Builder's
    /// SetResult or its Result property.
    /// </summary>
    public global::AC.P_WBOSS_INFO_ACK.Types.EResultCode Result {
      get { return result_; }
    }
    
    public const int BossNoFieldNumber = 2;
    private bool hasBossNo;
    private uint bossNo_;
    public bool HasBossNo {
      get { return hasBossNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint BossNo {
      get { return bossNo_; }
    }
    
    public const int BossLvFieldNumber = 3;
    private bool hasBossLv;
    private uint bossLv_;
    public bool HasBossLv {
      get { return hasBossLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint BossLv {
      get { return bossLv_; }
      // Rejecting the default instance keeps the shared empty message empty. Resetting
      // memoizedSerializedSize to -1 forces the next SerializedSize to recount, since the cached
      // count would not reflect the new value. For example, BossLv going from 5 to 200 grows its
      // varint from 1 byte to 2.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); bossLv_ = value; hasBossLv = true; memoizedSerializedSize = -1; }
    }
    
    public const int BossHPFieldNumber = 4;
    private bool hasBossHP;
    private uint bossHP_;
    public bool HasBossHP {
      get { return hasBossHP; }
    }
    [global::System.CLSCompliant(false)]
    public uint BossHP {
      get { return bossHP_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); bossHP_ = value; hasBossHP = true; memoizedSerializedSize = -1; }
    }
    
    public const int TryCountFieldNumber = 5;
    private bool hasTryCount;
    private uint tryCount_;
    public bool HasTryCount {
      get { return hasTryCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint TryCount {
      get { return tryCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); tryCount_ = value; hasTryCount = true; memoizedSerializedSize = -1; }
    }
    
    public const int PointFieldNumber = 6;
    private bool hasPoint;
    /// <summary>
    /// Written as an unsigned 64-bit varint, so a large Point can take up to 10 bytes after its
    /// one-byte tag.
    /// </summary>
    private ulong point_;
    public bool HasPoint {
      get { return hasPoint; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Point {
      get { return point_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); point_ = value; hasPoint = true; memoizedSerializedSize = -1; }
    }
    
    public const int MyRankFieldNumber = 7;
    private bool hasMyRank;
    /// <summary>
    /// Signed. A negative Int32 is sign-extended to a 10-byte varint, so MyRank -1 adds 11 bytes to
    /// the message while MyRank 1 adds only 2.
    /// </summary>
    private int myRank_;
    public bool HasMyRank {
      get { return hasMyRank; }
    }
    public int MyRank {
      get { return myRank_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); myRank_ = value; hasMyRank = true; memoizedSerializedSize = -1; }
    }
    
    public const int TotalUserFieldNumber = 8;
    private bool hasTotalUser;
    private uint totalUser_;
    public bool HasTotalUser {
      get { return hasTotalUser; }
    }
    [global::System.CLSCompliant(false)]
    public uint TotalUser {
      get { return totalUser_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); totalUser_ = value; hasTotalUser = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is required. A message with the other seven fields set but no Result reports
    /// false. A message with only Result set, even to RC_SUCCESS, reports true.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the count is cached before writing. Fields are written in
    /// field-number order 1 through 8. An unset field is skipped, but a field explicitly set to 0
    /// is still written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pWBOSSINFOACKFieldNames;
      if (hasResult) {
        // WriteEnum receives the code both as its int value and as the enum itself.
        output.WriteEnum(1, field_names[5], (int) Result, Result);
      }
      if (hasBossNo) {
        output.WriteUInt32(2, field_names[2], BossNo);
      }
      if (hasBossLv) {
        output.WriteUInt32(3, field_names[1], BossLv);
      }
      if (hasBossHP) {
        output.WriteUInt32(4, field_names[0], BossHP);
      }
      if (hasTryCount) {
        output.WriteUInt32(5, field_names[7], TryCount);
      }
      if (hasPoint) {
        output.WriteUInt64(6, field_names[4], Point);
      }
      if (hasMyRank) {
        output.WriteInt32(7, field_names[3], MyRank);
      }
      if (hasTotalUser) {
        output.WriteUInt32(8, field_names[6], TotalUser);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. A real size is 0 or more; a message with no
    /// fields set has size 0.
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
    /// Each set field adds its tag plus its encoded value. For example, Result RC_SUCCESS costs 1 +
    /// 1 = 2 bytes and BossHP 300 costs 1 + 2 = 3 bytes, since 300 is at least 128, for a total of
    /// 5. That total is stored so later calls return it at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasBossNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, BossNo);
      }
      if (hasBossLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, BossLv);
      }
      if (hasBossHP) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, BossHP);
      }
      if (hasTryCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, TryCount);
      }
      if (hasPoint) {
        size += pb::CodedOutputStream.ComputeUInt64Size(6, Point);
      }
      if (hasMyRank) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, MyRank);
      }
      if (hasTotalUser) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, TotalUser);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each set field. XOR ignores order and equal values
    /// cancel, so BossLv 5 with TryCount 5 hashes the same as neither being set. A field set to 0
    /// also adds nothing, though Equals still tells it apart from an unset field.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasBossNo) hash ^= bossNo_.GetHashCode();
      if (hasBossLv) hash ^= bossLv_.GetHashCode();
      if (hasBossHP) hash ^= bossHP_.GetHashCode();
      if (hasTryCount) hash ^= tryCount_.GetHashCode();
      if (hasPoint) hash ^= point_.GetHashCode();
      if (hasMyRank) hash ^= myRank_.GetHashCode();
      if (hasTotalUser) hash ^= totalUser_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns false for null or for another type. Presence must match before values are compared,
    /// so an unset field and a field set to 0 are not equal even though both hold 0.
    /// </summary>
    public override bool Equals(object obj) {
      P_WBOSS_INFO_ACK other = obj as P_WBOSS_INFO_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasBossNo != other.hasBossNo || (hasBossNo && !bossNo_.Equals(other.bossNo_))) return false;
      if (hasBossLv != other.hasBossLv || (hasBossLv && !bossLv_.Equals(other.bossLv_))) return false;
      if (hasBossHP != other.hasBossHP || (hasBossHP && !bossHP_.Equals(other.bossHP_))) return false;
      if (hasTryCount != other.hasTryCount || (hasTryCount && !tryCount_.Equals(other.tryCount_))) return false;
      if (hasPoint != other.hasPoint || (hasPoint && !point_.Equals(other.point_))) return false;
      if (hasMyRank != other.hasMyRank || (hasMyRank && !myRank_.Equals(other.myRank_))) return false;
      if (hasTotalUser != other.hasTotalUser || (hasTotalUser && !totalUser_.Equals(other.totalUser_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each of the eight fields is passed to PrintField with its has flag, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("BossNo", hasBossNo, bossNo_, writer);
      PrintField("BossLv", hasBossLv, bossLv_, writer);
      PrintField("BossHP", hasBossHP, bossHP_, writer);
      PrintField("TryCount", hasTryCount, tryCount_, writer);
      PrintField("Point", hasPoint, point_, writer);
      PrintField("MyRank", hasMyRank, myRank_, writer);
      PrintField("TotalUser", hasTotalUser, totalUser_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Every ParseFrom overload starts from a fresh builder, merges the given input into it, and
    /// finishes with BuildParsed.
    /// </summary>
    public static P_WBOSS_INFO_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_WBOSS_INFO_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_WBOSS_INFO_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_WBOSS_INFO_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_WBOSS_INFO_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_WBOSS_INFO_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so consecutive messages on one stream can be read one at a
    /// time.
    /// </summary>
    public static P_WBOSS_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_WBOSS_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_WBOSS_INFO_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_WBOSS_INFO_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns this, since the message holds no collections to freeze. Write protection comes from
    /// the builder's resultIsReadOnly flag.
    /// </summary>
    private P_WBOSS_INFO_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this message as its prototype and copies it on its first change, so this
    /// message itself stays unchanged.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_WBOSS_INFO_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_WBOSS_INFO_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing DefaultInstance; no copy is made until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_WBOSS_INFO_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_WBOSS_INFO_ACK result;
      
      /// <summary>
      /// Copy-on-write. resultIsReadOnly is cleared before MergeFrom(original) on purpose:
      /// MergeFrom goes through the setters, each of which calls PrepareBuilder again. With the
      /// flag still set, those calls would copy again without end.
      /// </summary>
      private P_WBOSS_INFO_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_WBOSS_INFO_ACK original = result;
          result = new P_WBOSS_INFO_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so the caller always receives this builder's own copy rather
      /// than a shared message.
      /// </summary>
      protected override P_WBOSS_INFO_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing each field, so nothing is
      /// copied until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied into a new
      /// builder, so the two never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_WBOSS_INFO_ACK DefaultInstanceForType {
        get { return global::AC.P_WBOSS_INFO_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Setting resultIsReadOnly makes the next setter copy first,
      /// so the message returned here is not changed by later use of this builder.
      /// </summary>
      public override P_WBOSS_INFO_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Any message that is not a P_WBOSS_INFO_ACK is handed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_WBOSS_INFO_ACK) {
          return MergeFrom((P_WBOSS_INFO_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_WBOSS_INFO_ACK other) {
        // Compared by reference; merging the default instance changes nothing and also skips the
        // copy. Fields set in other overwrite this builder's values, and fields absent in other
        // keep them. For example, a builder with BossNo 3 merged with another holding only BossLv
        // 7 ends with both.
        if (other == global::AC.P_WBOSS_INFO_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasBossNo) {
          BossNo = other.BossNo;
        }
        if (other.HasBossLv) {
          BossLv = other.BossLv;
        }
        if (other.HasBossHP) {
          BossHP = other.BossHP;
        }
        if (other.HasTryCount) {
          TryCount = other.TryCount;
        }
        if (other.HasPoint) {
          Point = other.Point;
        }
        if (other.HasMyRank) {
          MyRank = other.MyRank;
        }
        if (other.HasTotalUser) {
          TotalUser = other.TotalUser;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Parses with an empty extension registry.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // The copy must come first, because the cases below read directly into result's fields by
        // ref.
        PrepareBuilder();
        uint tag;
        string field_name;
        // Loops until ReadTag reports no further tag.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name. The name is
          // mapped to its binary tag so the switch handles both forms alike.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pWBOSSINFOACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pWBOSSINFOACKFieldTags[field_ordinal];
            else {
              // A name not in the table is passed on as an unknown field instead of being
              // rejected, and reading continues with the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero is never a valid tag, so a 0 still present after the name lookup means the
            // input is malformed.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group; the
              // enclosing reader carries on from there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum reports a recognised EResultCode.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The has flag takes the read call's return value, so presence follows whether a
              // value was actually read.
              result.hasBossNo = input.ReadUInt32(ref result.bossNo_);
              break;
            }
            case 24: {
              result.hasBossLv = input.ReadUInt32(ref result.bossLv_);
              break;
            }
            case 32: {
              result.hasBossHP = input.ReadUInt32(ref result.bossHP_);
              break;
            }
            case 40: {
              result.hasTryCount = input.ReadUInt32(ref result.tryCount_);
              break;
            }
            case 48: {
              result.hasPoint = input.ReadUInt64(ref result.point_);
              break;
            }
            case 56: {
              // Read as a signed Int32, matching how WriteTo writes MyRank.
              result.hasMyRank = input.ReadInt32(ref result.myRank_);
              break;
            }
            case 64: {
              result.hasTotalUser = input.ReadUInt32(ref result.totalUser_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_WBOSS_INFO_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Returns the builder so calls can be chained.
      /// </summary>
      public Builder SetResult(global::AC.P_WBOSS_INFO_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value. A cleared Result is neither written nor counted, and
      /// IsInitialized reports false again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_WBOSS_INFO_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasBossNo {
        get { return result.hasBossNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint BossNo {
        get { return result.BossNo; }
        set { SetBossNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBossNo(uint value) {
        PrepareBuilder();
        result.hasBossNo = true;
        result.bossNo_ = value;
        return this;
      }
      /// <summary>
      /// As with every Clear method here, both presence and value are reset, so BossNo is left out
      /// of the output entirely.
      /// </summary>
      public Builder ClearBossNo() {
        PrepareBuilder();
        result.hasBossNo = false;
        result.bossNo_ = 0;
        return this;
      }
      
      public bool HasBossLv {
        get { return result.hasBossLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint BossLv {
        get { return result.BossLv; }
        set { SetBossLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBossLv(uint value) {
        PrepareBuilder();
        result.hasBossLv = true;
        result.bossLv_ = value;
        return this;
      }
      public Builder ClearBossLv() {
        PrepareBuilder();
        result.hasBossLv = false;
        result.bossLv_ = 0;
        return this;
      }
      
      public bool HasBossHP {
        get { return result.hasBossHP; }
      }
      [global::System.CLSCompliant(false)]
      public uint BossHP {
        get { return result.BossHP; }
        set { SetBossHP(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBossHP(uint value) {
        PrepareBuilder();
        result.hasBossHP = true;
        result.bossHP_ = value;
        return this;
      }
      public Builder ClearBossHP() {
        PrepareBuilder();
        result.hasBossHP = false;
        result.bossHP_ = 0;
        return this;
      }
      
      public bool HasTryCount {
        get { return result.hasTryCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint TryCount {
        get { return result.TryCount; }
        set { SetTryCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTryCount(uint value) {
        PrepareBuilder();
        result.hasTryCount = true;
        result.tryCount_ = value;
        return this;
      }
      public Builder ClearTryCount() {
        PrepareBuilder();
        result.hasTryCount = false;
        result.tryCount_ = 0;
        return this;
      }
      
      public bool HasPoint {
        get { return result.hasPoint; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Point {
        get { return result.Point; }
        set { SetPoint(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPoint(ulong value) {
        PrepareBuilder();
        result.hasPoint = true;
        result.point_ = value;
        return this;
      }
      public Builder ClearPoint() {
        PrepareBuilder();
        result.hasPoint = false;
        result.point_ = 0UL;
        return this;
      }
      
      public bool HasMyRank {
        get { return result.hasMyRank; }
      }
      public int MyRank {
        get { return result.MyRank; }
        set { SetMyRank(value); }
      }
      /// <summary>
      /// Accepts any int, including negative ranks, which cost the most bytes on the wire.
      /// </summary>
      public Builder SetMyRank(int value) {
        PrepareBuilder();
        result.hasMyRank = true;
        result.myRank_ = value;
        return this;
      }
      public Builder ClearMyRank() {
        PrepareBuilder();
        result.hasMyRank = false;
        result.myRank_ = 0;
        return this;
      }
      
      public bool HasTotalUser {
        get { return result.hasTotalUser; }
      }
      [global::System.CLSCompliant(false)]
      public uint TotalUser {
        get { return result.TotalUser; }
        set { SetTotalUser(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTotalUser(uint value) {
        PrepareBuilder();
        result.hasTotalUser = true;
        result.totalUser_ = value;
        return this;
      }
      /// <summary>
      /// After this, TotalUser returns 0 and HasTotalUser returns false.
      /// </summary>
      public Builder ClearTotalUser() {
        PrepareBuilder();
        result.hasTotalUser = false;
        result.totalUser_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading Protocol.Descriptor only forces that type's static initialization to run before this
    /// message is used; the comparison's result is discarded.
    /// </summary>
    static P_WBOSS_INFO_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
