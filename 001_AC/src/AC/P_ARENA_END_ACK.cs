/*
 * Defines a Protocol Buffers lite message with seven fields: a required result code, a boolean and
 * five integers, each paired with a presence flag. Instances are normally made through the nested
 * Builder, which keeps a shared read-only message and copies it on the first change. The static
 * ParseFrom methods fill a new Builder from encoded input and build it. WriteTo emits only fields
 * whose presence flag is set. The encoded size is cached in the message, and the message's own
 * setters clear that cache.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ARENA_END_ACK : pb::GeneratedMessageLite<P_ARENA_END_ACK, P_ARENA_END_ACK.Builder> {
    /// <summary>
    /// Shared empty instance. DefaultInstance returns it, and every new Builder starts from it.
    /// Setters and MergeFrom compare against it by reference, so it must stay a single object.
    /// </summary>
    private static readonly P_ARENA_END_ACK defaultInstance = new P_ARENA_END_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom finds names here with Array.BinarySearch. Each
    /// index lines up with the tag at the same index in the next array, and WriteTo picks names by
    /// these indexes (for example, index 3 is Result).
    /// </summary>
    private static readonly string[] _pARENAENDACKFieldNames = new string[] { "GainArenaCash", "GainPoint", "MyRank", "Result", "StraightWin", "TotalUser", "Win" };
    /// <summary>
    /// Each tag is the field number times 8 plus wire type 0 (varint). For example, GainArenaCash
    /// is field 5, so its tag is 5 * 8 + 0 = 40.
    /// </summary>
    private static readonly uint[] _pARENAENDACKFieldTags = new uint[] { 40, 24, 56, 8, 32, 48, 16 };

    /// <summary>
    /// Private, so outside code gets instances only from DefaultInstance, the Builder or the parse
    /// methods.
    /// </summary>
    private P_ARENA_END_ACK() { }

    static P_ARENA_END_ACK() {
      // Reading Protocol.Descriptor forces that class's static initialization to run before this
      // type is used. The comparison result itself is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }

    public static P_ARENA_END_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_ARENA_END_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_ARENA_END_ACK ThisMessage {
      get { return this; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values are written as varints in field 1. RC_SUCCESS (0) is also what result_ holds while
      /// Result is unset.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_WEEKLY_INIT_TIME = 4,
        RC_REDIS_ERROR_RETAY_AGAIN = 5,
        RC_NOT_EXIST_ARENA_SCORE = 6,
      }

    }
    #endregion

    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Because the unset value equals RC_SUCCESS, callers must check HasResult to tell a missing
    /// code from a success code.
    /// </summary>
    private global::AC.P_ARENA_END_ACK.Types.EResultCode result_ = global::AC.P_ARENA_END_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ARENA_END_ACK.Types.EResultCode Result {
      get { return result_; }
      // Every message setter follows this pattern. It refuses to modify the shared default
      // instance, marks the field present, and sets the size cache back to -1 so the next
      // SerializedSize recomputes.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }

    public const int WinFieldNumber = 2;
    private bool hasWin;
    private bool win_;
    public bool HasWin {
      get { return hasWin; }
    }
    public bool Win {
      get { return win_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); win_ = value; hasWin = true; memoizedSerializedSize = -1; }
    }

    public const int GainPointFieldNumber = 3;
    private bool hasGainPoint;
    private int gainPoint_;
    public bool HasGainPoint {
      get { return hasGainPoint; }
    }
    public int GainPoint {
      get { return gainPoint_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gainPoint_ = value; hasGainPoint = true; memoizedSerializedSize = -1; }
    }

    public const int StraightWinFieldNumber = 4;
    private bool hasStraightWin;
    private uint straightWin_;
    public bool HasStraightWin {
      get { return hasStraightWin; }
    }
    [global::System.CLSCompliant(false)]
    public uint StraightWin {
      get { return straightWin_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); straightWin_ = value; hasStraightWin = true; memoizedSerializedSize = -1; }
    }

    public const int GainArenaCashFieldNumber = 5;
    private bool hasGainArenaCash;
    private uint gainArenaCash_;
    public bool HasGainArenaCash {
      get { return hasGainArenaCash; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainArenaCash {
      get { return gainArenaCash_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gainArenaCash_ = value; hasGainArenaCash = true; memoizedSerializedSize = -1; }
    }

    public const int TotalUserFieldNumber = 6;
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

    public const int MyRankFieldNumber = 7;
    private bool hasMyRank;
    private int myRank_;
    public bool HasMyRank {
      get { return hasMyRank; }
    }
    public int MyRank {
      get { return myRank_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); myRank_ = value; hasMyRank = true; memoizedSerializedSize = -1; }
    }

    public override bool IsInitialized {
      get {
        // Result is the only field checked here, so a message with just Result set counts as
        // initialized, and one without it does not.
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the size cache before any field is written.
      int size = SerializedSize;
      string[] field_names = _pARENAENDACKFieldNames;
      // Fields are written in field-number order, and only when present. The name argument comes
      // from the sorted array, so its index differs from the field number: Win is field 2 but name
      // index 6.
      if (hasResult) {
        output.WriteEnum(1, field_names[3], (int) Result, Result);
      }
      if (hasWin) {
        output.WriteBool(2, field_names[6], Win);
      }
      if (hasGainPoint) {
        output.WriteInt32(3, field_names[1], GainPoint);
      }
      if (hasStraightWin) {
        output.WriteUInt32(4, field_names[4], StraightWin);
      }
      if (hasGainArenaCash) {
        output.WriteUInt32(5, field_names[0], GainArenaCash);
      }
      if (hasTotalUser) {
        output.WriteUInt32(6, field_names[5], TotalUser);
      }
      if (hasMyRank) {
        output.WriteInt32(7, field_names[2], MyRank);
      }
    }
    
    /// <summary>
    /// -1 means not computed. A real size is never negative, so -1 cannot be confused with one.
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
    /// Adds the encoded size of each present field. For example, with only Result = RC_SUCCESS set,
    /// there is one byte for tag 8 and one byte for varint 0, giving 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasWin) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Win);
      }
      if (hasGainPoint) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, GainPoint);
      }
      if (hasStraightWin) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, StraightWin);
      }
      if (hasGainArenaCash) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, GainArenaCash);
      }
      if (hasTotalUser) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, TotalUser);
      }
      if (hasMyRank) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, MyRank);
      }
      // Cached, so later reads return at once until a setter resets the cache.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field. Equals compares the same present
    /// fields, so equal messages get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasWin) hash ^= win_.GetHashCode();
      if (hasGainPoint) hash ^= gainPoint_.GetHashCode();
      if (hasStraightWin) hash ^= straightWin_.GetHashCode();
      if (hasGainArenaCash) hash ^= gainArenaCash_.GetHashCode();
      if (hasTotalUser) hash ^= totalUser_.GetHashCode();
      if (hasMyRank) hash ^= myRank_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence must match as well as value. A message with Win unset is not equal to one with Win
    /// explicitly set to false.
    /// </summary>
    public override bool Equals(object obj) {
      P_ARENA_END_ACK other = obj as P_ARENA_END_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasWin != other.hasWin || (hasWin && !win_.Equals(other.win_))) return false;
      if (hasGainPoint != other.hasGainPoint || (hasGainPoint && !gainPoint_.Equals(other.gainPoint_))) return false;
      if (hasStraightWin != other.hasStraightWin || (hasStraightWin && !straightWin_.Equals(other.straightWin_))) return false;
      if (hasGainArenaCash != other.hasGainArenaCash || (hasGainArenaCash && !gainArenaCash_.Equals(other.gainArenaCash_))) return false;
      if (hasTotalUser != other.hasTotalUser || (hasTotalUser && !totalUser_.Equals(other.totalUser_))) return false;
      if (hasMyRank != other.hasMyRank || (hasMyRank && !myRank_.Equals(other.myRank_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Each field goes to the base PrintField with its presence flag, in field-number order.
      PrintField("Result", hasResult, result_, writer);
      PrintField("Win", hasWin, win_, writer);
      PrintField("GainPoint", hasGainPoint, gainPoint_, writer);
      PrintField("StraightWin", hasStraightWin, straightWin_, writer);
      PrintField("GainArenaCash", hasGainArenaCash, gainArenaCash_, writer);
      PrintField("TotalUser", hasTotalUser, totalUser_, writer);
      PrintField("MyRank", hasMyRank, myRank_, writer);
    }
    #region MessageLite Methods
    /// <summary>
    /// All ParseFrom overloads follow this pattern: create a Builder, merge the input (passing any
    /// extension registry along), then finish with BuildParsed.
    /// </summary>
    public static P_ARENA_END_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ARENA_END_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_END_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ARENA_END_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_END_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ARENA_END_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_END_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      // Delimited input carries a varint length prefix before the message bytes.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ARENA_END_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_END_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ARENA_END_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object without freezing anything. Read-only status is tracked by the
    /// Builder's flag instead.
    /// </summary>
    private P_ARENA_END_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message read-only, so its first edit works on a copy and this
    /// message keeps its values.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ARENA_END_ACK prototype) {
      return (Builder) new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ARENA_END_ACK, Builder> {
      /// <summary>
      /// True while result may be shared. Each mutating path goes through PrepareBuilder, which
      /// copies the message first when this is true.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ARENA_END_ACK result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(P_ARENA_END_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copies the shared message into a fresh instance. The MergeFrom call re-enters
      /// PrepareBuilder, but the flag is already false by then, so it does not loop. If the
      /// original is the default instance, MergeFrom returns at once and the copy stays empty.
      /// </summary>
      private P_ARENA_END_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ARENA_END_ACK original = result;
          result = new P_ARENA_END_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ARENA_END_ACK MessageBeingBuilt {
        // Base-class code that reaches the message through this property also gets the private
        // copy.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops all values by pointing back at the default instance. No allocation happens until
        // the next edit.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders. A private result is copied by
        // merging, so the two builders never edit the same object.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ARENA_END_ACK DefaultInstanceForType {
        get { return global::AC.P_ARENA_END_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It marks result read-only before returning it, so a later
      /// edit copies it. For example, SetWin(true), BuildPartial and then SetMyRank(3) leave the
      /// first returned message with only Win set.
      /// </summary>
      public override P_ARENA_END_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other lite type are handed to the base-class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ARENA_END_ACK) {
          return MergeFrom((P_ARENA_END_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_ARENA_END_ACK other) {
        // The default instance has no fields set, so merging it changes nothing and skips the
        // copy.
        if (other == global::AC.P_ARENA_END_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder's values; fields other lacks keep
        // their current state. The assignments go through the Builder's setters.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasWin) {
          Win = other.Win;
        }
        if (other.HasGainPoint) {
          GainPoint = other.GainPoint;
        }
        if (other.HasStraightWin) {
          StraightWin = other.StraightWin;
        }
        if (other.HasGainArenaCash) {
          GainArenaCash = other.GainArenaCash;
        }
        if (other.HasTotalUser) {
          TotalUser = other.TotalUser;
        }
        if (other.HasMyRank) {
          MyRank = other.MyRank;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends, or until an end-group tag closes this message. A field
      /// that appears twice keeps the later value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. For example,
          // "MyRank" is found at index 2, which maps to tag 56 and then to the MyRank case.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pARENAENDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pARENAENDACKFieldTags[field_ordinal];
            else {
              // Names not in the table are passed on as unknown fields, and reading moves to the
              // next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is never valid in binary input, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // When this message is nested inside a group, the end-group tag marks its end, so
              // reading returns here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum returns true. Otherwise the presence flag
              // keeps its earlier state.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag takes the read call's return value, so it is set only when the
              // value was actually read. The same holds for the other cases below.
              result.hasWin = input.ReadBool(ref result.win_);
              break;
            }
            case 24: {
              result.hasGainPoint = input.ReadInt32(ref result.gainPoint_);
              break;
            }
            case 32: {
              result.hasStraightWin = input.ReadUInt32(ref result.straightWin_);
              break;
            }
            case 40: {
              result.hasGainArenaCash = input.ReadUInt32(ref result.gainArenaCash_);
              break;
            }
            case 48: {
              result.hasTotalUser = input.ReadUInt32(ref result.totalUser_);
              break;
            }
            case 56: {
              result.hasMyRank = input.ReadInt32(ref result.myRank_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_ARENA_END_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes directly into the private copy, marks Result present and returns the builder so
      /// calls can be chained.
      /// </summary>
      public Builder SetResult(global::AC.P_ARENA_END_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// After this, Result is not written and IsInitialized reports false until Result is set
      /// again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_ARENA_END_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasWin {
        get { return result.hasWin; }
      }
      public bool Win {
        get { return result.Win; }
        set { SetWin(value); }
      }
      public Builder SetWin(bool value) {
        PrepareBuilder();
        result.hasWin = true;
        result.win_ = value;
        return this;
      }
      /// <summary>
      /// Resets Win to false and marks it absent, so WriteTo skips it and Equals treats it as
      /// unset.
      /// </summary>
      public Builder ClearWin() {
        PrepareBuilder();
        result.hasWin = false;
        result.win_ = false;
        return this;
      }
      
      public bool HasGainPoint {
        get { return result.hasGainPoint; }
      }
      public int GainPoint {
        get { return result.GainPoint; }
        set { SetGainPoint(value); }
      }
      /// <summary>
      /// Any int is accepted, negatives included, because int32 fields are encoded as varints.
      /// </summary>
      public Builder SetGainPoint(int value) {
        PrepareBuilder();
        result.hasGainPoint = true;
        result.gainPoint_ = value;
        return this;
      }
      public Builder ClearGainPoint() {
        PrepareBuilder();
        result.hasGainPoint = false;
        result.gainPoint_ = 0;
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
      
      public bool HasGainArenaCash {
        get { return result.hasGainArenaCash; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainArenaCash {
        get { return result.GainArenaCash; }
        set { SetGainArenaCash(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainArenaCash(uint value) {
        PrepareBuilder();
        result.hasGainArenaCash = true;
        result.gainArenaCash_ = value;
        return this;
      }
      /// <summary>
      /// Clearing marks GainArenaCash absent as well as zeroing it, so the copy no longer matches a
      /// message with the value set to 0.
      /// </summary>
      public Builder ClearGainArenaCash() {
        PrepareBuilder();
        result.hasGainArenaCash = false;
        result.gainArenaCash_ = 0;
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
      /// <summary>
      /// MyRank is a signed int, unlike the unsigned counters above.
      /// </summary>
      public Builder SetMyRank(int value) {
        PrepareBuilder();
        result.hasMyRank = true;
        result.myRank_ = value;
        return this;
      }
      /// <summary>
      /// Last of the clear methods. Like the others it copies a shared result first, so already
      /// built messages keep their MyRank.
      /// </summary>
      public Builder ClearMyRank() {
        PrepareBuilder();
        result.hasMyRank = false;
        result.myRank_ = 0;
        return this;
      }
    }
    #endregion
    
  }
  
}
