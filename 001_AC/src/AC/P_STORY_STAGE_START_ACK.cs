/*
 * Defines the AC.P_STORY_STAGE_START_ACK protocol buffer message: an EResultCode Result that must
 * be present for IsInitialized, plus thirteen optional uint32 fields, each kept as a value with a
 * has-flag. Messages are made through the nested Builder. It shares an existing instance until its
 * first write, then PrepareBuilder copies that instance into a private one, so a message already
 * built is not changed by later builder calls. Parsing runs ParseFrom →
 * Builder.MergeFrom(ICodedInputStream), which maps wire tags or field names onto fields, then
 * BuildParsed. Writing first computes and caches the encoded size, then WriteTo emits each present
 * field in field-number order.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_STORY_STAGE_START_ACK : pb::GeneratedMessageLite<P_STORY_STAGE_START_ACK, P_STORY_STAGE_START_ACK.Builder> {
    private P_STORY_STAGE_START_ACK() { }
    /// <summary>
    /// The one shared empty instance, with every has-flag false. The message setters throw on it,
    /// new builders start from it, and Builder.MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly P_STORY_STAGE_START_ACK defaultInstance = new P_STORY_STAGE_START_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order so MergeFrom can find a field name with Array.BinarySearch.
    /// Sorted order differs from field-number order, which is why WriteTo uses indices such as 10
    /// for Result and 12 for Ticket.
    /// </summary>
    private static readonly string[] _pSTORYSTAGESTARTACKFieldNames = new string[] { "BuffItemPrice", "FriendGuid", "FriendPlayTime", "Gem", "InstantItemId1", "InstantItemId2", "InstantItemId3", "InstantItemId4", "InstantItemId5", "InstantItemId6", "Result", "StageId", "Ticket", "TicketLastGenTime" };
    /// <summary>
    /// Parallel to the names array: each entry is the wire tag for the name at the same index, the
    /// field number shifted left by 3 with wire type 0 (varint). For example, StageId is field 5,
    /// so 5 &lt;&lt; 3 = 40, and Result is field 1, so its tag is 8.
    /// </summary>
    private static readonly uint[] _pSTORYSTAGESTARTACKFieldTags = new uint[] { 32, 48, 56, 64, 72, 80, 88, 96, 104, 112, 8, 40, 16, 24 };
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// RC_SUCCESS is 0, which is also what Result reads on a message whose HasResult is false.
      /// Only HasResult tells a reported success apart from an absent result.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_ENOUGH_GOLD = 4,
        RC_NOT_ENOUGH_TICKET = 5,
        RC_NOT_ENOUGH_PRICE = 6,
        RC_NOT_CLEAR_PREV_STAGE = 7,
        RC_NOT_ENOUGH_ACCOUNT_LV = 8,
        RC_NOT_EXIST_STAGE = 9,
        RC_NOT_EXIST_FRIEND = 10,
        RC_COOLTIME = 11,
        RC_DELETED_FRIEND = 12,
        RC_DELETED_FRIEND_CANNOT_USE = 13,
      }
      
    }
    
    #region Static Variables
    #endregion
    
    public static P_STORY_STAGE_START_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_STORY_STAGE_START_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_STORY_STAGE_START_ACK ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field number 1 appears on the wire as tag 8 (1 &lt;&lt; 3, varint). Every other field
    /// follows the same rule, up to field 14 → tag 112.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_STORY_STAGE_START_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_STORY_STAGE_START_ACK.Types.EResultCode Result {
      get { return result_; }
      // Throws only for the shared default instance. Otherwise it stores the value, marks the
      // field present and resets memoizedSerializedSize to -1 so the next SerializedSize
      // recomputes. The Builder's own setters write the fields directly and do not pass through
      // here.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int TicketFieldNumber = 2;
    private bool hasTicket;
    private uint ticket_;
    public bool HasTicket {
      get { return hasTicket; }
    }
    /// <summary>
    /// Marked CLSCompliant(false) because uint is not a CLS type. The same applies to every uint
    /// accessor below.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint Ticket {
      get { return ticket_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); ticket_ = value; hasTicket = true; memoizedSerializedSize = -1; }
    }
    
    public const int TicketLastGenTimeFieldNumber = 3;
    private bool hasTicketLastGenTime;
    private uint ticketLastGenTime_;
    public bool HasTicketLastGenTime {
      get { return hasTicketLastGenTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint TicketLastGenTime {
      get { return ticketLastGenTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); ticketLastGenTime_ = value; hasTicketLastGenTime = true; memoizedSerializedSize = -1; }
    }
    
    public const int BuffItemPriceFieldNumber = 4;
    private bool hasBuffItemPrice;
    private uint buffItemPrice_;
    public bool HasBuffItemPrice {
      get { return hasBuffItemPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint BuffItemPrice {
      get { return buffItemPrice_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); buffItemPrice_ = value; hasBuffItemPrice = true; memoizedSerializedSize = -1; }
    }
    
    public const int StageIdFieldNumber = 5;
    private bool hasStageId;
    private uint stageId_;
    public bool HasStageId {
      get { return hasStageId; }
    }
    [global::System.CLSCompliant(false)]
    public uint StageId {
      get { return stageId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); stageId_ = value; hasStageId = true; memoizedSerializedSize = -1; }
    }
    
    public const int FriendGuidFieldNumber = 6;
    private bool hasFriendGuid;
    private uint friendGuid_;
    public bool HasFriendGuid {
      get { return hasFriendGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint FriendGuid {
      get { return friendGuid_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); friendGuid_ = value; hasFriendGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int FriendPlayTimeFieldNumber = 7;
    private bool hasFriendPlayTime;
    private uint friendPlayTime_;
    public bool HasFriendPlayTime {
      get { return hasFriendPlayTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint FriendPlayTime {
      get { return friendPlayTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); friendPlayTime_ = value; hasFriendPlayTime = true; memoizedSerializedSize = -1; }
    }
    
    public const int GemFieldNumber = 8;
    private bool hasGem;
    private uint gem_;
    public bool HasGem {
      get { return hasGem; }
    }
    [global::System.CLSCompliant(false)]
    public uint Gem {
      get { return gem_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gem_ = value; hasGem = true; memoizedSerializedSize = -1; }
    }
    
    public const int InstantItemId1FieldNumber = 9;
    private bool hasInstantItemId1;
    private uint instantItemId1_;
    public bool HasInstantItemId1 {
      get { return hasInstantItemId1; }
    }
    [global::System.CLSCompliant(false)]
    public uint InstantItemId1 {
      get { return instantItemId1_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); instantItemId1_ = value; hasInstantItemId1 = true; memoizedSerializedSize = -1; }
    }
    
    public const int InstantItemId2FieldNumber = 10;
    private bool hasInstantItemId2;
    private uint instantItemId2_;
    public bool HasInstantItemId2 {
      get { return hasInstantItemId2; }
    }
    [global::System.CLSCompliant(false)]
    public uint InstantItemId2 {
      get { return instantItemId2_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); instantItemId2_ = value; hasInstantItemId2 = true; memoizedSerializedSize = -1; }
    }
    
    public const int InstantItemId3FieldNumber = 11;
    private bool hasInstantItemId3;
    private uint instantItemId3_;
    public bool HasInstantItemId3 {
      get { return hasInstantItemId3; }
    }
    [global::System.CLSCompliant(false)]
    public uint InstantItemId3 {
      get { return instantItemId3_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); instantItemId3_ = value; hasInstantItemId3 = true; memoizedSerializedSize = -1; }
    }
    
    public const int InstantItemId4FieldNumber = 12;
    private bool hasInstantItemId4;
    private uint instantItemId4_;
    public bool HasInstantItemId4 {
      get { return hasInstantItemId4; }
    }
    [global::System.CLSCompliant(false)]
    public uint InstantItemId4 {
      get { return instantItemId4_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); instantItemId4_ = value; hasInstantItemId4 = true; memoizedSerializedSize = -1; }
    }
    
    public const int InstantItemId5FieldNumber = 13;
    private bool hasInstantItemId5;
    private uint instantItemId5_;
    public bool HasInstantItemId5 {
      get { return hasInstantItemId5; }
    }
    [global::System.CLSCompliant(false)]
    public uint InstantItemId5 {
      get { return instantItemId5_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); instantItemId5_ = value; hasInstantItemId5 = true; memoizedSerializedSize = -1; }
    }
    
    public const int InstantItemId6FieldNumber = 14;
    private bool hasInstantItemId6;
    private uint instantItemId6_;
    public bool HasInstantItemId6 {
      get { return hasInstantItemId6; }
    }
    [global::System.CLSCompliant(false)]
    public uint InstantItemId6 {
      get { return instantItemId6_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); instantItemId6_ = value; hasInstantItemId6 = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is checked. A message with StageId = 5 but no Result reports false, while a
    /// message with only Result set reports true.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any field is written.
      int size = SerializedSize;
      string[] field_names = _pSTORYSTAGESTARTACKFieldNames;
      // Each field is written only when its flag is set, in field-number order 1 to 14. The second
      // argument is that field's name, taken from the sorted table by its index.
      if (hasResult) {
        output.WriteEnum(1, field_names[10], (int) Result, Result);
      }
      if (hasTicket) {
        output.WriteUInt32(2, field_names[12], Ticket);
      }
      if (hasTicketLastGenTime) {
        output.WriteUInt32(3, field_names[13], TicketLastGenTime);
      }
      if (hasBuffItemPrice) {
        output.WriteUInt32(4, field_names[0], BuffItemPrice);
      }
      if (hasStageId) {
        output.WriteUInt32(5, field_names[11], StageId);
      }
      if (hasFriendGuid) {
        output.WriteUInt32(6, field_names[1], FriendGuid);
      }
      if (hasFriendPlayTime) {
        output.WriteUInt32(7, field_names[2], FriendPlayTime);
      }
      if (hasGem) {
        output.WriteUInt32(8, field_names[3], Gem);
      }
      if (hasInstantItemId1) {
        output.WriteUInt32(9, field_names[4], InstantItemId1);
      }
      if (hasInstantItemId2) {
        output.WriteUInt32(10, field_names[5], InstantItemId2);
      }
      if (hasInstantItemId3) {
        output.WriteUInt32(11, field_names[6], InstantItemId3);
      }
      if (hasInstantItemId4) {
        output.WriteUInt32(12, field_names[7], InstantItemId4);
      }
      if (hasInstantItemId5) {
        output.WriteUInt32(13, field_names[8], InstantItemId5);
      }
      if (hasInstantItemId6) {
        output.WriteUInt32(14, field_names[9], InstantItemId6);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; the property setters reset the cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached value unless it is -1. Otherwise it falls through to CalcSerializedSize,
    /// which stores the new value.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each present field adds its tag and varint bytes, and absent fields add nothing, so an empty
    /// message is 0 bytes. Example: Result = RC_NOT_ENOUGH_TICKET (5) gives 1 tag byte + 1 value
    /// byte = 2. Ticket = 300 gives 1 tag byte + 2 varint bytes = 3. The total is 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasTicket) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Ticket);
      }
      if (hasTicketLastGenTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, TicketLastGenTime);
      }
      if (hasBuffItemPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, BuffItemPrice);
      }
      if (hasStageId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, StageId);
      }
      if (hasFriendGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, FriendGuid);
      }
      if (hasFriendPlayTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, FriendPlayTime);
      }
      if (hasGem) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, Gem);
      }
      if (hasInstantItemId1) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, InstantItemId1);
      }
      if (hasInstantItemId2) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, InstantItemId2);
      }
      if (hasInstantItemId3) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, InstantItemId3);
      }
      if (hasInstantItemId4) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, InstantItemId4);
      }
      if (hasInstantItemId5) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, InstantItemId5);
      }
      if (hasInstantItemId6) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, InstantItemId6);
      }
      // The cache stays valid only while every change to this instance resets it to -1, as the
      // message setters do.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in the hash of each present value. Different contents
      // can therefore share a hash, and Equals decides.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasTicket) hash ^= ticket_.GetHashCode();
      if (hasTicketLastGenTime) hash ^= ticketLastGenTime_.GetHashCode();
      if (hasBuffItemPrice) hash ^= buffItemPrice_.GetHashCode();
      if (hasStageId) hash ^= stageId_.GetHashCode();
      if (hasFriendGuid) hash ^= friendGuid_.GetHashCode();
      if (hasFriendPlayTime) hash ^= friendPlayTime_.GetHashCode();
      if (hasGem) hash ^= gem_.GetHashCode();
      if (hasInstantItemId1) hash ^= instantItemId1_.GetHashCode();
      if (hasInstantItemId2) hash ^= instantItemId2_.GetHashCode();
      if (hasInstantItemId3) hash ^= instantItemId3_.GetHashCode();
      if (hasInstantItemId4) hash ^= instantItemId4_.GetHashCode();
      if (hasInstantItemId5) hash ^= instantItemId5_.GetHashCode();
      if (hasInstantItemId6) hash ^= instantItemId6_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_STORY_STAGE_START_ACK other = obj as P_STORY_STAGE_START_ACK;
      if (other == null) return false;
      // Presence must match before values are compared. Ticket explicitly set to 0 and Ticket
      // absent are unequal, even though both read 0.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasTicket != other.hasTicket || (hasTicket && !ticket_.Equals(other.ticket_))) return false;
      if (hasTicketLastGenTime != other.hasTicketLastGenTime || (hasTicketLastGenTime && !ticketLastGenTime_.Equals(other.ticketLastGenTime_))) return false;
      if (hasBuffItemPrice != other.hasBuffItemPrice || (hasBuffItemPrice && !buffItemPrice_.Equals(other.buffItemPrice_))) return false;
      if (hasStageId != other.hasStageId || (hasStageId && !stageId_.Equals(other.stageId_))) return false;
      if (hasFriendGuid != other.hasFriendGuid || (hasFriendGuid && !friendGuid_.Equals(other.friendGuid_))) return false;
      if (hasFriendPlayTime != other.hasFriendPlayTime || (hasFriendPlayTime && !friendPlayTime_.Equals(other.friendPlayTime_))) return false;
      if (hasGem != other.hasGem || (hasGem && !gem_.Equals(other.gem_))) return false;
      if (hasInstantItemId1 != other.hasInstantItemId1 || (hasInstantItemId1 && !instantItemId1_.Equals(other.instantItemId1_))) return false;
      if (hasInstantItemId2 != other.hasInstantItemId2 || (hasInstantItemId2 && !instantItemId2_.Equals(other.instantItemId2_))) return false;
      if (hasInstantItemId3 != other.hasInstantItemId3 || (hasInstantItemId3 && !instantItemId3_.Equals(other.instantItemId3_))) return false;
      if (hasInstantItemId4 != other.hasInstantItemId4 || (hasInstantItemId4 && !instantItemId4_.Equals(other.instantItemId4_))) return false;
      if (hasInstantItemId5 != other.hasInstantItemId5 || (hasInstantItemId5 && !instantItemId5_.Equals(other.instantItemId5_))) return false;
      if (hasInstantItemId6 != other.hasInstantItemId6 || (hasInstantItemId6 && !instantItemId6_.Equals(other.instantItemId6_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each has-flag alongside the value, leaving the base PrintField to act on presence.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Ticket", hasTicket, ticket_, writer);
      PrintField("TicketLastGenTime", hasTicketLastGenTime, ticketLastGenTime_, writer);
      PrintField("BuffItemPrice", hasBuffItemPrice, buffItemPrice_, writer);
      PrintField("StageId", hasStageId, stageId_, writer);
      PrintField("FriendGuid", hasFriendGuid, friendGuid_, writer);
      PrintField("FriendPlayTime", hasFriendPlayTime, friendPlayTime_, writer);
      PrintField("Gem", hasGem, gem_, writer);
      PrintField("InstantItemId1", hasInstantItemId1, instantItemId1_, writer);
      PrintField("InstantItemId2", hasInstantItemId2, instantItemId2_, writer);
      PrintField("InstantItemId3", hasInstantItemId3, instantItemId3_, writer);
      PrintField("InstantItemId4", hasInstantItemId4, instantItemId4_, writer);
      PrintField("InstantItemId5", hasInstantItemId5, instantItemId5_, writer);
      PrintField("InstantItemId6", hasInstantItemId6, instantItemId6_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload follows the same path: it starts a fresh Builder, merges the input
    /// into it and finishes with BuildParsed.
    /// </summary>
    public static P_STORY_STAGE_START_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_STORY_STAGE_START_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_STORY_STAGE_START_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_STORY_STAGE_START_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_STORY_STAGE_START_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_STORY_STAGE_START_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix first, then exactly that many bytes as the
    /// message.
    /// </summary>
    public static P_STORY_STAGE_START_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_STORY_STAGE_START_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_STORY_STAGE_START_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_STORY_STAGE_START_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    /// <summary>
    /// Returns the instance unchanged and sets no state. Read-only status is tracked by the
    /// Builder's resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private P_STORY_STAGE_START_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance, and its first write makes a copy, so this message
    /// keeps its values.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_STORY_STAGE_START_ACK prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// The Builder holds one message, result. While resultIsReadOnly is true, that instance may be
    /// shared (the default instance, a prototype or a message already returned by BuildPartial) and
    /// must not be written. Every mutator calls PrepareBuilder first to get a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_STORY_STAGE_START_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_STORY_STAGE_START_ACK result;

      /// <summary>
      /// Starts on the shared DefaultInstance, so nothing is allocated until the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype rather than copying it. The copy happens on the first write.
      /// </summary>
      internal Builder(P_STORY_STAGE_START_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Implements copy-on-write. The flag is cleared before MergeFrom(original) because MergeFrom
      /// calls PrepareBuilder again and, with the flag still set, would copy again and recurse
      /// without end. When original is DefaultInstance, MergeFrom returns at once, leaving the
      /// fresh instance empty.
      /// </summary>
      private P_STORY_STAGE_START_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_STORY_STAGE_START_ACK original = result;
          result = new P_STORY_STAGE_START_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder so that base-class code reaching the message always gets this
      /// builder's writable instance.
      /// </summary>
      protected override P_STORY_STAGE_START_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the reference instead of resetting fields in place, so a message already built from
      /// this builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is simply shared with the new builder. A writable one is copied through
      /// MergeFrom into a fresh builder, so the two builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_STORY_STAGE_START_ACK DefaultInstanceForType {
        get { return global::AC.P_STORY_STAGE_START_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Setting the flag means the next write copies first. Example:
      /// SetGem(5) then BuildPartial gives m1 with Gem 5; SetGem(7) then copies and writes, so a
      /// second build gives Gem 7 while m1 still has Gem 5.
      /// </summary>
      public override P_STORY_STAGE_START_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are handed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_STORY_STAGE_START_ACK) {
          return MergeFrom((P_STORY_STAGE_START_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields present in other overwrite this builder's values, and absent ones leave them alone.
      /// Example: with builder Ticket = 3 and Gem = 10, merging a message with only Ticket = 5
      /// gives Ticket = 5 and Gem = 10. Merging the default instance returns before any copy is
      /// made.
      /// </summary>
      public override Builder MergeFrom(P_STORY_STAGE_START_ACK other) {
        if (other == global::AC.P_STORY_STAGE_START_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasTicket) {
          Ticket = other.Ticket;
        }
        if (other.HasTicketLastGenTime) {
          TicketLastGenTime = other.TicketLastGenTime;
        }
        if (other.HasBuffItemPrice) {
          BuffItemPrice = other.BuffItemPrice;
        }
        if (other.HasStageId) {
          StageId = other.StageId;
        }
        if (other.HasFriendGuid) {
          FriendGuid = other.FriendGuid;
        }
        if (other.HasFriendPlayTime) {
          FriendPlayTime = other.FriendPlayTime;
        }
        if (other.HasGem) {
          Gem = other.Gem;
        }
        if (other.HasInstantItemId1) {
          InstantItemId1 = other.InstantItemId1;
        }
        if (other.HasInstantItemId2) {
          InstantItemId2 = other.InstantItemId2;
        }
        if (other.HasInstantItemId3) {
          InstantItemId3 = other.InstantItemId3;
        }
        if (other.HasInstantItemId4) {
          InstantItemId4 = other.InstantItemId4;
        }
        if (other.HasInstantItemId5) {
          InstantItemId5 = other.InstantItemId5;
        }
        if (other.HasInstantItemId6) {
          InstantItemId6 = other.InstantItemId6;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// PrepareBuilder must come first because the cases below write result's fields directly.
      /// Otherwise they could write into DefaultInstance or a shared prototype.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;

        string field_name;
        // Loops until ReadTag reports no further tag. Each pass handles exactly one field.
        while (input.ReadTag(out tag, out field_name)) {
          // When the reader supplies a field name with tag 0, the name is looked up in the sorted
          // table and replaced by its wire tag. A name that is not found is passed to
          // ParseUnknownField, and reading moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSTORYSTAGESTARTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSTORYSTAGESTARTACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no usable name is invalid and throws InvalidProtocolBufferException.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag ends this message's part of the input. Any other unmatched tag goes
            // to ParseUnknownField, including a known field number sent with another wire type
            // (for example tag 10, which is field 1 length-delimited).
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // hasResult is set only when ReadEnum reports success. When it reports failure,
            // nothing here changes hasResult or the stored value.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            // ReadUInt32's return value becomes the has-flag. If a field appears twice, the last
            // value wins: tag 16 with 3 and then 7 leaves Ticket at 7.
            case 16: {
              result.hasTicket = input.ReadUInt32(ref result.ticket_);
              break;
            }
            case 24: {
              result.hasTicketLastGenTime = input.ReadUInt32(ref result.ticketLastGenTime_);
              break;
            }
            case 32: {
              result.hasBuffItemPrice = input.ReadUInt32(ref result.buffItemPrice_);
              break;
            }
            case 40: {
              result.hasStageId = input.ReadUInt32(ref result.stageId_);
              break;
            }
            case 48: {
              result.hasFriendGuid = input.ReadUInt32(ref result.friendGuid_);
              break;
            }
            case 56: {
              result.hasFriendPlayTime = input.ReadUInt32(ref result.friendPlayTime_);
              break;
            }
            case 64: {
              result.hasGem = input.ReadUInt32(ref result.gem_);
              break;
            }
            case 72: {
              result.hasInstantItemId1 = input.ReadUInt32(ref result.instantItemId1_);
              break;
            }
            case 80: {
              result.hasInstantItemId2 = input.ReadUInt32(ref result.instantItemId2_);
              break;
            }
            case 88: {
              result.hasInstantItemId3 = input.ReadUInt32(ref result.instantItemId3_);
              break;
            }
            case 96: {
              result.hasInstantItemId4 = input.ReadUInt32(ref result.instantItemId4_);
              break;
            }
            case 104: {
              result.hasInstantItemId5 = input.ReadUInt32(ref result.instantItemId5_);
              break;
            }
            case 112: {
              result.hasInstantItemId6 = input.ReadUInt32(ref result.instantItemId6_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// The builder's getters read result without PrepareBuilder, so reading never forces a copy.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_STORY_STAGE_START_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so the write lands in this builder's own instance. The fields
      /// are set directly, without the message setter, and the builder is returned for chaining.
      /// </summary>
      public Builder SetResult(global::AC.P_STORY_STAGE_START_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to RC_SUCCESS as well as the flag, so Result reads the same as on a fresh
      /// message.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_STORY_STAGE_START_ACK.Types.EResultCode.RC_SUCCESS;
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
      /// <summary>
      /// Resets Ticket to 0 and clears its flag. Each later Clear method does the same for its own
      /// field.
      /// </summary>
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
      
      public bool HasBuffItemPrice {
        get { return result.hasBuffItemPrice; }
      }
      [global::System.CLSCompliant(false)]
      public uint BuffItemPrice {
        get { return result.BuffItemPrice; }
        set { SetBuffItemPrice(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBuffItemPrice(uint value) {
        PrepareBuilder();
        result.hasBuffItemPrice = true;
        result.buffItemPrice_ = value;
        return this;
      }
      public Builder ClearBuffItemPrice() {
        PrepareBuilder();
        result.hasBuffItemPrice = false;
        result.buffItemPrice_ = 0;
        return this;
      }
      
      public bool HasStageId {
        get { return result.hasStageId; }
      }
      [global::System.CLSCompliant(false)]
      public uint StageId {
        get { return result.StageId; }
        set { SetStageId(value); }
      }
      /// <summary>
      /// Same pattern as SetTicket: copy if shared, mark present, store, return the builder.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetStageId(uint value) {
        PrepareBuilder();
        result.hasStageId = true;
        result.stageId_ = value;
        return this;
      }
      public Builder ClearStageId() {
        PrepareBuilder();
        result.hasStageId = false;
        result.stageId_ = 0;
        return this;
      }
      
      public bool HasFriendGuid {
        get { return result.hasFriendGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint FriendGuid {
        get { return result.FriendGuid; }
        set { SetFriendGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFriendGuid(uint value) {
        PrepareBuilder();
        result.hasFriendGuid = true;
        result.friendGuid_ = value;
        return this;
      }
      public Builder ClearFriendGuid() {
        PrepareBuilder();
        result.hasFriendGuid = false;
        result.friendGuid_ = 0;
        return this;
      }
      
      public bool HasFriendPlayTime {
        get { return result.hasFriendPlayTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint FriendPlayTime {
        get { return result.FriendPlayTime; }
        set { SetFriendPlayTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFriendPlayTime(uint value) {
        PrepareBuilder();
        result.hasFriendPlayTime = true;
        result.friendPlayTime_ = value;
        return this;
      }
      public Builder ClearFriendPlayTime() {
        PrepareBuilder();
        result.hasFriendPlayTime = false;
        result.friendPlayTime_ = 0;
        return this;
      }
      
      public bool HasGem {
        get { return result.hasGem; }
      }
      [global::System.CLSCompliant(false)]
      public uint Gem {
        get { return result.Gem; }
        set { SetGem(value); }
      }
      /// <summary>
      /// As with every builder setter, a value of 0 still marks the field present, so it is written
      /// to the wire and counted by Equals.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetGem(uint value) {
        PrepareBuilder();
        result.hasGem = true;
        result.gem_ = value;
        return this;
      }
      public Builder ClearGem() {
        PrepareBuilder();
        result.hasGem = false;
        result.gem_ = 0;
        return this;
      }
      
      public bool HasInstantItemId1 {
        get { return result.hasInstantItemId1; }
      }
      [global::System.CLSCompliant(false)]
      public uint InstantItemId1 {
        get { return result.InstantItemId1; }
        set { SetInstantItemId1(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetInstantItemId1(uint value) {
        PrepareBuilder();
        result.hasInstantItemId1 = true;
        result.instantItemId1_ = value;
        return this;
      }
      public Builder ClearInstantItemId1() {
        PrepareBuilder();
        result.hasInstantItemId1 = false;
        result.instantItemId1_ = 0;
        return this;
      }
      
      public bool HasInstantItemId2 {
        get { return result.hasInstantItemId2; }
      }
      [global::System.CLSCompliant(false)]
      public uint InstantItemId2 {
        get { return result.InstantItemId2; }
        set { SetInstantItemId2(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetInstantItemId2(uint value) {
        PrepareBuilder();
        result.hasInstantItemId2 = true;
        result.instantItemId2_ = value;
        return this;
      }
      public Builder ClearInstantItemId2() {
        PrepareBuilder();
        result.hasInstantItemId2 = false;
        result.instantItemId2_ = 0;
        return this;
      }
      
      public bool HasInstantItemId3 {
        get { return result.hasInstantItemId3; }
      }
      [global::System.CLSCompliant(false)]
      public uint InstantItemId3 {
        get { return result.InstantItemId3; }
        set { SetInstantItemId3(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetInstantItemId3(uint value) {
        PrepareBuilder();
        result.hasInstantItemId3 = true;
        result.instantItemId3_ = value;
        return this;
      }
      public Builder ClearInstantItemId3() {
        PrepareBuilder();
        result.hasInstantItemId3 = false;
        result.instantItemId3_ = 0;
        return this;
      }
      
      public bool HasInstantItemId4 {
        get { return result.hasInstantItemId4; }
      }
      [global::System.CLSCompliant(false)]
      public uint InstantItemId4 {
        get { return result.InstantItemId4; }
        set { SetInstantItemId4(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetInstantItemId4(uint value) {
        PrepareBuilder();
        result.hasInstantItemId4 = true;
        result.instantItemId4_ = value;
        return this;
      }
      public Builder ClearInstantItemId4() {
        PrepareBuilder();
        result.hasInstantItemId4 = false;
        result.instantItemId4_ = 0;
        return this;
      }
      
      public bool HasInstantItemId5 {
        get { return result.hasInstantItemId5; }
      }
      [global::System.CLSCompliant(false)]
      public uint InstantItemId5 {
        get { return result.InstantItemId5; }
        set { SetInstantItemId5(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetInstantItemId5(uint value) {
        PrepareBuilder();
        result.hasInstantItemId5 = true;
        result.instantItemId5_ = value;
        return this;
      }
      public Builder ClearInstantItemId5() {
        PrepareBuilder();
        result.hasInstantItemId5 = false;
        result.instantItemId5_ = 0;
        return this;
      }
      
      public bool HasInstantItemId6 {
        get { return result.hasInstantItemId6; }
      }
      [global::System.CLSCompliant(false)]
      public uint InstantItemId6 {
        get { return result.InstantItemId6; }
        set { SetInstantItemId6(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetInstantItemId6(uint value) {
        PrepareBuilder();
        result.hasInstantItemId6 = true;
        result.instantItemId6_ = value;
        return this;
      }
      /// <summary>
      /// This is the last of the Clear methods. Once it runs, InstantItemId6 is neither sized,
      /// written, hashed nor compared until set again.
      /// </summary>
      public Builder ClearInstantItemId6() {
        PrepareBuilder();
        result.hasInstantItemId6 = false;
        result.instantItemId6_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor runs that class's static initialization whenever this class
    /// is initialized. The result of the comparison is discarded.
    /// </summary>
    static P_STORY_STAGE_START_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
  }
  
}

#endregion


#pragma warning restore 1591, 0612
