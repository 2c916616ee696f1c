/*
 * Defines a lite protocol buffer message with a required Result code and ten optional unsigned
 * fields, each stored beside its own presence flag. Messages come from the nested Builder, either
 * set field by field or filled by the static ParseFrom methods. Each ParseFrom creates a fresh
 * builder, merges the input into it and calls BuildParsed. The builder shares its current message
 * until the first change, which PrepareBuilder copies, and BuildPartial hands the message out
 * read-only so later edits start on a new copy. Serialization writes only present fields, in
 * field-number order, and the encoded size is cached on the message until a message setter clears
 * it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  /// <summary>
  /// Message type with eleven fields, every one read and written as a varint. Presence is tracked
  /// apart from value, so a field explicitly set to zero can be told apart from one never set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ABYSS_MISSION_START_ACK : pb::GeneratedMessageLite<P_ABYSS_MISSION_START_ACK, P_ABYSS_MISSION_START_ACK.Builder> {
    /// <summary>
    /// Shared empty instance, used as the starting point of every new or cleared builder. The
    /// message setters throw on it, so it keeps no values. Builder.MergeFrom compares against it by
    /// reference to skip merging an empty message.
    /// </summary>
    private static readonly P_ABYSS_MISSION_START_ACK defaultInstance = new P_ABYSS_MISSION_START_ACK().MakeReadOnly();
    /// <summary>
    /// Names sorted in ordinal order, which the Array.BinarySearch in the stream MergeFrom
    /// requires. Index i here lines up with the tag at index i of the next array. WriteTo picks
    /// names by index, so Result is index 7 and EntryNo is index 5.
    /// </summary>
    private static readonly string[] _pABYSSMISSIONSTARTACKFieldNames = new string[] { "CharSerial1", "CharSerial2", "CharSerial3", "CharSerial4", "EndTime", "EntryNo", "MissionId", "Result", "Ticket", "TicketLastGenTime", "UsedGem" };
    /// <summary>
    /// Wire tags in the same order as the names, each being field number shifted left three bits
    /// with varint wire type 0. For example, EntryNo is field 2, giving 2&lt;&lt;3 = 16, and
    /// CharSerial1 is field 4, giving 4&lt;&lt;3 = 32.
    /// </summary>
    private static readonly uint[] _pABYSSMISSIONSTARTACKFieldTags = new uint[] { 32, 40, 48, 56, 64, 16, 24, 8, 72, 80, 88 };
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values of the Result field, sent on the wire as their int values. RC_SUCCESS is 0 and is
      /// also what Result returns when no result was set. During parsing, a number outside this
      /// list does not set Result.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_MISSION = 4,
        RC_ALREADY_MISSION = 5,
        RC_NOT_ENOUGH_VIP_LV = 6,
        RC_ALREADY_ENTRY_NO = 7,
        RC_NOT_EXIST_CHARACTER = 8,
        RC_NOT_OWN_CHARACTER = 9,
        RC_INVALID_CHARACTER_TYPE = 10,
        RC_IN_ABYSS = 11,
        RC_DUPLICATE_CHARACTER = 12,
        RC_NOT_ENOUGH_ACCOUNT_LV = 13,
        RC_INVALID_ATTRIBUTE = 14,
        RC_NOT_ENOUGH_TICKET = 15,
        RC_INVALID_CHARACTER_GRADE = 16,
        RC_NOT_ENOUGH_PRICE = 17,
      }
      
    }
    #endregion
    
    /// <summary>
    /// Private, so instances come only from the default instance, the Builder and the parse
    /// methods.
    /// </summary>
    private P_ABYSS_MISSION_START_ACK() { }
    public static P_ABYSS_MISSION_START_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ABYSS_MISSION_START_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ABYSS_MISSION_START_ACK ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field 1, the only field IsInitialized requires. When hasResult is false, Result still
    /// returns RC_SUCCESS, so callers must check HasResult to tell success apart from absence.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_ABYSS_MISSION_START_ACK.Types.EResultCode result_ = global::AC.P_ABYSS_MISSION_START_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ABYSS_MISSION_START_ACK.Types.EResultCode Result {
      get { return result_; }
      // The setter refuses the shared default instance, so no caller can alter the empty message
      // every builder starts from. It resets memoizedSerializedSize to -1, so the next
      // SerializedSize call recomputes instead of returning a stale length.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int EntryNoFieldNumber = 2;
    private bool hasEntryNo;
    private uint entryNo_ = 0;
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
    private uint missionId_ = 0;
    public bool HasMissionId {
      get { return hasMissionId; }
    }
    [global::System.CLSCompliant(false)]
    public uint MissionId {
      get { return missionId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); missionId_ = value; hasMissionId = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// The four CharSerial fields are 64-bit unsigned values, so one can take up to ten varint
    /// bytes on the wire, against at most five for the uint fields.
    /// </summary>
    public const int CharSerial1FieldNumber = 4;
    private bool hasCharSerial1;
    private ulong charSerial1_ = 0UL;
    public bool HasCharSerial1 {
      get { return hasCharSerial1; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CharSerial1 {
      get { return charSerial1_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSerial1_ = value; hasCharSerial1 = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharSerial2FieldNumber = 5;
    private bool hasCharSerial2;
    private ulong charSerial2_ = 0UL;
    public bool HasCharSerial2 {
      get { return hasCharSerial2; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CharSerial2 {
      get { return charSerial2_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSerial2_ = value; hasCharSerial2 = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharSerial3FieldNumber = 6;
    private bool hasCharSerial3;
    private ulong charSerial3_ = 0UL;
    public bool HasCharSerial3 {
      get { return hasCharSerial3; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CharSerial3 {
      get { return charSerial3_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSerial3_ = value; hasCharSerial3 = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharSerial4FieldNumber = 7;
    private bool hasCharSerial4;
    private ulong charSerial4_ = 0UL;
    public bool HasCharSerial4 {
      get { return hasCharSerial4; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CharSerial4 {
      get { return charSerial4_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSerial4_ = value; hasCharSerial4 = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// EndTime, Ticket, TicketLastGenTime and UsedGem follow the same pattern: a presence flag, a
    /// zero default and a setter that refuses the default instance.
    /// </summary>
    public const int EndTimeFieldNumber = 8;
    private bool hasEndTime;
    private uint endTime_ = 0;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint EndTime {
      get { return endTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); endTime_ = value; hasEndTime = true; memoizedSerializedSize = -1; }
    }
    
    public const int TicketFieldNumber = 9;
    private bool hasTicket;
    private uint ticket_ = 0;
    public bool HasTicket {
      get { return hasTicket; }
    }
    [global::System.CLSCompliant(false)]
    public uint Ticket {
      get { return ticket_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); ticket_ = value; hasTicket = true; memoizedSerializedSize = -1; }
    }
    
    public const int TicketLastGenTimeFieldNumber = 10;
    private bool hasTicketLastGenTime;
    private uint ticketLastGenTime_ = 0;
    public bool HasTicketLastGenTime {
      get { return hasTicketLastGenTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint TicketLastGenTime {
      get { return ticketLastGenTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); ticketLastGenTime_ = value; hasTicketLastGenTime = true; memoizedSerializedSize = -1; }
    }
    
    public const int UsedGemFieldNumber = 11;
    private bool hasUsedGem;
    private uint usedGem_ = 0;
    public bool HasUsedGem {
      get { return hasUsedGem; }
    }
    [global::System.CLSCompliant(false)]
    public uint UsedGem {
      get { return usedGem_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); usedGem_ = value; hasUsedGem = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only the Result presence flag decides this. A message with all ten optional fields set but
    /// no Result reports false, while one with only Result set reports true.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Emits each present field in field-number order, 1 to 11, with its number, its name from the
    /// sorted name table and its value. Absent fields emit nothing, so a message with only Result
    /// set writes a single field.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = CalcSerializedSize();
      string[] field_names = _pABYSSMISSIONSTARTACKFieldNames;
      if (hasResult) {
        // Enums are written both as their int value and as the enum itself. The int is what goes
        // on the binary wire.
        output.WriteEnum(1, field_names[7], (int) Result, Result);
      }
      if (hasEntryNo) {
        output.WriteUInt32(2, field_names[5], EntryNo);
      }
      if (hasMissionId) {
        output.WriteUInt32(3, field_names[6], MissionId);
      }
      if (hasCharSerial1) {
        output.WriteUInt64(4, field_names[0], CharSerial1);
      }
      if (hasCharSerial2) {
        output.WriteUInt64(5, field_names[1], CharSerial2);
      }
      if (hasCharSerial3) {
        output.WriteUInt64(6, field_names[2], CharSerial3);
      }
      if (hasCharSerial4) {
        output.WriteUInt64(7, field_names[3], CharSerial4);
      }
      if (hasEndTime) {
        output.WriteUInt32(8, field_names[4], EndTime);
      }
      if (hasTicket) {
        output.WriteUInt32(9, field_names[8], Ticket);
      }
      if (hasTicketLastGenTime) {
        output.WriteUInt32(10, field_names[9], TicketLastGenTime);
      }
      if (hasUsedGem) {
        output.WriteUInt32(11, field_names[10], UsedGem);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed, since any real size is 0 or more. An empty message
    /// therefore caches 0, not -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when present and otherwise computes it, which also fills the cache.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums, for each present field, one tag byte plus the varint length of its value. For example,
    /// with Result = RC_NOT_ENOUGH_TICKET (15) the total is 1 + 1 = 2. Adding EntryNo = 300 costs 1
    /// + 2 = 3, because 300 exceeds 127 and needs two 7-bit groups, so the total is 5. The cache is
    /// checked first, so repeated calls do no work.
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
      if (hasCharSerial1) {
        // A CharSerial value of 2^63 needs ten varint bytes, so with its tag it adds 11 to the
        // size.
        size += pb::CodedOutputStream.ComputeUInt64Size(4, CharSerial1);
      }
      if (hasCharSerial2) {
        size += pb::CodedOutputStream.ComputeUInt64Size(5, CharSerial2);
      }
      if (hasCharSerial3) {
        size += pb::CodedOutputStream.ComputeUInt64Size(6, CharSerial3);
      }
      if (hasCharSerial4) {
        size += pb::CodedOutputStream.ComputeUInt64Size(7, CharSerial4);
      }
      if (hasEndTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, EndTime);
      }
      if (hasTicket) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, Ticket);
      }
      if (hasTicketLastGenTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, TicketLastGenTime);
      }
      if (hasUsedGem) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, UsedGem);
      }
      // Cached until a property setter resets it. Messages reach callers through the builder's
      // read-only hand-off.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field only. Two messages
    /// with the same present fields and values hash alike, which matches Equals; absent fields
    /// leave the hash unchanged.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasEntryNo) hash ^= entryNo_.GetHashCode();
      if (hasMissionId) hash ^= missionId_.GetHashCode();
      if (hasCharSerial1) hash ^= charSerial1_.GetHashCode();
      if (hasCharSerial2) hash ^= charSerial2_.GetHashCode();
      if (hasCharSerial3) hash ^= charSerial3_.GetHashCode();
      if (hasCharSerial4) hash ^= charSerial4_.GetHashCode();
      if (hasEndTime) hash ^= endTime_.GetHashCode();
      if (hasTicket) hash ^= ticket_.GetHashCode();
      if (hasTicketLastGenTime) hash ^= ticketLastGenTime_.GetHashCode();
      if (hasUsedGem) hash ^= usedGem_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Fields must agree on presence first and then on value. So a message with EntryNo explicitly
    /// set to 0 is not equal to one without EntryNo, even though both read 0. Null or any other
    /// type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      P_ABYSS_MISSION_START_ACK other = obj as P_ABYSS_MISSION_START_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasEntryNo != other.hasEntryNo || (hasEntryNo && !entryNo_.Equals(other.entryNo_))) return false;
      if (hasMissionId != other.hasMissionId || (hasMissionId && !missionId_.Equals(other.missionId_))) return false;
      if (hasCharSerial1 != other.hasCharSerial1 || (hasCharSerial1 && !charSerial1_.Equals(other.charSerial1_))) return false;
      if (hasCharSerial2 != other.hasCharSerial2 || (hasCharSerial2 && !charSerial2_.Equals(other.charSerial2_))) return false;
      if (hasCharSerial3 != other.hasCharSerial3 || (hasCharSerial3 && !charSerial3_.Equals(other.charSerial3_))) return false;
      if (hasCharSerial4 != other.hasCharSerial4 || (hasCharSerial4 && !charSerial4_.Equals(other.charSerial4_))) return false;
      if (hasEndTime != other.hasEndTime || (hasEndTime && !endTime_.Equals(other.endTime_))) return false;
      if (hasTicket != other.hasTicket || (hasTicket && !ticket_.Equals(other.ticket_))) return false;
      if (hasTicketLastGenTime != other.hasTicketLastGenTime || (hasTicketLastGenTime && !ticketLastGenTime_.Equals(other.ticketLastGenTime_))) return false;
      if (hasUsedGem != other.hasUsedGem || (hasUsedGem && !usedGem_.Equals(other.usedGem_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's name, presence flag and value to the base PrintField in field-number
    /// order, so the printed order matches WriteTo.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("EntryNo", hasEntryNo, entryNo_, writer);
      PrintField("MissionId", hasMissionId, missionId_, writer);
      PrintField("CharSerial1", hasCharSerial1, charSerial1_, writer);
      PrintField("CharSerial2", hasCharSerial2, charSerial2_, writer);
      PrintField("CharSerial3", hasCharSerial3, charSerial3_, writer);
      PrintField("CharSerial4", hasCharSerial4, charSerial4_, writer);
      PrintField("EndTime", hasEndTime, endTime_, writer);
      PrintField("Ticket", hasTicket, ticket_, writer);
      PrintField("TicketLastGenTime", hasTicketLastGenTime, ticketLastGenTime_, writer);
      PrintField("UsedGem", hasUsedGem, usedGem_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom overload builds a brand-new message: it starts a fresh builder, merges the
    /// input and finishes with BuildParsed. The overloads differ only in input source and whether
    /// an extension registry is given.
    /// </summary>
    public static P_ABYSS_MISSION_START_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_ABYSS_MISSION_START_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_ABYSS_MISSION_START_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_ABYSS_MISSION_START_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_ABYSS_MISSION_START_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_ABYSS_MISSION_START_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix before the message body, so several messages can be
    /// read one after another from the same stream.
    /// </summary>
    public static P_ABYSS_MISSION_START_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_ABYSS_MISSION_START_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_ABYSS_MISSION_START_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_ABYSS_MISSION_START_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Whether a message may still be changed is tracked by
    /// the builder's resultIsReadOnly flag, not on the message.
    /// </summary>
    private P_ABYSS_MISSION_START_ACK MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder share the given message without copying it. The copy
    /// happens in PrepareBuilder on the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ABYSS_MISSION_START_ACK prototype) {
      return new Builder(prototype);
    }
    
    #endregion
    
    /// <summary>
    /// Copy-on-write builder around one message held in result. Reads go straight to result, and
    /// every change first calls PrepareBuilder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ABYSS_MISSION_START_ACK, Builder> {
      /// <summary>
      /// True while result may be seen outside this builder: the default instance, a prototype
      /// passed in, or a message already returned by BuildPartial. It must be cleared only after
      /// result is replaced by a private copy.
      /// </summary>
      private bool resultIsReadOnly = true;
      private P_ABYSS_MISSION_START_ACK result;
      
      public Builder() {
        result = P_ABYSS_MISSION_START_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom as read-only, so creating a builder from an existing message costs
      /// nothing until the first edit.
      /// </summary>
      internal Builder(P_ABYSS_MISSION_START_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Swaps a shared result for a private copy. resultIsReadOnly is set false before
      /// MergeFrom(original), because that MergeFrom calls PrepareBuilder itself and would
      /// otherwise copy again. When original is the default instance, MergeFrom returns at once, so
      /// the copy is just an empty message.
      /// </summary>
      private P_ABYSS_MISSION_START_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ABYSS_MISSION_START_ACK original = result;
          result = new P_ABYSS_MISSION_START_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Any access through this property gives the base class a private, writable message, since
      /// it goes through PrepareBuilder.
      /// </summary>
      protected override P_ABYSS_MISSION_START_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance instead of zeroing fields. A message already
      /// handed out by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = P_ABYSS_MISSION_START_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again by the clone. A private one is copied field by field
      /// into a new builder, so later edits to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ABYSS_MISSION_START_ACK DefaultInstanceForType {
        get { return global::AC.P_ABYSS_MISSION_START_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it, so the next edit on this builder copies
      /// instead of changing the returned message. Two calls with no edit between them return the
      /// same instance. IsInitialized is not checked here.
      /// </summary>
      public override P_ABYSS_MISSION_START_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type go to the typed overload. Anything else is passed to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ABYSS_MISSION_START_ACK) {
          return MergeFrom((P_ABYSS_MISSION_START_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting the builder's values and leaving the
      /// rest alone. For example, a builder holding Ticket 5 and EntryNo 2, merged with a message
      /// holding only Ticket 3 and UsedGem 1, ends with Ticket 3, UsedGem 1 and EntryNo 2. Each
      /// assignment goes through the builder setters, whose PrepareBuilder calls do nothing after
      /// the first.
      /// </summary>
      public override Builder MergeFrom(P_ABYSS_MISSION_START_ACK other) {
        if (other == global::AC.P_ABYSS_MISSION_START_ACK.DefaultInstance) return this;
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
        if (other.HasCharSerial1) {
          CharSerial1 = other.CharSerial1;
        }
        if (other.HasCharSerial2) {
          CharSerial2 = other.CharSerial2;
        }
        if (other.HasCharSerial3) {
          CharSerial3 = other.CharSerial3;
        }
        if (other.HasCharSerial4) {
          CharSerial4 = other.CharSerial4;
        }
        if (other.HasEndTime) {
          EndTime = other.EndTime;
        }
        if (other.HasTicket) {
          Ticket = other.Ticket;
        }
        if (other.HasTicketLastGenTime) {
          TicketLastGenTime = other.TicketLastGenTime;
        }
        if (other.HasUsedGem) {
          UsedGem = other.UsedGem;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until ReadTag reports the end of input or an end-group tag
      /// appears. Each value is stored directly into result's fields, and when a field appears more
      /// than once, the last value read is kept.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name means the input is keyed by name. The name is
          // looked up in the sorted name table, and its tag is taken from the matching index of
          // the tag array. Names not in the table are handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pABYSSMISSIONSTARTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pABYSSMISSIONSTARTACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name to resolve it is not valid, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, so control returns
              // to the caller that is reading the group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Tags this message does not declare are passed, with the registry, to the base
              // ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum stores the value and returns true only when it matches an EResultCode
              // member. Otherwise the number is returned through unknown, hasResult is left as it
              // was and nothing else is recorded.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag takes whatever ReadUInt32 returns, so a field counts as present
              // only after its value was read.
              result.hasEntryNo = input.ReadUInt32(ref result.entryNo_);
              break;
            }
            case 24: {
              result.hasMissionId = input.ReadUInt32(ref result.missionId_);
              break;
            }
            case 32: {
              // The CharSerial fields read 64-bit varints into ulong, the only fields that do so.
              result.hasCharSerial1 = input.ReadUInt64(ref result.charSerial1_);
              break;
            }
            case 40: {
              result.hasCharSerial2 = input.ReadUInt64(ref result.charSerial2_);
              break;
            }
            case 48: {
              result.hasCharSerial3 = input.ReadUInt64(ref result.charSerial3_);
              break;
            }
            case 56: {
              result.hasCharSerial4 = input.ReadUInt64(ref result.charSerial4_);
              break;
            }
            case 64: {
              result.hasEndTime = input.ReadUInt32(ref result.endTime_);
              break;
            }
            case 72: {
              result.hasTicket = input.ReadUInt32(ref result.ticket_);
              break;
            }
            case 80: {
              result.hasTicketLastGenTime = input.ReadUInt32(ref result.ticketLastGenTime_);
              break;
            }
            case 88: {
              result.hasUsedGem = input.ReadUInt32(ref result.usedGem_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// The builder's getters read result as it stands, which may be the shared default instance,
      /// and never trigger a copy.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_ABYSS_MISSION_START_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Copies first if needed, then writes the field and flag directly. It does not go through
      /// the message setter, so it neither throws on a shared instance nor resets the message's
      /// cached size.
      /// </summary>
      public Builder SetResult(global::AC.P_ABYSS_MISSION_START_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and restores RC_SUCCESS, so a later read gives the same value as a message
      /// that never had Result, and IsInitialized becomes false.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_ABYSS_MISSION_START_ACK.Types.EResultCode.RC_SUCCESS;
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
      
      public bool HasCharSerial1 {
        get { return result.hasCharSerial1; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CharSerial1 {
        get { return result.CharSerial1; }
        set { SetCharSerial1(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharSerial1(ulong value) {
        PrepareBuilder();
        result.hasCharSerial1 = true;
        result.charSerial1_ = value;
        return this;
      }
      public Builder ClearCharSerial1() {
        PrepareBuilder();
        result.hasCharSerial1 = false;
        result.charSerial1_ = 0UL;
        return this;
      }
      
      public bool HasCharSerial2 {
        get { return result.hasCharSerial2; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CharSerial2 {
        get { return result.CharSerial2; }
        set { SetCharSerial2(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharSerial2(ulong value) {
        PrepareBuilder();
        result.hasCharSerial2 = true;
        result.charSerial2_ = value;
        return this;
      }
      public Builder ClearCharSerial2() {
        PrepareBuilder();
        result.hasCharSerial2 = false;
        result.charSerial2_ = 0UL;
        return this;
      }
      
      public bool HasCharSerial3 {
        get { return result.hasCharSerial3; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CharSerial3 {
        get { return result.CharSerial3; }
        set { SetCharSerial3(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharSerial3(ulong value) {
        PrepareBuilder();
        result.hasCharSerial3 = true;
        result.charSerial3_ = value;
        return this;
      }
      public Builder ClearCharSerial3() {
        PrepareBuilder();
        result.hasCharSerial3 = false;
        result.charSerial3_ = 0UL;
        return this;
      }
      
      public bool HasCharSerial4 {
        get { return result.hasCharSerial4; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CharSerial4 {
        get { return result.CharSerial4; }
        set { SetCharSerial4(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharSerial4(ulong value) {
        PrepareBuilder();
        result.hasCharSerial4 = true;
        result.charSerial4_ = value;
        return this;
      }
      public Builder ClearCharSerial4() {
        PrepareBuilder();
        result.hasCharSerial4 = false;
        result.charSerial4_ = 0UL;
        return this;
      }
      
      public bool HasEndTime {
        get { return result.hasEndTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint EndTime {
        get { return result.EndTime; }
        set { SetEndTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEndTime(uint value) {
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
      public Builder ClearEndTime() {
        PrepareBuilder();
        result.hasEndTime = false;
        result.endTime_ = 0;
        return this;
      }
      
      public bool HasTicket {
        get { return result.hasTicket; }
      }
      [global::System.CLSCompliant(false)]
      public uint Ticket {
        get { return result.Ticket; }
        set { SetTicket(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTicket(uint value) {
        PrepareBuilder();
        result.hasTicket = true;
        result.ticket_ = value;
        return this;
      }
      public Builder ClearTicket() {
        PrepareBuilder();
        result.hasTicket = false;
        result.ticket_ = 0;
        return this;
      }
      
      public bool HasTicketLastGenTime {
        get { return result.hasTicketLastGenTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint TicketLastGenTime {
        get { return result.TicketLastGenTime; }
        set { SetTicketLastGenTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTicketLastGenTime(uint value) {
        PrepareBuilder();
        result.hasTicketLastGenTime = true;
        result.ticketLastGenTime_ = value;
        return this;
      }
      public Builder ClearTicketLastGenTime() {
        PrepareBuilder();
        result.hasTicketLastGenTime = false;
        result.ticketLastGenTime_ = 0;
        return this;
      }
      
      public bool HasUsedGem {
        get { return result.hasUsedGem; }
      }
      [global::System.CLSCompliant(false)]
      public uint UsedGem {
        get { return result.UsedGem; }
        set { SetUsedGem(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetUsedGem(uint value) {
        PrepareBuilder();
        result.hasUsedGem = true;
        result.usedGem_ = value;
        return this;
      }
      /// <summary>
      /// Clears UsedGem back to 0 and not present, so WriteTo and CalcSerializedSize skip it.
      /// </summary>
      public Builder ClearUsedGem() {
        PrepareBuilder();
        result.hasUsedGem = false;
        result.usedGem_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes that class's static initialization run before this type
    /// is first used. The comparison result is discarded.
    /// </summary>
    static P_ABYSS_MISSION_START_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}
