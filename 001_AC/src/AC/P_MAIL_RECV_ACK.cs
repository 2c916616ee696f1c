/*
 * Holds a reply message with seven optional numeric fields, of which only the Result code must be
 * present, together with a Builder that creates, copies and parses it through the
 * Google.ProtocolBuffers lite runtime. Each field pairs a value with a presence flag, and writing,
 * size calculation, hashing, equality and printing look at a field only when its flag is set. A
 * Builder starts from the shared DefaultInstance and copies it into a private message on its first
 * change. BuildPartial hands that message out and marks it read-only, so any later change copies
 * it again. Parsing goes through Builder.MergeFrom, which maps wire tags or field names to fields
 * and reads each value straight into the message being built.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_MAIL_RECV_ACK : pb::GeneratedMessageLite<P_MAIL_RECV_ACK, P_MAIL_RECV_ACK.Builder> {
    private P_MAIL_RECV_ACK() { }
    /// <summary>
    /// Shared empty instance with no field set; every Builder starts from it, and the message
    /// setters refuse to change it.
    /// </summary>
    private static readonly P_MAIL_RECV_ACK defaultInstance = new P_MAIL_RECV_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom finds a name here by binary search; for
    /// example, "AttachCount" comes before "AttachID" because 'C' sorts before 'I'.
    /// </summary>
    private static readonly string[] _pMAILRECVACKFieldNames = new string[] { "AttachCount", "AttachID", "GachaCharacter", "GachaId", "GachaSerial", "Result", "Serial" };
    /// <summary>
    /// Parallel to the names array: each entry is the field number shifted left by three with
    /// varint wire type 0, so Result (field 1) is 8 and GachaCharacter (field 7) is 56.
    /// </summary>
    private static readonly uint[] _pMAILRECVACKFieldTags = new uint[] { 32, 24, 56, 48, 40, 8, 16 };
    public static P_MAIL_RECV_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_MAIL_RECV_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_MAIL_RECV_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// RC_SUCCESS is 0, which is also the value Result holds when unset or after ClearResult, so
      /// a maintainer must check HasResult to tell success from absence.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_MAIL = 4,
        RC_INVALID_OWNER = 5,
        RC_EXCEED_GOLD = 6,
        RC_EXPIRED_MAIL = 7,
        RC_NOT_EXIST_GOODS = 8,
        RC_EXCEED_FRIEND_POINT = 9,
        RC_EXCEED_STAMINA = 10,
        RC_EXCEED_TICKET = 11,
        RC_NOT_ENOUGH_SLOT = 12,
        RC_GACHA_FAIL = 13,
        RC_NOT_EXIST_LEVEL = 14,
        RC_NOT_EXIST_CHARACTER = 15,
        RC_EXCEED_CUBE = 16,
        RC_EXCEED_PCUBE = 17,
        RC_EXCEED_UCUBE = 18,
        RC_ALREADY_OWN_HOUSING = 19,
        RC_EXCEED_SOULSTONE = 20,
        RC_NOT_EXIST_EVOLUTIONSTONE = 21,
        RC_INVALID_PERIOD = 22,
        RC_EXCEED_WATER = 23,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Each field keeps a has-flag beside its value; a field set explicitly to zero counts as
    /// present and is written, while an unset field is skipped entirely.
    /// </summary>
    private bool hasResult;
    private global::AC.P_MAIL_RECV_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_MAIL_RECV_ACK.Types.EResultCode Result {
      get { return result_; }
      // Setting a field also resets the cached size to -1 so that SerializedSize recomputes it;
      // writing to the shared default instance throws instead.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int SerialFieldNumber = 2;
    private bool hasSerial;
    private ulong serial_;
    public bool HasSerial {
      get { return hasSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Serial {
      get { return serial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); serial_ = value; hasSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int AttachIDFieldNumber = 3;
    private bool hasAttachID;
    private uint attachID_;
    public bool HasAttachID {
      get { return hasAttachID; }
    }
    [global::System.CLSCompliant(false)]
    public uint AttachID {
      get { return attachID_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); attachID_ = value; hasAttachID = true; memoizedSerializedSize = -1; }
    }
    
    public const int AttachCountFieldNumber = 4;
    private bool hasAttachCount;
    private uint attachCount_;
    public bool HasAttachCount {
      get { return hasAttachCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint AttachCount {
      get { return attachCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); attachCount_ = value; hasAttachCount = true; memoizedSerializedSize = -1; }
    }
    
    public const int GachaSerialFieldNumber = 5;
    private bool hasGachaSerial;
    private ulong gachaSerial_;
    public bool HasGachaSerial {
      get { return hasGachaSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong GachaSerial {
      get { return gachaSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gachaSerial_ = value; hasGachaSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int GachaIdFieldNumber = 6;
    private bool hasGachaId;
    private uint gachaId_;
    public bool HasGachaId {
      get { return hasGachaId; }
    }
    [global::System.CLSCompliant(false)]
    public uint GachaId {
      get { return gachaId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gachaId_ = value; hasGachaId = true; memoizedSerializedSize = -1; }
    }
    
    public const int GachaCharacterFieldNumber = 7;
    private bool hasGachaCharacter;
    private uint gachaCharacter_;
    public bool HasGachaCharacter {
      get { return hasGachaCharacter; }
    }
    [global::System.CLSCompliant(false)]
    public uint GachaCharacter {
      get { return gachaCharacter_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gachaCharacter_ = value; hasGachaCharacter = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is required, so a message with just Result set counts as complete, and one
    /// missing Result does not, whatever else it holds.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order, and only those whose has-flag is set; the index into
    /// field_names follows the sorted names array, so 5 is "Result" and 6 is "Serial".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pMAILRECVACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[5], (int) Result, Result);
      }
      if (hasSerial) {
        output.WriteUInt64(2, field_names[6], Serial);
      }
      if (hasAttachID) {
        output.WriteUInt32(3, field_names[1], AttachID);
      }
      if (hasAttachCount) {
        output.WriteUInt32(4, field_names[0], AttachCount);
      }
      if (hasGachaSerial) {
        output.WriteUInt64(5, field_names[4], GachaSerial);
      }
      if (hasGachaId) {
        output.WriteUInt32(6, field_names[3], GachaId);
      }
      if (hasGachaCharacter) {
        output.WriteUInt32(7, field_names[2], GachaCharacter);
      }
    }
    
    /// <summary>
    /// -1 means the size is unknown; any setter puts the cache back to -1.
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
    /// Each present field adds its tag size plus its varint size; for example, Result = RC_SUCCESS
    /// costs 2 bytes (tag 8 plus value 0), and Serial = 300 costs 3 bytes (one tag byte plus two
    /// varint bytes), giving 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, Serial);
      }
      if (hasAttachID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, AttachID);
      }
      if (hasAttachCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, AttachCount);
      }
      if (hasGachaSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(5, GachaSerial);
      }
      if (hasGachaId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, GachaId);
      }
      if (hasGachaCharacter) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, GachaCharacter);
      }
      // The total is cached so repeated SerializedSize calls skip the arithmetic until a setter
      // clears it.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field, so two equal messages give the
    /// same hash; unset fields do not contribute even if their stored value is nonzero.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasSerial) hash ^= serial_.GetHashCode();
      if (hasAttachID) hash ^= attachID_.GetHashCode();
      if (hasAttachCount) hash ^= attachCount_.GetHashCode();
      if (hasGachaSerial) hash ^= gachaSerial_.GetHashCode();
      if (hasGachaId) hash ^= gachaId_.GetHashCode();
      if (hasGachaCharacter) hash ^= gachaCharacter_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every presence flag matches and every present value matches,
    /// so an unset Serial and a Serial set to 0 are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      P_MAIL_RECV_ACK other = obj as P_MAIL_RECV_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasSerial != other.hasSerial || (hasSerial && !serial_.Equals(other.serial_))) return false;
      if (hasAttachID != other.hasAttachID || (hasAttachID && !attachID_.Equals(other.attachID_))) return false;
      if (hasAttachCount != other.hasAttachCount || (hasAttachCount && !attachCount_.Equals(other.attachCount_))) return false;
      if (hasGachaSerial != other.hasGachaSerial || (hasGachaSerial && !gachaSerial_.Equals(other.gachaSerial_))) return false;
      if (hasGachaId != other.hasGachaId || (hasGachaId && !gachaId_.Equals(other.gachaId_))) return false;
      if (hasGachaCharacter != other.hasGachaCharacter || (hasGachaCharacter && !gachaCharacter_.Equals(other.gachaCharacter_))) return false;
      return true;
    }
    
    /// <summary>
    /// Delegates to the library's PrintField, passing each presence flag so that the library
    /// decides whether to print the field.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Serial", hasSerial, serial_, writer);
      PrintField("AttachID", hasAttachID, attachID_, writer);
      PrintField("AttachCount", hasAttachCount, attachCount_, writer);
      PrintField("GachaSerial", hasGachaSerial, gachaSerial_, writer);
      PrintField("GachaId", hasGachaId, gachaId_, writer);
      PrintField("GachaCharacter", hasGachaCharacter, gachaCharacter_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload builds a new Builder, merges the input into it and finishes with
    /// BuildParsed, so parsing never changes an existing message.
    /// </summary>
    public static P_MAIL_RECV_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_MAIL_RECV_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_MAIL_RECV_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_MAIL_RECV_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_MAIL_RECV_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_MAIL_RECV_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then that many bytes, which lets several messages
    /// share one stream.
    /// </summary>
    public static P_MAIL_RECV_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_MAIL_RECV_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_MAIL_RECV_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_MAIL_RECV_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object; read-only behavior comes from the Builder's resultIsReadOnly flag
    /// and the setters' default-instance check, not from this method.
    /// </summary>
    private P_MAIL_RECV_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() {return new Builder();}
    /// <summary>
    /// The new Builder shares this message read-only until its first change, and then works on a
    /// copy.
    /// </summary>
    public override Builder ToBuilder() {return CreateBuilder(this);}
    public override Builder CreateBuilderForType() {return new Builder();}
    public static Builder CreateBuilder(P_MAIL_RECV_ACK prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds messages copy-on-write: it holds one message and a flag saying whether that message
    /// may still be shared with others.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_MAIL_RECV_ACK, Builder> {
      /// <summary>
      /// True while result is the shared default, a prototype passed in, or a message already
      /// returned by BuildPartial; such a message must be copied before it is changed.
      /// </summary>
      private bool resultIsReadOnly;
      private P_MAIL_RECV_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_MAIL_RECV_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Every mutating Builder method calls this first; on the first change after a share, it
      /// swaps in a fresh message and copies the shared one's fields into it.
      /// </summary>
      private P_MAIL_RECV_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_MAIL_RECV_ACK original = result;
          result = new P_MAIL_RECV_ACK();
          // The flag is cleared before MergeFrom, because MergeFrom calls PrepareBuilder again and
          // would otherwise copy a second time; when the original is the default instance,
          // MergeFrom returns at once and the fresh message stays empty.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_MAIL_RECV_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any working message and goes back to sharing the default instance, with no copy
      /// made.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can itself be shared by the clone; a private one is copied field by field
      /// so the two builders do not change each other's message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_MAIL_RECV_ACK DefaultInstanceForType {
        get { return global::AC.P_MAIL_RECV_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// After this returns, the flag is set again, so the next change on this Builder copies the
      /// message and the returned one stays as it was.
      /// </summary>
      public override P_MAIL_RECV_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed path below; any other message type goes to the
      /// library's base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_MAIL_RECV_ACK) {
          return MergeFrom((P_MAIL_RECV_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, leaving this Builder's other fields as they were;
      /// merging the default instance changes nothing and triggers no copy.
      /// </summary>
      public override Builder MergeFrom(P_MAIL_RECV_ACK other) {
        if (other == global::AC.P_MAIL_RECV_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // Result here is the Builder's own property, so the assignment goes through SetResult
          // and the copied message, not the message setter.
          Result = other.Result;
        }
        if (other.HasSerial) {
          Serial = other.Serial;
        }
        if (other.HasAttachID) {
          AttachID = other.AttachID;
        }
        if (other.HasAttachCount) {
          AttachCount = other.AttachCount;
        }
        if (other.HasGachaSerial) {
          GachaSerial = other.GachaSerial;
        }
        if (other.HasGachaId) {
          GachaId = other.GachaId;
        }
        if (other.HasGachaCharacter) {
          GachaCharacter = other.GachaCharacter;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag closes an enclosing group, storing
      /// each known field into the private message prepared first.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is looked up by name in the sorted names array; for
          // example, "GachaId" is at index 3, which maps to tag 48, and an unknown name is handed
          // to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pMAILRECVACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pMAILRECVACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name cannot be a real field, so it is rejected as invalid
            // input.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested inside a group, so parsing stops
              // here and control returns to the outer reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // ReadEnum sets the has-flag only when it returns true; any other outcome leaves
            // Result marked unset.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The has-flag takes the read call's return value, so a field counts as present only
              // when its value was actually read.
              result.hasSerial = input.ReadUInt64(ref result.serial_);
              break;
            }
            case 24: {
              result.hasAttachID = input.ReadUInt32(ref result.attachID_);
              break;
            }
            case 32: {
              result.hasAttachCount = input.ReadUInt32(ref result.attachCount_);
              break;
            }
            case 40: {
              result.hasGachaSerial = input.ReadUInt64(ref result.gachaSerial_);
              break;
            }
            case 48: {
              result.hasGachaId = input.ReadUInt32(ref result.gachaId_);
              break;
            }
            case 56: {
              result.hasGachaCharacter = input.ReadUInt32(ref result.gachaCharacter_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_MAIL_RECV_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Works on the private copy from PrepareBuilder, so a message already built from this
      /// Builder keeps its old Result.
      /// </summary>
      public Builder SetResult(global::AC.P_MAIL_RECV_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to RC_SUCCESS, which makes the message incomplete again
      /// until Result is set.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_MAIL_RECV_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasSerial {
        get { return result.hasSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Serial {
        get { return result.Serial; }
        set { SetSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSerial(ulong value) {
        PrepareBuilder();
        result.hasSerial = true;
        result.serial_ = value;
        return this;
      }
      /// <summary>
      /// Sets the value back to 0 as well as clearing the flag, so Equals and GetHashCode treat the
      /// field exactly as if it had never been set.
      /// </summary>
      public Builder ClearSerial() {
        PrepareBuilder();
        result.hasSerial = false;
        result.serial_ = 0UL;
        return this;
      }
      
      public bool HasAttachID {
        get { return result.hasAttachID; }
      }
      [global::System.CLSCompliant(false)]
      public uint AttachID {
        get { return result.AttachID; }
        set { SetAttachID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAttachID(uint value) {
        PrepareBuilder();
        result.hasAttachID = true;
        result.attachID_ = value;
        return this;
      }
      public Builder ClearAttachID() {
        PrepareBuilder();
        result.hasAttachID = false;
        result.attachID_ = 0;
        return this;
      }
      
      public bool HasAttachCount {
        get { return result.hasAttachCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint AttachCount {
        get { return result.AttachCount; }
        set { SetAttachCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAttachCount(uint value) {
        PrepareBuilder();
        result.hasAttachCount = true;
        result.attachCount_ = value;
        return this;
      }
      public Builder ClearAttachCount() {
        PrepareBuilder();
        result.hasAttachCount = false;
        result.attachCount_ = 0;
        return this;
      }
      
      public bool HasGachaSerial {
        get { return result.hasGachaSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong GachaSerial {
        get { return result.GachaSerial; }
        set { SetGachaSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGachaSerial(ulong value) {
        PrepareBuilder();
        result.hasGachaSerial = true;
        result.gachaSerial_ = value;
        return this;
      }
      public Builder ClearGachaSerial() {
        PrepareBuilder();
        result.hasGachaSerial = false;
        result.gachaSerial_ = 0UL;
        return this;
      }
      
      public bool HasGachaId {
        get { return result.hasGachaId; }
      }
      [global::System.CLSCompliant(false)]
      public uint GachaId {
        get { return result.GachaId; }
        set { SetGachaId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGachaId(uint value) {
        PrepareBuilder();
        result.hasGachaId = true;
        result.gachaId_ = value;
        return this;
      }
      public Builder ClearGachaId() {
        PrepareBuilder();
        result.hasGachaId = false;
        result.gachaId_ = 0;
        return this;
      }
      
      /// <summary>
      /// Like every Builder getter, this reads the current result without calling PrepareBuilder,
      /// so reading never triggers a copy.
      /// </summary>
      public bool HasGachaCharacter {
        get { return result.hasGachaCharacter; }
      }
      [global::System.CLSCompliant(false)]
      public uint GachaCharacter {
        get { return result.GachaCharacter; }
        set { SetGachaCharacter(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGachaCharacter(uint value) {
        PrepareBuilder();
        result.hasGachaCharacter = true;
        result.gachaCharacter_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag, so WriteTo and CalcSerializedSize skip field 7 from now on.
      /// </summary>
      public Builder ClearGachaCharacter() {
        PrepareBuilder();
        result.hasGachaCharacter = false;
        result.gachaCharacter_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading Protocol.Descriptor makes that type's static initialization run before this class is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static P_MAIL_RECV_ACK() {
      object.ReferenceEquals(Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
