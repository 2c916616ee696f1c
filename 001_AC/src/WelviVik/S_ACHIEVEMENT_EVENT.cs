/*
 * Holds one protocol buffer message of five optional fields: three unsigned numbers, a flag and a
 * drop-id enum. It also holds a builder that creates, copies, merges and parses instances. A
 * builder first shares an existing message (the empty default or a prototype) and copies it into a
 * private instance on its first change. Parsing reads tagged fields from a stream into that copy.
 * Serializing writes only the fields whose presence flag is set, and the computed size is cached
 * until a message setter clears it.
 */
using pb = global::Google.ProtocolBuffers;

namespace WelviVik {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S_ACHIEVEMENT_EVENT : pb::GeneratedMessageLite<S_ACHIEVEMENT_EVENT, S_ACHIEVEMENT_EVENT.Builder> {
    private S_ACHIEVEMENT_EVENT() {}
    
    /// <summary>
    /// Shared empty message that every new builder starts from; the setters below throw rather than
    /// let anyone change it.
    /// </summary>
    private static readonly S_ACHIEVEMENT_EVENT defaultInstance = new S_ACHIEVEMENT_EVENT().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the parser binary-searches it; entry i pairs with entry i
    /// of the tag array, so both arrays must be reordered together.
    /// </summary>
    private static readonly string[] _sACHIEVEMENTEVENTFieldNames = new string[] { "AchievementCompleteType", "DropId", "EndTime", "StartTime", "State" };
    /// <summary>
    /// Each tag is the field number times eight plus wire type 0 (varint), e.g. DropId, field 5,
    /// becomes 40 and EndTime, field 3, becomes 24.
    /// </summary>
    private static readonly uint[] _sACHIEVEMENTEVENTFieldTags = new uint[] { 8, 40, 24, 16, 32 };
    
    /// <summary>
    /// Reading Common.Descriptor runs that type's static initialization before this class is first
    /// used; the comparison result is discarded.
    /// </summary>
    static S_ACHIEVEMENT_EVENT() {
      object.ReferenceEquals(global::WelviVik.Common.Descriptor, null);
    }
    
    public static S_ACHIEVEMENT_EVENT DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S_ACHIEVEMENT_EVENT DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S_ACHIEVEMENT_EVENT ThisMessage {
      get { return this; }
    }
    
    public const int AchievementCompleteTypeFieldNumber = 1;
    private bool hasAchievementCompleteType;
    private uint achievementCompleteType_;
    public bool HasAchievementCompleteType {
      get { return hasAchievementCompleteType; }
    }
    [global::System.CLSCompliant(false)]
    public uint AchievementCompleteType {
      get { return achievementCompleteType_; }
      // Each message setter has the same three steps: it refuses the shared default, marks the
      // field present and sets the cached size to -1 so the next size query recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); achievementCompleteType_ = value; hasAchievementCompleteType = true; memoizedSerializedSize = -1; }
    }
    
    public const int StartTimeFieldNumber = 2;
    private bool hasStartTime;
    private uint startTime_;
    public bool HasStartTime {
      get { return hasStartTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint StartTime {
      get { return startTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); startTime_ = value; hasStartTime = true; memoizedSerializedSize = -1; }
    }
    
    public const int EndTimeFieldNumber = 3;
    private bool hasEndTime;
    private uint endTime_;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint EndTime {
      get { return endTime_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); endTime_ = value; hasEndTime = true; memoizedSerializedSize = -1; }
    }
    
    public const int StateFieldNumber = 4;
    private bool hasState;
    private bool state_;
    public bool HasState {
      get { return hasState; }    
    }
    public bool State {
      get { return state_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); state_ = value; hasState = true; memoizedSerializedSize = -1; }
    }
    
    public const int DropIdFieldNumber = 5;
    private bool hasDropId;
    /// <summary>
    /// A cleared or never-set DropId reads as EEDI_CANDY, so check HasDropId to tell an explicit
    /// EEDI_CANDY from an absent field.
    /// </summary>
    private global::WelviVik.EEventDropId dropId_ = global::WelviVik.EEventDropId.EEDI_CANDY;
    public bool HasDropId {
      get { return hasDropId; }
    }
    public global::WelviVik.EEventDropId DropId {
      get { return dropId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); dropId_ = value; hasDropId = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only the first three fields are required; State and DropId may stay unset and the message
    /// still counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasAchievementCompleteType) return false;
        if (!hasStartTime) return false;
        if (!hasEndTime) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, but the name array is sorted by name, so each
    /// write picks its own index into it.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _sACHIEVEMENTEVENTFieldNames;
      if (hasAchievementCompleteType) {
        output.WriteUInt32(1, field_names[0], AchievementCompleteType);
      }
      if (hasStartTime) {
        // StartTime is field 2, yet "StartTime" sits at index 3 of the sorted names, after
        // "EndTime".
        output.WriteUInt32(2, field_names[3], StartTime);
      }
      if (hasEndTime) {
        output.WriteUInt32(3, field_names[2], EndTime);
      }
      if (hasState) {
        output.WriteBool(4, field_names[4], State);
      }
      if (hasDropId) {
        output.WriteEnum(5, field_names[1], (int) DropId, DropId);
      }
    }
    
