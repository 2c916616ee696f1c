/*
 * Holds a reply message with a required result code and two optional unsigned counters, and turns
 * it to and from the protocol buffer wire format. Each field is a value plus a presence flag;
 * serialization, size, equality, hashing and printing all skip fields whose flag is false.
 * Messages are built through the nested Builder, which copies the message on its first change, so
 * a built instance is never altered afterwards. Parsing always runs through Builder.MergeFrom and
 * then BuildParsed, and MergeFrom writes straight into the builder's private copy.
 */
using System;
using System.Security.Cryptography;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;

namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_WBOSS_START_ACK : GeneratedMessageLite<P_WBOSS_START_ACK, P_WBOSS_START_ACK.Builder> {
    private P_WBOSS_START_ACK() { }
    static P_WBOSS_START_ACK() {
      // Reading AC.Protocol.Descriptor makes the runtime initialize that type before this message
      // is first used; the comparison result itself is thrown away.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_REDIS_ERROR_RETAY_AGAIN = 4,
        RC_WEEKLY_INIT_TIME = 5,
        RC_WBOSS_END = 6,
        RC_NOT_ENOUGH_TICKET = 7,
        RC_REPEAT_LEVEL_LIMIT = 8,
      }
    }
    
    /// <summary>
    /// Each field has its wire number, a presence flag and a backing value, and the getter returns
    /// the value even when the flag is false.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_WBOSS_START_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_WBOSS_START_ACK.Types.EResultCode Result {
      get { return result_; }
      set { PrepareSet(); result_ = value; hasResult = true; }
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
      set { PrepareSet(); ticket_ = value; hasTicket = true; }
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
      set { PrepareSet(); ticketLastGenTime_ = value; hasTicketLastGenTime = true; }
    }
    
    /// <summary>
    /// Every message setter calls this first, so writing to the shared default instance fails at
    /// once instead of changing the empty message every caller sees.
    /// </summary>
    private void PrepareSet() {
      if (object.ReferenceEquals(this, defaultInstance)) {
        throw new InvalidOperationException("The default instance cannot be changed.");
      }
      memoizedSerializedSize = -1;
    }
    
    /// <summary>
    /// Only Result is required here; Ticket and TicketLastGenTime may stay unset and the message
    /// still counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in ascending field number, and each index into field_names matches its
    /// position in _pWBOSSSTARTACKFieldNames.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pWBOSSSTARTACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[0], (int) Result, Result);
      }
      if (hasTicket) {
        output.WriteUInt32(2, field_names[1], Ticket);
      }
      if (hasTicketLastGenTime) {
        output.WriteUInt32(3, field_names[2], TicketLastGenTime);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. The public setters reset the cache to -1 so the
    /// size is computed again after a change.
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
    /// Each present field costs its tag plus a varint. For example, Result RC_SUCCESS (0) and
    /// Ticket 5 give 1+1 and 1+1, so 4 bytes. Adding TicketLastGenTime 300 adds 1+2, so 7. The
    /// total is cached until PrepareSet resets it.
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
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Only present fields feed the hash, so a value left behind under a false flag never changes
    /// it, in line with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasTicket) hash ^= ticket_.GetHashCode();
      if (hasTicketLastGenTime) hash ^= ticketLastGenTime_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match before values are compared. A message with Ticket set to 0 therefore
    /// differs from one where Ticket was never set, even though both getters return 0.
    /// </summary>
    public override bool Equals(object obj) {
      P_WBOSS_START_ACK other = obj as P_WBOSS_START_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || 
          hasResult && !result_.Equals(other.result_)) return false;
      if (hasTicket != other.hasTicket || 
          hasTicket && !ticket_.Equals(other.ticket_)) return false;
      if (hasTicketLastGenTime != other.hasTicketLastGenTime || 
          hasTicketLastGenTime && !ticketLastGenTime_.Equals(other.ticketLastGenTime_)) return false;
      return true;
    }
    
    /// <summary>
    /// The presence flag goes along with each value so the printer can tell an unset field from one
    /// set to its default.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Ticket", hasTicket, ticket_, writer);
      PrintField("TicketLastGenTime", hasTicketLastGenTime, ticketLastGenTime_, writer);
    }
    
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload fills a new builder from its input and then
    /// calls BuildParsed, so results differ only in how the bytes are read.
    /// </summary>
    public static P_WBOSS_START_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_WBOSS_START_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_WBOSS_START_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_WBOSS_START_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_WBOSS_START_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_WBOSS_START_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// These read a varint length prefix first, so several messages can follow each other in one
    /// stream.
    /// </summary>
    public static P_WBOSS_START_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_WBOSS_START_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_WBOSS_START_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_WBOSS_START_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Returns the same instance without copying; what keeps it unchanged is the builder's
    /// resultIsReadOnly flag and the defaultInstance check in PrepareSet.
    /// </summary>
    private P_WBOSS_START_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_WBOSS_START_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<P_WBOSS_START_ACK, Builder> {
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_WBOSS_START_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared with callers or other builders. Each write path calls
      /// PrepareBuilder to clear it before touching result.
      /// </summary>
      private bool resultIsReadOnly;
  private P_WBOSS_START_ACK result;
      
      protected override Builder ThisBuilder {
        get { return this; }
  
      }
      /// <summary>
      /// Takes a new blank message, marks the builder writable, then merges the old one in. The
      /// flag must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder again and
      /// would otherwise copy forever.
      /// </summary>
      private P_WBOSS_START_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_WBOSS_START_ACK original = result;
          result = new P_WBOSS_START_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_WBOSS_START_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each will copy on its next
      /// change. A writable one is merged into a new builder so later edits stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_WBOSS_START_ACK DefaultInstanceForType {
        get { return global::AC.P_WBOSS_START_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Setting the flag back to read-only hands result out as the finished message, and the next
      /// change on this builder makes a new copy instead of altering it.
      /// </summary>
      public override P_WBOSS_START_ACK BuildPartial() {
  if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the typed merge below; any other message type goes to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_WBOSS_START_ACK) {
          return MergeFrom((P_WBOSS_START_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_WBOSS_START_ACK other) {
        // Merging the default instance changes nothing, so the copy is skipped. Otherwise only the
        // fields present in other overwrite the builder's values.
        if (other == global::AC.P_WBOSS_START_ACK.DefaultInstance) return this;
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
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Known tags fill result
      /// directly, and anything else goes to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name, as from name-based input, is looked up in the
          // sorted name table to find its wire tag. An unknown name is skipped as an unknown
          // field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pWBOSSSTARTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pWBOSSSTARTACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tags are field number shifted left by 3 with varint wire type 0, so fields 1, 2 and 3
          // arrive as 8, 16 and 24.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group and ends this message, leaving the
              // rest of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // When ReadEnum reports failure, hasResult stays false, so the message counts as
              // lacking its required Result.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag takes the read call's return value, so it is only set when a
              // value was read.
              result.hasTicket = input.ReadUInt32(ref result.ticket_);
              break;
            }
            case 24: {
              result.hasTicketLastGenTime = input.ReadUInt32(ref result.ticketLastGenTime_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_WBOSS_START_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so the write lands in this builder's own copy and never in a
      /// message already handed out.
      /// </summary>
      public Builder SetResult(global::AC.P_WBOSS_START_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Resets to RC_SUCCESS, the zero value, so a cleared field reads the same as one that was
        // never set.
        result.result_ = global::AC.P_WBOSS_START_ACK.Types.EResultCode.RC_SUCCESS;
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
        // Zero matches the value a fresh message has, so Equals and the getter treat a cleared
        // field like a new one.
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
    }
    
    /// <summary>
    /// Shared empty instance: builders start from it, MergeFrom skips it, and PrepareSet refuses
    /// changes to it.
    /// </summary>
    private static readonly P_WBOSS_START_ACK defaultInstance = new P_WBOSS_START_ACK().MakeReadOnly();
    
    public static P_WBOSS_START_ACK DefaultInstance
    {
      get { return defaultInstance; }
    }
    
    public override P_WBOSS_START_ACK DefaultInstanceForType
    {
      get { return DefaultInstance; }
    }
    
    protected override P_WBOSS_START_ACK ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// BinarySearch needs these names in ordinal order, which they are, and each tag sits at the
    /// same index as its name, for example "Ticket" at index 1 with tag 16.
    /// </summary>
    private static readonly string[] _pWBOSSSTARTACKFieldNames = new string[] { "Result", "Ticket", "TicketLastGenTime" };
    private static readonly uint[] _pWBOSSSTARTACKFieldTags = new uint[] { 8, 16, 24 };
  }
  
}
