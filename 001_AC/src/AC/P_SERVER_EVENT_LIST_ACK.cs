/*
 * Defines a protocol-buffer lite message for the Google.ProtocolBuffers library that carries a
 * list of S_EVENT records. Each record holds an EEventType enum, eighteen unsigned numbers and a
 * repeated list of bools. A message is frozen once built: a Builder starts from the shared
 * read-only DefaultInstance or a prototype, copies it into a writable instance on its first
 * change, and freezes that instance again in BuildPartial. The static ParseFrom methods run a
 * fresh Builder's MergeFrom over the input and then BuildParsed, while WriteTo emits the fields
 * using a byte size that it computes once and caches. The outer Builder reads each embedded event
 * through the S_EVENT Builder's own MergeFrom.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {
  /// <summary>
  /// Outer message with one repeated field, number 1, whose elements are embedded S_EVENT messages.
  /// Outside a Builder, instances are frozen by MakeReadOnly, so their list cannot be changed
  /// through the public getters. A Builder holds the only writable instance until it hands that
  /// instance out from BuildPartial.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SERVER_EVENT_LIST_ACK : pb::GeneratedMessageLite<P_SERVER_EVENT_LIST_ACK, P_SERVER_EVENT_LIST_ACK.Builder> {
    private P_SERVER_EVENT_LIST_ACK() { }
    /// <summary>
    /// Empty, frozen instance shared by every caller. Each new Builder starts from it, and
    /// MergeFrom uses it as a marker meaning "nothing to merge". A Builder never writes into it,
    /// because PrepareBuilder swaps in a fresh instance before the first write.
    /// </summary>
    private static readonly P_SERVER_EVENT_LIST_ACK defaultInstance = new P_SERVER_EVENT_LIST_ACK().MakeReadOnly();
    /// <summary>
    /// Field names must stay in ordinal sort order, because MergeFrom finds a name with
    /// Array.BinarySearch. The entry at index i belongs to the tag at index i of the next array. If
    /// either array is edited without the other, named input maps to the wrong field.
    /// </summary>
    private static readonly string[] _pSERVEREVENTLISTACKFieldNames = new string[] { "EventList" };
    /// <summary>
    /// A tag is the field number times eight plus the wire type: 1 × 8 + 2 = 10, where wire type 2
    /// marks a length-prefixed value such as an embedded message.
    /// </summary>
    private static readonly uint[] _pSERVEREVENTLISTACKFieldTags = new uint[] { 10 };
    public const int EventListFieldNumber = 1;
    /// <summary>
    /// Backing list of events. A PopsicleList accepts edits until MakeReadOnly freezes it. After
    /// that, any attempt to change it is rejected.
    /// </summary>
    private pbc::PopsicleList<global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT> eventList_ = new pbc::PopsicleList<global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT>();
    
    static P_SERVER_EVENT_LIST_ACK() {
      // Reading Protocol.Descriptor makes the runtime run Protocol's static initialization before
      // this type is used. The comparison result is thrown away on purpose, since only the access
      // matters.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_SERVER_EVENT_LIST_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SERVER_EVENT_LIST_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SERVER_EVENT_LIST_ACK ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the backing list itself, not a wrapper. On a built message it is safe to expose
    /// because MakeReadOnly has already frozen the list.
    /// </summary>
    public scg::IList<global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT> EventListList {
      get { return eventList_; }
    }
    public int EventListCount {
      get { return eventList_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0 to EventListCount minus 1 throws from
    /// the list rather than returning null.
    /// </summary>
    public global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT GetEventList(int index) {
      return eventList_[index];
    }
    
    /// <summary>
    /// Returns true for an empty list. It returns false as soon as one event lacks any of the
    /// required scalar fields that S_EVENT.IsInitialized checks. BuildParsed relies on this to
    /// reject incomplete input.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT element in EventListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Computes and caches the total size before writing. When the list is empty nothing is written
    /// at all, so an empty message serializes to zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pSERVEREVENTLISTACKFieldNames;
      if (eventList_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], eventList_);
      }
    }
    
    /// <summary>
    /// A value of -1 means "not yet computed". A real size is never negative, so -1 cannot clash
    /// with a genuine result.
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
    /// Each element costs its tag, a varint length prefix and its own bytes, as counted by
    /// ComputeMessageSize. For example, two events of 30 bytes each cost (1 + 1 + 30) × 2 = 64
    /// bytes. The result is stored so that later calls return at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT element in EventListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the runtime type's hash and XORs in each element's hash. Reordering the events
    /// leaves the hash unchanged even though Equals cares about order; that is allowed, because
    /// equal messages still produce equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach (global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT i in eventList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// A null argument or a different type gives false. Otherwise the two lists must have the same
    /// length and be equal element by element in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      P_SERVER_EVENT_LIST_ACK other = obj as P_SERVER_EVENT_LIST_ACK;
      if (other == null) return false;
      if (eventList_.Count != other.eventList_.Count) return false;
      for (int ix=0; ix < eventList_.Count; ix++)
        if (!eventList_[ix].Equals(other.eventList_[ix])) return false;
      return true;
    }
    
    /// <summary>
    /// Writes the text form of the event list through the base class's PrintField helper.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("EventList", eventList_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Every ParseFrom overload follows the same steps: create an empty Builder, merge the input
    /// into it, then call BuildParsed. BuildParsed rejects a result whose IsInitialized is false,
    /// so a missing required field in any event shows up as a parse failure.
    /// </summary>
    public static P_SERVER_EVENT_LIST_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The extension registry is passed through to unknown-field handling and to the parse of each
    /// embedded event.
    /// </summary>
    public static P_SERVER_EVENT_LIST_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SERVER_EVENT_LIST_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SERVER_EVENT_LIST_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SERVER_EVENT_LIST_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SERVER_EVENT_LIST_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then parses exactly that many bytes. This lets
    /// several messages be read one after another from the same stream.
    /// </summary>
    public static P_SERVER_EVENT_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SERVER_EVENT_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Takes an already-open coded stream and stops where the stream's ReadTag reports no further
    /// tags.
    /// </summary>
    public static P_SERVER_EVENT_LIST_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SERVER_EVENT_LIST_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion
    
    /// <summary>
    /// Freezes the event list and returns this, so the call can be chained in the defaultInstance
    /// initializer and in BuildPartial. The elements are left untouched; ones that came through a
    /// Builder's BuildPartial are already frozen.
    /// </summary>
    private P_SERVER_EVENT_LIST_ACK MakeReadOnly() {
      eventList_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from DefaultInstance. ToBuilder and CreateBuilder(prototype) share
    /// the given message until the first write, when PrepareBuilder copies it.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SERVER_EVENT_LIST_ACK prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Holds the nested message type used as the element of the outer list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// One event record. Fields 1 to 6 and 8 to 19 each have a has-flag and must all be set for
      /// IsInitialized to return true. Field 7 is a repeated bool list that may be left empty.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class S_EVENT : pb::GeneratedMessageLite<S_EVENT, S_EVENT.Builder> {
        private S_EVENT() { }
        private static readonly S_EVENT defaultInstance = new S_EVENT().MakeReadOnly();
        /// <summary>
        /// Names are in ordinal order so BinarySearch can find them. For example, "EndHour3" comes
        /// before "EndMin1" because 'H' sorts before 'M', and "EndTime" comes after "EndMin3". The
        /// index of each name matches its tag in the next array.
        /// </summary>
        private static readonly string[] _sEVENTFieldNames = new string[] { "Chapter", "DayOfWeekRepeatState", "DiffiCulty", "EndHour1", "EndHour2", "EndHour3", "EndMin1", "EndMin2", "EndMin3", "EndTime", "StartHour1", "StartHour2", "StartHour3", "StartMin1", "StartMin2", "StartMin3", "StartTime", "Type", "Value" };
        /// <summary>
        /// Each tag is the field number times eight with wire type 0 (varint). For example, Chapter
        /// is field 4, giving 32, and EndMin3 is field 19, giving 152. Field 7's packed form, tag
        /// 58, has no entry here; the parse switch handles it directly.
        /// </summary>
        private static readonly uint[] _sEVENTFieldTags = new uint[] { 32, 56, 24, 80, 112, 144, 88, 120, 152, 48, 64, 96, 128, 72, 104, 136, 40, 8, 16 };
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// The has-flag, not the value, decides whether a field is written, hashed, compared or
        /// printed. A field set to 0 therefore still goes on the wire, while an unset field at 0
        /// does not.
        /// </summary>
        private bool hasType;
        /// <summary>
        /// The default is EET_EXP, the same value ClearType restores, so an unset Type reads as
        /// EET_EXP.
        /// </summary>
        private global::WelviVik.EEventType type_ = global::WelviVik.EEventType.EET_EXP;
        public const int ValueFieldNumber = 2;
        private bool hasValue;
        private uint value_;
        public const int DiffiCultyFieldNumber = 3;
        private bool hasDiffiCulty;
        private uint diffiCulty_;
        public const int ChapterFieldNumber = 4;
        private bool hasChapter;
        private uint chapter_;
        public const int StartTimeFieldNumber = 5;
        private bool hasStartTime;
        private uint startTime_;
        public const int EndTimeFieldNumber = 6;
        private bool hasEndTime;
        private uint endTime_;
        public const int DayOfWeekRepeatStateFieldNumber = 7;
        /// <summary>
        /// Repeated bools with no has-flag. An empty list counts as absent and contributes nothing
        /// when writing, sizing or hashing.
        /// </summary>
        private pbc::PopsicleList<bool> dayOfWeekRepeatState_ = new pbc::PopsicleList<bool>();
        public const int StartHour1FieldNumber = 8;
        private bool hasStartHour1;
        private uint startHour1_;
        public const int StartMin1FieldNumber = 9;
        private bool hasStartMin1;
        private uint startMin1_;
        public const int EndHour1FieldNumber = 10;
        private bool hasEndHour1;
        private uint endHour1_;
        public const int EndMin1FieldNumber = 11;
        private bool hasEndMin1;
        private uint endMin1_;
        public const int StartHour2FieldNumber = 12;
        private bool hasStartHour2;
        private uint startHour2_;
        public const int StartMin2FieldNumber = 13;
        private bool hasStartMin2;
        private uint startMin2_;
        public const int EndHour2FieldNumber = 14;
        private bool hasEndHour2;
        private uint endHour2_;
        public const int EndMin2FieldNumber = 15;
        private bool hasEndMin2;
        private uint endMin2_;
        public const int StartHour3FieldNumber = 16;
        private bool hasStartHour3;
        private uint startHour3_;
        public const int StartMin3FieldNumber = 17;
        private bool hasStartMin3;
        private uint startMin3_;
        public const int EndHour3FieldNumber = 18;
        private bool hasEndHour3;
        private uint endHour3_;
        public const int EndMin3FieldNumber = 19;
        private bool hasEndMin3;
        private uint endMin3_;
        
        /// <summary>
        /// Forces Protocol's static initialization before this nested type is used, in the same way
        /// as the outer static constructor.
        /// </summary>
        static S_EVENT() {
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
        
        public static S_EVENT DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override S_EVENT DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override S_EVENT ThisMessage {
          get { return this; }
        }
        
        public bool HasType {
          get { return hasType; }
        }
        public global::WelviVik.EEventType Type {
          get { return type_; }
          // Every message-level setter rejects writes to the shared default instance, sets the
          // has-flag, and resets the cached size to -1 so the next SerializedSize call recomputes
          // it.
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); type_ = value; hasType = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasValue {
          get { return hasValue; }
        }
        [global::System.CLSCompliant(false)]
        public uint Value {
          get { return value_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); value_ = value; hasValue = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasDiffiCulty {
          get { return hasDiffiCulty; }
        }
        [global::System.CLSCompliant(false)]
        public uint DiffiCulty {
          get { return diffiCulty_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); diffiCulty_ = value; hasDiffiCulty = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasChapter {
          get { return hasChapter; }
        }
        [global::System.CLSCompliant(false)]
        public uint Chapter {
          get { return chapter_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); chapter_ = value; hasChapter = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasStartTime {
          get { return hasStartTime; }
        }
        [global::System.CLSCompliant(false)]
        public uint StartTime {
          get { return startTime_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); startTime_ = value; hasStartTime = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasEndTime {
          get { return hasEndTime; }
        }
        [global::System.CLSCompliant(false)]
        public uint EndTime {
          get { return endTime_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); endTime_ = value; hasEndTime = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Wraps the list in a read-only view, unlike the outer EventListList getter, which hands
        /// out the frozen list itself.
        /// </summary>
        public scg::IList<bool> DayOfWeekRepeatStateList {
          get { return pbc::Lists.AsReadOnly(dayOfWeekRepeatState_); }
        }
        public int DayOfWeekRepeatStateCount {
          get { return dayOfWeekRepeatState_.Count; }
        }
        /// <summary>
        /// Indexes into the list directly, so an index of DayOfWeekRepeatStateCount or more throws.
        /// </summary>
        public bool GetDayOfWeekRepeatState(int index) {
          return dayOfWeekRepeatState_[index];
        }
        
        public bool HasStartHour1 {
          get { return hasStartHour1; }
        }
        [global::System.CLSCompliant(false)]
        public uint StartHour1 {
          get { return startHour1_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); startHour1_ = value; hasStartHour1 = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasStartMin1 {
          get { return hasStartMin1; }
        }
        [global::System.CLSCompliant(false)]
        public uint StartMin1 {
          get { return startMin1_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); startMin1_ = value; hasStartMin1 = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasEndHour1 {
          get { return hasEndHour1; }
        }
        [global::System.CLSCompliant(false)]
        public uint EndHour1 {
          get { return endHour1_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); endHour1_ = value; hasEndHour1 = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasEndMin1 {
          get { return hasEndMin1; }
        }
        [global::System.CLSCompliant(false)]
        public uint EndMin1 {
          get { return endMin1_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); endMin1_ = value; hasEndMin1 = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasStartHour2 {
          get { return hasStartHour2; }
        }
        [global::System.CLSCompliant(false)]
        public uint StartHour2 {
          get { return startHour2_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); startHour2_ = value; hasStartHour2 = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasStartMin2 {
          get { return hasStartMin2; }
        }
        [global::System.CLSCompliant(false)]
        public uint StartMin2 {
          get { return startMin2_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); startMin2_ = value; hasStartMin2 = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasEndHour2 {
          get { return hasEndHour2; }
        }
        [global::System.CLSCompliant(false)]
        public uint EndHour2 {
          get { return endHour2_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); endHour2_ = value; hasEndHour2 = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasEndMin2 {
          get { return hasEndMin2; }
        }
        [global::System.CLSCompliant(false)]
        public uint EndMin2 {
          get { return endMin2_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); endMin2_ = value; hasEndMin2 = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasStartHour3 {
          get { return hasStartHour3; }
        }
        [global::System.CLSCompliant(false)]
        public uint StartHour3 {
          get { return startHour3_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); startHour3_ = value; hasStartHour3 = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasStartMin3 {
          get { return hasStartMin3; }
        }
        [global::System.CLSCompliant(false)]
        public uint StartMin3 {
          get { return startMin3_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); startMin3_ = value; hasStartMin3 = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasEndHour3 {
          get { return hasEndHour3; }
        }
        [global::System.CLSCompliant(false)]
        public uint EndHour3 {
          get { return endHour3_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); endHour3_ = value; hasEndHour3 = true; memoizedSerializedSize = -1; }
        }
        
        public bool HasEndMin3 {
          get { return hasEndMin3; }
        }
        [global::System.CLSCompliant(false)]
        public uint EndMin3 {
          get { return endMin3_; }
          set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); endMin3_ = value; hasEndMin3 = true; memoizedSerializedSize = -1; }
        }
        
        /// <summary>
        /// Checks the eighteen scalar has-flags and returns false at the first one that is missing.
        /// The bool list is not checked, so an event with no day entries still counts as complete.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasType) return false;
            if (!hasValue) return false;
            if (!hasDiffiCulty) return false;
            if (!hasChapter) return false;
            if (!hasStartTime) return false;
            if (!hasEndTime) return false;
            if (!hasStartHour1) return false;
            if (!hasStartMin1) return false;
            if (!hasEndHour1) return false;
            if (!hasEndMin1) return false;
            if (!hasStartHour2) return false;
            if (!hasStartMin2) return false;
            if (!hasEndHour2) return false;
            if (!hasEndMin2) return false;
            if (!hasStartHour3) return false;
            if (!hasStartMin3) return false;
            if (!hasEndHour3) return false;
            if (!hasEndMin3) return false;
            return true;
          }
        }
        
        /// <summary>
        /// Writes fields in field-number order, from 1 to 19, and skips any whose has-flag is
        /// clear. Each name comes from the sorted array by position, so field 1 (Type) uses index
        /// 17 and field 2 (Value) uses index 18.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          string[] field_names = _sEVENTFieldNames;
          if (hasType) {
            output.WriteEnum(1, field_names[17], (int) Type, Type);
          }
          if (hasValue) {
            output.WriteUInt32(2, field_names[18], Value);
          }
          if (hasDiffiCulty) {
            output.WriteUInt32(3, field_names[2], DiffiCulty);
          }
          if (hasChapter) {
            output.WriteUInt32(4, field_names[0], Chapter);
          }
          if (hasStartTime) {
            output.WriteUInt32(5, field_names[16], StartTime);
          }
          if (hasEndTime) {
            output.WriteUInt32(6, field_names[9], EndTime);
          }
          // Writes the bools one element at a time under field 7. The size calculation below
          // counts one tag byte per element, which matches this unpacked layout.
          if (dayOfWeekRepeatState_.Count > 0) {
            output.WriteBoolArray(7, field_names[1], dayOfWeekRepeatState_);
          }
          if (hasStartHour1) {
            output.WriteUInt32(8, field_names[10], StartHour1);
          }
          if (hasStartMin1) {
            output.WriteUInt32(9, field_names[13], StartMin1);
          }
          if (hasEndHour1) {
            output.WriteUInt32(10, field_names[3], EndHour1);
          }
          if (hasEndMin1) {
            output.WriteUInt32(11, field_names[6], EndMin1);
          }
          if (hasStartHour2) {
            output.WriteUInt32(12, field_names[11], StartHour2);
          }
          if (hasStartMin2) {
            output.WriteUInt32(13, field_names[14], StartMin2);
          }
          if (hasEndHour2) {
            output.WriteUInt32(14, field_names[4], EndHour2);
          }
          if (hasEndMin2) {
            output.WriteUInt32(15, field_names[7], EndMin2);
          }
          if (hasStartHour3) {
            output.WriteUInt32(16, field_names[12], StartHour3);
          }
          if (hasStartMin3) {
            output.WriteUInt32(17, field_names[15], StartMin3);
          }
          if (hasEndHour3) {
            output.WriteUInt32(18, field_names[5], EndHour3);
          }
          if (hasEndMin3) {
            output.WriteUInt32(19, field_names[8], EndMin3);
          }
        }
        
        /// <summary>
        /// Cache shared by SerializedSize, CalcSerializedSize and WriteTo. It is reset to -1 by
        /// every message-level setter.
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
        /// Adds up the bytes of every set field. Type with an enum value below 128 costs 2 bytes: a
        /// 1-byte tag and a 1-byte varint. Value = 300 costs 1 + 2 = 3 bytes, because 300 needs two
        /// varint bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasType) {
            size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
          }
          if (hasValue) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, Value);
          }
          if (hasDiffiCulty) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, DiffiCulty);
          }
          if (hasChapter) {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, Chapter);
          }
          if (hasStartTime) {
            size += pb::CodedOutputStream.ComputeUInt32Size(5, StartTime);
          }
          if (hasEndTime) {
            size += pb::CodedOutputStream.ComputeUInt32Size(6, EndTime);
          }
          {
            // Each bool is a 1-byte varint and tag 56 fits in 1 byte, so the cost is count bytes
            // of data plus count bytes of tags. Seven entries give 7 + 7 = 14 bytes, and an empty
            // list adds 0.
            int dataSize = 0;
            dataSize = 1 * dayOfWeekRepeatState_.Count;
            size += dataSize;
            size += 1 * dayOfWeekRepeatState_.Count;
          }
          if (hasStartHour1) {
            size += pb::CodedOutputStream.ComputeUInt32Size(8, StartHour1);
          }
          if (hasStartMin1) {
            size += pb::CodedOutputStream.ComputeUInt32Size(9, StartMin1);
          }
          if (hasEndHour1) {
            size += pb::CodedOutputStream.ComputeUInt32Size(10, EndHour1);
          }
          if (hasEndMin1) {
            size += pb::CodedOutputStream.ComputeUInt32Size(11, EndMin1);
          }
          if (hasStartHour2) {
            size += pb::CodedOutputStream.ComputeUInt32Size(12, StartHour2);
          }
          if (hasStartMin2) {
            size += pb::CodedOutputStream.ComputeUInt32Size(13, StartMin2);
          }
          if (hasEndHour2) {
            size += pb::CodedOutputStream.ComputeUInt32Size(14, EndHour2);
          }
          if (hasEndMin2) {
            size += pb::CodedOutputStream.ComputeUInt32Size(15, EndMin2);
          }
          // Fields 16 to 19 have tags of 128 or more, which need a 2-byte varint. For example,
          // StartHour3 = 5 costs 2 + 1 = 3 bytes, against 2 bytes for the same value in field 8.
          if (hasStartHour3) {
            size += pb::CodedOutputStream.ComputeUInt32Size(16, StartHour3);
          }
          if (hasStartMin3) {
            size += pb::CodedOutputStream.ComputeUInt32Size(17, StartMin3);
          }
          if (hasEndHour3) {
            size += pb::CodedOutputStream.ComputeUInt32Size(18, EndHour3);
          }
          if (hasEndMin3) {
            size += pb::CodedOutputStream.ComputeUInt32Size(19, EndMin3);
          }
          memoizedSerializedSize = size;
          return size;
        }
        
        /// <summary>
        /// XORs in only the fields whose has-flag is set, plus every list element. Because Equals
        /// also ignores unset fields, equal events produce equal hashes.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasType) hash ^= type_.GetHashCode();
          if (hasValue) hash ^= value_.GetHashCode();
          if (hasDiffiCulty) hash ^= diffiCulty_.GetHashCode();
          if (hasChapter) hash ^= chapter_.GetHashCode();
          if (hasStartTime) hash ^= startTime_.GetHashCode();
          if (hasEndTime) hash ^= endTime_.GetHashCode();
          foreach(bool i in  dayOfWeekRepeatState_)
            hash ^= i.GetHashCode();
          if (hasStartHour1) hash ^= startHour1_.GetHashCode();
          if (hasStartMin1) hash ^= startMin1_.GetHashCode();
          if (hasEndHour1) hash ^= endHour1_.GetHashCode();
          if (hasEndMin1) hash ^= endMin1_.GetHashCode();
          if (hasStartHour2) hash ^= startHour2_.GetHashCode();
          if (hasStartMin2) hash ^= startMin2_.GetHashCode();
          if (hasEndHour2) hash ^= endHour2_.GetHashCode();
          if (hasEndMin2) hash ^= endMin2_.GetHashCode();
          if (hasStartHour3) hash ^= startHour3_.GetHashCode();
          if (hasStartMin3) hash ^= startMin3_.GetHashCode();
          if (hasEndHour3) hash ^= endHour3_.GetHashCode();
          if (hasEndMin3) hash ^= endMin3_.GetHashCode();
          return hash;
        }
        
        /// <summary>
        /// Two events are equal only if each has-flag matches and, where it is set, the values
        /// match. A field set to 0 is therefore not equal to the same field left unset.
        /// </summary>
        public override bool Equals(object obj) {
          S_EVENT other = obj as S_EVENT;
          if (other == null) return false;
          if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
          if (hasValue != other.hasValue || (hasValue && !value_.Equals(other.value_))) return false;
          if (hasDiffiCulty != other.hasDiffiCulty || (hasDiffiCulty && !diffiCulty_.Equals(other.diffiCulty_))) return false;
          if (hasChapter != other.hasChapter || (hasChapter && !chapter_.Equals(other.chapter_))) return false;
          if (hasStartTime != other.hasStartTime || (hasStartTime && !startTime_.Equals(other.startTime_))) return false;
          if (hasEndTime != other.hasEndTime || (hasEndTime && !endTime_.Equals(other.endTime_))) return false;
          // The bool lists must match in length and in order. For example, [true, false] differs
          // from [false, true].
          if (dayOfWeekRepeatState_.Count != other.dayOfWeekRepeatState_.Count) return false;
          for (int ix=0; ix < dayOfWeekRepeatState_.Count; ix++)
            if (!dayOfWeekRepeatState_[ix].Equals(other.dayOfWeekRepeatState_[ix])) return false;
          if (hasStartHour1 != other.hasStartHour1 || (hasStartHour1 && !startHour1_.Equals(other.startHour1_))) return false;
          if (hasStartMin1 != other.hasStartMin1 || (hasStartMin1 && !startMin1_.Equals(other.startMin1_))) return false;
          if (hasEndHour1 != other.hasEndHour1 || (hasEndHour1 && !endHour1_.Equals(other.endHour1_))) return false;
          if (hasEndMin1 != other.hasEndMin1 || (hasEndMin1 && !endMin1_.Equals(other.endMin1_))) return false;
          if (hasStartHour2 != other.hasStartHour2 || (hasStartHour2 && !startHour2_.Equals(other.startHour2_))) return false;
          if (hasStartMin2 != other.hasStartMin2 || (hasStartMin2 && !startMin2_.Equals(other.startMin2_))) return false;
          if (hasEndHour2 != other.hasEndHour2 || (hasEndHour2 && !endHour2_.Equals(other.endHour2_))) return false;
          if (hasEndMin2 != other.hasEndMin2 || (hasEndMin2 && !endMin2_.Equals(other.endMin2_))) return false;
          if (hasStartHour3 != other.hasStartHour3 || (hasStartHour3 && !startHour3_.Equals(other.startHour3_))) return false;
          if (hasStartMin3 != other.hasStartMin3 || (hasStartMin3 && !startMin3_.Equals(other.startMin3_))) return false;
          if (hasEndHour3 != other.hasEndHour3 || (hasEndHour3 && !endHour3_.Equals(other.endHour3_))) return false;
          if (hasEndMin3 != other.hasEndMin3 || (hasEndMin3 && !endMin3_.Equals(other.endMin3_))) return false;
          return true;
        }
        
        /// <summary>
        /// Passes each has-flag to PrintField so that only fields actually set appear in the text.
        /// The list is printed entry by entry.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("Type", hasType, type_, writer);
          PrintField("Value", hasValue, value_, writer);
          PrintField("DiffiCulty", hasDiffiCulty, diffiCulty_, writer);
          PrintField("Chapter", hasChapter, chapter_, writer);
          PrintField("StartTime", hasStartTime, startTime_, writer);
          PrintField("EndTime", hasEndTime, endTime_, writer);
          PrintField("DayOfWeekRepeatState", dayOfWeekRepeatState_, writer);
          PrintField("StartHour1", hasStartHour1, startHour1_, writer);
          PrintField("StartMin1", hasStartMin1, startMin1_, writer);
          PrintField("EndHour1", hasEndHour1, endHour1_, writer);
          PrintField("EndMin1", hasEndMin1, endMin1_, writer);
          PrintField("StartHour2", hasStartHour2, startHour2_, writer);
          PrintField("StartMin2", hasStartMin2, startMin2_, writer);
          PrintField("EndHour2", hasEndHour2, endHour2_, writer);
          PrintField("EndMin2", hasEndMin2, endMin2_, writer);
          PrintField("StartHour3", hasStartHour3, startHour3_, writer);
          PrintField("StartMin3", hasStartMin3, startMin3_, writer);
          PrintField("EndHour3", hasEndHour3, endHour3_, writer);
          PrintField("EndMin3", hasEndMin3, endMin3_, writer);
        }
        #region Static Methods
        /// <summary>
        /// Same construction as the outer ParseFrom: a fresh Builder, a merge, then BuildParsed. A
        /// missing required field makes the parse fail instead of returning a partial event.
        /// </summary>
        public static S_EVENT ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_EVENT ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_EVENT ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_EVENT ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_EVENT ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_EVENT ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads the varint length prefix and then parses one event from exactly that many bytes.
        /// </summary>
        public static S_EVENT ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static S_EVENT ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_EVENT ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_EVENT ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        #endregion
        
        /// <summary>
        /// Freezes only the bool list. The scalar fields have no freeze of their own and rely on
        /// the setters' default-instance check and on the Builder copying before it writes.
        /// </summary>
        private S_EVENT MakeReadOnly() {
          dayOfWeekRepeatState_.MakeReadOnly();
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_EVENT prototype) {
          return new Builder(prototype);
        }
        
        /// <summary>
        /// Builder with copy-on-write. It keeps a reference to a possibly shared event and copies
        /// it into a fresh instance only when the first change arrives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<S_EVENT, Builder> {
          /// <summary>
          /// True while result may be shared: the default instance, a prototype from ToBuilder, or
          /// an event already returned by BuildPartial. While true, every write must go through
          /// PrepareBuilder first.
          /// </summary>
          private bool resultIsReadOnly;
          private S_EVENT result;
          
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(S_EVENT cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          /// <summary>
          /// Clears resultIsReadOnly before calling MergeFrom(original). MergeFrom itself calls
          /// PrepareBuilder, so leaving the flag set would make it copy again without end. When the
          /// original is DefaultInstance, MergeFrom returns at once and the fresh instance stays
          /// blank.
          /// </summary>
          private S_EVENT PrepareBuilder() {
            if (resultIsReadOnly) {
              S_EVENT original = result;
              result = new S_EVENT();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// The base builder reads and writes through this property, so it goes through
          /// PrepareBuilder to guarantee a private, writable instance.
          /// </summary>
          protected override S_EVENT MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Points back at the shared default without touching the old result, so events already
          /// built from this Builder keep their values.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by the new Builder, because either side copies before
          /// writing. A writable result is copied by merging it into a fresh Builder, so later
          /// edits on one Builder do not show in the other.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override S_EVENT DefaultInstanceForType {
            get { return global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT.DefaultInstance; }
          }
          
          /// <summary>
          /// Does not check required fields; Build and BuildParsed in the base class do that. It
          /// freezes and returns the working instance and marks it read-only, so later edits on
          /// this Builder copy it first and leave the returned event unchanged.
          /// </summary>
          public override S_EVENT BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// An S_EVENT argument goes to the typed overload. Any other message type is handed to
          /// the base builder.
          /// </summary>
          public override Builder MergeFrom(pb::IMessageLite other) {
            if (other is S_EVENT) {
              return MergeFrom((S_EVENT) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Set scalar fields in other overwrite those here, and unset ones leave this Builder's
          /// values alone. Bool lists are appended: [true] merged with [false, true] gives [true,
          /// false, true]. The assignments go through this Builder's setters, which call
          /// PrepareBuilder.
          /// </summary>
          public override Builder MergeFrom(S_EVENT other) {
            // Merging the empty default changes nothing, so the method returns before
            // PrepareBuilder and a shared result is not copied needlessly.
            if (other == global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasType) {
              Type = other.Type;
            }
            if (other.HasValue) {
              Value = other.Value;
            }
            if (other.HasDiffiCulty) {
              DiffiCulty = other.DiffiCulty;
            }
            if (other.HasChapter) {
              Chapter = other.Chapter;
            }
            if (other.HasStartTime) {
              StartTime = other.StartTime;
            }
            if (other.HasEndTime) {
              EndTime = other.EndTime;
            }
            if (other.dayOfWeekRepeatState_.Count != 0) {
              result.dayOfWeekRepeatState_.Add(other.dayOfWeekRepeatState_);
            }
            if (other.HasStartHour1) {
              StartHour1 = other.StartHour1;
            }
            if (other.HasStartMin1) {
              StartMin1 = other.StartMin1;
            }
            if (other.HasEndHour1) {
              EndHour1 = other.EndHour1;
            }
            if (other.HasEndMin1) {
              EndMin1 = other.EndMin1;
            }
            if (other.HasStartHour2) {
              StartHour2 = other.StartHour2;
            }
            if (other.HasStartMin2) {
              StartMin2 = other.StartMin2;
            }
            if (other.HasEndHour2) {
              EndHour2 = other.EndHour2;
            }
            if (other.HasEndMin2) {
              EndMin2 = other.EndMin2;
            }
            if (other.HasStartHour3) {
              StartHour3 = other.StartHour3;
            }
            if (other.HasStartMin3) {
              StartMin3 = other.StartMin3;
            }
            if (other.HasEndHour3) {
              EndHour3 = other.EndHour3;
            }
            if (other.HasEndMin3) {
              EndMin3 = other.EndMin3;
            }
            return this;
          }
          
          /// <summary>
          /// Uses the empty registry, so only the fields of this message are recognized; anything
          /// else goes to ParseUnknownField.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Merges into whatever the Builder already holds instead of starting over, so scalars
          /// read from the input overwrite existing values and bools are appended. The loop ends
          /// when ReadTag returns false at the end of the input or of a length limit.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // Some input streams identify fields by name and report a tag of 0. The name is
              // mapped to its numeric tag; a name that is not found is passed to ParseUnknownField
              // and the loop moves on.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_sEVENTFieldNames, field_name, global::System.StringComparer.Ordinal);
                if (field_ordinal >= 0)
                  tag = _sEVENTFieldTags[field_ordinal];
                else {
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A genuine zero tag with no name is invalid on the wire, so parsing stops with an
                // exception.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag closes the enclosing group, so this message's fields end
                  // here. Any other unknown tag is skipped or kept by ParseUnknownField, and
                  // reading continues.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    return this;
                  }
                  ParseUnknownField(input, extensionRegistry, tag, field_name);
                  break;
                }
                // hasType is set only when ReadEnum returns true. An input value that ReadEnum
                // does not accept leaves hasType as it was.
                case 8: {
                  object unknown;
                  if(input.ReadEnum(ref result.type_, out unknown)) {
                    result.hasType = true;
                  } else if(unknown is int) {
                  }
                  break;
                }
                // ReadUInt32 writes straight into the field, and its return value becomes the
                // has-flag. The same pattern repeats for each unsigned field below.
                case 16: {
                  result.hasValue = input.ReadUInt32(ref result.value_);
                  break;
                }
                case 24: {
                  result.hasDiffiCulty = input.ReadUInt32(ref result.diffiCulty_);
                  break;
                }
                case 32: {
                  result.hasChapter = input.ReadUInt32(ref result.chapter_);
                  break;
                }
                case 40: {
                  result.hasStartTime = input.ReadUInt32(ref result.startTime_);
                  break;
                }
                case 48: {
                  result.hasEndTime = input.ReadUInt32(ref result.endTime_);
                  break;
                }
                // Accepts both forms of field 7: tag 56 for a single varint element and tag 58 for
                // a length-prefixed packed run. ReadBoolArray appends to the list in either case.
                case 56:
                case 58: {
                  input.ReadBoolArray(tag, field_name, result.dayOfWeekRepeatState_);
                  break;
                }
                case 64: {
                  result.hasStartHour1 = input.ReadUInt32(ref result.startHour1_);
                  break;
                }
                case 72: {
                  result.hasStartMin1 = input.ReadUInt32(ref result.startMin1_);
                  break;
                }
                case 80: {
                  result.hasEndHour1 = input.ReadUInt32(ref result.endHour1_);
                  break;
                }
                case 88: {
                  result.hasEndMin1 = input.ReadUInt32(ref result.endMin1_);
                  break;
                }
                case 96: {
                  result.hasStartHour2 = input.ReadUInt32(ref result.startHour2_);
                  break;
                }
                case 104: {
                  result.hasStartMin2 = input.ReadUInt32(ref result.startMin2_);
                  break;
                }
                case 112: {
                  result.hasEndHour2 = input.ReadUInt32(ref result.endHour2_);
                  break;
                }
                case 120: {
                  result.hasEndMin2 = input.ReadUInt32(ref result.endMin2_);
                  break;
                }
                // Tags from 128 up, for fields 16 to 19, arrive as 2-byte varints, but ReadTag has
                // already decoded them, so they are matched as plain numbers here.
                case 128: {
                  result.hasStartHour3 = input.ReadUInt32(ref result.startHour3_);
                  break;
                }
                case 136: {
                  result.hasStartMin3 = input.ReadUInt32(ref result.startMin3_);
                  break;
                }
                case 144: {
                  result.hasEndHour3 = input.ReadUInt32(ref result.endHour3_);
                  break;
                }
                case 152: {
                  result.hasEndMin3 = input.ReadUInt32(ref result.endMin3_);
                  break;
                }
              }
            }
            
            return this;
          }
          
          
          /// <summary>
          /// Builder getters read result without calling PrepareBuilder, so looking at a value
          /// never forces a copy.
          /// </summary>
          public bool HasType {
            get { return result.hasType; }
          }
          public global::WelviVik.EEventType Type {
            get { return result.Type; }
            set { SetType(value); }
          }
          /// <summary>
          /// Calls PrepareBuilder first, so a shared event is copied before the write, and then
          /// sets the flag and value directly.
          /// </summary>
          public Builder SetType(global::WelviVik.EEventType value) {
            PrepareBuilder();
            result.hasType = true;
            result.type_ = value;
            return this;
          }
          /// <summary>
          /// Clears the flag and restores EET_EXP. Until Type is set again, IsInitialized returns
          /// false and Build would reject the event.
          /// </summary>
          public Builder ClearType() {
            PrepareBuilder();
            result.hasType = false;
            result.type_ = global::WelviVik.EEventType.EET_EXP;
            return this;
          }
          
          public bool HasValue {
            get { return result.hasValue; }
          }
          [global::System.CLSCompliant(false)]
          public uint Value {
            get { return result.Value; }
            set { SetValue(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetValue(uint value) {
            PrepareBuilder();
            result.hasValue = true;
            result.value_ = value;
            return this;
          }
          /// <summary>
          /// Resets the value to 0 and clears its flag. The other Clear methods for unsigned fields
          /// below work the same way.
          /// </summary>
          public Builder ClearValue() {
            PrepareBuilder();
            result.hasValue = false;
            result.value_ = 0U;
            return this;
          }
          
          public bool HasDiffiCulty {
            get { return result.hasDiffiCulty; }
          }
          [global::System.CLSCompliant(false)]
          public uint DiffiCulty {
            get { return result.DiffiCulty; }
            set { SetDiffiCulty(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetDiffiCulty(uint value) {
            PrepareBuilder();
            result.hasDiffiCulty = true;
            result.diffiCulty_ = value;
            return this;
          }
          public Builder ClearDiffiCulty() {
            PrepareBuilder();
            result.hasDiffiCulty = false;
            result.diffiCulty_ = 0U;
            return this;
          }
          
          public bool HasChapter {
            get { return result.hasChapter; }
          }
          [global::System.CLSCompliant(false)]
          public uint Chapter {
            get { return result.Chapter; }
            set { SetChapter(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetChapter(uint value) {
            PrepareBuilder();
            result.hasChapter = true;
            result.chapter_ = value;
            return this;
          }
          public Builder ClearChapter() {
            PrepareBuilder();
            result.hasChapter = false;
            result.chapter_ = 0U;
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
            result.startTime_ = 0U;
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
            result.endTime_ = 0U;
            return this;
          }
          
          /// <summary>
          /// Returns the live list of the working instance after PrepareBuilder. Edits made through
          /// it land in the event being built, not in a shared or already built one.
          /// </summary>
          public pbc::IPopsicleList<bool> DayOfWeekRepeatStateList {
            get { return PrepareBuilder().dayOfWeekRepeatState_; }
          }
          public int DayOfWeekRepeatStateCount {
            get { return result.DayOfWeekRepeatStateCount; }
          }
          public bool GetDayOfWeekRepeatState(int index) {
            return result.GetDayOfWeekRepeatState(index);
          }
          /// <summary>
          /// Replaces an existing entry only. The index must already be in the list; this does not
          /// grow it.
          /// </summary>
          public Builder SetDayOfWeekRepeatState(int index, bool value) {
            PrepareBuilder();
            result.dayOfWeekRepeatState_[index] = value;
            return this;
          }
          public Builder AddDayOfWeekRepeatState(bool value) {
            PrepareBuilder();
            result.dayOfWeekRepeatState_.Add(value);
            return this;
          }
          /// <summary>
          /// Appends every value in order after any existing entries.
          /// </summary>
          public Builder AddRangeDayOfWeekRepeatState(scg::IEnumerable<bool> values) {
            PrepareBuilder();
            result.dayOfWeekRepeatState_.Add(values);
            return this;
          }
          /// <summary>
          /// Empties the list, so the field is omitted from the next serialization.
          /// </summary>
          public Builder ClearDayOfWeekRepeatState() {
            PrepareBuilder();
            result.dayOfWeekRepeatState_.Clear();
            return this;
          }
          
          public bool HasStartHour1 {
            get { return result.hasStartHour1; }
          }
          [global::System.CLSCompliant(false)]
          public uint StartHour1 {
            get { return result.StartHour1; }
            set { SetStartHour1(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetStartHour1(uint value) {
            PrepareBuilder();
            result.hasStartHour1 = true;
            result.startHour1_ = value;
            return this;
          }
          public Builder ClearStartHour1() {
            PrepareBuilder();
            result.hasStartHour1 = false;
            result.startHour1_ = 0U;
            return this;
          }
          
          public bool HasStartMin1 {
            get { return result.hasStartMin1; }
          }
          [global::System.CLSCompliant(false)]
          public uint StartMin1 {
            get { return result.StartMin1; }
            set { SetStartMin1(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetStartMin1(uint value) {
            PrepareBuilder();
            result.hasStartMin1 = true;
            result.startMin1_ = value;
            return this;
          }
          public Builder ClearStartMin1() {
            PrepareBuilder();
            result.hasStartMin1 = false;
            result.startMin1_ = 0U;
            return this;
          }
          
          public bool HasEndHour1 {
            get { return result.hasEndHour1; }
          }
          [global::System.CLSCompliant(false)]
          public uint EndHour1 {
            get { return result.EndHour1; }
            set { SetEndHour1(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetEndHour1(uint value) {
            PrepareBuilder();
            result.hasEndHour1 = true;
            result.endHour1_ = value;
            return this;
          }
          public Builder ClearEndHour1() {
            PrepareBuilder();
            result.hasEndHour1 = false;
            result.endHour1_ = 0U;
            return this;
          }
          
          public bool HasEndMin1 {
            get { return result.hasEndMin1; }
          }
          [global::System.CLSCompliant(false)]
          public uint EndMin1 {
            get { return result.EndMin1; }
            set { SetEndMin1(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetEndMin1(uint value) {
            PrepareBuilder();
            result.hasEndMin1 = true;
            result.endMin1_ = value;
            return this;
          }
          public Builder ClearEndMin1() {
            PrepareBuilder();
            result.hasEndMin1 = false;
            result.endMin1_ = 0U;
            return this;
          }
          
          public bool HasStartHour2 {
            get { return result.hasStartHour2; }
          }
          [global::System.CLSCompliant(false)]
          public uint StartHour2 {
            get { return result.StartHour2; }
            set { SetStartHour2(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetStartHour2(uint value) {
            PrepareBuilder();
            result.hasStartHour2 = true;
            result.startHour2_ = value;
            return this;
          }
          public Builder ClearStartHour2() {
            PrepareBuilder();
            result.hasStartHour2 = false;
            result.startHour2_ = 0U;
            return this;
          }
          
          public bool HasStartMin2 {
            get { return result.hasStartMin2; }
          }
          [global::System.CLSCompliant(false)]
          public uint StartMin2 {
            get { return result.StartMin2; }
            set { SetStartMin2(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetStartMin2(uint value) {
            PrepareBuilder();
            result.hasStartMin2 = true;
            result.startMin2_ = value;
            return this;
          }
          public Builder ClearStartMin2() {
            PrepareBuilder();
            result.hasStartMin2 = false;
            result.startMin2_ = 0U;
            return this;
          }
          
          public bool HasEndHour2 {
            get { return result.hasEndHour2; }
          }
          [global::System.CLSCompliant(false)]
          public uint EndHour2 {
            get { return result.EndHour2; }
            set { SetEndHour2(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetEndHour2(uint value) {
            PrepareBuilder();
            result.hasEndHour2 = true;
            result.endHour2_ = value;
            return this;
          }
          public Builder ClearEndHour2() {
            PrepareBuilder();
            result.hasEndHour2 = false;
            result.endHour2_ = 0U;
            return this;
          }
          
          public bool HasEndMin2 {
            get { return result.hasEndMin2; }
          }
          [global::System.CLSCompliant(false)]
          public uint EndMin2 {
            get { return result.EndMin2; }
            set { SetEndMin2(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetEndMin2(uint value) {
            PrepareBuilder();
            result.hasEndMin2 = true;
            result.endMin2_ = value;
            return this;
          }
          public Builder ClearEndMin2() {
            PrepareBuilder();
            result.hasEndMin2 = false;
            result.endMin2_ = 0U;
            return this;
          }
          
          public bool HasStartHour3 {
            get { return result.hasStartHour3; }
          }
          [global::System.CLSCompliant(false)]
          public uint StartHour3 {
            get { return result.StartHour3; }
            set { SetStartHour3(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetStartHour3(uint value) {
            PrepareBuilder();
            result.hasStartHour3 = true;
            result.startHour3_ = value;
            return this;
          }
          public Builder ClearStartHour3() {
            PrepareBuilder();
            result.hasStartHour3 = false;
            result.startHour3_ = 0U;
            return this;
          }
          
          public bool HasStartMin3 {
            get { return result.hasStartMin3; }
          }
          [global::System.CLSCompliant(false)]
          public uint StartMin3 {
            get { return result.StartMin3; }
            set { SetStartMin3(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetStartMin3(uint value) {
            PrepareBuilder();
            result.hasStartMin3 = true;
            result.startMin3_ = value;
            return this;
          }
          public Builder ClearStartMin3() {
            PrepareBuilder();
            result.hasStartMin3 = false;
            result.startMin3_ = 0U;
            return this;
          }
          
          public bool HasEndHour3 {
            get { return result.hasEndHour3; }
          }
          [global::System.CLSCompliant(false)]
          public uint EndHour3 {
            get { return result.EndHour3; }
            set { SetEndHour3(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetEndHour3(uint value) {
            PrepareBuilder();
            result.hasEndHour3 = true;
            result.endHour3_ = value;
            return this;
          }
          public Builder ClearEndHour3() {
            PrepareBuilder();
            result.hasEndHour3 = false;
            result.endHour3_ = 0U;
            return this;
          }
          
          public bool HasEndMin3 {
            get { return result.hasEndMin3; }
          }
          [global::System.CLSCompliant(false)]
          public uint EndMin3 {
            get { return result.EndMin3; }
            set { SetEndMin3(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetEndMin3(uint value) {
            PrepareBuilder();
            result.hasEndMin3 = true;
            result.endMin3_ = value;
            return this;
          }
          /// <summary>
          /// Last of the per-field clear methods. Like the others, it copies a shared result first,
          /// so clearing never affects an event already built.
          /// </summary>
          public Builder ClearEndMin3() {
            PrepareBuilder();
            result.hasEndMin3 = false;
            result.endMin3_ = 0U;
            return this;
          }
        }
      }
      
    }
    
    /// <summary>
    /// Builder for the outer message, with the same copy-on-write scheme as the S_EVENT Builder.
    /// Its only field is the event list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SERVER_EVENT_LIST_ACK, Builder> {
      /// <summary>
      /// True while result may be the default instance, a ToBuilder prototype or an already built
      /// message. Every write path calls PrepareBuilder to replace it first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SERVER_EVENT_LIST_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SERVER_EVENT_LIST_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Clears resultIsReadOnly before calling MergeFrom(original), because MergeFrom calls back
      /// into PrepareBuilder and would otherwise copy again without end.
      /// </summary>
      private P_SERVER_EVENT_LIST_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SERVER_EVENT_LIST_ACK original = result;
          result = new P_SERVER_EVENT_LIST_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SERVER_EVENT_LIST_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default. Messages already built keep their lists.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the new Builder. A writable one is copied by merging, so
      /// the two Builders do not see each other's later edits.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SERVER_EVENT_LIST_ACK DefaultInstanceForType {
        get { return global::AC.P_SERVER_EVENT_LIST_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the working message without checking that each event is complete.
      /// Build and BuildParsed in the base class add that check through IsInitialized.
      /// </summary>
      public override P_SERVER_EVENT_LIST_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SERVER_EVENT_LIST_ACK) {
          return MergeFrom((P_SERVER_EVENT_LIST_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's events after the existing ones. Merging the empty default returns early,
      /// so a shared result is not copied.
      /// </summary>
      public override Builder MergeFrom(P_SERVER_EVENT_LIST_ACK other) {
        if (other == global::AC.P_SERVER_EVENT_LIST_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.eventList_.Count != 0) {
          result.eventList_.Add(other.eventList_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Merges into the current content, so events already in the Builder stay and parsed events
      /// are appended after them. The loop runs until ReadTag returns false.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Named input reports tag 0 with a field name. "EventList" maps to tag 10, and any other
          // name is passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSERVEREVENTLISTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal >= 0)
              tag = _pSERVEREVENTLISTACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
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
            // Each occurrence of tag 10 carries one length-prefixed event. ReadMessageArray parses
            // it with S_EVENT.DefaultInstance as the starting point and adds it to the list.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.eventList_, global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the live list of the working message after PrepareBuilder, so changes through it
      /// affect only the message under construction.
      /// </summary>
      public pbc::IPopsicleList<global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT> EventListList {
        get { return PrepareBuilder().eventList_; }
      }
      public int EventListCount {
        get { return result.EventListCount; }
      }
      public global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT GetEventList(int index) {
        return result.GetEventList(index);
      }
      /// <summary>
      /// Rejects null before touching the list, then replaces the event at an index that must
      /// already exist.
      /// </summary>
      public Builder SetEventList(int index, global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.eventList_[index] = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the element's Builder, which rejects an event missing required fields, and
      /// stores the result at the given index.
      /// </summary>
      public Builder SetEventList(int index, global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.eventList_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves a shared result
      /// uncopied.
      /// </summary>
      public Builder AddEventList(global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.eventList_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the element first. An incomplete event therefore throws here instead of being
      /// added.
      /// </summary>
      public Builder AddEventList(global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.eventList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the given events in order after existing ones, without the per-item null check
      /// that AddEventList makes.
      /// </summary>
      public Builder AddRangeEventList(scg::IEnumerable<global::AC.P_SERVER_EVENT_LIST_ACK.Types.S_EVENT> values) {
        PrepareBuilder();
        result.eventList_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list. The next serialization writes zero bytes, and IsInitialized is true
      /// again.
      /// </summary>
      public Builder ClearEventList() {
        PrepareBuilder();
        result.eventList_.Clear();
        return this;
      }
    }
  }
  
}
