/*
 * Defines a protocol-buffer message with eleven fields (a result-code enum, ten unsigned integers
 * and a bool) and a Builder that creates and edits it. Each field has a presence flag, and that
 * flag, not the value, decides what is written, sized, hashed, compared, printed and merged. The
 * Builder holds one message instance and copies it only on the first edit after the instance has
 * been shared (at construction, Clear, ToBuilder or BuildPartial), so a message handed out is not
 * changed by later builder calls. Every ParseFrom overload creates a new Builder, merges input
 * into it through MergeFrom, and returns the result through BuildParsed. The message caches its
 * serialized size, and its own setters reset that cache.
 */
using pb=global::Google.ProtocolBuffers;
using pbc=global::Google.ProtocolBuffers.Collections;
using pbd=global::Google.ProtocolBuffers.Descriptors;
using scg=global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_RAID_END_ACK : pb::GeneratedMessageLite<P_GUILD_RAID_END_ACK, P_GUILD_RAID_END_ACK.Builder> {
    private P_GUILD_RAID_END_ACK() { }
    /// <summary>
    /// Shared empty instance. Fresh builders and Clear point at it, MergeFrom skips it, and the
    /// message setters throw rather than modify it.
    /// </summary>
    private static readonly P_GUILD_RAID_END_ACK defaultInstance = new P_GUILD_RAID_END_ACK().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order, because MergeFrom finds names here with
    /// Array.BinarySearch. Each index must line up with the tag at the same index in the array
    /// below.
    /// </summary>
    private static readonly string[] _pGUILDRAIDENDACKFieldNames = new string[] { "PlayTime1", "PlayTime2", "PlayTime3", "Point1", "Point2", "Point3", "Result", "StageId", "TopPoint", "TryCount", "UpdateRecord" };
    /// <summary>
    /// Each tag is the field number times 8 plus wire type 0 (varint), aligned by index with the
    /// names above; for example "StageId" at index 7 is field 9, so 9 * 8 = 72.
    /// </summary>
    private static readonly uint[] _pGUILDRAIDENDACKFieldTags = new uint[] { 40, 48, 56, 16, 24, 32, 8, 72, 64, 80, 88 };
    public static P_GUILD_RAID_END_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_RAID_END_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_RAID_END_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// These numbers are the values sent on the wire. RC_SUCCESS = 0 is also the value an unset
      /// Result reads as and the value ClearResult restores.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_REDIS_ERROR_RETAY_AGAIN = 3,
        RC_INVALID_DOW = 4,
        RC_INIT_TIME = 5,
        RC_NOT_GUILD_USER = 6,
      }
      
    }
    #endregion
    /// <summary>
    /// Field numbers appear in the wire tags, so changing one breaks compatibility with data
    /// already encoded under the old number.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_GUILD_RAID_END_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_GUILD_RAID_END_ACK.Types.EResultCode Result {
      get { return result_; }
      // Marks the field present even when the value is the enum's zero member, and sets the cached
      // size back to -1 so the next SerializedSize recomputes it. Throws when called on the shared
      // default instance.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int Point1FieldNumber = 2;
    private bool hasPoint1;
    private uint point1_;
    public bool HasPoint1 {
      get { return hasPoint1; }
    }
    /// <summary>
    /// uint is not CLS-compliant, so each unsigned accessor carries this attribute.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint Point1 {
      get { return point1_; }
      // Setting 0 still makes the field present, so it is written: field 2 with value 0 takes 2
      // bytes (1 tag byte + 1 value byte).
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); point1_ = value; hasPoint1 = true; memoizedSerializedSize = -1; }
    }
    
    public const int Point2FieldNumber = 3;
    private bool hasPoint2;
    private uint point2_;
    public bool HasPoint2 {
      get { return hasPoint2; }
    }
    [global::System.CLSCompliant(false)]
    public uint Point2 {
      get { return point2_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); point2_ = value; hasPoint2 = true; memoizedSerializedSize = -1; }
    }
    
    public const int Point3FieldNumber = 4;
    private bool hasPoint3;
    private uint point3_;
    public bool HasPoint3 {
      get { return hasPoint3; }
    }
    [global::System.CLSCompliant(false)]
    public uint Point3 {
      get { return point3_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); point3_ = value; hasPoint3 = true; memoizedSerializedSize = -1; }
    }
    
    public const int PlayTime1FieldNumber = 5;
    private bool hasPlayTime1;
    private uint playTime1_;
    public bool HasPlayTime1 {
      get { return hasPlayTime1; }
    }
    [global::System.CLSCompliant(false)]
    public uint PlayTime1 {
      get { return playTime1_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); playTime1_ = value; hasPlayTime1 = true; memoizedSerializedSize = -1; }
    }
    
    public const int PlayTime2FieldNumber = 6;
    private bool hasPlayTime2;
    private uint playTime2_;
    public bool HasPlayTime2 {
      get { return hasPlayTime2; }
    }
    [global::System.CLSCompliant(false)]
    public uint PlayTime2 {
      get { return playTime2_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); playTime2_ = value; hasPlayTime2 = true; memoizedSerializedSize = -1; }
    }
    
    public const int PlayTime3FieldNumber = 7;
    private bool hasPlayTime3;
    private uint playTime3_;
    public bool HasPlayTime3 {
      get { return hasPlayTime3; }
    }
    [global::System.CLSCompliant(false)]
    public uint PlayTime3 {
      get { return playTime3_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); playTime3_ = value; hasPlayTime3 = true; memoizedSerializedSize = -1; }
    }
    
    public const int TopPointFieldNumber = 8;
    private bool hasTopPoint;
    private uint topPoint_;
    public bool HasTopPoint {
      get { return hasTopPoint; }
    }
    [global::System.CLSCompliant(false)]
    public uint TopPoint {
      get { return topPoint_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); topPoint_ = value; hasTopPoint = true; memoizedSerializedSize = -1; }
    }
    
    public const int StageIdFieldNumber = 9;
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
    
    public const int TryCountFieldNumber = 10;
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
    
    public const int UpdateRecordFieldNumber = 11;
    private bool hasUpdateRecord;
    /// <summary>
    /// Bool field encoded as a varint under tag 88; like the others, false with the flag set still
    /// counts as present.
    /// </summary>
    private bool updateRecord_;
    public bool HasUpdateRecord {
      get { return hasUpdateRecord; }
    }
    public bool UpdateRecord {
      get { return updateRecord_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); updateRecord_ = value; hasUpdateRecord = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Result is the only field that must be present; an instance missing any of the ten other
    /// fields still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Emits present fields in field-number order. Because the names array is sorted, each call
    /// picks its name by index; for example Result uses index 6.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the cached size if it was still -1.
      int size = SerializedSize;
      string[] field_names = _pGUILDRAIDENDACKFieldNames;
      if (hasResult) {
        // Passes the enum both as its int wire value and as the typed value.
        output.WriteEnum(1, field_names[6], (int) Result, Result);
      }
      if (hasPoint1) {
        output.WriteUInt32(2, field_names[3], Point1);
      }
      if (hasPoint2) {
        output.WriteUInt32(3, field_names[4], Point2);
      }
      if (hasPoint3) {
        output.WriteUInt32(4, field_names[5], Point3);
      }
      if (hasPlayTime1) {
        output.WriteUInt32(5, field_names[0], PlayTime1);
      }
      if (hasPlayTime2) {
        output.WriteUInt32(6, field_names[1], PlayTime2);
      }
      if (hasPlayTime3) {
        output.WriteUInt32(7, field_names[2], PlayTime3);
      }
      if (hasTopPoint) {
        output.WriteUInt32(8, field_names[8], TopPoint);
      }
      if (hasStageId) {
        output.WriteUInt32(9, field_names[7], StageId);
      }
      if (hasTryCount) {
        output.WriteUInt32(10, field_names[9], TryCount);
      }
      if (hasUpdateRecord) {
        // UpdateRecord is the last field, number 11, under the highest tag.
        output.WriteBool(11, field_names[10], UpdateRecord);
      }
    }
    
    /// <summary>
    /// -1 means "not computed". Any message setter puts this back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached value when one exists, so repeated calls on an unchanged message do not
    /// recompute.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the encoded size of each present field: one tag byte (field numbers 1 to 15) plus the
    /// varint length. For example, Point1 = 300 needs 9 bits, so two 7-bit groups, for a total of 1
    /// + 2 = 3 bytes. An instance with no fields set gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasPoint1) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Point1);
      }
      if (hasPoint2) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Point2);
      }
      if (hasPoint3) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, Point3);
      }
      if (hasPlayTime1) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, PlayTime1);
      }
      if (hasPlayTime2) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, PlayTime2);
      }
      if (hasPlayTime3) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, PlayTime3);
      }
      if (hasTopPoint) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, TopPoint);
      }
      if (hasStageId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, StageId);
      }
      if (hasTryCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, TryCount);
      }
      if (hasUpdateRecord) {
        size += pb::CodedOutputStream.ComputeBoolSize(11, UpdateRecord);
      }
      // Stores the total so later calls return it directly until a setter resets it.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields. Because XOR ignores order,
    /// swapping values between two present fields gives the same hash; Equals still tells such
    /// instances apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasPoint1) hash ^= point1_.GetHashCode();
      if (hasPoint2) hash ^= point2_.GetHashCode();
      if (hasPoint3) hash ^= point3_.GetHashCode();
      if (hasPlayTime1) hash ^= playTime1_.GetHashCode();
      if (hasPlayTime2) hash ^= playTime2_.GetHashCode();
      if (hasPlayTime3) hash ^= playTime3_.GetHashCode();
      if (hasTopPoint) hash ^= topPoint_.GetHashCode();
      if (hasStageId) hash ^= stageId_.GetHashCode();
      if (hasTryCount) hash ^= tryCount_.GetHashCode();
      if (hasUpdateRecord) hash ^= updateRecord_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two instances are equal only if each field has the same presence flag and, where present,
    /// the same value. A field set to 0 is therefore not equal to the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      P_GUILD_RAID_END_ACK other = obj as P_GUILD_RAID_END_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPoint1 != other.hasPoint1 || (hasPoint1 && !point1_.Equals(other.point1_))) return false;
      if (hasPoint2 != other.hasPoint2 || (hasPoint2 && !point2_.Equals(other.point2_))) return false;
      if (hasPoint3 != other.hasPoint3 || (hasPoint3 && !point3_.Equals(other.point3_))) return false;
      if (hasPlayTime1 != other.hasPlayTime1 || (hasPlayTime1 && !playTime1_.Equals(other.playTime1_))) return false;
      if (hasPlayTime2 != other.hasPlayTime2 || (hasPlayTime2 && !playTime2_.Equals(other.playTime2_))) return false;
      if (hasPlayTime3 != other.hasPlayTime3 || (hasPlayTime3 && !playTime3_.Equals(other.playTime3_))) return false;
      if (hasTopPoint != other.hasTopPoint || (hasTopPoint && !topPoint_.Equals(other.topPoint_))) return false;
      if (hasStageId != other.hasStageId || (hasStageId && !stageId_.Equals(other.stageId_))) return false;
      if (hasTryCount != other.hasTryCount || (hasTryCount && !tryCount_.Equals(other.tryCount_))) return false;
      if (hasUpdateRecord != other.hasUpdateRecord || (hasUpdateRecord && !updateRecord_.Equals(other.updateRecord_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's presence flag along with its value, so PrintField can tell set fields
    /// from unset ones.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Point1", hasPoint1, point1_, writer);
      PrintField("Point2", hasPoint2, point2_, writer);
      PrintField("Point3", hasPoint3, point3_, writer);
      PrintField("PlayTime1", hasPlayTime1, playTime1_, writer);
      PrintField("PlayTime2", hasPlayTime2, playTime2_, writer);
      PrintField("PlayTime3", hasPlayTime3, playTime3_, writer);
      PrintField("TopPoint", hasTopPoint, topPoint_, writer);
      PrintField("StageId", hasStageId, stageId_, writer);
      PrintField("TryCount", hasTryCount, tryCount_, writer);
      PrintField("UpdateRecord", hasUpdateRecord, updateRecord_, writer);
    }
    
    /// <summary>
    /// Each overload starts a fresh builder, merges the input, and returns the message through
    /// BuildParsed.
    /// </summary>
    public static P_GUILD_RAID_END_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_RAID_END_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_RAID_END_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_RAID_END_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_RAID_END_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_RAID_END_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited forms read a varint length prefix first and parse only that many bytes, so several
    /// messages can follow each other in one stream.
    /// </summary>
    public static P_GUILD_RAID_END_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_RAID_END_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_RAID_END_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_RAID_END_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private P_GUILD_RAID_END_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first edit, which copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_RAID_END_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_RAID_END_ACK, Builder> {
      /// <summary>
      /// True while result may be seen outside this builder: the default instance, a prototype
      /// passed in, or a message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_RAID_END_ACK result;
      
      /// <summary>
      /// Starts on the shared default instance without allocating; the first edit creates a private
      /// copy.
      /// </summary>
      public Builder() {
        result = defaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message. It is copied, not modified, when the builder is first edited.
      /// </summary>
      internal Builder(P_GUILD_RAID_END_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// On the first edit after sharing, replaces result with a new instance, clears the flag, and
      /// copies the old fields in. If the original was the default instance, MergeFrom returns at
      /// once and the new instance stays empty.
      /// </summary>
      private P_GUILD_RAID_END_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_RAID_END_ACK original = result;
          result = new P_GUILD_RAID_END_ACK();
          resultIsReadOnly = false;
          // The flag is already false here, so the PrepareBuilder call inside MergeFrom does not
          // copy again.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the current instance without copying it, so checking does not cost an allocation.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so code reaching the message this way gets a private,
      /// writable copy.
      /// </summary>
      protected override P_GUILD_RAID_END_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared default. The previous instance is not
      /// modified.
      /// </summary>
      public override Builder Clear() {
        result = defaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can simply be shared again. A private one is copied field by field into a
      /// new builder, so later edits to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_RAID_END_ACK DefaultInstanceForType {
        get { return global::AC.P_GUILD_RAID_END_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It marks result as shared, so a later edit on this builder
      /// copies it instead of changing the message already returned.
      /// </summary>
      public override P_GUILD_RAID_END_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only this message type is merged field by field; any other message goes to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_RAID_END_ACK) {
          return MergeFrom((P_GUILD_RAID_END_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other; fields absent there keep their current values
      /// here. Merging the default instance changes nothing and does not copy.
      /// </summary>
      public override Builder MergeFrom(P_GUILD_RAID_END_ACK other) {
        if (other == global::AC.P_GUILD_RAID_END_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // Assigning through the Builder property calls SetResult, which also marks the field
          // present.
          Result = other.Result;
        }
        if (other.HasPoint1) {
          Point1 = other.Point1;
        }
        if (other.HasPoint2) {
          Point2 = other.Point2;
        }
        if (other.HasPoint3) {
          Point3 = other.Point3;
        }
        if (other.HasPlayTime1) {
          PlayTime1 = other.PlayTime1;
        }
        if (other.HasPlayTime2) {
          PlayTime2 = other.PlayTime2;
        }
        if (other.HasPlayTime3) {
          PlayTime3 = other.PlayTime3;
        }
        if (other.HasTopPoint) {
          TopPoint = other.TopPoint;
        }
        if (other.HasStageId) {
          StageId = other.StageId;
        }
        if (other.HasTryCount) {
          TryCount = other.TryCount;
        }
        if (other.HasUpdateRecord) {
          UpdateRecord = other.UpdateRecord;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. It writes straight into
      /// result's fields, so PrepareBuilder must run first to make result private.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the reader supplied a field name instead of a number; the
          // name is mapped to its tag, for example "Point2" → index 4 → tag 24.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDRAIDENDACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDRAIDENDACKFieldTags[field_ordinal];
            else {
              // Names not in the table are passed on as unknown fields, and the loop moves to the
              // next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A numeric tag of 0 is never valid in the encoding, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Any other
              // unrecognized tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum reports success.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag takes ReadUInt32's return value. If a field appears more than
              // once, each read overwrites the last, so the final value wins.
              result.hasPoint1 = input.ReadUInt32(ref result.point1_);
              break;
            }
            case 24: {
              result.hasPoint2 = input.ReadUInt32(ref result.point2_);
              break;
            }
            case 32: {
              result.hasPoint3 = input.ReadUInt32(ref result.point3_);
              break;
            }
            case 40: {
              result.hasPlayTime1 = input.ReadUInt32(ref result.playTime1_);
              break;
            }
            case 48: {
              result.hasPlayTime2 = input.ReadUInt32(ref result.playTime2_);
              break;
            }
            case 56: {
              result.hasPlayTime3 = input.ReadUInt32(ref result.playTime3_);
              break;
            }
            case 64: {
              result.hasTopPoint = input.ReadUInt32(ref result.topPoint_);
              break;
            }
            case 72: {
              result.hasStageId = input.ReadUInt32(ref result.stageId_);
              break;
            }
            case 80: {
              result.hasTryCount = input.ReadUInt32(ref result.tryCount_);
              break;
            }
            case 88: {
              // Same pattern as the unsigned fields, using ReadBool for the bool field.
              result.hasUpdateRecord = input.ReadBool(ref result.updateRecord_);
              break;
            }
          }
        }
        
        // Reached when ReadTag reports no more input; the builder is left editable.
        return this;
      }
      
      
      /// <summary>
      /// Reads the flag on the current instance without copying it.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_GUILD_RAID_END_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Calls PrepareBuilder before writing, so a message already returned by BuildPartial or
      /// shared from a prototype stays unchanged.
      /// </summary>
      public Builder SetResult(global::AC.P_GUILD_RAID_END_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and restores RC_SUCCESS, so equality, hashing and serialization treat the
      /// field as never set.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_GUILD_RAID_END_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasPoint1 {
        get { return result.hasPoint1; }
      }
      [global::System.CLSCompliant(false)]
      public uint Point1 {
        get { return result.Point1; }
        set { SetPoint1(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPoint1(uint value) {
        PrepareBuilder();
        result.hasPoint1 = true;
        result.point1_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to 0 and clears the flag, so the field is left out of the output rather
      /// than written as 0.
      /// </summary>
      public Builder ClearPoint1() {
        PrepareBuilder();
        result.hasPoint1 = false;
        result.point1_ = 0;
        return this;
      }
      
      public bool HasPoint2 {
        get { return result.hasPoint2; }
      }
      [global::System.CLSCompliant(false)]
      public uint Point2 {
        get { return result.Point2; }
        set { SetPoint2(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPoint2(uint value) {
        PrepareBuilder();
        result.hasPoint2 = true;
        result.point2_ = value;
        return this;
      }
      public Builder ClearPoint2() {
        PrepareBuilder();
        result.hasPoint2 = false;
        result.point2_ = 0;
        return this;
      }
      
      public bool HasPoint3 {
        get { return result.hasPoint3; }
      }
      [global::System.CLSCompliant(false)]
      public uint Point3 {
        get { return result.Point3; }
        set { SetPoint3(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPoint3(uint value) {
        PrepareBuilder();
        result.hasPoint3 = true;
        result.point3_ = value;
        return this;
      }
      public Builder ClearPoint3() {
        PrepareBuilder();
        result.hasPoint3 = false;
        result.point3_ = 0;
        return this;
      }
      
      public bool HasPlayTime1 {
        get { return result.hasPlayTime1; }
      }
      [global::System.CLSCompliant(false)]
      public uint PlayTime1 {
        get { return result.PlayTime1; }
        set { SetPlayTime1(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPlayTime1(uint value) {
        PrepareBuilder();
        result.hasPlayTime1 = true;
        result.playTime1_ = value;
        return this;
      }
      public Builder ClearPlayTime1() {
        PrepareBuilder();
        result.hasPlayTime1 = false;
        result.playTime1_ = 0;
        return this;
      }
      
      public bool HasPlayTime2 {
        get { return result.hasPlayTime2; }
      }
      [global::System.CLSCompliant(false)]
      public uint PlayTime2 {
        get { return result.PlayTime2; }
        set { SetPlayTime2(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPlayTime2(uint value) {
        PrepareBuilder();
        result.hasPlayTime2 = true;
        result.playTime2_ = value;
        return this;
      }
      public Builder ClearPlayTime2() {
        PrepareBuilder();
        result.hasPlayTime2 = false;
        result.playTime2_ = 0;
        return this;
      }
      
      public bool HasPlayTime3 {
        get { return result.hasPlayTime3; }
      }
      [global::System.CLSCompliant(false)]
      public uint PlayTime3 {
        get { return result.PlayTime3; }
        set { SetPlayTime3(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPlayTime3(uint value) {
        PrepareBuilder();
        result.hasPlayTime3 = true;
        result.playTime3_ = value;
        return this;
      }
      public Builder ClearPlayTime3() {
        PrepareBuilder();
        result.hasPlayTime3 = false;
        result.playTime3_ = 0;
        return this;
      }
      
      public bool HasTopPoint {
        get { return result.hasTopPoint; }
      }
      [global::System.CLSCompliant(false)]
      public uint TopPoint {
        get { return result.TopPoint; }
        set { SetTopPoint(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTopPoint(uint value) {
        PrepareBuilder();
        result.hasTopPoint = true;
        result.topPoint_ = value;
        return this;
      }
      public Builder ClearTopPoint() {
        PrepareBuilder();
        result.hasTopPoint = false;
        result.topPoint_ = 0;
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
      
      public bool HasUpdateRecord {
        get { return result.hasUpdateRecord; }
      }
      public bool UpdateRecord {
        get { return result.UpdateRecord; }
        set { SetUpdateRecord(value); }
      }
      /// <summary>
      /// Like the other setters, copies a shared instance first and then marks UpdateRecord
      /// present, including when the value is false.
      /// </summary>
      public Builder SetUpdateRecord(bool value) {
        PrepareBuilder();
        result.hasUpdateRecord = true;
        result.updateRecord_ = value;
        return this;
      }
      /// <summary>
      /// Restores false and clears presence, so UpdateRecord is no longer written.
      /// </summary>
      public Builder ClearUpdateRecord() {
        PrepareBuilder();
        result.hasUpdateRecord = false;
        result.updateRecord_ = false;
        return this;
      }
    }
    /// <summary>
    /// Static field initializers, including defaultInstance, run before this body. Evaluating
    /// Protocol.Descriptor triggers that class's static initialization before this type is first
    /// used; the comparison result is discarded.
    /// </summary>
    static P_GUILD_RAID_END_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
