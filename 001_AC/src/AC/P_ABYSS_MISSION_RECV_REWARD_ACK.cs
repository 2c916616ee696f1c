/*
 * Defines a reply message with a result code, a list of S_REWARD entries and several optional
 * uint32 values, plus the Builder that creates it and reads it in the protocol-buffers lite
 * format. Bytes are read by a ParseFrom overload, which passes them to Builder.MergeFrom to decode
 * tags into the message's backing fields, then calls BuildParsed. Writing goes through WriteTo,
 * which relies on CalcSerializedSize and its memoized size. The Builder shares its result message
 * copy-on-write until PrepareBuilder makes a private copy, and BuildPartial marks it shared again.
 * Set Result before building, because IsInitialized fails without it.
 */
using pbc = global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Designer generated code

namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_ABYSS_MISSION_RECV_REWARD_ACK : pb::GeneratedMessageLite<P_ABYSS_MISSION_RECV_REWARD_ACK, P_ABYSS_MISSION_RECV_REWARD_ACK.Builder> {
    /// <summary>
    /// Private, so instances come only from defaultInstance or from Builder.PrepareBuilder; a new
    /// instance starts with every presence flag false and an empty reward list.
    /// </summary>
    private P_ABYSS_MISSION_RECV_REWARD_ACK() {}
    
    /// <summary>
    /// Shared empty message returned by DefaultInstance and used as the starting point of every new
    /// Builder; MakeReadOnly freezes its reward list, and each message setter throws
    /// InvalidOperationException on this instance so the shared object keeps its values.
    /// </summary>
    private static readonly P_ABYSS_MISSION_RECV_REWARD_ACK defaultInstance = new P_ABYSS_MISSION_RECV_REWARD_ACK().MakeReadOnly();
    /// <summary>
    /// Field names are sorted in ordinal order so MergeFrom can BinarySearch them; each entry pairs
    /// with the tag at the same index in the array below, e.g. "ChampLv" at index 1 maps to 40.
    /// </summary>
    private static readonly string[] _pABYSSMISSIONRECVREWARDACKFieldNames = new string[] { "AbyssRewardList", "ChampLv", "EntryNo", "GainExp", "Minimon1Lv", "Minimon2Lv", "Minimon3Lv", "MissionId", "Result" };
    /// <summary>
    /// Each tag is the field number shifted left by three plus the wire type: 40 is field 5 with
    /// varint type 0, and 34 is field 4 with length-delimited type 2, the only field that isn't a
    /// varint.
    /// </summary>
    private static readonly uint[] _pABYSSMISSIONRECVREWARDACKFieldTags = new uint[] { 34, 40, 16, 72, 48, 56, 64, 24, 8 };
    
    public static P_ABYSS_MISSION_RECV_REWARD_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ABYSS_MISSION_RECV_REWARD_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ABYSS_MISSION_RECV_REWARD_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested Types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
			/// <summary>
			/// Zero (RC_SUCCESS) is also what Result returns when no result was set, so check
			/// HasResult to tell an explicit success from an absent field.
			/// </summary>
			public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_MISSION = 4,
        RC_NOT_END_MISSION = 5,
        RC_EXCEED_GOLD = 6,
        RC_EXCEED_GEM = 7,
        RC_NOT_EXIST_CHARACTER = 8,
        RC_EXCEED_SOULSTONE = 9,
        RC_NOT_EXIST_REWARD = 10,
        RC_EXCEED_STAMINA = 11,
      }

    } 
    #endregion
    
    /// <summary>
    /// Every singular field follows this pattern: a presence flag, a backing value, and a setter
    /// that rejects the default instance, marks the field present and sets memoizedSerializedSize
    /// to -1 so the next SerializedSize recomputes.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_ABYSS_MISSION_RECV_REWARD_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ABYSS_MISSION_RECV_REWARD_ACK.Types.EResultCode Result {
      get { return result_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int EntryNoFieldNumber = 2;
    private bool hasEntryNo;
    private uint entryNo_;
    public bool HasEntryNo {
      get { return hasEntryNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint EntryNo {
      get { return entryNo_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); entryNo_ = value; hasEntryNo = true; memoizedSerializedSize = -1; }
    }
    
    public const int MissionIdFieldNumber = 3;
    private bool hasMissionId;
    private uint missionId_;
    public bool HasMissionId {
      get { return hasMissionId; }
    }
    [global::System.CLSCompliant(false)]
    public uint MissionId {
      get { return missionId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); missionId_ = value; hasMissionId = true; memoizedSerializedSize = -1; }
    }
    
    public const int AbyssRewardListFieldNumber = 4;
    /// <summary>
    /// Repeated field 4 has no presence flag, so an empty list counts as absent and is neither
    /// written nor hashed. Once MakeReadOnly runs on a built message this list is frozen; until
    /// then the Builder appends to it.
    /// </summary>
    private pbc::PopsicleList<global::AC.S_REWARD> abyssRewardList_ = new pbc::PopsicleList<global::AC.S_REWARD>();
    public scg::IList<global::AC.S_REWARD> AbyssRewardListList {
      get { return abyssRewardList_; }
    }
    public int AbyssRewardListCount {
      get { return abyssRewardList_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0 to AbyssRewardListCount - 1 throws
    /// like any list indexer.
    /// </summary>
    public global::AC.S_REWARD GetAbyssRewardList(int index) {
      return abyssRewardList_[index];
    }
    
    public const int ChampLvFieldNumber = 5;
    private bool hasChampLv;
    private uint champLv_;
    public bool HasChampLv {
      get { return hasChampLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChampLv {
      get { return champLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); champLv_ = value; hasChampLv = true; memoizedSerializedSize = -1; }
    }
    
    public const int Minimon1LvFieldNumber = 6;
    private bool hasMinimon1Lv;
    private uint minimon1Lv_;
    public bool HasMinimon1Lv {
      get { return hasMinimon1Lv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon1Lv {
      get { return minimon1Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon1Lv_ = value; hasMinimon1Lv = true; memoizedSerializedSize = -1; }
    }
    
    public const int Minimon2LvFieldNumber = 7;
    private bool hasMinimon2Lv;
    private uint minimon2Lv_;
    public bool HasMinimon2Lv {
      get { return hasMinimon2Lv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon2Lv {
      get { return minimon2Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon2Lv_ = value; hasMinimon2Lv = true; memoizedSerializedSize = -1; }
    }
    
    public const int Minimon3LvFieldNumber = 8;
    private bool hasMinimon3Lv;
    private uint minimon3Lv_;
    public bool HasMinimon3Lv {
      get { return hasMinimon3Lv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Minimon3Lv {
      get { return minimon3Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); minimon3Lv_ = value; hasMinimon3Lv = true; memoizedSerializedSize = -1; }
    }
    
    public const int GainExpFieldNumber = 9;
    private bool hasGainExp;
    private uint gainExp_;
    public bool HasGainExp {
      get { return hasGainExp; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainExp {
      get { return gainExp_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gainExp_ = value; hasGainExp = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// A message is complete only when Result is present and every reward in the list is itself
    /// complete; the other fields are optional, and an empty reward list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        foreach (global::AC.S_REWARD element in AbyssRewardListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes present fields in field-number order 1 to 9; field_names is indexed by sorted
    /// position, not field number, so Result uses index 8 and EntryNo index 2. Reading
    /// SerializedSize at the top fills memoizedSerializedSize before anything is written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pABYSSMISSIONRECVREWARDACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[8], (int) Result, Result);
      }
      if (hasEntryNo) {
        output.WriteUInt32(2, field_names[2], EntryNo);
      }
      if (hasMissionId) {
        output.WriteUInt32(3, field_names[7], MissionId);
      }
      // WriteMessageArray emits one tag-34 entry per reward, matching the per-element sum in
      // CalcSerializedSize.
      if (abyssRewardList_.Count > 0) {
        output.WriteMessageArray(4, field_names[0], abyssRewardList_);
      }
      if (hasChampLv) {
        output.WriteUInt32(5, field_names[1], ChampLv);
      }
      if (hasMinimon1Lv) {
        output.WriteUInt32(6, field_names[4], Minimon1Lv);
      }
      if (hasMinimon2Lv) {
        output.WriteUInt32(7, field_names[5], Minimon2Lv);
      }
      if (hasMinimon3Lv) {
        output.WriteUInt32(8, field_names[6], Minimon3Lv);
      }
      if (hasGainExp) {
        output.WriteUInt32(9, field_names[3], GainExp);
      }
    }
    
    /// <summary>
    /// Always goes through CalcSerializedSize, which returns the memoized value when one is stored.
    /// </summary>
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size unless it is -1; otherwise sums the tag and varint bytes of each
    /// present field. For example Result = RC_NOT_EXIST_REWARD (10) costs 2 bytes, one tag byte and
    /// one value byte, and EntryNo = 300 costs 3 because 300 needs two varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasEntryNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, EntryNo);
      }
      if (hasMissionId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, MissionId);
      }
      // Each reward adds its tag, a length prefix and its own serialized size.
      foreach (global::AC.S_REWARD element in AbyssRewardListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasChampLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, ChampLv);
      }
      if (hasMinimon1Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, Minimon1Lv);
      }
      if (hasMinimon2Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, Minimon2Lv);
      }
      if (hasMinimon3Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, Minimon3Lv);
      }
      if (hasGainExp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, GainExp);
      }
      // Kept until a message setter resets it to -1.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field and every reward, so absent
    /// fields add nothing and the order in which values are mixed in doesn't change the result.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= Result.GetHashCode();
      if (hasEntryNo) hash ^= EntryNo.GetHashCode();
      if (hasMissionId) hash ^= MissionId.GetHashCode();
      foreach(global::AC.S_REWARD i in AbyssRewardListList) hash ^= i.GetHashCode();
      if (hasChampLv) hash ^= ChampLv.GetHashCode();
      if (hasMinimon1Lv) hash ^= Minimon1Lv.GetHashCode();
      if (hasMinimon2Lv) hash ^= Minimon2Lv.GetHashCode();
      if (hasMinimon3Lv) hash ^= Minimon3Lv.GetHashCode();
      if (hasGainExp) hash ^= GainExp.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when each field has the same presence flag and, if present, the same value, and
    /// the reward lists match element by element in order; a field explicitly set to 0 therefore
    /// differs from one never set.
    /// </summary>
    public override bool Equals(object obj) {
      P_ABYSS_MISSION_RECV_REWARD_ACK other = obj as P_ABYSS_MISSION_RECV_REWARD_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !Result.Equals(other.Result))) return false;
      if (hasEntryNo != other.hasEntryNo || (hasEntryNo && !EntryNo.Equals(other.EntryNo))) return false;
      if (hasMissionId != other.hasMissionId || (hasMissionId && !MissionId.Equals(other.MissionId))) return false;
      if(abyssRewardList_.Count != other.abyssRewardList_.Count) return false;
      for (int ix=0; ix < abyssRewardList_.Count; ix++)
        if(!abyssRewardList_[ix].Equals(other.abyssRewardList_[ix])) return false;
      if (hasChampLv != other.hasChampLv || (hasChampLv && !ChampLv.Equals(other.ChampLv))) return false;
      if (hasMinimon1Lv != other.hasMinimon1Lv || (hasMinimon1Lv && !Minimon1Lv.Equals(other.Minimon1Lv))) return false;
      if (hasMinimon2Lv != other.hasMinimon2Lv || (hasMinimon2Lv && !Minimon2Lv.Equals(other.Minimon2Lv))) return false;
      if (hasMinimon3Lv != other.hasMinimon3Lv || (hasMinimon3Lv && !Minimon3Lv.Equals(other.Minimon3Lv))) return false;
      if (hasGainExp != other.hasGainExp || (hasGainExp && !GainExp.Equals(other.GainExp))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each singular field with its presence flag to PrintField in field-number order; the
    /// reward list is passed whole.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("EntryNo", hasEntryNo, entryNo_, writer);
      PrintField("MissionId", hasMissionId, missionId_, writer);
      PrintField("AbyssRewardList", abyssRewardList_, writer);
      PrintField("ChampLv", hasChampLv, champLv_, writer);
      PrintField("Minimon1Lv", hasMinimon1Lv, minimon1Lv_, writer);
      PrintField("Minimon2Lv", hasMinimon2Lv, minimon2Lv_, writer);
      PrintField("Minimon3Lv", hasMinimon3Lv, minimon3Lv_, writer);
      PrintField("GainExp", hasGainExp, gainExp_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the input into it and finishes with
    /// BuildParsed; the overloads taking an extension registry pass it through to MergeFrom.
    /// </summary>
    public static P_ABYSS_MISSION_RECV_REWARD_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants first read a varint length prefix and then parse only that many bytes, so
    /// several messages can be read one after another from one stream.
    /// </summary>
    public static P_ABYSS_MISSION_RECV_REWARD_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_RECV_REWARD_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the reward list and returns the same instance; it runs for the default instance and
    /// from Builder.BuildPartial. Singular fields are not frozen here, but the Builder stops
    /// writing to an instance once it has been built.
    /// </summary>
    private P_ABYSS_MISSION_RECV_REWARD_ACK MakeReadOnly() {
      abyssRewardList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this message without copying it; the Builder copies only on its first
    /// change, so this message keeps its values.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ABYSS_MISSION_RECV_REWARD_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_ABYSS_MISSION_RECV_REWARD_ACK, Builder> {
      /// <summary>
      /// Copy-on-write state: while resultIsReadOnly is true, result may be shared (the default
      /// instance, a prototype or an already built message) and must not be written; PrepareBuilder
      /// swaps in a private copy first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ABYSS_MISSION_RECV_REWARD_ACK result;

      /// <summary>
      /// A new builder starts on the shared default instance and copies it only when first changed.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom until the first change, which is why resultIsReadOnly starts true.
      /// </summary>
      internal Builder(P_ABYSS_MISSION_RECV_REWARD_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Private members
      /// <summary>
      /// Every mutating member calls this first. When result is shared it allocates a fresh
      /// message, clears the read-only flag, then copies the old values in through MergeFrom; the
      /// flag must be cleared before merging because MergeFrom and the setters it uses call
      /// PrepareBuilder again, which would otherwise copy once more.
      /// </summary>
      private P_ABYSS_MISSION_RECV_REWARD_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ABYSS_MISSION_RECV_REWARD_ACK original = result;
          result = new P_ABYSS_MISSION_RECV_REWARD_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      #endregion
      
			/// <summary>
			/// Checks the current result without copying it, since reading needs no private
			/// instance.
			/// </summary>
			public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through this, which forces a private copy first.
      /// </summary>
      protected override P_ABYSS_MISSION_RECV_REWARD_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of clearing fields in place, so a
      /// message already returned by Build keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again by the clone; a private one is copied through MergeFrom so
      /// the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_ABYSS_MISSION_RECV_REWARD_ACK DefaultInstanceForType {
        get { return global::AC.P_ABYSS_MISSION_RECV_REWARD_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared, so any later change on this builder copies it first
      /// and the returned message keeps its values. Calling it twice with no change in between
      /// returns the same instance; IsInitialized is not checked here.
      /// </summary>
      public override P_ABYSS_MISSION_RECV_REWARD_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of this type take the typed merge; any other message goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ABYSS_MISSION_RECV_REWARD_ACK) {
          return MergeFrom((P_ABYSS_MISSION_RECV_REWARD_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies each field present in other over this builder's value, leaves fields absent in
      /// other untouched, and appends other's rewards. For example, rewards [a] merged with [b, c]
      /// become [a, b, c], and a GainExp of 5 becomes other's 7 only if other has GainExp set.
      /// Merging the default instance returns at once without copying.
      /// </summary>
      public override Builder MergeFrom(P_ABYSS_MISSION_RECV_REWARD_ACK other) {
        if (other == global::AC.P_ABYSS_MISSION_RECV_REWARD_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasEntryNo) {
          EntryNo = other.EntryNo;
        }
        if (other.HasMissionId) {
          MissionId = other.MissionId;
        }
        if (other.abyssRewardList_.Count != 0) {
          result.abyssRewardList_.Add(other.abyssRewardList_);
        }
        if (other.HasChampLv) {
          ChampLv = other.ChampLv;
        }
        if (other.HasMinimon1Lv) {
          Minimon1Lv = other.Minimon1Lv;
        }
        if (other.HasMinimon2Lv) {
          Minimon2Lv = other.Minimon2Lv;
        }
        if (other.HasMinimon3Lv) {
          Minimon3Lv = other.Minimon3Lv;
        }
        if (other.HasGainExp) {
          GainExp = other.GainExp;
        }
        return this;
      }

      /// <summary>
      /// Parses with no extensions registered.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input, storing each known field straight into
      /// result's backing fields and flags. Repeated calls merge: singular fields read later
      /// overwrite earlier ones and rewards accumulate.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from input that identifies fields by name; the name
          // is looked up in the sorted names array and mapped to its binary tag, and names not
          // found are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pABYSSMISSIONRECVREWARDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pABYSSMISSIONRECVREWARDACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real zero tag is not valid in the binary format, so parsing stops with
              // InvalidTag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested inside a group; other
              // unrecognised tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum reports success; otherwise the flag is left as
              // it was.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // Each uint32 field reads its varint into the backing field by reference and records
              // the presence ReadUInt32 reports.
              result.hasEntryNo = input.ReadUInt32(ref result.entryNo_);
              break;
            }
            case 24: {
              result.hasMissionId = input.ReadUInt32(ref result.missionId_);
              break;
            }
            case 34: {
              // Each tag-34 entry parses one S_REWARD using its default instance as the template
              // and appends it, so rewards add to any already in the list.
              input.ReadMessageArray(tag, field_name, result.abyssRewardList_, global::AC.S_REWARD.DefaultInstance, extensionRegistry);
              break;
            }
            case 40: {
              result.hasChampLv = input.ReadUInt32(ref result.champLv_);
              break;
            }
            case 48: {
              result.hasMinimon1Lv = input.ReadUInt32(ref result.minimon1Lv_);
              break;
            }
            case 56: {
              result.hasMinimon2Lv = input.ReadUInt32(ref result.minimon2Lv_);
              break;
            }
            case 64: {
              result.hasMinimon3Lv = input.ReadUInt32(ref result.minimon3Lv_);
              break;
            }
            case 72: {
              result.hasGainExp = input.ReadUInt32(ref result.gainExp_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly and never copy; setters and Clear methods go through
      /// PrepareBuilder.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_ABYSS_MISSION_RECV_REWARD_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_ABYSS_MISSION_RECV_REWARD_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to the zero default, so the field is skipped
      /// when writing and compares equal to a field never set.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_ABYSS_MISSION_RECV_REWARD_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasEntryNo {
        get { return result.hasEntryNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint EntryNo {
        get { return result.EntryNo; }
        set { SetEntryNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEntryNo(uint value) {
        PrepareBuilder();
        result.hasEntryNo = true;
        result.entryNo_ = value;
        return this;
      }
      public Builder ClearEntryNo() {
        PrepareBuilder();
        result.hasEntryNo = false;
        result.entryNo_ = 0;
        return this;
      }
      
      public bool HasMissionId {
        get { return result.hasMissionId; }
      }
      [global::System.CLSCompliant(false)]
      public uint MissionId {
        get { return result.MissionId; }
        set { SetMissionId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMissionId(uint value) {
        PrepareBuilder();
        result.hasMissionId = true;
        result.missionId_ = value;
        return this;
      }
      public Builder ClearMissionId() {
        PrepareBuilder();
        result.hasMissionId = false;
        result.missionId_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the returned list belongs to this builder's private message and
      /// changes made to it reach the next Build.
      /// </summary>
      public pbc::IPopsicleList<global::AC.S_REWARD> AbyssRewardListList {
        get { return PrepareBuilder().abyssRewardList_; }
      }
      public int AbyssRewardListCount {
        get { return result.AbyssRewardListCount; }
      }
      public global::AC.S_REWARD GetAbyssRewardList(int index) {
        return result.GetAbyssRewardList(index);
      }
      /// <summary>
      /// Replaces the reward at index, which must already exist in the list; null is rejected
      /// before any copy is made.
      /// </summary>
      public Builder SetAbyssRewardList(int index, global::AC.S_REWARD value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.abyssRewardList_[index] = value;
        return this;
      }
      /// <summary>
      /// builderForValue is built at call time; later changes to that builder don't reach this
      /// list.
      /// </summary>
      public Builder SetAbyssRewardList(int index, global::AC.S_REWARD.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.abyssRewardList_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAbyssRewardList(global::AC.S_REWARD value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.abyssRewardList_.Add(value);
        return this;
      }
      public Builder AddAbyssRewardList(global::AC.S_REWARD.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.abyssRewardList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends values in their enumeration order after any rewards already present.
      /// </summary>
      public Builder AddRangeAbyssRewardList(scg::IEnumerable<global::AC.S_REWARD> values) {
        PrepareBuilder();
        result.abyssRewardList_.Add(values);
        return this;
      }
      public Builder ClearAbyssRewardList() {
        PrepareBuilder();
        result.abyssRewardList_.Clear();
        return this;
      }
      
      public bool HasChampLv {
        get { return result.hasChampLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChampLv {
        get { return result.ChampLv; }
        set { SetChampLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChampLv(uint value) {
        PrepareBuilder();
        result.hasChampLv = true;
        result.champLv_ = value;
        return this;
      }
      public Builder ClearChampLv() {
        PrepareBuilder();
        result.hasChampLv = false;
        result.champLv_ = 0;
        return this;
      }
      
      public bool HasMinimon1Lv {
        get { return result.hasMinimon1Lv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Minimon1Lv {
        get { return result.Minimon1Lv; }
        set { SetMinimon1Lv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMinimon1Lv(uint value) {
        PrepareBuilder();
        result.hasMinimon1Lv = true;
        result.minimon1Lv_ = value;
        return this;
      }
      public Builder ClearMinimon1Lv() {
        PrepareBuilder();
        result.hasMinimon1Lv = false;
        result.minimon1Lv_ = 0;
        return this;
      }
      
      public bool HasMinimon2Lv {
        get { return result.hasMinimon2Lv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Minimon2Lv {
        get { return result.Minimon2Lv; }
        set { SetMinimon2Lv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMinimon2Lv(uint value) {
        PrepareBuilder();
        result.hasMinimon2Lv = true;
        result.minimon2Lv_ = value;
        return this;
      }
      public Builder ClearMinimon2Lv() {
        PrepareBuilder();
        result.hasMinimon2Lv = false;
        result.minimon2Lv_ = 0;
        return this;
      }
      
      public bool HasMinimon3Lv {
        get { return result.hasMinimon3Lv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Minimon3Lv {
        get { return result.Minimon3Lv; }
        set { SetMinimon3Lv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMinimon3Lv(uint value) {
        PrepareBuilder();
        result.hasMinimon3Lv = true;
        result.minimon3Lv_ = value;
        return this;
      }
      public Builder ClearMinimon3Lv() {
        PrepareBuilder();
        result.hasMinimon3Lv = false;
        result.minimon3Lv_ = 0;
        return this;
      }
      
      public bool HasGainExp {
        get { return result.hasGainExp; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainExp {
        get { return result.GainExp; }
        set { SetGainExp(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainExp(uint value) {
        PrepareBuilder();
        result.hasGainExp = true;
        result.gainExp_ = value;
        return this;
      }
      public Builder ClearGainExp() {
        PrepareBuilder();
        result.hasGainExp = false;
        result.gainExp_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor when this type is first initialised, so that class's static
    /// setup has run; the comparison result itself is discarded.
    /// </summary>
    static P_ABYSS_MISSION_RECV_REWARD_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion
