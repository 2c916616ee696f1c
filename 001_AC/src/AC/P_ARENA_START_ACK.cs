/*
 * Holds the P_ARENA_START_ACK protobuf message: a Result code, three unsigned fields, an int32
 * EnemyArenaPoint, an EnemyNick string and a repeated list of S_ENEMY messages, each with its own
 * wire field number. Readers call ParseFrom, which creates a Builder, runs its tag loop in
 * MergeFrom and then finishes the message. Writers set fields on a Builder and build it. The
 * Builder copies its message before the first change after any build, so a message it has returned
 * is not altered by later Builder calls. Each scalar field has a has-flag that decides whether it
 * is written, sized, hashed, compared and printed, and the serialized size stays cached until a
 * message setter resets it.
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
  public sealed class P_ARENA_START_ACK : pb::GeneratedMessageLite<P_ARENA_START_ACK, P_ARENA_START_ACK.Builder> {
    private P_ARENA_START_ACK() { }
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
    /// <summary>
    /// Result codes carried in field 1. RC_SUCCESS is 0, which is also what Result returns when the
    /// field was never set and what ClearResult restores, so only HasResult tells whether a code
    /// was actually sent.
    /// </summary>
    public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_WEEKLY_INIT_TIME = 4,
        RC_NOT_ENOUGH_TICKET = 5,
        RC_REPEAT_LEVEL_LIMIT = 6,
      }
  
    }
    #endregion

    #region Static variables
    /// <summary>
    /// Shared empty instance returned by DefaultInstance and used as the Builder's starting point.
    /// MakeReadOnly freezes its Enemy list, and every message setter throws
    /// InvalidOperationException when called on this object.
    /// </summary>
    private static readonly P_ARENA_START_ACK defaultInstance = new P_ARENA_START_ACK().MakeReadOnly();
/// <summary>
/// Field names in ordinal sort order, so MergeFrom can look a name up with Array.BinarySearch. The
/// index of a name here is not its field number: Result sits at index 4 and Enemy at index 0, and
/// WriteTo picks names by these indices.
/// </summary>
private static readonly string[] _pARENASTARTACKFieldNames = new string[] { "Enemy", "EnemyArenaPoint", "EnemyGuid", "EnemyNick", "Result", "Ticket", "TicketLastGenTime" };
/// <summary>
/// Wire tags parallel to the name array, where each tag is the field number shifted left by 3, plus
/// the wire type. Enemy at index 0 gives 58 = 7&lt;&lt;3 | 2 (length-delimited), and Result at
/// index 4 gives 8 = 1&lt;&lt;3 | 0 (varint).
/// </summary>
private static readonly uint[] _pARENASTARTACKFieldTags = new uint[] { 58, 40, 32, 50, 8, 16, 24 };
    #endregion
    public static P_ARENA_START_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ARENA_START_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ARENA_START_ACK ThisMessage {
      get { return this; }
    }


    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_ARENA_START_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ARENA_START_ACK.Types.EResultCode Result {
      get { return result_; }
      // The guard keeps the shared default from being changed. Setting the value also sets the
      // has-flag and resets the size cache to -1, so the next CalcSerializedSize recounts instead
      // of returning a stale total. The same pattern repeats in the other scalar setters.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int TicketFieldNumber = 2;
    private bool hasTicket;
    private uint ticket_;
    public bool HasTicket {
      get { return hasTicket; }
    }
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
    
    public const int EnemyGuidFieldNumber = 4;
    private bool hasEnemyGuid;
    private uint enemyGuid_;
    public bool HasEnemyGuid {
      get { return hasEnemyGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint EnemyGuid {
      get { return enemyGuid_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); enemyGuid_ = value; hasEnemyGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int EnemyArenaPointFieldNumber = 5;
    private bool hasEnemyArenaPoint;
    private int enemyArenaPoint_;
    public bool HasEnemyArenaPoint {
      get { return hasEnemyArenaPoint; }
    }
    public int EnemyArenaPoint {
      get { return enemyArenaPoint_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); enemyArenaPoint_ = value; hasEnemyArenaPoint = true; memoizedSerializedSize = -1; }
    }
    
    public const int EnemyNickFieldNumber = 6;
    private bool hasEnemyNick;
    /// <summary>
    /// Starts as an empty string so the getter never returns null. The setter rejects null, so
    /// HasEnemyNick, not the text, shows whether a nickname was present.
    /// </summary>
    private string enemyNick_ = "";
    public bool HasEnemyNick {
      get { return hasEnemyNick; }
    }
    public string EnemyNick {
      get { return enemyNick_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); enemyNick_ = value; hasEnemyNick = true; memoizedSerializedSize = -1; }
    }
    
    public const int EnemyFieldNumber = 7;
    /// <summary>
    /// Repeated field 7. The list object is never replaced, only frozen by MakeReadOnly, so
    /// EnemyList exposes the live list.
    /// </summary>
    private pbc::PopsicleList<global::AC.S_ENEMY> enemy_ = new pbc::PopsicleList<global::AC.S_ENEMY>();
    public scg::IList<global::AC.S_ENEMY> EnemyList {
      get { return enemy_; }
    }
    public int EnemyCount {
      get { return enemy_.Count; }
    }
    public global::AC.S_ENEMY GetEnemy(int index) {
      return enemy_[index];
    }
    
    /// <summary>
    /// A message counts as complete only when Result was set and every Enemy element is itself
    /// complete. The other scalar fields may all be absent, and an empty Enemy list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        foreach (global::AC.S_ENEMY element in EnemyList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the present fields in ascending field number, skipping any field whose has-flag is
    /// false. The CalcSerializedSize call fills the size cache before any bytes are written; its
    /// return value is not used here.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pARENASTARTACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[4], (int) Result, Result);
      }
      if (hasTicket) {
        output.WriteUInt32(2, field_names[5], Ticket);
      }
      if (hasTicketLastGenTime) {
        output.WriteUInt32(3, field_names[6], TicketLastGenTime);
      }
      if (hasEnemyGuid) {
        output.WriteUInt32(4, field_names[2], EnemyGuid);
      }
      if (hasEnemyArenaPoint) {
        output.WriteInt32(5, field_names[1], EnemyArenaPoint);
      }
      if (hasEnemyNick) {
        output.WriteString(6, field_names[3], EnemyNick);
      }
      // An empty list writes nothing at all, so a reader cannot tell an empty list from one that
      // was never touched.
      if (enemy_.Count > 0) {
        output.WriteMessageArray(7, field_names[0], enemy_);
      }
    }
    
    /// <summary>
    /// -1 means "not computed yet". A real size is never negative, so the sentinel cannot be
    /// confused with a valid result. The property setters reset the cache.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Returns the cached total when one exists, otherwise adds up the encoded size of each present
    /// field. For example, Result = RC_NOT_ENOUGH_TICKET (5) costs 1 tag byte plus 1 varint byte,
    /// and Ticket = 300 costs 1 tag byte plus 2 varint bytes, so the total is 5. A negative
    /// EnemyArenaPoint is encoded as a 10-byte varint.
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
      if (hasEnemyGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, EnemyGuid);
      }
      if (hasEnemyArenaPoint) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, EnemyArenaPoint);
      }
      if (hasEnemyNick) {
        size += pb::CodedOutputStream.ComputeStringSize(6, EnemyNick);
      }
      // Each Enemy element adds its tag, its length prefix and its own serialized size.
      foreach (global::AC.S_ENEMY element in EnemyList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only the fields whose has-flag is set, plus every
    /// Enemy element. This keeps the hash consistent with Equals, which also ignores the values of
    /// unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasTicket) hash ^= ticket_.GetHashCode();
      if (hasTicketLastGenTime) hash ^= ticketLastGenTime_.GetHashCode();
      if (hasEnemyGuid) hash ^= enemyGuid_.GetHashCode();
      if (hasEnemyArenaPoint) hash ^= enemyArenaPoint_.GetHashCode();
      if (hasEnemyNick) hash ^= enemyNick_.GetHashCode();
      foreach(global::AC.S_ENEMY i in enemy_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if each has-flag matches and each present value matches. Ticket
    /// explicitly set to 0 therefore differs from Ticket unset, even though both getters return 0.
    /// Enemy lists must have the same length and equal elements in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      P_ARENA_START_ACK other = obj as P_ARENA_START_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasTicket != other.hasTicket || (hasTicket && !ticket_.Equals(other.ticket_))) return false;
      if (hasTicketLastGenTime != other.hasTicketLastGenTime || (hasTicketLastGenTime && !ticketLastGenTime_.Equals(other.ticketLastGenTime_))) return false;
      if (hasEnemyGuid != other.hasEnemyGuid || (hasEnemyGuid && !enemyGuid_.Equals(other.enemyGuid_))) return false;
      if (hasEnemyArenaPoint != other.hasEnemyArenaPoint || (hasEnemyArenaPoint && !enemyArenaPoint_.Equals(other.enemyArenaPoint_))) return false;
      if (hasEnemyNick != other.hasEnemyNick || (hasEnemyNick && !enemyNick_.Equals(other.enemyNick_))) return false;
      if(enemy_.Count != other.enemy_.Count) return false;
      for (int ix=0; ix < enemy_.Count; ix++)
        if(!enemy_[ix].Equals(other.enemy_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each has-flag to PrintField along with the value, then prints the Enemy list.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Ticket", hasTicket, ticket_, writer);
      PrintField("TicketLastGenTime", hasTicketLastGenTime, ticketLastGenTime_, writer);
      PrintField("EnemyGuid", hasEnemyGuid, enemyGuid_, writer);
      PrintField("EnemyArenaPoint", hasEnemyArenaPoint, enemyArenaPoint_, writer);
      PrintField("EnemyNick", hasEnemyNick, enemyNick_, writer);
      PrintField("Enemy", enemy_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder merges the input, then
    /// BuildParsed finishes the message. The overloads differ only in input type and in whether an
    /// extension registry is given.
    /// </summary>
    public static P_ARENA_START_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ARENA_START_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_START_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ARENA_START_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_START_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ARENA_START_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix from the stream first, then merges only that many bytes. This lets
    /// several messages sit back to back in one stream.
    /// </summary>
    public static P_ARENA_START_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ARENA_START_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ARENA_START_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ARENA_START_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes only the Enemy list. Scalar fields can still be changed through the message setters
    /// on any instance except the default.
    /// </summary>
    private P_ARENA_START_ACK MakeReadOnly() {
      enemy_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ARENA_START_ACK prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds messages by copy-on-write. While resultIsReadOnly is true, result may be shared with
    /// the default, with a prototype or with a message already returned, and must not be changed in
    /// place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ARENA_START_ACK, Builder> {
      
      private bool resultIsReadOnly;
      private P_ARENA_START_ACK result;
      /// <summary>
      /// Starts by sharing DefaultInstance, so no copy is made until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype passed to CreateBuilder or ToBuilder. The first change copies it, so
      /// the prototype itself is left as it was.
      /// </summary>
      internal Builder(P_ARENA_START_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// When result is shared, replaces it with a new message and merges the old fields into it
      /// before any write. Without this step, setters would change the shared default or a message
      /// already returned. MergeFrom(original) returns at once when original is the default.
      /// </summary>
      private P_ARENA_START_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ARENA_START_ACK original = result;
          result = new P_ARENA_START_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Routes through PrepareBuilder, so base-class code that reaches the message always gets a
      /// writable copy.
      /// </summary>
      protected override P_ARENA_START_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of wiping fields one by one, so a message
      /// already returned by this Builder is left intact.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. A writable one is copied through MergeFrom,
      /// so later edits on either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ARENA_START_ACK DefaultInstanceForType {
        get { return global::AC.P_ARENA_START_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Once result is frozen and marked read-only, the next change
      /// on this Builder copies first, so the returned message keeps its values. Calling it twice
      /// without changes in between returns the same object.
      /// </summary>
      public override P_ARENA_START_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the typed merge below; any other message type is passed
      /// to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ARENA_START_ACK) {
          return MergeFrom((P_ARENA_START_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, leaving the others as they were, and appends other's
      /// Enemy elements after the existing ones. Merging the default instance changes nothing and
      /// makes no copy.
      /// </summary>
      public override Builder MergeFrom(P_ARENA_START_ACK other) {
        if (other == global::AC.P_ARENA_START_ACK.DefaultInstance) return this;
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
        if (other.HasEnemyGuid) {
          EnemyGuid = other.EnemyGuid;
        }
        if (other.HasEnemyArenaPoint) {
          EnemyArenaPoint = other.EnemyArenaPoint;
        }
        if (other.HasEnemyNick) {
          EnemyNick = other.EnemyNick;
        }
        if (other.enemy_.Count != 0) {
          result.enemy_.Add(other.enemy_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Scalar fields read later
      /// overwrite earlier ones, while Enemy entries accumulate.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is mapped back to a numeric tag through the
          // sorted name table, for example "Ticket" at index 5 becomes tag 16. An unknown name is
          // passed to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pARENASTARTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pARENASTARTACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 with no name cannot be valid and raises InvalidTag. Any tag not listed below is
          // passed to ParseUnknownField, unless it ends a group, which stops this merge and
          // returns to the caller.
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
            // hasResult is set only when ReadEnum reports success. Otherwise this case leaves
            // hasResult as it was.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                
                result.hasResult = true;
              }
              else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The has-flag takes the read's return value. The next three cases follow the same
              // pattern.
              result.hasTicket = input.ReadUInt32(ref result.ticket_);
              break;
            }
            case 24: {
              result.hasTicketLastGenTime = input.ReadUInt32(ref result.ticketLastGenTime_);
              break;
            }
            case 32: {
              result.hasEnemyGuid = input.ReadUInt32(ref result.enemyGuid_);
              break;
            }
            case 40: {
              result.hasEnemyArenaPoint = input.ReadInt32(ref result.enemyArenaPoint_);
              break;
            }
            case 50: {
              result.hasEnemyNick = input.ReadString(ref result.enemyNick_);
              break;
            }
            // Reads one or more S_ENEMY messages and appends them to the list, using
            // S_ENEMY.DefaultInstance as the template for each element.
            case 58: {
              input.ReadMessageArray(tag, field_name, result.enemy_, global::AC.S_ENEMY.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_ARENA_START_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Makes the message writable first, then sets the value and its flag. The copy made by
      /// PrepareBuilder has not been handed out, so only this Builder sees the change.
      /// </summary>
      public Builder SetResult(global::AC.P_ARENA_START_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the flag and the default value RC_SUCCESS, so the field is neither written
      /// nor counted in equality afterwards.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_ARENA_START_ACK.Types.EResultCode.RC_SUCCESS;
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
      
      public bool HasEnemyGuid {
        get { return result.hasEnemyGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint EnemyGuid {
        get { return result.EnemyGuid; }
        set { SetEnemyGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEnemyGuid(uint value) {
        PrepareBuilder();
        result.hasEnemyGuid = true;
        result.enemyGuid_ = value;
        return this;
      }
      public Builder ClearEnemyGuid() {
        PrepareBuilder();
        result.hasEnemyGuid = false;
        result.enemyGuid_ = 0;
        return this;
      }
      
      public bool HasEnemyArenaPoint {
        get { return result.hasEnemyArenaPoint; }
      }
      public int EnemyArenaPoint {
        get { return result.EnemyArenaPoint; }
        set { SetEnemyArenaPoint(value); }
      }
      public Builder SetEnemyArenaPoint(int value) {
        PrepareBuilder();
        result.hasEnemyArenaPoint = true;
        result.enemyArenaPoint_ = value;
        return this;
      }
      public Builder ClearEnemyArenaPoint() {
        PrepareBuilder();
        result.hasEnemyArenaPoint = false;
        result.enemyArenaPoint_ = 0;
        return this;
      }
      
      public bool HasEnemyNick {
        get { return result.hasEnemyNick; }
      }
      public string EnemyNick {
        get { return result.EnemyNick; }
        set { SetEnemyNick(value); }
      }
      /// <summary>
      /// Checks for null before PrepareBuilder, so a rejected value does not trigger a copy.
      /// </summary>
      public Builder SetEnemyNick(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEnemyNick = true;
        result.enemyNick_ = value;
        return this;
      }
      public Builder ClearEnemyNick() {
        PrepareBuilder();
        result.hasEnemyNick = false;
        result.enemyNick_ = "";
        return this;
      }
      
      /// <summary>
      /// Returns the writable list, copying the message first if needed, so callers can edit the
      /// list directly. EnemyCount and GetEnemy only read result and never copy.
      /// </summary>
      public pbc::IPopsicleList<global::AC.S_ENEMY> EnemyList {
        get { return PrepareBuilder().enemy_; }
      }
      public int EnemyCount {
        get { return result.EnemyCount; }
      }
      public global::AC.S_ENEMY GetEnemy(int index) {
        return result.GetEnemy(index);
      }
      /// <summary>
      /// Replaces an existing element. An index outside the list makes the list indexer throw.
      /// </summary>
      public Builder SetEnemy(int index, global::AC.S_ENEMY value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.enemy_[index] = value;
        return this;
      }
      /// <summary>
      /// The sub-builder is built at this moment. Later changes to that builder do not reach the
      /// stored element.
      /// </summary>
      public Builder SetEnemy(int index, global::AC.S_ENEMY.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.enemy_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddEnemy(global::AC.S_ENEMY value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.enemy_.Add(value);
        return this;
      }
      public Builder AddEnemy(global::AC.S_ENEMY.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.enemy_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order after the current entries.
      /// </summary>
      public Builder AddRangeEnemy(scg::IEnumerable<global::AC.S_ENEMY> values) {
        PrepareBuilder();
        result.enemy_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the list. Scalar fields and their flags stay as they are.
      /// </summary>
      public Builder ClearEnemy() {
        PrepareBuilder();
        result.enemy_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes the runtime run AC.Protocol's static initialization
    /// before this type is first used. The comparison result itself is discarded.
    /// </summary>
    static P_ARENA_START_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
