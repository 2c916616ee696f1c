/*
 * Defines an immutable message with one required result code, nine optional numeric fields and an
 * optional nested P_ARENA_SHOP_LIST_ACK, plus a Builder that creates, changes and parses it. Each
 * field keeps a value and a has-flag, and the flag alone decides whether the field is written,
 * sized, hashed, compared or printed. The Builder holds one message instance and copies it on the
 * first change after construction, Clear or BuildPartial, so a message it has already returned is
 * never changed through it. Parsing runs the ParseFrom overloads through CreateBuilder, a Builder
 * MergeFrom overload and BuildParsed. The serialized size is cached on the message and reset by
 * its setters.
 */
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ARENA_INFO_ACK : pb::GeneratedMessageLite<P_ARENA_INFO_ACK, P_ARENA_INFO_ACK.Builder> {
    /// <summary>
    /// Shared empty instance used as the starting point for every new Builder and as the value of
    /// an absent ArenaShop; PrepareFieldSet refuses to change it, so it stays empty for all users.
    /// </summary>
    private static readonly P_ARENA_INFO_ACK defaultInstance = new P_ARENA_INFO_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom looks names up with Array.BinarySearch; each
    /// entry pairs by index with the tag at the same position in the next array.
    /// </summary>
    private static readonly string[] _pARENAINFOACKFieldNames = new string[] { "ArenaCash", "ArenaShop", "ArenaShopLog", "Lose", "MyRank", "Point", "Result", "StraightWin", "TotalUser", "Win" };
    /// <summary>
    /// Each tag is the field number shifted left by three, plus the wire type: Result is 1&lt;&lt;3
    /// = 8 (varint) and ArenaShop is 10&lt;&lt;3 + 2 = 82 (length-delimited); "MyRank" sits at
    /// index 4 and maps to 32, field 4.
    /// </summary>
    private static readonly uint[] _pARENAINFOACKFieldTags = new uint[] { 64, 82, 72, 48, 32, 16, 8, 56, 24, 40 };
    
    /// <summary>
    /// Private, so outside code gets instances only from DefaultInstance, a Builder or the
    /// ParseFrom overloads.
    /// </summary>
    private P_ARENA_INFO_ACK() { }
    
    public static P_ARENA_INFO_ACK DefaultInstance {
      get {return defaultInstance;}
    }
    
    public override P_ARENA_INFO_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ARENA_INFO_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Result starts at RC_SUCCESS (0), so HasResult is the only way to tell an explicit success
      /// from a field that was never set.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_REDIS_ERROR_RETAY_AGAIN = 4,
        RC_WEEKLY_INIT_TIME = 5,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_ARENA_INFO_ACK.Types.EResultCode result_ = global::AC.P_ARENA_INFO_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ARENA_INFO_ACK.Types.EResultCode Result {
      get { return result_; }
      // Goes through PrepareFieldSet first, so setting a value on the shared default instance
      // throws before anything is stored.
      set { PrepareFieldSet(); result_ = value; hasResult = true; }
    }
    /// <summary>
    /// Resetting the cached size to -1 makes the next SerializedSize call recount, because a
    /// changed value can change the encoded length.
    /// </summary>
    private void PrepareFieldSet() {
      if (object.ReferenceEquals(this, defaultInstance)) {
        throw new global::System.InvalidOperationException("The default instance cannot be modified.");
      }
      memoizedSerializedSize = -1;
    }
    
    public const int PointFieldNumber = 2;
    private bool hasPoint;
    private int point_;
    public bool HasPoint {
      get { return hasPoint; }
    }
    public int Point {
      get { return point_; }
      set { PrepareFieldSet(); point_ = value; hasPoint = true; }
    }
    
    public const int TotalUserFieldNumber = 3;
    private bool hasTotalUser;
    private uint totalUser_;
    public bool HasTotalUser {
      get { return hasTotalUser; }
    }
    [global::System.CLSCompliant(false)]
    public uint TotalUser {
      get { return totalUser_; }
      set { PrepareFieldSet(); totalUser_ = value; hasTotalUser = true; }
    }
    
    public const int MyRankFieldNumber = 4;
    private bool hasMyRank;
    private int myRank_;
    public bool HasMyRank {
      get { return hasMyRank; }
    }
    public int MyRank {
      get { return myRank_; }
      set { PrepareFieldSet(); myRank_ = value; hasMyRank = true; }
    }
    
    public const int WinFieldNumber = 5;
    private bool hasWin;
    private uint win_;
    public bool HasWin {
      get { return hasWin; }
    }
    [global::System.CLSCompliant(false)]
    public uint Win {
      get { return win_; }
      set { PrepareFieldSet(); win_ = value; hasWin = true; }
    }
    
    public const int LoseFieldNumber = 6;
    private bool hasLose;
    private uint lose_;
    public bool HasLose {
      get { return hasLose; }
    }
    [global::System.CLSCompliant(false)]
    public uint Lose {
      get { return lose_; }
      set { PrepareFieldSet(); lose_ = value; hasLose = true; }
    }
    
    public const int StraightWinFieldNumber = 7;
    private bool hasStraightWin;
    private uint straightWin_;
    public bool HasStraightWin {
      get { return hasStraightWin; }
    }
    [global::System.CLSCompliant(false)]
    public uint StraightWin {
      get { return straightWin_; }
      set { PrepareFieldSet(); straightWin_ = value; hasStraightWin = true; }
    }
    
    public const int ArenaCashFieldNumber = 8;
    private bool hasArenaCash;
    private uint arenaCash_;
    public bool HasArenaCash {
      get { return hasArenaCash; }
    }
    [global::System.CLSCompliant(false)]
    public uint ArenaCash {
      get { return arenaCash_; }
      set { PrepareFieldSet(); arenaCash_ = value; hasArenaCash = true; }
    }
    
    public const int ArenaShopLogFieldNumber = 9;
    private bool hasArenaShopLog;
    private uint arenaShopLog_;
    public bool HasArenaShopLog {
      get { return hasArenaShopLog; }
    }
    [global::System.CLSCompliant(false)]
    public uint ArenaShopLog {
      get { return arenaShopLog_; }
      set { PrepareFieldSet(); arenaShopLog_ = value; hasArenaShopLog = true; }
    }
    
    public const int ArenaShopFieldNumber = 10;
    private bool hasArenaShop;
    /// <summary>
    /// Null while the field is unset or after ClearArenaShop; read it through ArenaShop, which
    /// never returns null.
    /// </summary>
    private global::AC.P_ARENA_SHOP_LIST_ACK arenaShop_;
    public bool HasArenaShop {
      get { return hasArenaShop; }
    }
    public global::AC.P_ARENA_SHOP_LIST_ACK ArenaShop {
      // Has no setter on the message; the field is filled only through the Builder or while
      // parsing.
      get { return arenaShop_ ?? global::AC.P_ARENA_SHOP_LIST_ACK.DefaultInstance; }
    }
    
    /// <summary>
    /// Result is the one required field, so a message without it is not initialized even if every
    /// other field is set; a present ArenaShop must also pass its own check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (HasArenaShop) {
          if (!ArenaShop.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // The names array is sorted by name, not by field number, so each write below picks its name
      // by sorted index; Result is index 6 and ArenaShop index 1.
      string[] field_names = _pARENAINFOACKFieldNames;
      if (hasResult) {
        // Fields are written in field-number order, each only when its has-flag is set, so a field
        // set to 0 is still written while an unset one is not.
        output.WriteEnum(1, field_names[6], (int) Result, Result);
      }
      if (hasPoint) {
        output.WriteInt32(2, field_names[5], Point);
      }
      if (hasTotalUser) {
        output.WriteUInt32(3, field_names[8], TotalUser);
      }
      if (hasMyRank) {
        output.WriteInt32(4, field_names[4], MyRank);
      }
      if (hasWin) {
        output.WriteUInt32(5, field_names[9], Win);
      }
      if (hasLose) {
        output.WriteUInt32(6, field_names[3], Lose);
      }
      if (hasStraightWin) {
        output.WriteUInt32(7, field_names[7], StraightWin);
      }
      if (hasArenaCash) {
        output.WriteUInt32(8, field_names[0], ArenaCash);
      }
      if (hasArenaShopLog) {
        output.WriteUInt32(9, field_names[2], ArenaShopLog);
      }
      if (hasArenaShop) {
        // The nested message is written with its own length prefix, which is why
        // ComputeMessageSize below counts it separately.
        output.WriteMessage(10, field_names[1], ArenaShop);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. After the first computation the
    /// result is cached until a property setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached value when one exists and otherwise counts every present field, so
    /// repeated calls on an unchanged message cost nothing.
    /// </summary>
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
      
      // Starts from zero and adds the tag plus value bytes for each present field; a message with
      // no fields set has size 0.
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasPoint) {
        // For example, Point = 300 costs one tag byte (16) plus two varint bytes, 3 in total.
        size += pb::CodedOutputStream.ComputeInt32Size(2, Point);
      }
      if (hasTotalUser) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, TotalUser);
      }
      if (hasMyRank) {
        // A negative int32 such as MyRank = -1 is encoded as a ten-byte varint, so this field then
        // costs 11 bytes with its tag.
        size += pb::CodedOutputStream.ComputeInt32Size(4, MyRank);
      }
      if (hasWin) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Win);
      }
      if (hasLose) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, Lose);
      }
      if (hasStraightWin) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, StraightWin);
      }
      if (hasArenaCash) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, ArenaCash);
      }
      if (hasArenaShopLog) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, ArenaShopLog);
      }
      if (hasArenaShop) {
        // Includes the nested message's own size and its length prefix.
        size += pb::CodedOutputStream.ComputeMessageSize(10, ArenaShop);
      }
      // Every later SerializedSize call returns the cached size as is, until a property setter
      // resets it.
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// Starts from the type's hash and XORs in only the present fields, matching Equals, which also
    /// ignores values behind unset flags.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasPoint) hash ^= point_.GetHashCode();
      if (hasTotalUser) hash ^= totalUser_.GetHashCode();
      if (hasMyRank) hash ^= myRank_.GetHashCode();
      if (hasWin) hash ^= win_.GetHashCode();
      if (hasLose) hash ^= lose_.GetHashCode();
      if (hasStraightWin) hash ^= straightWin_.GetHashCode();
      if (hasArenaCash) hash ^= arenaCash_.GetHashCode();
      if (hasArenaShopLog) hash ^= arenaShopLog_.GetHashCode();
      // Uses the nested message's own hash, so two equal shop lists give the same result.
      if (hasArenaShop) hash ^= arenaShop_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when the same fields are present and each present value matches;
    /// a field set to 0 is not equal to an unset field.
    /// </summary>
    public override bool Equals(object obj) {
      P_ARENA_INFO_ACK other = obj as P_ARENA_INFO_ACK;
      if ((object) other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPoint != other.hasPoint || (hasPoint && !point_.Equals(other.point_))) return false;
      if (hasTotalUser != other.hasTotalUser || (hasTotalUser && !totalUser_.Equals(other.totalUser_))) return false;
      if (hasMyRank != other.hasMyRank || (hasMyRank && !myRank_.Equals(other.myRank_))) return false;
      if (hasWin != other.hasWin || (hasWin && !win_.Equals(other.win_))) return false;
      if (hasLose != other.hasLose || (hasLose && !lose_.Equals(other.lose_))) return false;
      if (hasStraightWin != other.hasStraightWin || (hasStraightWin && !straightWin_.Equals(other.straightWin_))) return false;
      if (hasArenaCash != other.hasArenaCash || (hasArenaCash && !arenaCash_.Equals(other.arenaCash_))) return false;
      if (hasArenaShopLog != other.hasArenaShopLog || (hasArenaShopLog && !arenaShopLog_.Equals(other.arenaShopLog_))) return false;
      if (hasArenaShop != other.hasArenaShop || (hasArenaShop && !arenaShop_.Equals(other.arenaShop_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives each has-flag together with its value, so it is told which fields are
    /// present.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Point", hasPoint, point_, writer);
      PrintField("TotalUser", hasTotalUser, totalUser_, writer);
      PrintField("MyRank", hasMyRank, myRank_, writer);
      PrintField("Win", hasWin, win_, writer);
      PrintField("Lose", hasLose, lose_, writer);
      PrintField("StraightWin", hasStraightWin, straightWin_, writer);
      PrintField("ArenaCash", hasArenaCash, arenaCash_, writer);
      PrintField("ArenaShopLog", hasArenaShopLog, arenaShopLog_, writer);
      PrintField("ArenaShop", hasArenaShop, arenaShop_, writer);
    }
    #endregion
    
    /// <summary>
    /// Each ParseFrom overload creates a new Builder, merges the input into it and builds the
    /// result, so no state is shared between calls.
    /// </summary>
    public static P_ARENA_INFO_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ARENA_INFO_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_INFO_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ARENA_INFO_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_INFO_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ARENA_INFO_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length-prefixed message, which lets several messages follow one another on one
    /// stream.
    /// </summary>
    public static P_ARENA_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ARENA_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_INFO_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ARENA_INFO_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status is tracked by the Builder's flag, not
    /// by the message itself.
    /// </summary>
    private P_ARENA_INFO_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change, when PrepareBuilder copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ARENA_INFO_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ARENA_INFO_ACK, Builder> {
      /// <summary>
      /// True while result may be shared with a caller or with DefaultInstance; any change must
      /// copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ARENA_INFO_ACK result;
      
      /// <summary>
      /// Starts from the shared default instance without copying; the copy happens only when a
      /// field is changed.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ARENA_INFO_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Make sure we aren't sharing an instance that should be immutable.
      /// If we are currently using an instance provided by a field initializer,
      /// we clone the object before modifying it.
      /// </summary>
      private P_ARENA_INFO_ACK PrepareBuilder() {
        // The flag is cleared before MergeFrom(original) runs, so the PrepareBuilder call inside
        // MergeFrom returns at once instead of copying again.
        if (resultIsReadOnly) {
          P_ARENA_INFO_ACK original = result;
          result = new P_ARENA_INFO_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ARENA_INFO_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default rather than clearing fields, so a message already
      /// returned by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied into a fresh
      /// Builder so later edits on either side stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ARENA_INFO_ACK DefaultInstanceForType {
        get { return global::AC.P_ARENA_INFO_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as read-only before handing it out, so the next change on this Builder works
      /// on a copy instead of the returned message.
      /// </summary>
      public override P_ARENA_INFO_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base class; this type takes the typed overload below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ARENA_INFO_ACK) {
          return MergeFrom((P_ARENA_INFO_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_ARENA_INFO_ACK other) {
        // Merging the default instance adds nothing, so it returns before PrepareBuilder would
        // make a needless copy.
        if (other == global::AC.P_ARENA_INFO_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // Only fields present in other are copied, and each overwrites this builder's value;
          // absent fields keep what the builder already holds.
          Result = other.Result;
        }
        if (other.HasPoint) {
          Point = other.Point;
        }
        if (other.HasTotalUser) {
          TotalUser = other.TotalUser;
        }
        if (other.HasMyRank) {
          MyRank = other.MyRank;
        }
        if (other.HasWin) {
          Win = other.Win;
        }
        if (other.HasLose) {
          Lose = other.Lose;
        }
        if (other.HasStraightWin) {
          StraightWin = other.StraightWin;
        }
        if (other.HasArenaCash) {
          ArenaCash = other.ArenaCash;
        }
        if (other.HasArenaShopLog) {
          ArenaShopLog = other.ArenaShopLog;
        }
        if (other.HasArenaShop) {
          // The nested message is merged field by field through MergeArenaShop rather than
          // replaced whole.
          MergeArenaShop(other.ArenaShop);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, storing each known field
      /// straight into result, which PrepareBuilder has made writable first.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is resolved through the sorted names array;
          // for example "Win" maps to tag 40. An unknown name is passed to ParseUnknownField and
          // the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pARENAINFOACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pARENAINFOACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name cannot be matched to any field and stops parsing with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends a group this message was read from, so the merge returns
              // without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags with no case below, such as a field number this message lacks, are handed to
              // ParseUnknownField instead of stopping the parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum returns true, so a value ReadEnum rejects
              // leaves the earlier Result and its flag as they were.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            case 16: {
              // The has-flag takes the read's return value, so a field is marked present only when
              // a value was actually read.
              result.hasPoint = input.ReadInt32(ref result.point_);
              break;
            }
            case 24: {
              result.hasTotalUser = input.ReadUInt32(ref result.totalUser_);
              break;
            }
            case 32: {
              result.hasMyRank = input.ReadInt32(ref result.myRank_);
              break;
            }
            case 40: {
              result.hasWin = input.ReadUInt32(ref result.win_);
              break;
            }
            case 48: {
              result.hasLose = input.ReadUInt32(ref result.lose_);
              break;
            }
            case 56: {
              result.hasStraightWin = input.ReadUInt32(ref result.straightWin_);
              break;
            }
            case 64: {
              result.hasArenaCash = input.ReadUInt32(ref result.arenaCash_);
              break;
            }
            case 72: {
              result.hasArenaShopLog = input.ReadUInt32(ref result.arenaShopLog_);
              break;
            }
            case 82: {
              // When ArenaShop is already present the sub-builder starts from it, so repeated
              // occurrences of field 10 are merged rather than replaced.
              global::AC.P_ARENA_SHOP_LIST_ACK.Builder subBuilder = global::AC.P_ARENA_SHOP_LIST_ACK.CreateBuilder();
              if (result.hasArenaShop) {
                subBuilder.MergeFrom(ArenaShop);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through the ArenaShop setter, which calls SetArenaShop and marks the field
              // present.
              ArenaShop = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_ARENA_INFO_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes the field directly after PrepareBuilder, so the change lands on the builder's own
      /// copy, never on a message already returned.
      /// </summary>
      public Builder SetResult(global::AC.P_ARENA_INFO_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets to RC_SUCCESS and clears the flag, which leaves the message uninitialized until
      /// Result is set again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_ARENA_INFO_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasPoint {
        get { return result.hasPoint; }
      }
      public int Point {
        get { return result.Point; }
        set { SetPoint(value); }
      }
      public Builder SetPoint(int value) {
        PrepareBuilder();
        result.hasPoint = true;
        result.point_ = value;
        return this;
      }
      /// <summary>
      /// Zero matches the value an unset field reads as.
      /// </summary>
      public Builder ClearPoint() {
        PrepareBuilder();
        result.hasPoint = false;
        result.point_ = 0;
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
      public Builder ClearTotalUser() {
        PrepareBuilder();
        result.hasTotalUser = false;
        result.totalUser_ = 0;
        return this;
      }
      
      public bool HasMyRank {
        get { return result.hasMyRank; }
      }
      public int MyRank {
        get { return result.MyRank; }
        set { SetMyRank(value); }
      }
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
      
      public bool HasWin {
        get { return result.hasWin; }
      }
      [global::System.CLSCompliant(false)]
      public uint Win {
        get { return result.Win; }
        set { SetWin(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetWin(uint value) {
        PrepareBuilder();
        result.hasWin = true;
        result.win_ = value;
        return this;
      }
      public Builder ClearWin() {
        PrepareBuilder();
        result.hasWin = false;
        result.win_ = 0;
        return this;
      }
      
      public bool HasLose {
        get { return result.hasLose; }
      }
      [global::System.CLSCompliant(false)]
      public uint Lose {
        get { return result.Lose; }
        set { SetLose(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLose(uint value) {
        PrepareBuilder();
        result.hasLose = true;
        result.lose_ = value;
        return this;
      }
      public Builder ClearLose() {
        PrepareBuilder();
        result.hasLose = false;
        result.lose_ = 0;
        return this;
      }
      
      public bool HasStraightWin {
        get { return result.hasStraightWin; }
      }
      [global::System.CLSCompliant(false)]
      public uint StraightWin {
        get { return result.StraightWin; }
        set { SetStraightWin(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStraightWin(uint value) {
        PrepareBuilder();
        result.hasStraightWin = true;
        result.straightWin_ = value;
        return this;
      }
      public Builder ClearStraightWin() {
        PrepareBuilder();
        result.hasStraightWin = false;
        result.straightWin_ = 0;
        return this;
      }
      
      public bool HasArenaCash {
        get { return result.hasArenaCash; }
      }
      [global::System.CLSCompliant(false)]
      public uint ArenaCash {
        get { return result.ArenaCash; }
        set { SetArenaCash(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetArenaCash(uint value) {
        PrepareBuilder();
        result.hasArenaCash = true;
        result.arenaCash_ = value;
        return this;
      }
      public Builder ClearArenaCash() {
        PrepareBuilder();
        result.hasArenaCash = false;
        result.arenaCash_ = 0;
        return this;
      }
      
      public bool HasArenaShopLog {
        get { return result.hasArenaShopLog; }
      }
      [global::System.CLSCompliant(false)]
      public uint ArenaShopLog {
        get { return result.ArenaShopLog; }
        set { SetArenaShopLog(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetArenaShopLog(uint value) {
        PrepareBuilder();
        result.hasArenaShopLog = true;
        result.arenaShopLog_ = value;
        return this;
      }
      public Builder ClearArenaShopLog() {
        PrepareBuilder();
        result.hasArenaShopLog = false;
        result.arenaShopLog_ = 0;
        return this;
      }
      
      public bool HasArenaShop {
         get { return result.hasArenaShop; }
      }
      public global::AC.P_ARENA_SHOP_LIST_ACK ArenaShop {
        get { return result.ArenaShop; }
        set { SetArenaShop(value); }
      }
      public Builder SetArenaShop(global::AC.P_ARENA_SHOP_LIST_ACK value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasArenaShop = true;
        result.arenaShop_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder at once, so later edits to that builder do not reach this
      /// message.
      /// </summary>
      public Builder SetArenaShop(global::AC.P_ARENA_SHOP_LIST_ACK.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasArenaShop = true;
        result.arenaShop_ = builderForValue.Build();
        return this;
      }
      public Builder MergeArenaShop(global::AC.P_ARENA_SHOP_LIST_ACK value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges field by field only when a non-default shop list is already present; otherwise
        // value is stored as it stands.
        if (result.hasArenaShop &&
            result.arenaShop_ != global::AC.P_ARENA_SHOP_LIST_ACK.DefaultInstance) {
            result.arenaShop_ = global::AC.P_ARENA_SHOP_LIST_ACK.CreateBuilder(result.arenaShop_).MergeFrom(value).BuildPartial();
        } else {
          result.arenaShop_ = value;
        }
        result.hasArenaShop = true;
        return this;
      }
      /// <summary>
      /// Stores null, so the ArenaShop getter falls back to the default instance.
      /// </summary>
      public Builder ClearArenaShop() {
        PrepareBuilder();
        result.hasArenaShop = false;
        result.arenaShop_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor so that class's static initialization runs before this type is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static P_ARENA_INFO_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
