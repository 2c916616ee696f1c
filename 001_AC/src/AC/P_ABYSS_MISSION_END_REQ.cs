/*
 * Holds a protocol buffer lite message of fifteen unsigned integer fields, each paired with a
 * presence flag, and a nested Builder that assembles it. The message counts as initialized only
 * when Guid, EntryNo and MissionId are present. Values reach a message through the Builder: its
 * setters and MergeFrom calls write into a private result, and BuildPartial hands that result out
 * and marks it read-only so the next edit copies it first. Parsing goes through the static
 * ParseFrom methods, which feed input through Builder.MergeFrom and its tag switch and finish with
 * BuildParsed. Serialization writes each present field in field-number order, using a byte size
 * cached until a setter clears it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ABYSS_MISSION_END_REQ : pb::GeneratedMessageLite<P_ABYSS_MISSION_END_REQ, P_ABYSS_MISSION_END_REQ.Builder> {
    /// <summary>
    /// Private, so new instances come only from the default instance below and from
    /// Builder.PrepareBuilder.
    /// </summary>
    private P_ABYSS_MISSION_END_REQ() { }
    /// <summary>
    /// A single shared empty instance with no field present; builders start from it and Clear
    /// returns to it, and the message setters refuse to modify it.
    /// </summary>
    private static readonly P_ABYSS_MISSION_END_REQ defaultInstance = new P_ABYSS_MISSION_END_REQ().MakeReadOnly();
    
    public static P_ABYSS_MISSION_END_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Returns the same shared default instance, so an empty message can be obtained from any
    /// instance of this type.
    /// </summary>
    public override P_ABYSS_MISSION_END_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ABYSS_MISSION_END_REQ ThisMessage {
      get { return this; }
    }
    
    #region Nested Types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ABYSS_MISSION_END_REQ, Builder> {
      /// <summary>
      /// True while result may be shared with other code, such as DefaultInstance, a prototype
      /// passed to the constructor, or a message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ABYSS_MISSION_END_REQ result;
      
      /// <summary>
      /// Starts from the shared default instance without allocating; the first setter or merge
      /// allocates the real message.
      /// </summary>
      public Builder() {
        result = P_ABYSS_MISSION_END_REQ.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares cloneFrom rather than copying it, so ToBuilder costs nothing until the builder is
      /// first changed.
      /// </summary>
      internal Builder(P_ABYSS_MISSION_END_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Every mutating path calls this first. The builder setters write private fields directly
      /// and so skip the default-instance guard in the message setters; without this copy step they
      /// would change DefaultInstance or a message already built.
      /// </summary>
      private P_ABYSS_MISSION_END_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          // The old shared result is kept aside and merged into the fresh instance, so fields set
          // before the copy survive it.
          P_ABYSS_MISSION_END_REQ original = result;
          result = new P_ABYSS_MISSION_END_REQ();
          // The flag is cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder
          // again and would otherwise repeat the copy without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the check from whatever result currently holds, so a fresh builder reports false
      /// until Guid, EntryNo and MissionId are all set.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading the message being built through this property forces a private copy, so the base
      /// class can change it directly.
      /// </summary>
      protected override P_ABYSS_MISSION_END_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result instead of clearing its fields, so any message already built from
      /// this builder is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = P_ABYSS_MISSION_END_REQ.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a private, still mutable result is
      /// copied field by field so that later edits to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ABYSS_MISSION_END_REQ DefaultInstanceForType {
        get { return global::AC.P_ABYSS_MISSION_END_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized, so a message missing required fields can be returned from
      /// here.
      /// </summary>
      public override P_ABYSS_MISSION_END_REQ BuildPartial() {
        if (resultIsReadOnly) {
          // Calling this twice in a row returns the same instance, because nothing has been
          // changed since it was handed out.
          return result;
        }
        // After this, the returned message is shared with the caller, so the next edit on this
        // builder copies it first instead of altering what the caller holds.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type go to the typed overload; any other message type is left to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ABYSS_MISSION_END_REQ) {
          return MergeFrom((P_ABYSS_MISSION_END_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder; absent ones keep their current
      /// values. For example, a builder with Guid 5 merged with a message holding only EntryNo 2
      /// ends with Guid 5 and EntryNo 2.
      /// </summary>
      public override Builder MergeFrom(P_ABYSS_MISSION_END_REQ other) {
        // Merging the default instance changes nothing, so the copy step is skipped entirely in
        // that case.
        if (other == global::AC.P_ABYSS_MISSION_END_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          // Goes through the public setter, which also sets the presence flag, so a present value
          // of 0 is still carried over as present.
          Guid = other.Guid;
        }
        if (other.HasEntryNo) {
          EntryNo = other.EntryNo;
        }
        if (other.HasMissionId) {
          MissionId = other.MissionId;
        }
        if (other.HasCharId1) {
          CharId1 = other.CharId1;
        }
        if (other.HasCharLv1) {
          CharLv1 = other.CharLv1;
        }
        if (other.HasCharELv1) {
          CharELv1 = other.CharELv1;
        }
        if (other.HasCharId2) {
          CharId2 = other.CharId2;
        }
        if (other.HasCharLv2) {
          CharLv2 = other.CharLv2;
        }
        if (other.HasCharELv2) {
          CharELv2 = other.CharELv2;
        }
        if (other.HasCharId3) {
          CharId3 = other.CharId3;
        }
        if (other.HasCharLv3) {
          CharLv3 = other.CharLv3;
        }
        if (other.HasCharELv3) {
          CharELv3 = other.CharELv3;
        }
        if (other.HasCharId4) {
          CharId4 = other.CharId4;
        }
        if (other.HasCharLv4) {
          CharLv4 = other.CharLv4;
        }
        if (other.HasCharELv4) {
          CharELv4 = other.CharELv4;
        }
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry, so any extension data goes through the
      /// unknown-field handling.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Parsed values are written straight into result's private fields, so the private copy
        // must exist before the loop starts.
        PrepareBuilder();
        uint tag;
        string field_name;
        // Reads until ReadTag reports end of input. A field that appears more than once ends with
        // its last value, because each read overwrites the previous one.
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag paired with a field name comes from input that identifies fields by name
        // rather than by number, so the name is translated back to its numeric tag.
        if(tag == 0 && field_name != null) {
          // The name table is sorted ordinally so binary search works on it. For example,
          // "CharLv1" is found at index 8, and the parallel tag table gives 40, which the switch
          // then treats like binary field 5.
          int field_ordinal = global::System.Array.BinarySearch(_pABYSSMISSIONENDREQFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pABYSSMISSIONENDREQFieldTags[field_ordinal];
          else {
            // An unrecognised name is handed on as unknown input and the loop moves to the next
            // field.
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            // A zero tag with no name cannot start a valid field, so parsing stops with an
            // exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message's part of the input and returns to the caller,
            // which is needed when this message is read from inside a group.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            // Tags this message does not know are passed to the base class instead of failing, so
            // input carrying extra fields still parses.
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 8: {
            // Tag 8 is field 1 with varint wire type. ReadUInt32 fills the field through the
            // reference and returns whether it succeeded, and that result becomes the presence
            // flag.
            result.hasGuid = input.ReadUInt32(ref result.guid_);
            break;
          }
          case 16: {
            result.hasEntryNo = input.ReadUInt32(ref result.entryNo_);
            break;
          }
          case 24: {
            result.hasMissionId = input.ReadUInt32(ref result.missionId_);
            break;
          }
          case 32: {
            result.hasCharId1 = input.ReadUInt32(ref result.charId1_);
            break;
          }
          case 40: {
            result.hasCharLv1 = input.ReadUInt32(ref result.charLv1_);
            break;
          }
          case 48: {
            result.hasCharELv1 = input.ReadUInt32(ref result.charELv1_);
            break;
          }
          case 56: {
            result.hasCharId2 = input.ReadUInt32(ref result.charId2_);
            break;
          }
          case 64: {
            result.hasCharLv2 = input.ReadUInt32(ref result.charLv2_);
            break;
          }
          case 72: {
            result.hasCharELv2 = input.ReadUInt32(ref result.charELv2_);
            break;
          }
          case 80: {
            result.hasCharId3 = input.ReadUInt32(ref result.charId3_);
            break;
          }
          case 88: {
            result.hasCharLv3 = input.ReadUInt32(ref result.charLv3_);
            break;
          }
          case 96: {
            result.hasCharELv3 = input.ReadUInt32(ref result.charELv3_);
            break;
          }
          case 104: {
            result.hasCharId4 = input.ReadUInt32(ref result.charId4_);
            break;
          }
          case 112: {
            result.hasCharLv4 = input.ReadUInt32(ref result.charLv4_);
            break;
          }
          case 120: {
            // Tag 120 is field 15, the highest number this message uses; any larger tag falls to
            // the default branch.
            result.hasCharELv4 = input.ReadUInt32(ref result.charELv4_);
            break;
          }
        }
        }
        return this;
      }
      
      
      /// <summary>
      /// Reads through result without copying, so this works on a shared default instance and
      /// reports false there.
      /// </summary>
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint Guid {
        // Returns 0 while the field is absent, so HasGuid is the only way to tell an unset field
        // from a stored 0.
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGuid(uint value) {
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Zeroes the value and drops the presence flag together, so Equals, GetHashCode and WriteTo
      /// all treat the field as absent afterwards.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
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
      /// The CharId, CharLv and CharELv builder members for slots 1 to 4 all follow the Guid
      /// pattern: copy first, then write both the value and its presence flag.
      /// </summary>
      public bool HasCharId1 {
        get { return result.hasCharId1; }
      }
      [global::System.CLSCompliant(false)]
      public uint CharId1 {
        get { return result.CharId1; }
        set { SetCharId1(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharId1(uint value) {
        PrepareBuilder();
        result.hasCharId1 = true;
        result.charId1_ = value;
        return this;
      }
      public Builder ClearCharId1() {
        PrepareBuilder();
        result.hasCharId1 = false;
        result.charId1_ = 0;
        return this;
      }
      
      public bool HasCharLv1 {
        get { return result.hasCharLv1; }
      }
      [global::System.CLSCompliant(false)]
      public uint CharLv1 {
        get { return result.CharLv1; }
        set { SetCharLv1(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharLv1(uint value) {
        PrepareBuilder();
        result.hasCharLv1 = true;
        result.charLv1_ = value;
        return this;
      }
      public Builder ClearCharLv1() {
        PrepareBuilder();
        result.hasCharLv1 = false;
        result.charLv1_ = 0;
        return this;
      }
      
      public bool HasCharELv1 {
        get { return result.hasCharELv1; }
      }
      [global::System.CLSCompliant(false)]
      public uint CharELv1 {
        get { return result.CharELv1; }
        set { SetCharELv1(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharELv1(uint value) {
        PrepareBuilder();
        result.hasCharELv1 = true;
        result.charELv1_ = value;
        return this;
      }
      public Builder ClearCharELv1() {
        PrepareBuilder();
        result.hasCharELv1 = false;
        result.charELv1_ = 0;
        return this;
      }
      
      public bool HasCharId2 {
        get { return result.hasCharId2; }
      }
      [global::System.CLSCompliant(false)]
      public uint CharId2 {
        get { return result.CharId2; }
        set { SetCharId2(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharId2(uint value) {
        PrepareBuilder();
        result.hasCharId2 = true;
        result.charId2_ = value;
        return this;
      }
      public Builder ClearCharId2() {
        PrepareBuilder();
        result.hasCharId2 = false;
        result.charId2_ = 0;
        return this;
      }
      
      public bool HasCharLv2 {
        get { return result.hasCharLv2; }
      }
      [global::System.CLSCompliant(false)]
      public uint CharLv2 {
        get { return result.CharLv2; }
        set { SetCharLv2(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharLv2(uint value) {
        PrepareBuilder();
        result.hasCharLv2 = true;
        result.charLv2_ = value;
        return this;
      }
      public Builder ClearCharLv2() {
        PrepareBuilder();
        result.hasCharLv2 = false;
        result.charLv2_ = 0;
        return this;
      }
      
      public bool HasCharELv2 {
        get { return result.hasCharELv2; }
      }
      [global::System.CLSCompliant(false)]
      public uint CharELv2 {
        get { return result.CharELv2; }
        set { SetCharELv2(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharELv2(uint value) {
        PrepareBuilder();
        result.hasCharELv2 = true;
        result.charELv2_ = value;
        return this;
      }
      public Builder ClearCharELv2() {
        PrepareBuilder();
        result.hasCharELv2 = false;
        result.charELv2_ = 0;
        return this;
      }
      
      public bool HasCharId3 {
        get { return result.hasCharId3; }
      }
      [global::System.CLSCompliant(false)]
      public uint CharId3 {
        get { return result.CharId3; }
        set { SetCharId3(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharId3(uint value) {
        PrepareBuilder();
        result.hasCharId3 = true;
        result.charId3_ = value;
        return this;
      }
      public Builder ClearCharId3() {
        PrepareBuilder();
        result.hasCharId3 = false;
        result.charId3_ = 0;
        return this;
      }
      
      public bool HasCharLv3 {
        get { return result.hasCharLv3; }
      }
      [global::System.CLSCompliant(false)]
      public uint CharLv3 {
        get { return result.CharLv3; }
        set { SetCharLv3(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharLv3(uint value) {
        PrepareBuilder();
        result.hasCharLv3 = true;
        result.charLv3_ = value;
        return this;
      }
      public Builder ClearCharLv3() {
        PrepareBuilder();
        result.hasCharLv3 = false;
        result.charLv3_ = 0;
        return this;
      }
      
      public bool HasCharELv3 {
        get { return result.hasCharELv3; }
      }
      [global::System.CLSCompliant(false)]
      public uint CharELv3 {
        get { return result.CharELv3; }
        set { SetCharELv3(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharELv3(uint value) {
        PrepareBuilder();
        result.hasCharELv3 = true;
        result.charELv3_ = value;
        return this;
      }
      public Builder ClearCharELv3() {
        PrepareBuilder();
        result.hasCharELv3 = false;
        result.charELv3_ = 0;
        return this;
      }
      
      public bool HasCharId4 {
        get { return result.hasCharId4; }
      }
      [global::System.CLSCompliant(false)]
      public uint CharId4 {
        get { return result.CharId4; }
        set { SetCharId4(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharId4(uint value) {
        PrepareBuilder();
        result.hasCharId4 = true;
        result.charId4_ = value;
        return this;
      }
      public Builder ClearCharId4() {
        PrepareBuilder();
        result.hasCharId4 = false;
        result.charId4_ = 0;
        return this;
      }
      
      public bool HasCharLv4 {
        get { return result.hasCharLv4; }
      }
      [global::System.CLSCompliant(false)]
      public uint CharLv4 {
        get { return result.CharLv4; }
        set { SetCharLv4(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharLv4(uint value) {
        PrepareBuilder();
        result.hasCharLv4 = true;
        result.charLv4_ = value;
        return this;
      }
      public Builder ClearCharLv4() {
        PrepareBuilder();
        result.hasCharLv4 = false;
        result.charLv4_ = 0;
        return this;
      }
      
      public bool HasCharELv4 {
        get { return result.hasCharELv4; }
      }
      [global::System.CLSCompliant(false)]
      public uint CharELv4 {
        get { return result.CharELv4; }
        set { SetCharELv4(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharELv4(uint value) {
        PrepareBuilder();
        result.hasCharELv4 = true;
        result.charELv4_ = value;
        return this;
      }
      public Builder ClearCharELv4() {
        PrepareBuilder();
        result.hasCharELv4 = false;
        result.charELv4_ = 0;
        return this;
      }
    }
    #endregion
    
    /// <summary>
    /// Field numbers run from 1 to 15 in declaration order and fix both the wire tags and the order
    /// in which WriteTo emits fields.
    /// </summary>
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // The setter throws on the shared default instance. Any successful write sets the presence
      // flag and resets the cached size to -1, so the next size query recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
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
    
    public const int CharId1FieldNumber = 4;
    private bool hasCharId1;
    private uint charId1_;
    public bool HasCharId1 {
      get { return hasCharId1; }
    }
    [global::System.CLSCompliant(false)]
    public uint CharId1 {
      get { return charId1_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charId1_ = value; hasCharId1 = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharLv1FieldNumber = 5;
    private bool hasCharLv1;
    private uint charLv1_;
    public bool HasCharLv1 {
      get { return hasCharLv1; }
    }
    [global::System.CLSCompliant(false)]
    public uint CharLv1 {
      get { return charLv1_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charLv1_ = value; hasCharLv1 = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharELv1FieldNumber = 6;
    private bool hasCharELv1;
    private uint charELv1_;
    public bool HasCharELv1 {
      get { return hasCharELv1; }
    }
    [global::System.CLSCompliant(false)]
    public uint CharELv1 {
      get { return charELv1_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charELv1_ = value; hasCharELv1 = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharId2FieldNumber = 7;
    private bool hasCharId2;
    private uint charId2_;
    public bool HasCharId2 {
      get { return hasCharId2; }
    }
    [global::System.CLSCompliant(false)]
    public uint CharId2 {
      get { return charId2_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charId2_ = value; hasCharId2 = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharLv2FieldNumber = 8;
    private bool hasCharLv2;
    private uint charLv2_;
    public bool HasCharLv2 {
      get { return hasCharLv2; }
    }
    [global::System.CLSCompliant(false)]
    public uint CharLv2 {
      get { return charLv2_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charLv2_ = value; hasCharLv2 = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharELv2FieldNumber = 9;
    private bool hasCharELv2;
    private uint charELv2_;
    public bool HasCharELv2 {
      get { return hasCharELv2; }
    }
    [global::System.CLSCompliant(false)]
    public uint CharELv2 {
      get { return charELv2_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charELv2_ = value; hasCharELv2 = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharId3FieldNumber = 10;
    private bool hasCharId3;
    private uint charId3_;
    public bool HasCharId3 {
      get { return hasCharId3; }
    }
    [global::System.CLSCompliant(false)]
    public uint CharId3 {
      get { return charId3_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charId3_ = value; hasCharId3 = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharLv3FieldNumber = 11;
    private bool hasCharLv3;
    private uint charLv3_;
    public bool HasCharLv3 {
      get { return hasCharLv3; }
    }
    [global::System.CLSCompliant(false)]
    public uint CharLv3 {
      get { return charLv3_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charLv3_ = value; hasCharLv3 = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharELv3FieldNumber = 12;
    private bool hasCharELv3;
    private uint charELv3_;
    public bool HasCharELv3 {
      get { return hasCharELv3; }
    }
    [global::System.CLSCompliant(false)]
    public uint CharELv3 {
      get { return charELv3_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charELv3_ = value; hasCharELv3 = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharId4FieldNumber = 13;
    private bool hasCharId4;
    private uint charId4_;
    public bool HasCharId4 {
      get { return hasCharId4; }
    }
    [global::System.CLSCompliant(false)]
    public uint CharId4 {
      get { return charId4_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charId4_ = value; hasCharId4 = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharLv4FieldNumber = 14;
    private bool hasCharLv4;
    private uint charLv4_;
    public bool HasCharLv4 {
      get { return hasCharLv4; }
    }
    [global::System.CLSCompliant(false)]
    public uint CharLv4 {
      get { return charLv4_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charLv4_ = value; hasCharLv4 = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharELv4FieldNumber = 15;
    private bool hasCharELv4;
    private uint charELv4_;
    public bool HasCharELv4 {
      get { return hasCharELv4; }
    }
    [global::System.CLSCompliant(false)]
    public uint CharELv4 {
      get { return charELv4_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charELv4_ = value; hasCharELv4 = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Guid, EntryNo and MissionId are checked; the twelve per-slot fields may all be absent.
    /// BuildParsed checks this before returning a parsed message.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasEntryNo) return false;
        if (!hasMissionId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before writing, so it is ready for any caller that needs the
      // length.
      CalcSerializedSize();
      string[] field_names = _pABYSSMISSIONENDREQFieldNames;
      if (hasGuid) {
        // Names are looked up by index into the sorted table, not by field number, so Guid, field
        // 1, uses index 13; adding or renaming a field shifts these indices and every such call
        // must be updated.
        output.WriteUInt32(1, field_names[13], Guid);
      }
      if (hasEntryNo) {
        output.WriteUInt32(2, field_names[12], EntryNo);
      }
      if (hasMissionId) {
        output.WriteUInt32(3, field_names[14], MissionId);
      }
      // Absent fields are skipped, so a message holding only the three required fields writes just
      // three entries.
      if (hasCharId1) {
        output.WriteUInt32(4, field_names[4], CharId1);
      }
      if (hasCharLv1) {
        output.WriteUInt32(5, field_names[8], CharLv1);
      }
      if (hasCharELv1) {
        output.WriteUInt32(6, field_names[0], CharELv1);
      }
      if (hasCharId2) {
        output.WriteUInt32(7, field_names[5], CharId2);
      }
      if (hasCharLv2) {
        output.WriteUInt32(8, field_names[9], CharLv2);
      }
      if (hasCharELv2) {
        output.WriteUInt32(9, field_names[1], CharELv2);
      }
      if (hasCharId3) {
        output.WriteUInt32(10, field_names[6], CharId3);
      }
      if (hasCharLv3) {
        output.WriteUInt32(11, field_names[10], CharLv3);
      }
      if (hasCharELv3) {
        output.WriteUInt32(12, field_names[2], CharELv3);
      }
      if (hasCharId4) {
        output.WriteUInt32(13, field_names[7], CharId4);
      }
      if (hasCharLv4) {
        output.WriteUInt32(14, field_names[11], CharLv4);
      }
      if (hasCharELv4) {
        output.WriteUInt32(15, field_names[3], CharELv4);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; 0 is a valid cached size for a message with no field present.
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
    /// Shared by SerializedSize and WriteTo, and returns the cached value when there is one. Every
    /// field setter resets the cache, so it cannot go stale through those setters.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        // Each present field costs its tag plus its varint value. For example, Guid = 300 takes
        // one tag byte and two value bytes, 3 bytes in all, while an absent field adds nothing.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasEntryNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, EntryNo);
      }
      if (hasMissionId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, MissionId);
      }
      if (hasCharId1) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, CharId1);
      }
      if (hasCharLv1) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, CharLv1);
      }
      if (hasCharELv1) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, CharELv1);
      }
      if (hasCharId2) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, CharId2);
      }
      if (hasCharLv2) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, CharLv2);
      }
      if (hasCharELv2) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, CharELv2);
      }
      if (hasCharId3) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, CharId3);
      }
      if (hasCharLv3) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, CharLv3);
      }
      if (hasCharELv3) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, CharELv3);
      }
      if (hasCharId4) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, CharId4);
      }
      if (hasCharLv4) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, CharLv4);
      }
      if (hasCharELv4) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, CharELv4);
      }
      // The result is stored before returning, so repeated size queries and writes sum the fields
      // only once.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only present fields, matching Equals, which ignores
    /// the values of absent fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasEntryNo) hash ^= entryNo_.GetHashCode();
      if (hasMissionId) hash ^= missionId_.GetHashCode();
      if (hasCharId1) hash ^= charId1_.GetHashCode();
      if (hasCharLv1) hash ^= charLv1_.GetHashCode();
      if (hasCharELv1) hash ^= charELv1_.GetHashCode();
      if (hasCharId2) hash ^= charId2_.GetHashCode();
      if (hasCharLv2) hash ^= charLv2_.GetHashCode();
      if (hasCharELv2) hash ^= charELv2_.GetHashCode();
      if (hasCharId3) hash ^= charId3_.GetHashCode();
      if (hasCharLv3) hash ^= charLv3_.GetHashCode();
      if (hasCharELv3) hash ^= charELv3_.GetHashCode();
      if (hasCharId4) hash ^= charId4_.GetHashCode();
      if (hasCharLv4) hash ^= charLv4_.GetHashCode();
      if (hasCharELv4) hash ^= charELv4_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Returns false for null and for objects of any other type, because the as cast yields null in
    /// both cases.
    /// </summary>
    public override bool Equals(object obj) {
      P_ABYSS_MISSION_END_REQ other = obj as P_ABYSS_MISSION_END_REQ;
      if (other == null) return false;
      // Presence must match before values are compared, so a message with Guid set to 0 is not
      // equal to one with Guid unset, even though both read as 0.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasEntryNo != other.hasEntryNo || (hasEntryNo && !entryNo_.Equals(other.entryNo_))) return false;
      if (hasMissionId != other.hasMissionId || (hasMissionId && !missionId_.Equals(other.missionId_))) return false;
      if (hasCharId1 != other.hasCharId1 || (hasCharId1 && !charId1_.Equals(other.charId1_))) return false;
      if (hasCharLv1 != other.hasCharLv1 || (hasCharLv1 && !charLv1_.Equals(other.charLv1_))) return false;
      if (hasCharELv1 != other.hasCharELv1 || (hasCharELv1 && !charELv1_.Equals(other.charELv1_))) return false;
      if (hasCharId2 != other.hasCharId2 || (hasCharId2 && !charId2_.Equals(other.charId2_))) return false;
      if (hasCharLv2 != other.hasCharLv2 || (hasCharLv2 && !charLv2_.Equals(other.charLv2_))) return false;
      if (hasCharELv2 != other.hasCharELv2 || (hasCharELv2 && !charELv2_.Equals(other.charELv2_))) return false;
      if (hasCharId3 != other.hasCharId3 || (hasCharId3 && !charId3_.Equals(other.charId3_))) return false;
      if (hasCharLv3 != other.hasCharLv3 || (hasCharLv3 && !charLv3_.Equals(other.charLv3_))) return false;
      if (hasCharELv3 != other.hasCharELv3 || (hasCharELv3 && !charELv3_.Equals(other.charELv3_))) return false;
      if (hasCharId4 != other.hasCharId4 || (hasCharId4 && !charId4_.Equals(other.charId4_))) return false;
      if (hasCharLv4 != other.hasCharLv4 || (hasCharLv4 && !charLv4_.Equals(other.charLv4_))) return false;
      if (hasCharELv4 != other.hasCharELv4 || (hasCharELv4 && !charELv4_.Equals(other.charELv4_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each presence flag along with its value, so the printer can leave out fields that are
    /// not present.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("EntryNo", hasEntryNo, entryNo_, writer);
      PrintField("MissionId", hasMissionId, missionId_, writer);
      PrintField("CharId1", hasCharId1, charId1_, writer);
      PrintField("CharLv1", hasCharLv1, charLv1_, writer);
      PrintField("CharELv1", hasCharELv1, charELv1_, writer);
      PrintField("CharId2", hasCharId2, charId2_, writer);
      PrintField("CharLv2", hasCharLv2, charLv2_, writer);
      PrintField("CharELv2", hasCharELv2, charELv2_, writer);
      PrintField("CharId3", hasCharId3, charId3_, writer);
      PrintField("CharLv3", hasCharLv3, charLv3_, writer);
      PrintField("CharELv3", hasCharELv3, charELv3_, writer);
      PrintField("CharId4", hasCharId4, charId4_, writer);
      PrintField("CharLv4", hasCharLv4, charLv4_, writer);
      PrintField("CharELv4", hasCharELv4, charELv4_, writer);
    }
    #region MessageDescriptor
    /// <summary>
    /// Kept in ordinal sorted order for the binary search in MergeFrom. The order is alphabetical,
    /// not by field number, so Guid sits at index 13.
    /// </summary>
    private static readonly string[] _pABYSSMISSIONENDREQFieldNames = new string[] { "CharELv1", "CharELv2", "CharELv3", "CharELv4", "CharId1", "CharId2", "CharId3", "CharId4", "CharLv1", "CharLv2", "CharLv3", "CharLv4", "EntryNo", "Guid", "MissionId" };
    /// <summary>
    /// Each tag is the field number shifted left three bits with varint wire type 0, stored at the
    /// same index as its name. For example, Guid is field 1, so 1 &lt;&lt; 3 = 8, and CharELv4 is
    /// field 15, so 15 &lt;&lt; 3 = 120. Reordering one array without the other breaks the name
    /// lookup.
    /// </summary>
    private static readonly uint[] _pABYSSMISSIONENDREQFieldTags = new uint[] { 48, 72, 96, 120, 32, 56, 80, 104, 40, 64, 88, 112, 16, 8, 24 };
    #endregion
    
    /// <summary>
    /// Reads the Descriptor property of the Protocol class so that class is initialized before this
    /// type is used; the comparison result itself is thrown away.
    /// </summary>
    static P_ABYSS_MISSION_END_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    /// <summary>
    /// Each ParseFrom overload follows the same path: a fresh builder, a merge of the input, then
    /// BuildParsed, which rejects input lacking any of the three required fields.
    /// </summary>
    public static P_ABYSS_MISSION_END_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can be read
    /// one after another from one stream.
    /// </summary>
    public static P_ABYSS_MISSION_END_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_END_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; whether a message may still be changed is tracked by the
    /// builder's resultIsReadOnly flag, not by the message itself.
    /// </summary>
    private P_ABYSS_MISSION_END_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, so this instance is never
    /// modified through it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Equivalent to ToBuilder on the prototype: the builder starts from the given message and
    /// copies it only when first changed.
    /// </summary>
    public static Builder CreateBuilder(P_ABYSS_MISSION_END_REQ prototype) {
      return new Builder(prototype);
    }
  }
  #endregion
  
}