    /// <summary>
    /// The value -1 marks the size as not yet computed. Once stored, the size is reused until a
    /// property setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached value when one is stored; otherwise the sum is computed and cached by
    /// CalcSerializedSize.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the tag-plus-value size of each present field, e.g. only StartTime = 300 set gives 1
    /// tag byte plus 2 varint bytes = 3.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasAchievementCompleteType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, AchievementCompleteType);
      }
      if (hasStartTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, StartTime);
      }
      if (hasEndTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, EndTime);
      }
      if (hasState) {
        size += pb::CodedOutputStream.ComputeBoolSize(4, State);
      }
      if (hasDropId) {
        size += pb::CodedOutputStream.ComputeEnumSize(5, (int) DropId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with each present value, so unset fields add nothing and the result
    /// does not depend on field order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasAchievementCompleteType) hash ^= achievementCompleteType_.GetHashCode();
      if (hasStartTime) hash ^= startTime_.GetHashCode();
      if (hasEndTime) hash ^= endTime_.GetHashCode();
      if (hasState) hash ^= state_.GetHashCode();
      if (hasDropId) hash ^= dropId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match as well as value: a message with StartTime explicitly set to 0 is not
    /// equal to one where StartTime was never set.
    /// </summary>
    public override bool Equals(object obj) {
      S_ACHIEVEMENT_EVENT other = obj as S_ACHIEVEMENT_EVENT;
      if (other == null) return false;
      if (hasAchievementCompleteType != other.hasAchievementCompleteType || (hasAchievementCompleteType && !achievementCompleteType_.Equals(other.achievementCompleteType_))) return false;
      if (hasStartTime != other.hasStartTime || (hasStartTime && !startTime_.Equals(other.startTime_))) return false;
      if (hasEndTime != other.hasEndTime || (hasEndTime && !endTime_.Equals(other.endTime_))) return false;
      if (hasState != other.hasState || (hasState && !state_.Equals(other.state_))) return false;
      if (hasDropId != other.hasDropId || (hasDropId && !dropId_.Equals(other.dropId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field's presence flag is passed along with its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("AchievementCompleteType", hasAchievementCompleteType, achievementCompleteType_, writer);
      PrintField("StartTime", hasStartTime, startTime_, writer);
      PrintField("EndTime", hasEndTime, endTime_, writer);
      PrintField("State", hasState, state_, writer);
      PrintField("DropId", hasDropId, dropId_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload merges the input into a fresh builder and returns the message built
    /// from it.
    /// </summary>
    public static S_ACHIEVEMENT_EVENT ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_ACHIEVEMENT_EVENT ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_ACHIEVEMENT_EVENT ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_ACHIEVEMENT_EVENT ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_ACHIEVEMENT_EVENT ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_ACHIEVEMENT_EVENT ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S_ACHIEVEMENT_EVENT ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static S_ACHIEVEMENT_EVENT ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static S_ACHIEVEMENT_EVENT ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_ACHIEVEMENT_EVENT ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only state is tracked by the builder's flag, not by the
    /// message itself.
    /// </summary>
    private S_ACHIEVEMENT_EVENT MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new builder shares the prototype until its first change, so the prototype itself is not
    /// altered.
    /// </summary>
    public static Builder CreateBuilder(S_ACHIEVEMENT_EVENT prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<S_ACHIEVEMENT_EVENT, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the default instance; nothing is allocated until a change is made.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S_ACHIEVEMENT_EVENT cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is shared with a built or default message; any change must first copy
      /// it.
      /// </summary>
      private bool resultIsReadOnly;
      private S_ACHIEVEMENT_EVENT result;
      
      /// <summary>
      /// Copy-on-write step: swaps in a new instance and merges the old values into it. The flag is
      /// cleared before MergeFrom, so the nested PrepareBuilder call inside MergeFrom does not copy
      /// again. Merging the default instance returns at once, which leaves the new instance empty.
      /// </summary>
      private S_ACHIEVEMENT_EVENT PrepareBuilder() {
        if (resultIsReadOnly) {
          S_ACHIEVEMENT_EVENT original = result;
          result = new S_ACHIEVEMENT_EVENT();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S_ACHIEVEMENT_EVENT MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to sharing the default instance instead of clearing fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again by the clone; a private result is copied so that the
      /// two builders don't change one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override S_ACHIEVEMENT_EVENT DefaultInstanceForType {
        get { return global::WelviVik.S_ACHIEVEMENT_EVENT.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared before returning it, so a later change on this builder copies it
      /// first and the returned message stays as it was.
      /// </summary>
      public override S_ACHIEVEMENT_EVENT BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the field-by-field merge below; any other message goes to
      /// the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is S_ACHIEVEMENT_EVENT) {
          return MergeFrom((S_ACHIEVEMENT_EVENT) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values; fields absent there keep
      /// their current values. The setters used here mark each field present.
      /// </summary>
      public override Builder MergeFrom(S_ACHIEVEMENT_EVENT other) {
        if (other == global::WelviVik.S_ACHIEVEMENT_EVENT.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAchievementCompleteType) {
          AchievementCompleteType = other.AchievementCompleteType;
        }
        if (other.HasStartTime) {
          StartTime = other.StartTime;
        }
        if (other.HasEndTime) {
          EndTime = other.EndTime;
        }
        if (other.HasState) {
          State = other.State;
        }
        if (other.HasDropId) {
          DropId = other.DropId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports no more; each known tag stores the value and sets its
      /// presence flag from the read's result.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // looked up in the sorted array, e.g. "EndTime" is found at index 2 and becomes tag 24.
          if (tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sACHIEVEMENTEVENTFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal >= 0)
              tag = _sACHIEVEMENTEVENTFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name cannot denote any field, so parsing stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of an enclosing group, so control
              // returns without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasAchievementCompleteType = input.ReadUInt32(ref result.achievementCompleteType_);
              break;
            }
            case 16: {
              result.hasStartTime = input.ReadUInt32(ref result.startTime_);
              break;
            }
            case 24: {
              result.hasEndTime = input.ReadUInt32(ref result.endTime_);
              break;
            }
            case 32: {
              result.hasState = input.ReadBool(ref result.state_);
              break;
            }
            case 40: {
              object unknown;
              // Only a true return from ReadEnum marks DropId present.
              if (input.ReadEnum(ref result.dropId_, out unknown)) {
                result.hasDropId = true;
              } else if (unknown is int) {
              }
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasAchievementCompleteType {
        get { return result.hasAchievementCompleteType; }
      }
      [global::System.CLSCompliant(false)]
      public uint AchievementCompleteType {
        get { return result.AchievementCompleteType; }
        set { SetAchievementCompleteType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAchievementCompleteType(uint value) {
        PrepareBuilder();
        result.hasAchievementCompleteType = true;
        result.achievementCompleteType_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the cleared field drops out of equality, hashing
      /// and serialization.
      /// </summary>
      public Builder ClearAchievementCompleteType() {
        PrepareBuilder();
        result.hasAchievementCompleteType = false;
        result.achievementCompleteType_ = 0;
        return this;
      }
      
      public bool HasStartTime {
        get { return result.hasStartTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint StartTime {
        get { return result.StartTime; }
        set { SetStartTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStartTime(uint value) {
        PrepareBuilder();
        result.hasStartTime = true;
        result.startTime_ = value;
        return this;
      }
      public Builder ClearStartTime() {
        PrepareBuilder();
        result.hasStartTime = false;
        result.startTime_ = 0;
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
      
      public bool HasState {
        get { return result.hasState; }
      }
      public bool State {
        get { return result.State; }
        set { SetState(value); }
      }
      public Builder SetState(bool value) {
        PrepareBuilder();
        result.hasState = true;
        result.state_ = value;
        return this;
      }
      public Builder ClearState() {
        PrepareBuilder();
        result.hasState = false;
        result.state_ = false;
        return this;
      }
      
      public bool HasDropId {
       get { return result.hasDropId; }
      }
      public global::WelviVik.EEventDropId DropId {
        get { return result.DropId; }
        set { SetDropId(value); }
      }
      public Builder SetDropId(global::WelviVik.EEventDropId value) {
        PrepareBuilder();
        result.hasDropId = true;
        result.dropId_ = value;
        return this;
      }
      /// <summary>
      /// Restores the same EEDI_CANDY default that a new message starts with.
      /// </summary>
      public Builder ClearDropId() {
        PrepareBuilder();
        result.hasDropId = false;
        result.dropId_ = global::WelviVik.EEventDropId.EEDI_CANDY;
        return this;
      }
    }
  }
}
