/*
 * Defines a lite protocol-buffer message with 49 unsigned integer fields, plus the nested Builder
 * that creates it. Each field pairs a value slot with a presence flag. The flag decides every
 * step: only flagged fields are sized, written, hashed, compared, printed and merged, and
 * IsInitialized needs all 49 flagged. Builder starts from the shared default instance and copies
 * it on first write through PrepareBuilder, so a message returned by BuildPartial does not change
 * when that builder is edited later. Parsing turns varint tags (field number times eight), or
 * names looked up in a sorted table, into writes on the builder's private message. Serialization
 * caches its byte count in memoizedSerializedSize until a message setter resets it to -1.
 */
#line hidden

#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
using System.Diagnostics;
using System.IO;

namespace AC {
  /// <summary>
  /// The class is sealed, and DebuggerNonUserCode makes the debugger step over its members. Its
  /// public setters change an instance in place. Only the shared default instance refuses a change,
  /// by throwing InvalidOperationException.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_RAID_END_REQ : pb::GeneratedMessageLite<P_GUILD_RAID_END_REQ, P_GUILD_RAID_END_REQ.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from the static default field and from
    /// Builder.PrepareBuilder. Outside code must go through CreateBuilder, ToBuilder or a ParseFrom
    /// overload.
    /// </summary>
    private P_GUILD_RAID_END_REQ() {}
    /// <summary>
    /// Built with every presence flag false and every value 0. MakeReadOnly returns the same object
    /// unchanged. Its read-only state therefore rests on two things: the setters comparing against
    /// this exact reference, and Builder copying before any write.
    /// </summary>
    private static readonly P_GUILD_RAID_END_REQ defaultInstance = new P_GUILD_RAID_END_REQ().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom finds names with Array.BinarySearch and
    /// StringComparer.Ordinal. Entry i pairs with entry i of the tag table below. WriteTo picks
    /// names by position, such as 48 for StageId and 45 for Point1. Inserting a name here therefore
    /// shifts those positions, and each affected WriteTo call has to move with it.
    /// </summary>
    private static readonly string[] _pGUILDRAIDENDREQFieldNames = new string[] { "DayOfWeek", "Guid", "GuildGuid", "LeaderELv", "LeaderId", "LeaderLv",
      "Party1ChampELv", "Party1ChampId", "Party1ChampLv", "Party1Minimon1ELv", "Party1Minimon1Id", "Party1Minimon1Lv",
      "Party1Minimon2ELv", "Party1Minimon2Id", "Party1Minimon2Lv", "Party1Minimon3ELv", "Party1Minimon3Id", "Party1Minimon3Lv",
      "Party2ChampELv", "Party2ChampId", "Party2ChampLv", "Party2Minimon1ELv", "Party2Minimon1Id", "Party2Minimon1Lv",
      "Party2Minimon2ELv", "Party2Minimon2Id", "Party2Minimon2Lv", "Party2Minimon3ELv", "Party2Minimon3Id", "Party2Minimon3Lv",
      "Party3ChampELv", "Party3ChampId", "Party3ChampLv", "Party3Minimon1ELv", "Party3Minimon1Id", "Party3Minimon1Lv",
      "Party3Minimon2ELv", "Party3Minimon2Id", "Party3Minimon2Lv", "Party3Minimon3ELv", "Party3Minimon3Id", "Party3Minimon3Lv",
      "PlayTime1", "PlayTime2", "PlayTime3", "Point1", "Point2", "Point3", "StageId" };
    /// <summary>
    /// Parallel to the name table. Each tag is the field number times eight, with the low three
    /// bits holding wire type 0 for varints. Index 0, DayOfWeek, gives 4 × 8 = 32; index 3,
    /// LeaderELv, gives 22 × 8 = 176. A name found at index i is replaced by tags[i] and then takes
    /// the same switch case as a numbered tag.
    /// </summary>
    private static readonly uint[] _pGUILDRAIDENDREQFieldTags = new uint[] { 32, 8, 16, 176, 160, 168,
      200, 184, 192, 224, 208, 216,
      248, 232, 240, 272, 256, 264,
      296, 280, 288, 320, 304, 312,
      344, 328, 336, 368, 352, 360,
      392, 376, 384, 416, 400, 408,
      440, 424, 432, 464, 448, 456,
      64, 72, 80, 40, 48, 56, 24 };
    /// <summary>
    /// Runs once, before the first use of this type.
    /// </summary>
    static P_GUILD_RAID_END_REQ() {
      // Reading Protocol.Descriptor makes that class run its own static initialisation first. The
      // comparison result is discarded; only the access matters.
      object.ReferenceEquals(Protocol.Descriptor, null);
    }
    /// <summary>
    /// Field 1 has tag 8, one byte on the wire, because field numbers 1 to 15 times eight stay
    /// below 128. Its name is at index 1 of the sorted table, right after DayOfWeek.
    /// </summary>
    public const int GuidFieldNumber = 1;

    /// <summary>
    /// Presence is tracked apart from the value. A field explicitly set to 0 counts as present for
    /// IsInitialized, Equals, WriteTo and the size sum, while an untouched field holding the same 0
    /// does not.
    /// </summary>
    private bool hasGuid;
    /// <summary>
    /// uint is not a CLS-compliant type, and this attribute marks the member accordingly. The same
    /// attribute recurs on every unsigned member below.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint Guid {
      // Returns 0 while the field is unset, the same as an explicit 0. Callers can tell the two
      // apart only through HasGuid.
      get { return guid_; }
      set {
        // Compares references, so only the one shared default object is rejected. Any other
        // instance, including one a builder has returned, is changed in place.
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
        // The flag and value change together, so presence and value never disagree after a set.
        hasGuid = true;
        guid_ = value;
        // Resetting the cache makes the next SerializedSize or WriteTo recompute. Without it, the
        // count for the old value would be returned. For example, Guid going from 5 (one value
        // byte) to 300 (two value bytes) changes the field from 2 to 3 bytes.
        memoizedSerializedSize = -1;
      }
    }

    /// <summary>
    /// Field 2, tag 16, one byte. Its name is at index 2, since "Guid" sorts before "GuildGuid" at
    /// the fourth character, where 'd' precedes 'l'.
    /// </summary>
    public const int GuildGuidFieldNumber = 2;

    private bool hasGuildGuid;
    [global::System.CLSCompliant(false)]
    public uint GuildGuid {
      get { return guildGuid_; }
      // The same three steps as the Guid setter, on one line. The == compares references because
      // this class declares no == operator. The exception here carries no message, unlike the Guid
      // setter's.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guildGuid_ = value; hasGuildGuid = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 3, tag 24, one byte. "StageId" sorts last, at index 48, which is the index WriteTo
    /// passes for it.
    /// </summary>
    public const int StageIdFieldNumber = 3;

    private bool hasStageId;
    [global::System.CLSCompliant(false)]
    public uint StageId {
      get { return stageId_; }
      // Like every single-line setter below, it rejects only the default instance, then sets value
      // and flag and clears the cached size.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); stageId_ = value; hasStageId = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 4, tag 32. "DayOfWeek" sorts first, so it holds index 0 in both tables.
    /// </summary>
    public const int DayOfWeekFieldNumber = 4;

    private bool hasDayOfWeek;
    [global::System.CLSCompliant(false)]
    public uint DayOfWeek {
      get { return dayOfWeek_; }
      // DayOfWeek is a plain uint here. Any value from 0 to uint.MaxValue is accepted, and nothing
      // limits it to seven days.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); dayOfWeek_ = value; hasDayOfWeek = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Fields 5 to 7 have tags 40, 48 and 56 and sit at name indexes 45 to 47. They come after the
    /// three PlayTime names because "Pl" sorts before "Po".
    /// </summary>
    public const int Point1FieldNumber = 5;

    private bool hasPoint1;
    [global::System.CLSCompliant(false)]
    public uint Point1 {
      get { return point1_; }
      // The cache reset matters for size. Point1 at 100 needs one value byte and at 200 needs two,
      // so its encoded field grows from 2 to 3 bytes.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); point1_ = value; hasPoint1 = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 6, tag 48, name index 46.
    /// </summary>
    public const int Point2FieldNumber = 6;

    private bool hasPoint2;
    [global::System.CLSCompliant(false)]
    public uint Point2 {
      get { return point2_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); point2_ = value; hasPoint2 = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 7, tag 56, name index 47.
    /// </summary>
    public const int Point3FieldNumber = 7;

    private bool hasPoint3;
    [global::System.CLSCompliant(false)]
    public uint Point3 {
      get { return point3_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); point3_ = value; hasPoint3 = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Fields 8 to 10 have tags 64, 72 and 80, still one byte each, and name indexes 42 to 44.
    /// </summary>
    public const int PlayTime1FieldNumber = 8;

    private bool hasPlayTime1;
    [global::System.CLSCompliant(false)]
    public uint PlayTime1 {
      get { return playTime1_; }
      // PlayTime1 = 65535 needs three value bytes, since it is at least 16384 but below 2097152.
      // The field then takes 1 + 3 = 4 bytes on the next size computation.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); playTime1_ = value; hasPlayTime1 = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 9, tag 72, name index 43.
    /// </summary>
    public const int PlayTime2FieldNumber = 9;

    private bool hasPlayTime2;
    [global::System.CLSCompliant(false)]
    public uint PlayTime2 {
      get { return playTime2_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); playTime2_ = value; hasPlayTime2 = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 10, tag 80, name index 44. This is the highest field number here with a one-byte tag.
    /// </summary>
    public const int PlayTime3FieldNumber = 10;

    private bool hasPlayTime3;
    [global::System.CLSCompliant(false)]
    public uint PlayTime3 {
      get { return playTime3_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); playTime3_ = value; hasPlayTime3 = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field numbers jump from 10 to 20. Tags 88 to 152, for the unused numbers 11 to 19, reach the
    /// default branch of MergeFrom and go to ParseUnknownField. Tag 160 for field 20 needs two
    /// bytes because it exceeds 127. Name index 4.
    /// </summary>
    public const int LeaderIdFieldNumber = 20;

    private bool hasLeaderId;
    [global::System.CLSCompliant(false)]
    public uint LeaderId {
      get { return leaderId_; }
      // LeaderId = 5 encodes in 3 bytes: two for tag 160 and one for the value.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderId_ = value; hasLeaderId = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 21, tag 168, two bytes, name index 5.
    /// </summary>
    public const int LeaderLvFieldNumber = 21;

    private bool hasLeaderLv;
    [global::System.CLSCompliant(false)]
    public uint LeaderLv {
      get { return leaderLv_; }
      // A level of 127 still fits one value byte, but 128 needs two, so this field grows from 3 to
      // 4 bytes at that step.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderLv_ = value; hasLeaderLv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 22, tag 176, name index 3. It precedes LeaderId and LeaderLv because 'E' sorts before
    /// 'I' and 'L'.
    /// </summary>
    public const int LeaderELvFieldNumber = 22;

    private bool hasLeaderELv;
    [global::System.CLSCompliant(false)]
    public uint LeaderELv {
      get { return leaderELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderELv_ = value; hasLeaderELv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Fields 23 to 58 repeat one unit of Id, Lv, ELv, twelve fields per party: a Champ unit and
    /// three Minimon units. Field 23 has tag 184 and name index 7.
    /// </summary>
    public const int Party1ChampIdFieldNumber = 23;

    private bool hasParty1ChampId;
    [global::System.CLSCompliant(false)]
    public uint Party1ChampId {
      get { return party1ChampId_; }
      // At uint.MaxValue this field needs five value bytes, so it takes 2 + 5 = 7 bytes. That is
      // the most any single field of this message can occupy.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party1ChampId_ = value; hasParty1ChampId = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 24, tag 192, name index 8.
    /// </summary>
    public const int Party1ChampLvFieldNumber = 24;

    private bool hasParty1ChampLv;
    [global::System.CLSCompliant(false)]
    public uint Party1ChampLv {
      get { return party1ChampLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party1ChampLv_ = value; hasParty1ChampLv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 25, tag 200, name index 6. Within each unit the ELv name sorts first, so name order is
    /// ELv, Id, Lv while field order is Id, Lv, ELv.
    /// </summary>
    public const int Party1ChampELvFieldNumber = 25;

    private bool hasParty1ChampELv;
    [global::System.CLSCompliant(false)]
    public uint Party1ChampELv {
      get { return party1ChampELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party1ChampELv_ = value; hasParty1ChampELv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 26, tag 208, name index 10.
    /// </summary>
    public const int Party1Minimon1IdFieldNumber = 26;

    private bool hasParty1Minimon1Id;
    [global::System.CLSCompliant(false)]
    public uint Party1Minimon1Id {
      get { return party1Minimon1Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party1Minimon1Id_ = value; hasParty1Minimon1Id = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 27, tag 216, name index 11.
    /// </summary>
    public const int Party1Minimon1LvFieldNumber = 27;

    private bool hasParty1Minimon1Lv;
    [global::System.CLSCompliant(false)]
    public uint Party1Minimon1Lv {
      get { return party1Minimon1Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party1Minimon1Lv_ = value; hasParty1Minimon1Lv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 28, tag 224, name index 9.
    /// </summary>
    public const int Party1Minimon1ELvFieldNumber = 28;

    private bool hasParty1Minimon1ELv;
    [global::System.CLSCompliant(false)]
    public uint Party1Minimon1ELv {
      get { return party1Minimon1ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party1Minimon1ELv_ = value; hasParty1Minimon1ELv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 29, tag 232, name index 13.
    /// </summary>
    public const int Party1Minimon2IdFieldNumber = 29;

    private bool hasParty1Minimon2Id;
    [global::System.CLSCompliant(false)]
    public uint Party1Minimon2Id {
      get { return party1Minimon2Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party1Minimon2Id_ = value; hasParty1Minimon2Id = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 30, tag 240, name index 14.
    /// </summary>
    public const int Party1Minimon2LvFieldNumber = 30;

    private bool hasParty1Minimon2Lv;
    [global::System.CLSCompliant(false)]
    public uint Party1Minimon2Lv {
      get { return party1Minimon2Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party1Minimon2Lv_ = value; hasParty1Minimon2Lv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 31, tag 248, name index 12.
    /// </summary>
    public const int Party1Minimon2ELvFieldNumber = 31;

    private bool hasParty1Minimon2ELv;
    [global::System.CLSCompliant(false)]
    public uint Party1Minimon2ELv {
      get { return party1Minimon2ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party1Minimon2ELv_ = value; hasParty1Minimon2ELv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 32, tag 256, name index 16. Like every tag below 16384, it fits in two varint bytes.
    /// </summary>
    public const int Party1Minimon3IdFieldNumber = 32;

    private bool hasParty1Minimon3Id;
    [global::System.CLSCompliant(false)]
    public uint Party1Minimon3Id {
      get { return party1Minimon3Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party1Minimon3Id_ = value; hasParty1Minimon3Id = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 33, tag 264, name index 17.
    /// </summary>
    public const int Party1Minimon3LvFieldNumber = 33;

    private bool hasParty1Minimon3Lv;
    [global::System.CLSCompliant(false)]
    public uint Party1Minimon3Lv {
      get { return party1Minimon3Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party1Minimon3Lv_ = value; hasParty1Minimon3Lv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 34, tag 272, name index 15.
    /// </summary>
    public const int Party1Minimon3ELvFieldNumber = 34;

    private bool hasParty1Minimon3ELv;
    [global::System.CLSCompliant(false)]
    public uint Party1Minimon3ELv {
      get { return party1Minimon3ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party1Minimon3ELv_ = value; hasParty1Minimon3ELv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 35 starts the second party, twelve numbers above field 23. Tag 280, name index 19.
    /// </summary>
    public const int Party2ChampIdFieldNumber = 35;

    private bool hasParty2ChampId;
    [global::System.CLSCompliant(false)]
    public uint Party2ChampId {
      get { return party2ChampId_; }
      // Writing the same value twice still resets the cache, so the next size request repeats the
      // full pass over all 49 flags.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party2ChampId_ = value; hasParty2ChampId = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 36, tag 288, name index 20.
    /// </summary>
    public const int Party2ChampLvFieldNumber = 36;

    private bool hasParty2ChampLv;
    [global::System.CLSCompliant(false)]
    public uint Party2ChampLv {
      get { return party2ChampLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party2ChampLv_ = value; hasParty2ChampLv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 37, tag 296, name index 18.
    /// </summary>
    public const int Party2ChampELvFieldNumber = 37;

    private bool hasParty2ChampELv;
    [global::System.CLSCompliant(false)]
    public uint Party2ChampELv {
      get { return party2ChampELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party2ChampELv_ = value; hasParty2ChampELv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 38, tag 304, name index 22.
    /// </summary>
    public const int Party2Minimon1IdFieldNumber = 38;

    private bool hasParty2Minimon1Id;
    [global::System.CLSCompliant(false)]
    public uint Party2Minimon1Id {
      get { return party2Minimon1Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party2Minimon1Id_ = value; hasParty2Minimon1Id = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 39, tag 312, name index 23.
    /// </summary>
    public const int Party2Minimon1LvFieldNumber = 39;

    private bool hasParty2Minimon1Lv;
    [global::System.CLSCompliant(false)]
    public uint Party2Minimon1Lv {
      get { return party2Minimon1Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party2Minimon1Lv_ = value; hasParty2Minimon1Lv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 40, tag 320, name index 21.
    /// </summary>
    public const int Party2Minimon1ELvFieldNumber = 40;

    private bool hasParty2Minimon1ELv;
    [global::System.CLSCompliant(false)]
    public uint Party2Minimon1ELv {
      get { return party2Minimon1ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party2Minimon1ELv_ = value; hasParty2Minimon1ELv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 41, tag 328, name index 25.
    /// </summary>
    public const int Party2Minimon2IdFieldNumber = 41;

    private bool hasParty2Minimon2Id;
    [global::System.CLSCompliant(false)]
    public uint Party2Minimon2Id {
      get { return party2Minimon2Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party2Minimon2Id_ = value; hasParty2Minimon2Id = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 42, tag 336, name index 26.
    /// </summary>
    public const int Party2Minimon2LvFieldNumber = 42;

    private bool hasParty2Minimon2Lv;
    [global::System.CLSCompliant(false)]
    public uint Party2Minimon2Lv {
      get { return party2Minimon2Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party2Minimon2Lv_ = value; hasParty2Minimon2Lv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 43, tag 344, name index 24.
    /// </summary>
    public const int Party2Minimon2ELvFieldNumber = 43;

    private bool hasParty2Minimon2ELv;
    [global::System.CLSCompliant(false)]
    public uint Party2Minimon2ELv {
      get { return party2Minimon2ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party2Minimon2ELv_ = value; hasParty2Minimon2ELv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 44, tag 352, name index 28.
    /// </summary>
    public const int Party2Minimon3IdFieldNumber = 44;

    private bool hasParty2Minimon3Id;
    [global::System.CLSCompliant(false)]
    public uint Party2Minimon3Id {
      get { return party2Minimon3Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party2Minimon3Id_ = value; hasParty2Minimon3Id = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 45, tag 360, name index 29.
    /// </summary>
    public const int Party2Minimon3LvFieldNumber = 45;

    private bool hasParty2Minimon3Lv;
    [global::System.CLSCompliant(false)]
    public uint Party2Minimon3Lv {
      get { return party2Minimon3Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party2Minimon3Lv_ = value; hasParty2Minimon3Lv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 46, tag 368, name index 27.
    /// </summary>
    public const int Party2Minimon3ELvFieldNumber = 46;

    private bool hasParty2Minimon3ELv;
    [global::System.CLSCompliant(false)]
    public uint Party2Minimon3ELv {
      get { return party2Minimon3ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party2Minimon3ELv_ = value; hasParty2Minimon3ELv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 47 starts the third party. Tag 376, name index 31.
    /// </summary>
    public const int Party3ChampIdFieldNumber = 47;

    private bool hasParty3ChampId;
    [global::System.CLSCompliant(false)]
    public uint Party3ChampId {
      get { return party3ChampId_; }
      // Setting 0 still marks the field present, so it is written as tag 376 plus one zero byte,
      // three bytes in all.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party3ChampId_ = value; hasParty3ChampId = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 48, tag 384, name index 32.
    /// </summary>
    public const int Party3ChampLvFieldNumber = 48;

    private bool hasParty3ChampLv;
    [global::System.CLSCompliant(false)]
    public uint Party3ChampLv {
      get { return party3ChampLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party3ChampLv_ = value; hasParty3ChampLv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 49, tag 392, name index 30.
    /// </summary>
    public const int Party3ChampELvFieldNumber = 49;

    private bool hasParty3ChampELv;
    [global::System.CLSCompliant(false)]
    public uint Party3ChampELv {
      get { return party3ChampELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party3ChampELv_ = value; hasParty3ChampELv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 50, tag 400, name index 34.
    /// </summary>
    public const int Party3Minimon1IdFieldNumber = 50;

    private bool hasParty3Minimon1Id;
    [global::System.CLSCompliant(false)]
    public uint Party3Minimon1Id {
      get { return party3Minimon1Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party3Minimon1Id_ = value; hasParty3Minimon1Id = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 51, tag 408, name index 35.
    /// </summary>
    public const int Party3Minimon1LvFieldNumber = 51;

    private bool hasParty3Minimon1Lv;
    [global::System.CLSCompliant(false)]
    public uint Party3Minimon1Lv {
      get { return party3Minimon1Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party3Minimon1Lv_ = value; hasParty3Minimon1Lv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 52, tag 416, name index 33.
    /// </summary>
    public const int Party3Minimon1ELvFieldNumber = 52;

    private bool hasParty3Minimon1ELv;
    [global::System.CLSCompliant(false)]
    public uint Party3Minimon1ELv {
      get { return party3Minimon1ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party3Minimon1ELv_ = value; hasParty3Minimon1ELv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 53, tag 424, name index 37.
    /// </summary>
    public const int Party3Minimon2IdFieldNumber = 53;

    private bool hasParty3Minimon2Id;
    [global::System.CLSCompliant(false)]
    public uint Party3Minimon2Id {
      get { return party3Minimon2Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party3Minimon2Id_ = value; hasParty3Minimon2Id = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 54, tag 432, name index 38.
    /// </summary>
    public const int Party3Minimon2LvFieldNumber = 54;

    private bool hasParty3Minimon2Lv;
    [global::System.CLSCompliant(false)]
    public uint Party3Minimon2Lv {
      get { return party3Minimon2Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party3Minimon2Lv_ = value; hasParty3Minimon2Lv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 55, tag 440, name index 36.
    /// </summary>
    public const int Party3Minimon2ELvFieldNumber = 55;

    private bool hasParty3Minimon2ELv;
    [global::System.CLSCompliant(false)]
    public uint Party3Minimon2ELv {
      get { return party3Minimon2ELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party3Minimon2ELv_ = value; hasParty3Minimon2ELv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 56, tag 448, name index 40.
    /// </summary>
    public const int Party3Minimon3IdFieldNumber = 56;

    private bool hasParty3Minimon3Id;
    [global::System.CLSCompliant(false)]
    public uint Party3Minimon3Id {
      get { return party3Minimon3Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party3Minimon3Id_ = value; hasParty3Minimon3Id = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 57, tag 456, name index 41.
    /// </summary>
    public const int Party3Minimon3LvFieldNumber = 57;

    private bool hasParty3Minimon3Lv;
    [global::System.CLSCompliant(false)]
    public uint Party3Minimon3Lv {
      get { return party3Minimon3Lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party3Minimon3Lv_ = value; hasParty3Minimon3Lv = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Field 58 is the highest field number. Its tag 464 still takes two bytes, and its name is at
    /// index 39.
    /// </summary>
    public const int Party3Minimon3ELvFieldNumber = 58;

    private bool hasParty3Minimon3ELv;
    [global::System.CLSCompliant(false)]
    public uint Party3Minimon3ELv {
      get { return party3Minimon3ELv_; }
      // This is the last of the 49 setters. A new field needs the same set of steps, plus matching
      // entries in both tables, IsInitialized, WriteTo, the size sum, the hash, Equals, PrintTo
      // and the Builder.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); party3Minimon3ELv_ = value; hasParty3Minimon3ELv = true; memoizedSerializedSize = -1; }
    }


    /// <summary>
    /// These are the backing slots; each value means something only while its has-flag is true.
    /// MergeFrom(ICodedInputStream) writes them directly by ref, and Builder's Set and Clear
    /// methods assign them directly, both bypassing the properties.
    /// </summary>
    private uint guid_;

    private uint guildGuid_;

    private uint stageId_;

    private uint dayOfWeek_;

    private uint point1_;

    private uint point2_;

    private uint point3_;

    private uint playTime1_;

    private uint playTime2_;

    private uint playTime3_;

    private uint leaderId_;

    private uint leaderLv_;

    private uint leaderELv_;

    private uint party1ChampId_;

    private uint party1ChampLv_;

    private uint party1ChampELv_;

    private uint party1Minimon1Id_;

    private uint party1Minimon1Lv_;

    private uint party1Minimon1ELv_;

    private uint party1Minimon2Id_;

    private uint party1Minimon2Lv_;

    private uint party1Minimon2ELv_;

    private uint party1Minimon3Id_;

    private uint party1Minimon3Lv_;

    private uint party1Minimon3ELv_;

    private uint party2ChampId_;

    private uint party2ChampLv_;

    private uint party2ChampELv_;

    private uint party2Minimon1Id_;

    private uint party2Minimon1Lv_;

    private uint party2Minimon1ELv_;

    private uint party2Minimon2Id_;

    private uint party2Minimon2Lv_;

    private uint party2Minimon2ELv_;

    private uint party2Minimon3Id_;

    private uint party2Minimon3Lv_;

    private uint party2Minimon3ELv_;

    private uint party3ChampId_;

    private uint party3ChampLv_;

    private uint party3ChampELv_;

    private uint party3Minimon1Id_;

    private uint party3Minimon1Lv_;

    private uint party3Minimon1ELv_;

    private uint party3Minimon2Id_;

    private uint party3Minimon2Lv_;

    private uint party3Minimon2ELv_;

    private uint party3Minimon3Id_;

    private uint party3Minimon3Lv_;

    private uint party3Minimon3ELv_;
    
    /// <summary>
    /// -1 means the size has not been computed yet; a computed size is never negative, so the
    /// marker cannot clash. All 49 fields at 0 give 10 × 2 + 39 × 3 = 137 bytes. All at
    /// uint.MaxValue give 10 × 6 + 39 × 7 = 333, far inside the int range.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// This one shared empty message is also what a fresh or cleared Builder starts from, and what
    /// Builder.MergeFrom skips by reference.
    /// </summary>
    public static P_GUILD_RAID_END_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Lets generic base-class code reach the default instance without knowing the concrete type.
    /// </summary>
    public override P_GUILD_RAID_END_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Gives the generic base class this object typed as the concrete message.
    /// </summary>
    protected override P_GUILD_RAID_END_REQ ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The Has properties are the only way to tell an unset field from one set to 0, because the
    /// value getters return 0 for both.
    /// </summary>
    public bool HasGuid {
      get { return hasGuid; }
    }

    public bool HasGuildGuid {
      get { return hasGuildGuid; }
    }

    public bool HasStageId {
      get { return hasStageId; }
    }

    public bool HasDayOfWeek {
      get { return hasDayOfWeek; }
    }

    public bool HasPoint1 {
      get { return hasPoint1; }
    }

    public bool HasPoint2 {
      get { return hasPoint2; }
    }

    public bool HasPoint3 {
      get { return hasPoint3; }
    }

    public bool HasPlayTime1 {
      get { return hasPlayTime1; }
    }

    public bool HasPlayTime2 {
      get { return hasPlayTime2; }
    }

    public bool HasPlayTime3 {
      get { return hasPlayTime3; }
    }

    public bool HasLeaderId {
      get { return hasLeaderId; }
    }

    public bool HasLeaderLv {
      get { return hasLeaderLv; }
    }

    public bool HasLeaderELv {
      get { return hasLeaderELv; }
    }

    /// <summary>
    /// The Party Has flags follow field-number order, Id, Lv, ELv, not the sorted name order.
    /// </summary>
    public bool HasParty1ChampId {
      get { return hasParty1ChampId; }
    }

    public bool HasParty1ChampLv {
      get { return hasParty1ChampLv; }
    }

    public bool HasParty1ChampELv {
      get { return hasParty1ChampELv; }
    }

    public bool HasParty1Minimon1Id {
      get { return hasParty1Minimon1Id; }
    }

    public bool HasParty1Minimon1Lv {
      get { return hasParty1Minimon1Lv; }
    }

    public bool HasParty1Minimon1ELv {
      get { return hasParty1Minimon1ELv; }
    }

    public bool HasParty1Minimon2Id {
      get { return hasParty1Minimon2Id; }
    }

    public bool HasParty1Minimon2Lv {
      get { return hasParty1Minimon2Lv; }
    }

    public bool HasParty1Minimon2ELv {
      get { return hasParty1Minimon2ELv; }
    }

    public bool HasParty1Minimon3Id {
      get { return hasParty1Minimon3Id; }
    }

    public bool HasParty1Minimon3Lv {
      get { return hasParty1Minimon3Lv; }
    }

    public bool HasParty1Minimon3ELv {
      get { return hasParty1Minimon3ELv; }
    }

    public bool HasParty2ChampId {
      get { return hasParty2ChampId; }
    }

    public bool HasParty2ChampLv {
      get { return hasParty2ChampLv; }
    }

    public bool HasParty2ChampELv {
      get { return hasParty2ChampELv; }
    }

    public bool HasParty2Minimon1Id {
      get { return hasParty2Minimon1Id; }
    }

    public bool HasParty2Minimon1Lv {
      get { return hasParty2Minimon1Lv; }
    }

    public bool HasParty2Minimon1ELv {
      get { return hasParty2Minimon1ELv; }
    }

    public bool HasParty2Minimon2Id {
      get { return hasParty2Minimon2Id; }
    }

    public bool HasParty2Minimon2Lv {
      get { return hasParty2Minimon2Lv; }
    }

    public bool HasParty2Minimon2ELv {
      get { return hasParty2Minimon2ELv; }
    }

    public bool HasParty2Minimon3Id {
      get { return hasParty2Minimon3Id; }
    }

    public bool HasParty2Minimon3Lv {
      get { return hasParty2Minimon3Lv; }
    }

    public bool HasParty2Minimon3ELv {
      get { return hasParty2Minimon3ELv; }
    }

    public bool HasParty3ChampId {
      get { return hasParty3ChampId; }
    }

    public bool HasParty3ChampLv {
      get { return hasParty3ChampLv; }
    }

    public bool HasParty3ChampELv {
      get { return hasParty3ChampELv; }
    }

    public bool HasParty3Minimon1Id {
      get { return hasParty3Minimon1Id; }
    }

    public bool HasParty3Minimon1Lv {
      get { return hasParty3Minimon1Lv; }
    }

    public bool HasParty3Minimon1ELv {
      get { return hasParty3Minimon1ELv; }
    }

    public bool HasParty3Minimon2Id {
      get { return hasParty3Minimon2Id; }
    }

    public bool HasParty3Minimon2Lv {
      get { return hasParty3Minimon2Lv; }
    }

    public bool HasParty3Minimon2ELv {
      get { return hasParty3Minimon2ELv; }
    }

    public bool HasParty3Minimon3Id {
      get { return hasParty3Minimon3Id; }
    }

    public bool HasParty3Minimon3Lv {
      get { return hasParty3Minimon3Lv; }
    }

    public bool HasParty3Minimon3ELv {
      get { return hasParty3Minimon3ELv; }
    }
    /// <summary>
    /// Requires all 49 flags, checked in field-number order, and returns false at the first one
    /// missing. A message with every field set passes even if all values are 0. One built from a
    /// builder that set only Guid fails at GuildGuid.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasGuildGuid) return false;
        if (!hasStageId) return false;
        if (!hasDayOfWeek) return false;
        if (!hasPoint1) return false;
        if (!hasPoint2) return false;
        if (!hasPoint3) return false;
        if (!hasPlayTime1) return false;
        if (!hasPlayTime2) return false;
        if (!hasPlayTime3) return false;
        if (!hasLeaderId) return false;
        if (!hasLeaderLv) return false;
        if (!hasLeaderELv) return false;
        if (!hasParty1ChampId) return false;
        if (!hasParty1ChampLv) return false;
        if (!hasParty1ChampELv) return false;
        if (!hasParty1Minimon1Id) return false;
        if (!hasParty1Minimon1Lv) return false;
        if (!hasParty1Minimon1ELv) return false;
        if (!hasParty1Minimon2Id) return false;
        if (!hasParty1Minimon2Lv) return false;
        if (!hasParty1Minimon2ELv) return false;
        if (!hasParty1Minimon3Id) return false;
        if (!hasParty1Minimon3Lv) return false;
        if (!hasParty1Minimon3ELv) return false;
        if (!hasParty2ChampId) return false;
        if (!hasParty2ChampLv) return false;
        if (!hasParty2ChampELv) return false;
        if (!hasParty2Minimon1Id) return false;
        if (!hasParty2Minimon1Lv) return false;
        if (!hasParty2Minimon1ELv) return false;
        if (!hasParty2Minimon2Id) return false;
        if (!hasParty2Minimon2Lv) return false;
        if (!hasParty2Minimon2ELv) return false;
        if (!hasParty2Minimon3Id) return false;
        if (!hasParty2Minimon3Lv) return false;
        if (!hasParty2Minimon3ELv) return false;
        if (!hasParty3ChampId) return false;
        if (!hasParty3ChampLv) return false;
        if (!hasParty3ChampELv) return false;
        if (!hasParty3Minimon1Id) return false;
        if (!hasParty3Minimon1Lv) return false;
        if (!hasParty3Minimon1ELv) return false;
        if (!hasParty3Minimon2Id) return false;
        if (!hasParty3Minimon2Lv) return false;
        if (!hasParty3Minimon2ELv) return false;
        if (!hasParty3Minimon3Id) return false;
        if (!hasParty3Minimon3Lv) return false;
        if (!hasParty3Minimon3ELv) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes each set field as a varint in ascending field-number order, 1 to 10 and then 20 to
    /// 58. Unset fields produce no bytes, so an empty message writes nothing. Each call passes the
    /// field name with the number, so the output stream can key fields either way.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize whenever it is -1.
      int size = SerializedSize;
      string[] field_names = _pGUILDRAIDENDREQFieldNames;
      if (hasGuid) {
        // Guid's name sits at index 1 of the sorted table.
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasGuildGuid) {
        output.WriteUInt32(2, field_names[2], GuildGuid);
      }
      if (hasStageId) {
        // StageId is field 3 but name index 48, because the name table is sorted alphabetically
        // while the writes follow field numbers.
        output.WriteUInt32(3, field_names[48], StageId);
      }
      if (hasDayOfWeek) {
        // DayOfWeek is written fourth but named from index 0.
        output.WriteUInt32(4, field_names[0], DayOfWeek);
      }
      if (hasPoint1) {
        output.WriteUInt32(5, field_names[45], Point1);
      }
      if (hasPoint2) {
        output.WriteUInt32(6, field_names[46], Point2);
      }
      if (hasPoint3) {
        output.WriteUInt32(7, field_names[47], Point3);
      }
      if (hasPlayTime1) {
        output.WriteUInt32(8, field_names[42], PlayTime1);
      }
      if (hasPlayTime2) {
        output.WriteUInt32(9, field_names[43], PlayTime2);
      }
      if (hasPlayTime3) {
        output.WriteUInt32(10, field_names[44], PlayTime3);
      }
      if (hasLeaderId) {
        // Field 20 gives the first two-byte tag, 160.
        output.WriteUInt32(20, field_names[4], LeaderId);
      }
      if (hasLeaderLv) {
        output.WriteUInt32(21, field_names[5], LeaderLv);
      }
      if (hasLeaderELv) {
        // LeaderELv takes name index 3 although it is written after LeaderId and LeaderLv,
        // following the ELv-first sort.
        output.WriteUInt32(22, field_names[3], LeaderELv);
      }
      if (hasParty1ChampId) {
        output.WriteUInt32(23, field_names[7], Party1ChampId);
      }
      if (hasParty1ChampLv) {
        output.WriteUInt32(24, field_names[8], Party1ChampLv);
      }
      if (hasParty1ChampELv) {
        // Each unit's ELv write uses the lowest of its three name indexes, here 6 against 7 and 8.
        output.WriteUInt32(25, field_names[6], Party1ChampELv);
      }
      if (hasParty1Minimon1Id) {
        output.WriteUInt32(26, field_names[10], Party1Minimon1Id);
      }
      if (hasParty1Minimon1Lv) {
        output.WriteUInt32(27, field_names[11], Party1Minimon1Lv);
      }
      if (hasParty1Minimon1ELv) {
        output.WriteUInt32(28, field_names[9], Party1Minimon1ELv);
      }
      if (hasParty1Minimon2Id) {
        output.WriteUInt32(29, field_names[13], Party1Minimon2Id);
      }
      if (hasParty1Minimon2Lv) {
        output.WriteUInt32(30, field_names[14], Party1Minimon2Lv);
      }
      if (hasParty1Minimon2ELv) {
        output.WriteUInt32(31, field_names[12], Party1Minimon2ELv);
      }
      if (hasParty1Minimon3Id) {
        output.WriteUInt32(32, field_names[16], Party1Minimon3Id);
      }
      if (hasParty1Minimon3Lv) {
        output.WriteUInt32(33, field_names[17], Party1Minimon3Lv);
      }
      if (hasParty1Minimon3ELv) {
        output.WriteUInt32(34, field_names[15], Party1Minimon3ELv);
      }
      if (hasParty2ChampId) {
        // The second party's indexes start at 18, twelve above the first party's 6.
        output.WriteUInt32(35, field_names[19], Party2ChampId);
      }
      if (hasParty2ChampLv) {
        output.WriteUInt32(36, field_names[20], Party2ChampLv);
      }
      if (hasParty2ChampELv) {
        output.WriteUInt32(37, field_names[18], Party2ChampELv);
      }
      if (hasParty2Minimon1Id) {
        output.WriteUInt32(38, field_names[22], Party2Minimon1Id);
      }
      if (hasParty2Minimon1Lv) {
        output.WriteUInt32(39, field_names[23], Party2Minimon1Lv);
      }
      if (hasParty2Minimon1ELv) {
        output.WriteUInt32(40, field_names[21], Party2Minimon1ELv);
      }
      if (hasParty2Minimon2Id) {
        output.WriteUInt32(41, field_names[25], Party2Minimon2Id);
      }
      if (hasParty2Minimon2Lv) {
        output.WriteUInt32(42, field_names[26], Party2Minimon2Lv);
      }
      if (hasParty2Minimon2ELv) {
        output.WriteUInt32(43, field_names[24], Party2Minimon2ELv);
      }
      if (hasParty2Minimon3Id) {
        output.WriteUInt32(44, field_names[28], Party2Minimon3Id);
      }
      if (hasParty2Minimon3Lv) {
        output.WriteUInt32(45, field_names[29], Party2Minimon3Lv);
      }
      if (hasParty2Minimon3ELv) {
        output.WriteUInt32(46, field_names[27], Party2Minimon3ELv);
      }
      if (hasParty3ChampId) {
        // The third party's indexes start at 30; its last unit ends at index 41, just before the
        // PlayTime names.
        output.WriteUInt32(47, field_names[31], Party3ChampId);
      }
      if (hasParty3ChampLv) {
        output.WriteUInt32(48, field_names[32], Party3ChampLv);
      }
      if (hasParty3ChampELv) {
        output.WriteUInt32(49, field_names[30], Party3ChampELv);
      }
      if (hasParty3Minimon1Id) {
        output.WriteUInt32(50, field_names[34], Party3Minimon1Id);
      }
      if (hasParty3Minimon1Lv) {
        output.WriteUInt32(51, field_names[35], Party3Minimon1Lv);
      }
      if (hasParty3Minimon1ELv) {
        output.WriteUInt32(52, field_names[33], Party3Minimon1ELv);
      }
      if (hasParty3Minimon2Id) {
        output.WriteUInt32(53, field_names[37], Party3Minimon2Id);
      }
      if (hasParty3Minimon2Lv) {
        output.WriteUInt32(54, field_names[38], Party3Minimon2Lv);
      }
      if (hasParty3Minimon2ELv) {
        output.WriteUInt32(55, field_names[36], Party3Minimon2ELv);
      }
      if (hasParty3Minimon3Id) {
        output.WriteUInt32(56, field_names[40], Party3Minimon3Id);
      }
      if (hasParty3Minimon3Lv) {
        output.WriteUInt32(57, field_names[41], Party3Minimon3Lv);
      }
      if (hasParty3Minimon3ELv) {
        // Field 58 is the last write. Its name index 39 is the smallest in its unit because of the
        // sort.
        output.WriteUInt32(58, field_names[39], Party3Minimon3ELv);
      }
    }
    
    /// <summary>
    /// The cached size is returned as soon as it has been computed once. The property setters
    /// reset it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // CalcSerializedSize repeats the cache check, so calling it directly also returns at once
        // once a size is stored.
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums, for each set field, the varint length of its tag plus that of its value. Guid = 300
    /// adds 1 + 2 = 3; LeaderId = 5 adds 2 + 1 = 3. The total for Guid = 300 alone is therefore 3
    /// bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Starts from zero, so a message with no field set has size 0.
      size = 0;
      if (hasGuid) {
        // With tag 8 the tag part is one byte, so this adds 2 to 6 bytes depending on the value.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasGuildGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, GuildGuid);
      }
      if (hasStageId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, StageId);
      }
      if (hasDayOfWeek) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, DayOfWeek);
      }
      if (hasPoint1) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Point1);
      }
      if (hasPoint2) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, Point2);
      }
      if (hasPoint3) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, Point3);
      }
      if (hasPlayTime1) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, PlayTime1);
      }
      if (hasPlayTime2) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, PlayTime2);
      }
      if (hasPlayTime3) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, PlayTime3);
      }
      if (hasLeaderId) {
        // From field 20 on the tag part is two bytes, so each of these fields adds 3 to 7.
        size += pb::CodedOutputStream.ComputeUInt32Size(20, LeaderId);
      }
      if (hasLeaderLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(21, LeaderLv);
      }
      if (hasLeaderELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(22, LeaderELv);
      }
      if (hasParty1ChampId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(23, Party1ChampId);
      }
      if (hasParty1ChampLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(24, Party1ChampLv);
      }
      if (hasParty1ChampELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(25, Party1ChampELv);
      }
      if (hasParty1Minimon1Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(26, Party1Minimon1Id);
      }
      if (hasParty1Minimon1Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(27, Party1Minimon1Lv);
      }
      if (hasParty1Minimon1ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(28, Party1Minimon1ELv);
      }
      if (hasParty1Minimon2Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(29, Party1Minimon2Id);
      }
      if (hasParty1Minimon2Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(30, Party1Minimon2Lv);
      }
      if (hasParty1Minimon2ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(31, Party1Minimon2ELv);
      }
      if (hasParty1Minimon3Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(32, Party1Minimon3Id);
      }
      if (hasParty1Minimon3Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(33, Party1Minimon3Lv);
      }
      if (hasParty1Minimon3ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(34, Party1Minimon3ELv);
      }
      if (hasParty2ChampId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(35, Party2ChampId);
      }
      if (hasParty2ChampLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(36, Party2ChampLv);
      }
      if (hasParty2ChampELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(37, Party2ChampELv);
      }
      if (hasParty2Minimon1Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(38, Party2Minimon1Id);
      }
      if (hasParty2Minimon1Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(39, Party2Minimon1Lv);
      }
      if (hasParty2Minimon1ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(40, Party2Minimon1ELv);
      }
      if (hasParty2Minimon2Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(41, Party2Minimon2Id);
      }
      if (hasParty2Minimon2Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(42, Party2Minimon2Lv);
      }
      if (hasParty2Minimon2ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(43, Party2Minimon2ELv);
      }
      if (hasParty2Minimon3Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(44, Party2Minimon3Id);
      }
      if (hasParty2Minimon3Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(45, Party2Minimon3Lv);
      }
      if (hasParty2Minimon3ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(46, Party2Minimon3ELv);
      }
      if (hasParty3ChampId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(47, Party3ChampId);
      }
      if (hasParty3ChampLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(48, Party3ChampLv);
      }
      if (hasParty3ChampELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(49, Party3ChampELv);
      }
      if (hasParty3Minimon1Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(50, Party3Minimon1Id);
      }
      if (hasParty3Minimon1Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(51, Party3Minimon1Lv);
      }
      if (hasParty3Minimon1ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(52, Party3Minimon1ELv);
      }
      if (hasParty3Minimon2Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(53, Party3Minimon2Id);
      }
      if (hasParty3Minimon2Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(54, Party3Minimon2Lv);
      }
      if (hasParty3Minimon2ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(55, Party3Minimon2ELv);
      }
      if (hasParty3Minimon3Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(56, Party3Minimon3Id);
      }
      if (hasParty3Minimon3Lv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(57, Party3Minimon3Lv);
      }
      if (hasParty3Minimon3ELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(58, Party3Minimon3ELv);
      }
      // The cached total stays valid until a message property setter resets it to -1.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each set value's hash. uint.GetHashCode gives the
    /// value's bits as an int, so a message with only Guid = 6 hashes to typeHash ^ 6. A field set
    /// to 0 leaves the hash unchanged, just as an unset one does. This still agrees with Equals,
    /// because equal messages always produce equal hashes.
    /// </summary>
    public override int GetHashCode() {
      // Seeding with the type's hash separates this message from other message types with the same
      // field values.
      int hash = GetType().GetHashCode();
      // XOR is order-independent, so the field order of these lines does not affect the result.
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasGuildGuid) hash ^= guildGuid_.GetHashCode();
      if (hasStageId) hash ^= stageId_.GetHashCode();
      if (hasDayOfWeek) hash ^= dayOfWeek_.GetHashCode();
      if (hasPoint1) hash ^= point1_.GetHashCode();
      if (hasPoint2) hash ^= point2_.GetHashCode();
      if (hasPoint3) hash ^= point3_.GetHashCode();
      if (hasPlayTime1) hash ^= playTime1_.GetHashCode();
      if (hasPlayTime2) hash ^= playTime2_.GetHashCode();
      if (hasPlayTime3) hash ^= playTime3_.GetHashCode();
      if (hasLeaderId) hash ^= leaderId_.GetHashCode();
      if (hasLeaderLv) hash ^= leaderLv_.GetHashCode();
      if (hasLeaderELv) hash ^= leaderELv_.GetHashCode();
      if (hasParty1ChampId) hash ^= party1ChampId_.GetHashCode();
      if (hasParty1ChampLv) hash ^= party1ChampLv_.GetHashCode();
      if (hasParty1ChampELv) hash ^= party1ChampELv_.GetHashCode();
      if (hasParty1Minimon1Id) hash ^= party1Minimon1Id_.GetHashCode();
      if (hasParty1Minimon1Lv) hash ^= party1Minimon1Lv_.GetHashCode();
      if (hasParty1Minimon1ELv) hash ^= party1Minimon1ELv_.GetHashCode();
      if (hasParty1Minimon2Id) hash ^= party1Minimon2Id_.GetHashCode();
      if (hasParty1Minimon2Lv) hash ^= party1Minimon2Lv_.GetHashCode();
      if (hasParty1Minimon2ELv) hash ^= party1Minimon2ELv_.GetHashCode();
      if (hasParty1Minimon3Id) hash ^= party1Minimon3Id_.GetHashCode();
      if (hasParty1Minimon3Lv) hash ^= party1Minimon3Lv_.GetHashCode();
      if (hasParty1Minimon3ELv) hash ^= party1Minimon3ELv_.GetHashCode();
      if (hasParty2ChampId) hash ^= party2ChampId_.GetHashCode();
      if (hasParty2ChampLv) hash ^= party2ChampLv_.GetHashCode();
      if (hasParty2ChampELv) hash ^= party2ChampELv_.GetHashCode();
      if (hasParty2Minimon1Id) hash ^= party2Minimon1Id_.GetHashCode();
      if (hasParty2Minimon1Lv) hash ^= party2Minimon1Lv_.GetHashCode();
      if (hasParty2Minimon1ELv) hash ^= party2Minimon1ELv_.GetHashCode();
      if (hasParty2Minimon2Id) hash ^= party2Minimon2Id_.GetHashCode();
      if (hasParty2Minimon2Lv) hash ^= party2Minimon2Lv_.GetHashCode();
      if (hasParty2Minimon2ELv) hash ^= party2Minimon2ELv_.GetHashCode();
      if (hasParty2Minimon3Id) hash ^= party2Minimon3Id_.GetHashCode();
      if (hasParty2Minimon3Lv) hash ^= party2Minimon3Lv_.GetHashCode();
      if (hasParty2Minimon3ELv) hash ^= party2Minimon3ELv_.GetHashCode();
      if (hasParty3ChampId) hash ^= party3ChampId_.GetHashCode();
      if (hasParty3ChampLv) hash ^= party3ChampLv_.GetHashCode();
      if (hasParty3ChampELv) hash ^= party3ChampELv_.GetHashCode();
      if (hasParty3Minimon1Id) hash ^= party3Minimon1Id_.GetHashCode();
      if (hasParty3Minimon1Lv) hash ^= party3Minimon1Lv_.GetHashCode();
      if (hasParty3Minimon1ELv) hash ^= party3Minimon1ELv_.GetHashCode();
      if (hasParty3Minimon2Id) hash ^= party3Minimon2Id_.GetHashCode();
      if (hasParty3Minimon2Lv) hash ^= party3Minimon2Lv_.GetHashCode();
      if (hasParty3Minimon2ELv) hash ^= party3Minimon2ELv_.GetHashCode();
      if (hasParty3Minimon3Id) hash ^= party3Minimon3Id_.GetHashCode();
      if (hasParty3Minimon3Lv) hash ^= party3Minimon3Lv_.GetHashCode();
      if (hasParty3Minimon3ELv) hash ^= party3Minimon3ELv_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when the other is this type and every field agrees on presence and,
    /// where present, on value. Guid set to 0 on one side and unset on the other makes them
    /// unequal. Values of fields unset on both sides are never compared.
    /// </summary>
    public override bool Equals(object obj) {
      P_GUILD_RAID_END_REQ other = obj as P_GUILD_RAID_END_REQ;
      // The as cast yields null both for a null argument and for any other type, so both return
      // false.
      if (other == null) return false;
      // Presence is checked first, so the value comparison runs only when both sides have the
      // field.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasGuildGuid != other.hasGuildGuid || (hasGuildGuid && !guildGuid_.Equals(other.guildGuid_))) return false;
      if (hasStageId != other.hasStageId || (hasStageId && !stageId_.Equals(other.stageId_))) return false;
      if (hasDayOfWeek != other.hasDayOfWeek || (hasDayOfWeek && !dayOfWeek_.Equals(other.dayOfWeek_))) return false;
      if (hasPoint1 != other.hasPoint1 || (hasPoint1 && !point1_.Equals(other.point1_))) return false;
      if (hasPoint2 != other.hasPoint2 || (hasPoint2 && !point2_.Equals(other.point2_))) return false;
      if (hasPoint3 != other.hasPoint3 || (hasPoint3 && !point3_.Equals(other.point3_))) return false;
      if (hasPlayTime1 != other.hasPlayTime1 || (hasPlayTime1 && !playTime1_.Equals(other.playTime1_))) return false;
      if (hasPlayTime2 != other.hasPlayTime2 || (hasPlayTime2 && !playTime2_.Equals(other.playTime2_))) return false;
      if (hasPlayTime3 != other.hasPlayTime3 || (hasPlayTime3 && !playTime3_.Equals(other.playTime3_))) return false;
      if (hasLeaderId != other.hasLeaderId || (hasLeaderId && !leaderId_.Equals(other.leaderId_))) return false;
      if (hasLeaderLv != other.hasLeaderLv || (hasLeaderLv && !leaderLv_.Equals(other.leaderLv_))) return false;
      if (hasLeaderELv != other.hasLeaderELv || (hasLeaderELv && !leaderELv_.Equals(other.leaderELv_))) return false;
      if (hasParty1ChampId != other.hasParty1ChampId || (hasParty1ChampId && !party1ChampId_.Equals(other.party1ChampId_))) return false;
      if (hasParty1ChampLv != other.hasParty1ChampLv || (hasParty1ChampLv && !party1ChampLv_.Equals(other.party1ChampLv_))) return false;
      if (hasParty1ChampELv != other.hasParty1ChampELv || (hasParty1ChampELv && !party1ChampELv_.Equals(other.party1ChampELv_))) return false;
      if (hasParty1Minimon1Id != other.hasParty1Minimon1Id || (hasParty1Minimon1Id && !party1Minimon1Id_.Equals(other.party1Minimon1Id_))) return false;
      if (hasParty1Minimon1Lv != other.hasParty1Minimon1Lv || (hasParty1Minimon1Lv && !party1Minimon1Lv_.Equals(other.party1Minimon1Lv_))) return false;
      if (hasParty1Minimon1ELv != other.hasParty1Minimon1ELv || (hasParty1Minimon1ELv && !party1Minimon1ELv_.Equals(other.party1Minimon1ELv_))) return false;
      if (hasParty1Minimon2Id != other.hasParty1Minimon2Id || (hasParty1Minimon2Id && !party1Minimon2Id_.Equals(other.party1Minimon2Id_))) return false;
      if (hasParty1Minimon2Lv != other.hasParty1Minimon2Lv || (hasParty1Minimon2Lv && !party1Minimon2Lv_.Equals(other.party1Minimon2Lv_))) return false;
      if (hasParty1Minimon2ELv != other.hasParty1Minimon2ELv || (hasParty1Minimon2ELv && !party1Minimon2ELv_.Equals(other.party1Minimon2ELv_))) return false;
      if (hasParty1Minimon3Id != other.hasParty1Minimon3Id || (hasParty1Minimon3Id && !party1Minimon3Id_.Equals(other.party1Minimon3Id_))) return false;
      if (hasParty1Minimon3Lv != other.hasParty1Minimon3Lv || (hasParty1Minimon3Lv && !party1Minimon3Lv_.Equals(other.party1Minimon3Lv_))) return false;
      if (hasParty1Minimon3ELv != other.hasParty1Minimon3ELv || (hasParty1Minimon3ELv && !party1Minimon3ELv_.Equals(other.party1Minimon3ELv_))) return false;
      if (hasParty2ChampId != other.hasParty2ChampId || (hasParty2ChampId && !party2ChampId_.Equals(other.party2ChampId_))) return false;
      if (hasParty2ChampLv != other.hasParty2ChampLv || (hasParty2ChampLv && !party2ChampLv_.Equals(other.party2ChampLv_))) return false;
      if (hasParty2ChampELv != other.hasParty2ChampELv || (hasParty2ChampELv && !party2ChampELv_.Equals(other.party2ChampELv_))) return false;
      if (hasParty2Minimon1Id != other.hasParty2Minimon1Id || (hasParty2Minimon1Id && !party2Minimon1Id_.Equals(other.party2Minimon1Id_))) return false;
      if (hasParty2Minimon1Lv != other.hasParty2Minimon1Lv || (hasParty2Minimon1Lv && !party2Minimon1Lv_.Equals(other.party2Minimon1Lv_))) return false;
      if (hasParty2Minimon1ELv != other.hasParty2Minimon1ELv || (hasParty2Minimon1ELv && !party2Minimon1ELv_.Equals(other.party2Minimon1ELv_))) return false;
      if (hasParty2Minimon2Id != other.hasParty2Minimon2Id || (hasParty2Minimon2Id && !party2Minimon2Id_.Equals(other.party2Minimon2Id_))) return false;
      if (hasParty2Minimon2Lv != other.hasParty2Minimon2Lv || (hasParty2Minimon2Lv && !party2Minimon2Lv_.Equals(other.party2Minimon2Lv_))) return false;
      if (hasParty2Minimon2ELv != other.hasParty2Minimon2ELv || (hasParty2Minimon2ELv && !party2Minimon2ELv_.Equals(other.party2Minimon2ELv_))) return false;
      if (hasParty2Minimon3Id != other.hasParty2Minimon3Id || (hasParty2Minimon3Id && !party2Minimon3Id_.Equals(other.party2Minimon3Id_))) return false;
      if (hasParty2Minimon3Lv != other.hasParty2Minimon3Lv || (hasParty2Minimon3Lv && !party2Minimon3Lv_.Equals(other.party2Minimon3Lv_))) return false;
      if (hasParty2Minimon3ELv != other.hasParty2Minimon3ELv || (hasParty2Minimon3ELv && !party2Minimon3ELv_.Equals(other.party2Minimon3ELv_))) return false;
      if (hasParty3ChampId != other.hasParty3ChampId || (hasParty3ChampId && !party3ChampId_.Equals(other.party3ChampId_))) return false;
      if (hasParty3ChampLv != other.hasParty3ChampLv || (hasParty3ChampLv && !party3ChampLv_.Equals(other.party3ChampLv_))) return false;
      if (hasParty3ChampELv != other.hasParty3ChampELv || (hasParty3ChampELv && !party3ChampELv_.Equals(other.party3ChampELv_))) return false;
      if (hasParty3Minimon1Id != other.hasParty3Minimon1Id || (hasParty3Minimon1Id && !party3Minimon1Id_.Equals(other.party3Minimon1Id_))) return false;
      if (hasParty3Minimon1Lv != other.hasParty3Minimon1Lv || (hasParty3Minimon1Lv && !party3Minimon1Lv_.Equals(other.party3Minimon1Lv_))) return false;
      if (hasParty3Minimon1ELv != other.hasParty3Minimon1ELv || (hasParty3Minimon1ELv && !party3Minimon1ELv_.Equals(other.party3Minimon1ELv_))) return false;
      if (hasParty3Minimon2Id != other.hasParty3Minimon2Id || (hasParty3Minimon2Id && !party3Minimon2Id_.Equals(other.party3Minimon2Id_))) return false;
      if (hasParty3Minimon2Lv != other.hasParty3Minimon2Lv || (hasParty3Minimon2Lv && !party3Minimon2Lv_.Equals(other.party3Minimon2Lv_))) return false;
      if (hasParty3Minimon2ELv != other.hasParty3Minimon2ELv || (hasParty3Minimon2ELv && !party3Minimon2ELv_.Equals(other.party3Minimon2ELv_))) return false;
      if (hasParty3Minimon3Id != other.hasParty3Minimon3Id || (hasParty3Minimon3Id && !party3Minimon3Id_.Equals(other.party3Minimon3Id_))) return false;
      if (hasParty3Minimon3Lv != other.hasParty3Minimon3Lv || (hasParty3Minimon3Lv && !party3Minimon3Lv_.Equals(other.party3Minimon3Lv_))) return false;
      if (hasParty3Minimon3ELv != other.hasParty3Minimon3ELv || (hasParty3Minimon3ELv && !party3Minimon3ELv_.Equals(other.party3Minimon3ELv_))) return false;
      return true;
    }

    /// <summary>
    /// Passes each field's name, presence flag and value to the base PrintField helper, in
    /// field-number order. The flag lets the helper tell set from unset.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("GuildGuid", hasGuildGuid, guildGuid_, writer);
      PrintField("StageId", hasStageId, stageId_, writer);
      PrintField("DayOfWeek", hasDayOfWeek, dayOfWeek_, writer);
      PrintField("Point1", hasPoint1, point1_, writer);
      PrintField("Point2", hasPoint2, point2_, writer);
      PrintField("Point3", hasPoint3, point3_, writer);
      PrintField("PlayTime1", hasPlayTime1, playTime1_, writer);
      PrintField("PlayTime2", hasPlayTime2, playTime2_, writer);
      PrintField("PlayTime3", hasPlayTime3, playTime3_, writer);
      PrintField("LeaderId", hasLeaderId, leaderId_, writer);
      PrintField("LeaderLv", hasLeaderLv, leaderLv_, writer);
      PrintField("LeaderELv", hasLeaderELv, leaderELv_, writer);
      PrintField("Party1ChampId", hasParty1ChampId, party1ChampId_, writer);
      PrintField("Party1ChampLv", hasParty1ChampLv, party1ChampLv_, writer);
      PrintField("Party1ChampELv", hasParty1ChampELv, party1ChampELv_, writer);
      PrintField("Party1Minimon1Id", hasParty1Minimon1Id, party1Minimon1Id_, writer);
      PrintField("Party1Minimon1Lv", hasParty1Minimon1Lv, party1Minimon1Lv_, writer);
      PrintField("Party1Minimon1ELv", hasParty1Minimon1ELv, party1Minimon1ELv_, writer);
      PrintField("Party1Minimon2Id", hasParty1Minimon2Id, party1Minimon2Id_, writer);
      PrintField("Party1Minimon2Lv", hasParty1Minimon2Lv, party1Minimon2Lv_, writer);
      PrintField("Party1Minimon2ELv", hasParty1Minimon2ELv, party1Minimon2ELv_, writer);
      PrintField("Party1Minimon3Id", hasParty1Minimon3Id, party1Minimon3Id_, writer);
      PrintField("Party1Minimon3Lv", hasParty1Minimon3Lv, party1Minimon3Lv_, writer);
      PrintField("Party1Minimon3ELv", hasParty1Minimon3ELv, party1Minimon3ELv_, writer);
      PrintField("Party2ChampId", hasParty2ChampId, party2ChampId_, writer);
      PrintField("Party2ChampLv", hasParty2ChampLv, party2ChampLv_, writer);
      PrintField("Party2ChampELv", hasParty2ChampELv, party2ChampELv_, writer);
      PrintField("Party2Minimon1Id", hasParty2Minimon1Id, party2Minimon1Id_, writer);
      PrintField("Party2Minimon1Lv", hasParty2Minimon1Lv, party2Minimon1Lv_, writer);
      PrintField("Party2Minimon1ELv", hasParty2Minimon1ELv, party2Minimon1ELv_, writer);
      PrintField("Party2Minimon2Id", hasParty2Minimon2Id, party2Minimon2Id_, writer);
      PrintField("Party2Minimon2Lv", hasParty2Minimon2Lv, party2Minimon2Lv_, writer);
      PrintField("Party2Minimon2ELv", hasParty2Minimon2ELv, party2Minimon2ELv_, writer);
      PrintField("Party2Minimon3Id", hasParty2Minimon3Id, party2Minimon3Id_, writer);
      PrintField("Party2Minimon3Lv", hasParty2Minimon3Lv, party2Minimon3Lv_, writer);
      PrintField("Party2Minimon3ELv", hasParty2Minimon3ELv, party2Minimon3ELv_, writer);
      PrintField("Party3ChampId", hasParty3ChampId, party3ChampId_, writer);
      PrintField("Party3ChampLv", hasParty3ChampLv, party3ChampLv_, writer);
      PrintField("Party3ChampELv", hasParty3ChampELv, party3ChampELv_, writer);
      PrintField("Party3Minimon1Id", hasParty3Minimon1Id, party3Minimon1Id_, writer);
      PrintField("Party3Minimon1Lv", hasParty3Minimon1Lv, party3Minimon1Lv_, writer);
      PrintField("Party3Minimon1ELv", hasParty3Minimon1ELv, party3Minimon1ELv_, writer);
      PrintField("Party3Minimon2Id", hasParty3Minimon2Id, party3Minimon2Id_, writer);
      PrintField("Party3Minimon2Lv", hasParty3Minimon2Lv, party3Minimon2Lv_, writer);
      PrintField("Party3Minimon2ELv", hasParty3Minimon2ELv, party3Minimon2ELv_, writer);
      PrintField("Party3Minimon3Id", hasParty3Minimon3Id, party3Minimon3Id_, writer);
      PrintField("Party3Minimon3Lv", hasParty3Minimon3Lv, party3Minimon3Lv_, writer);
      PrintField("Party3Minimon3ELv", hasParty3Minimon3ELv, party3Minimon3ELv_, writer);
    }

    #region MessageLite Helpers
    /// <summary>
    /// Every parse entry point takes the same route: a fresh builder starting at the default
    /// instance, a merge of the input, then BuildParsed on that builder.
    /// </summary>
    public static P_GUILD_RAID_END_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// In the stream merge shown below, the registry reaches only ParseUnknownField; no field of
    /// this message takes extensions.
    /// </summary>
    public static P_GUILD_RAID_END_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_RAID_END_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_RAID_END_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_RAID_END_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_RAID_END_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then parses just that many bytes, so several messages can
    /// sit one after another in one stream.
    /// </summary>
    public static P_GUILD_RAID_END_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_RAID_END_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Takes an already-built coded stream, which calls MergeFrom(ICodedInputStream) below
    /// directly.
    /// </summary>
    public static P_GUILD_RAID_END_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_RAID_END_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this without any change. The default's write guard comes from the setters' reference
    /// checks, and a built message's from the builder's resultIsReadOnly flag.
    /// </summary>
    private P_GUILD_RAID_END_REQ MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// The new builder shares the default instance, so no message is allocated until the first
    /// write.
    /// </summary>
    public static Builder CreateBuilder() {
      return new Builder();
    }
    /// <summary>
    /// Wraps this message without copying. The builder copies before its first write, so edits to
    /// it leave this message as it was.
    /// </summary>
    public override Builder ToBuilder() {
      return CreateBuilder(this);
    }
    /// <summary>
    /// The instance form of CreateBuilder, used by generic base-class code.
    /// </summary>
    public override Builder CreateBuilderForType() {
      return new Builder();
    }
    /// <summary>
    /// The builder shares the prototype until its first write, like ToBuilder.
    /// </summary>
    public static Builder CreateBuilder(P_GUILD_RAID_END_REQ prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Builder is copy-on-write. result is either shared with someone else, flagged read-only, or
    /// private to this builder. Every write goes through PrepareBuilder first, which turns a shared
    /// result into a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_RAID_END_REQ, Builder> {
      /// <summary>
      /// True while result may be referenced elsewhere: the default instance, a prototype, or a
      /// message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message being built. Reads go straight to it; writes need PrepareBuilder first.
      /// </summary>
      private P_GUILD_RAID_END_REQ result;

      /// <summary>
      /// Starts on the shared default, so building with no setter calls returns that same object.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Shares cloneFrom, and the read-only flag makes the first write copy it.
      /// </summary>
      internal Builder(P_GUILD_RAID_END_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// When result is shared, PrepareBuilder allocates an empty message, clears the flag and
      /// merges the old result into the new one. The builder then owns a private copy that stays
      /// writable until BuildPartial. When result is already private, it just returns it.
      /// </summary>
      private P_GUILD_RAID_END_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_RAID_END_REQ original = result;
          result = new P_GUILD_RAID_END_REQ();
          // This must come before the merge. MergeFrom calls PrepareBuilder again, and with the
          // flag still true it would allocate yet another message and recurse without end.
          resultIsReadOnly = false;
          // If original is the default instance, MergeFrom returns at once and the new message
          // stays empty.
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads the current result without copying, so checking costs no allocation.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// Whoever obtains the message through this property receives the private copy, never the
      /// shared one.
      /// </summary>
      protected override P_GUILD_RAID_END_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops result without copying; the next write allocates a fresh empty message. A message
      /// returned earlier by BuildPartial is not touched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// Produces an independent builder with the same field values.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // The result is already shared, so both builders can point at it; each copies on its own
          // first write.
          return new Builder(result);
        } else {
          // A private result has to be copied field by field, otherwise edits through one builder
          // would show in the other.
          return new Builder().MergeFrom(result);
        }
      }

      public override P_GUILD_RAID_END_REQ DefaultInstanceForType {
        get { return global::AC.P_GUILD_RAID_END_REQ.DefaultInstance; }
      }

      /// <summary>
      /// Returns result and marks it shared, so any later edit on this builder works on a copy. A
      /// builder never written to returns the default instance itself. There is no IsInitialized
      /// check on this path.
      /// </summary>
      public override P_GUILD_RAID_END_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// A message of this type takes the field-by-field merge below; other message types go to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_RAID_END_REQ) {
          return MergeFrom((P_GUILD_RAID_END_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Copies each field set in other and overwrites this builder's value; fields unset in other
      /// keep their current value. Starting with Point1 = 3 and Point2 = 4, merging a message with
      /// only Point2 = 9 leaves Point1 at 3 and Point2 at 9.
      /// </summary>
      public override Builder MergeFrom(P_GUILD_RAID_END_REQ other) {
        // The default has no field set, so merging it changes nothing. Returning here also avoids
        // forcing a copy of a shared result.
        if (other == global::AC.P_GUILD_RAID_END_REQ.DefaultInstance) return this;
        // Makes one private copy up front. Each setter below then calls PrepareBuilder again and
        // finds the flag already false.
        PrepareBuilder();
        if (other.HasGuid) {
          // The builder property routes to SetGuid, so the copy's flag and value are set together.
          Guid = other.Guid;
        }
        if (other.HasGuildGuid) {
          GuildGuid = other.GuildGuid;
        }
        if (other.HasStageId) {
          StageId = other.StageId;
        }
        if (other.HasDayOfWeek) {
          DayOfWeek = other.DayOfWeek;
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
        if (other.HasLeaderId) {
          LeaderId = other.LeaderId;
        }
        if (other.HasLeaderLv) {
          LeaderLv = other.LeaderLv;
        }
        if (other.HasLeaderELv) {
          LeaderELv = other.LeaderELv;
        }
        if (other.HasParty1ChampId) {
          Party1ChampId = other.Party1ChampId;
        }
        if (other.HasParty1ChampLv) {
          Party1ChampLv = other.Party1ChampLv;
        }
        if (other.HasParty1ChampELv) {
          Party1ChampELv = other.Party1ChampELv;
        }
        if (other.HasParty1Minimon1Id) {
          Party1Minimon1Id = other.Party1Minimon1Id;
        }
        if (other.HasParty1Minimon1Lv) {
          Party1Minimon1Lv = other.Party1Minimon1Lv;
        }
        if (other.HasParty1Minimon1ELv) {
          Party1Minimon1ELv = other.Party1Minimon1ELv;
        }
        if (other.HasParty1Minimon2Id) {
          Party1Minimon2Id = other.Party1Minimon2Id;
        }
        if (other.HasParty1Minimon2Lv) {
          Party1Minimon2Lv = other.Party1Minimon2Lv;
        }
        if (other.HasParty1Minimon2ELv) {
          Party1Minimon2ELv = other.Party1Minimon2ELv;
        }
        if (other.HasParty1Minimon3Id) {
          Party1Minimon3Id = other.Party1Minimon3Id;
        }
        if (other.HasParty1Minimon3Lv) {
          Party1Minimon3Lv = other.Party1Minimon3Lv;
        }
        if (other.HasParty1Minimon3ELv) {
          Party1Minimon3ELv = other.Party1Minimon3ELv;
        }
        if (other.HasParty2ChampId) {
          Party2ChampId = other.Party2ChampId;
        }
        if (other.HasParty2ChampLv) {
          Party2ChampLv = other.Party2ChampLv;
        }
        if (other.HasParty2ChampELv) {
          Party2ChampELv = other.Party2ChampELv;
        }
        if (other.HasParty2Minimon1Id) {
          Party2Minimon1Id = other.Party2Minimon1Id;
        }
        if (other.HasParty2Minimon1Lv) {
          Party2Minimon1Lv = other.Party2Minimon1Lv;
        }
        if (other.HasParty2Minimon1ELv) {
          Party2Minimon1ELv = other.Party2Minimon1ELv;
        }
        if (other.HasParty2Minimon2Id) {
          Party2Minimon2Id = other.Party2Minimon2Id;
        }
        if (other.HasParty2Minimon2Lv) {
          Party2Minimon2Lv = other.Party2Minimon2Lv;
        }
        if (other.HasParty2Minimon2ELv) {
          Party2Minimon2ELv = other.Party2Minimon2ELv;
        }
        if (other.HasParty2Minimon3Id) {
          Party2Minimon3Id = other.Party2Minimon3Id;
        }
        if (other.HasParty2Minimon3Lv) {
          Party2Minimon3Lv = other.Party2Minimon3Lv;
        }
        if (other.HasParty2Minimon3ELv) {
          Party2Minimon3ELv = other.Party2Minimon3ELv;
        }
        if (other.HasParty3ChampId) {
          Party3ChampId = other.Party3ChampId;
        }
        if (other.HasParty3ChampLv) {
          Party3ChampLv = other.Party3ChampLv;
        }
        if (other.HasParty3ChampELv) {
          Party3ChampELv = other.Party3ChampELv;
        }
        if (other.HasParty3Minimon1Id) {
          Party3Minimon1Id = other.Party3Minimon1Id;
        }
        if (other.HasParty3Minimon1Lv) {
          Party3Minimon1Lv = other.Party3Minimon1Lv;
        }
        if (other.HasParty3Minimon1ELv) {
          Party3Minimon1ELv = other.Party3Minimon1ELv;
        }
        if (other.HasParty3Minimon2Id) {
          Party3Minimon2Id = other.Party3Minimon2Id;
        }
        if (other.HasParty3Minimon2Lv) {
          Party3Minimon2Lv = other.Party3Minimon2Lv;
        }
        if (other.HasParty3Minimon2ELv) {
          Party3Minimon2ELv = other.Party3Minimon2ELv;
        }
        if (other.HasParty3Minimon3Id) {
          Party3Minimon3Id = other.Party3Minimon3Id;
        }
        if (other.HasParty3Minimon3Lv) {
          Party3Minimon3Lv = other.Party3Minimon3Lv;
        }
        if (other.HasParty3Minimon3ELv) {
          Party3Minimon3ELv = other.Party3Minimon3ELv;
        }
        // Returns the same builder for chaining.
        return this;
      }

      /// <summary>
      /// Uses the empty registry, so unknown fields are handled with no extensions available.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at the end of input, or until an end-group tag. A
      /// field that appears twice keeps the later value: Point1 read as 3 and then 7 ends as 7.
      /// Fields absent from the input keep their earlier values, so parsing into a filled builder
      /// merges rather than replaces.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Makes result private before the switch writes into its fields by ref.
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag fills both locals. The branch below handles input that yields tag 0 together
        // with a field name.
        while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          // An ordinal binary search over the sorted name table, which returns a negative index
          // when the name is absent.
          int field_ordinal = global::System.Array.BinarySearch(_pGUILDRAIDENDREQFieldNames, field_name, global::System.StringComparer.Ordinal);
          // "GuildGuid" is found at index 2, becomes tag 16, and takes case 16 below.
          if(field_ordinal >= 0)
            tag = _pGUILDRAIDENDREQFieldTags[field_ordinal];
          else {
            // An unknown name goes to ParseUnknownField. The continue skips the switch, where tag
            // 0 would otherwise throw.
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
            case 0: {
              // Tag 0 without a name is never valid, so parsing stops with
              // InvalidProtocolBufferException.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this merge, which applies when the message is read as a
              // group inside another message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other tag goes here, including field numbers 11 to 19 and known fields with
              // the wrong wire type. Field 1 sent length-delimited arrives as tag 10, not 8, and
              // so is not read into Guid.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 stores the value through the ref, and its result becomes the presence
              // flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasGuildGuid = input.ReadUInt32(ref result.guildGuid_);
              break;
            }
            case 24: {
              result.hasStageId = input.ReadUInt32(ref result.stageId_);
              break;
            }
            case 32: {
              result.hasDayOfWeek = input.ReadUInt32(ref result.dayOfWeek_);
              break;
            }
            case 40: {
              result.hasPoint1 = input.ReadUInt32(ref result.point1_);
              break;
            }
            case 48: {
              result.hasPoint2 = input.ReadUInt32(ref result.point2_);
              break;
            }
            case 56: {
              result.hasPoint3 = input.ReadUInt32(ref result.point3_);
              break;
            }
            case 64: {
              result.hasPlayTime1 = input.ReadUInt32(ref result.playTime1_);
              break;
            }
            case 72: {
              result.hasPlayTime2 = input.ReadUInt32(ref result.playTime2_);
              break;
            }
            case 80: {
              result.hasPlayTime3 = input.ReadUInt32(ref result.playTime3_);
              break;
            }
            // Field 20 is the first case with a two-byte tag, 160.
            case 160: {
              result.hasLeaderId = input.ReadUInt32(ref result.leaderId_);
              break;
            }
            case 168: {
              result.hasLeaderLv = input.ReadUInt32(ref result.leaderLv_);
              break;
            }
            case 176: {
              result.hasLeaderELv = input.ReadUInt32(ref result.leaderELv_);
              break;
            }
            case 184: {
              result.hasParty1ChampId = input.ReadUInt32(ref result.party1ChampId_);
              break;
            }
            case 192: {
              result.hasParty1ChampLv = input.ReadUInt32(ref result.party1ChampLv_);
              break;
            }
            case 200: {
              result.hasParty1ChampELv = input.ReadUInt32(ref result.party1ChampELv_);
              break;
            }
            case 208: {
              result.hasParty1Minimon1Id = input.ReadUInt32(ref result.party1Minimon1Id_);
              break;
            }
            case 216: {
              result.hasParty1Minimon1Lv = input.ReadUInt32(ref result.party1Minimon1Lv_);
              break;
            }
            case 224: {
              result.hasParty1Minimon1ELv = input.ReadUInt32(ref result.party1Minimon1ELv_);
              break;
            }
            case 232: {
              result.hasParty1Minimon2Id = input.ReadUInt32(ref result.party1Minimon2Id_);
              break;
            }
            case 240: {
              result.hasParty1Minimon2Lv = input.ReadUInt32(ref result.party1Minimon2Lv_);
              break;
            }
            case 248: {
              result.hasParty1Minimon2ELv = input.ReadUInt32(ref result.party1Minimon2ELv_);
              break;
            }
            case 256: {
              result.hasParty1Minimon3Id = input.ReadUInt32(ref result.party1Minimon3Id_);
              break;
            }
            case 264: {
              result.hasParty1Minimon3Lv = input.ReadUInt32(ref result.party1Minimon3Lv_);
              break;
            }
            case 272: {
              result.hasParty1Minimon3ELv = input.ReadUInt32(ref result.party1Minimon3ELv_);
              break;
            }
            case 280: {
              result.hasParty2ChampId = input.ReadUInt32(ref result.party2ChampId_);
              break;
            }
            case 288: {
              result.hasParty2ChampLv = input.ReadUInt32(ref result.party2ChampLv_);
              break;
            }
            case 296: {
              result.hasParty2ChampELv = input.ReadUInt32(ref result.party2ChampELv_);
              break;
            }
            case 304: {
              result.hasParty2Minimon1Id = input.ReadUInt32(ref result.party2Minimon1Id_);
              break;
            }
            case 312: {
              result.hasParty2Minimon1Lv = input.ReadUInt32(ref result.party2Minimon1Lv_);
              break;
            }
            case 320: {
              result.hasParty2Minimon1ELv = input.ReadUInt32(ref result.party2Minimon1ELv_);
              break;
            }
            case 328: {
              result.hasParty2Minimon2Id = input.ReadUInt32(ref result.party2Minimon2Id_);
              break;
            }
            case 336: {
              result.hasParty2Minimon2Lv = input.ReadUInt32(ref result.party2Minimon2Lv_);
              break;
            }
            case 344: {
              result.hasParty2Minimon2ELv = input.ReadUInt32(ref result.party2Minimon2ELv_);
              break;
            }
            case 352: {
              result.hasParty2Minimon3Id = input.ReadUInt32(ref result.party2Minimon3Id_);
              break;
            }
            case 360: {
              result.hasParty2Minimon3Lv = input.ReadUInt32(ref result.party2Minimon3Lv_);
              break;
            }
            case 368: {
              result.hasParty2Minimon3ELv = input.ReadUInt32(ref result.party2Minimon3ELv_);
              break;
            }
            case 376: {
              result.hasParty3ChampId = input.ReadUInt32(ref result.party3ChampId_);
              break;
            }
            case 384: {
              result.hasParty3ChampLv = input.ReadUInt32(ref result.party3ChampLv_);
              break;
            }
            case 392: {
              result.hasParty3ChampELv = input.ReadUInt32(ref result.party3ChampELv_);
              break;
            }
            case 400: {
              result.hasParty3Minimon1Id = input.ReadUInt32(ref result.party3Minimon1Id_);
              break;
            }
            case 408: {
              result.hasParty3Minimon1Lv = input.ReadUInt32(ref result.party3Minimon1Lv_);
              break;
            }
            case 416: {
              result.hasParty3Minimon1ELv = input.ReadUInt32(ref result.party3Minimon1ELv_);
              break;
            }
            case 424: {
              result.hasParty3Minimon2Id = input.ReadUInt32(ref result.party3Minimon2Id_);
              break;
            }
            case 432: {
              result.hasParty3Minimon2Lv = input.ReadUInt32(ref result.party3Minimon2Lv_);
              break;
            }
            case 440: {
              result.hasParty3Minimon2ELv = input.ReadUInt32(ref result.party3Minimon2ELv_);
              break;
            }
            case 448: {
              result.hasParty3Minimon3Id = input.ReadUInt32(ref result.party3Minimon3Id_);
              break;
            }
            case 456: {
              result.hasParty3Minimon3Lv = input.ReadUInt32(ref result.party3Minimon3Lv_);
              break;
            }
            case 464: {
              result.hasParty3Minimon3ELv = input.ReadUInt32(ref result.party3Minimon3ELv_);
              break;
            }
          }
        }
        
        
        // Reached when the input runs out; the builder is returned for chaining.
        return this;
      }
      
      /// <summary>
      /// Reads result's flag without copying it.
      /// </summary>
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint Guid {
        get { return result.Guid; }
        // The setter routes to SetGuid, so assigning the property and calling SetGuid do the same.
        set { SetGuid(value); }
      }
      /// <summary>
      /// Returns the builder, so calls chain, for example SetGuid(1).SetGuildGuid(2).
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetGuid(uint value) {
        // Copies a shared result first, so the default instance or an already returned message is
        // never written.
        PrepareBuilder();
        // Writes result's fields directly instead of through the message property. The
        // default-instance check never runs here; PrepareBuilder already guarantees result is
        // private.
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Sets the flag false and the value to 0, so IsInitialized reports false until the field is
      /// set again. It still copies a shared result first, so clearing an unset field also
      /// allocates a private message.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasGuildGuid {
        get { return result.hasGuildGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint GuildGuid {
        get { return result.GuildGuid; }
        set { SetGuildGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGuildGuid(uint value) {
        PrepareBuilder();
        result.hasGuildGuid = true;
        result.guildGuid_ = value;
        return this;
      }
      public Builder ClearGuildGuid() {
        PrepareBuilder();
        result.hasGuildGuid = false;
        result.guildGuid_ = 0;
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
      
      public bool HasDayOfWeek {
        get { return result.hasDayOfWeek; }
      }
      [global::System.CLSCompliant(false)]
      public uint DayOfWeek {
        get { return result.DayOfWeek; }
        set { SetDayOfWeek(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDayOfWeek(uint value) {
        PrepareBuilder();
        result.hasDayOfWeek = true;
        result.dayOfWeek_ = value;
        return this;
      }
      public Builder ClearDayOfWeek() {
        PrepareBuilder();
        result.hasDayOfWeek = false;
        result.dayOfWeek_ = 0;
        return this;
      }
      
      public bool HasPoint1 {
        get { return result.hasPoint1; }
      }
      [global::System.CLSCompliant(false)]
      public uint Point1 {
        get { return result.Point1; }
        // b.Point1 = 10 and b.SetPoint1(10) take the same path.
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
      /// Clearing Point1 after it was 200 removes its 3 bytes from the next computed size of a
      /// freshly built message.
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
      
      public bool HasLeaderId {
        get { return result.hasLeaderId; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderId {
        get { return result.LeaderId; }
        // Setting LeaderId through the builder marks it present even for 0, which IsInitialized
        // needs.
        set { SetLeaderId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderId(uint value) {
        PrepareBuilder();
        result.hasLeaderId = true;
        result.leaderId_ = value;
        return this;
      }
      public Builder ClearLeaderId() {
        PrepareBuilder();
        result.hasLeaderId = false;
        result.leaderId_ = 0;
        return this;
      }
      
      public bool HasLeaderLv {
        get { return result.hasLeaderLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderLv {
        get { return result.LeaderLv; }
        set { SetLeaderLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderLv(uint value) {
        PrepareBuilder();
        result.hasLeaderLv = true;
        result.leaderLv_ = value;
        return this;
      }
      public Builder ClearLeaderLv() {
        PrepareBuilder();
        result.hasLeaderLv = false;
        result.leaderLv_ = 0;
        return this;
      }
      
      public bool HasLeaderELv {
        get { return result.hasLeaderELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderELv {
        get { return result.LeaderELv; }
        set { SetLeaderELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderELv(uint value) {
        PrepareBuilder();
        result.hasLeaderELv = true;
        result.leaderELv_ = value;
        return this;
      }
      public Builder ClearLeaderELv() {
        PrepareBuilder();
        result.hasLeaderELv = false;
        result.leaderELv_ = 0;
        return this;
      }
      
      public bool HasParty1ChampId {
        get { return result.hasParty1ChampId; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party1ChampId {
        get { return result.Party1ChampId; }
        // SetParty1ChampId(7) on a fresh builder first copies the default, then stores 7 with its
        // flag.
        set { SetParty1ChampId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty1ChampId(uint value) {
        PrepareBuilder();
        result.hasParty1ChampId = true;
        result.party1ChampId_ = value;
        return this;
      }
      public Builder ClearParty1ChampId() {
        PrepareBuilder();
        result.hasParty1ChampId = false;
        result.party1ChampId_ = 0;
        return this;
      }
      
      public bool HasParty1ChampLv {
        get { return result.hasParty1ChampLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party1ChampLv {
        get { return result.Party1ChampLv; }
        set { SetParty1ChampLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty1ChampLv(uint value) {
        PrepareBuilder();
        result.hasParty1ChampLv = true;
        result.party1ChampLv_ = value;
        return this;
      }
      public Builder ClearParty1ChampLv() {
        PrepareBuilder();
        result.hasParty1ChampLv = false;
        result.party1ChampLv_ = 0;
        return this;
      }
      
      public bool HasParty1ChampELv {
        get { return result.hasParty1ChampELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party1ChampELv {
        get { return result.Party1ChampELv; }
        set { SetParty1ChampELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty1ChampELv(uint value) {
        PrepareBuilder();
        result.hasParty1ChampELv = true;
        result.party1ChampELv_ = value;
        return this;
      }
      public Builder ClearParty1ChampELv() {
        PrepareBuilder();
        result.hasParty1ChampELv = false;
        result.party1ChampELv_ = 0;
        return this;
      }
      
      public bool HasParty1Minimon1Id {
        get { return result.hasParty1Minimon1Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party1Minimon1Id {
        get { return result.Party1Minimon1Id; }
        set { SetParty1Minimon1Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty1Minimon1Id(uint value) {
        PrepareBuilder();
        result.hasParty1Minimon1Id = true;
        result.party1Minimon1Id_ = value;
        return this;
      }
      public Builder ClearParty1Minimon1Id() {
        PrepareBuilder();
        result.hasParty1Minimon1Id = false;
        result.party1Minimon1Id_ = 0;
        return this;
      }
      
      public bool HasParty1Minimon1Lv {
        get { return result.hasParty1Minimon1Lv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party1Minimon1Lv {
        get { return result.Party1Minimon1Lv; }
        set { SetParty1Minimon1Lv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty1Minimon1Lv(uint value) {
        PrepareBuilder();
        result.hasParty1Minimon1Lv = true;
        result.party1Minimon1Lv_ = value;
        return this;
      }
      public Builder ClearParty1Minimon1Lv() {
        PrepareBuilder();
        result.hasParty1Minimon1Lv = false;
        result.party1Minimon1Lv_ = 0;
        return this;
      }
      
      public bool HasParty1Minimon1ELv {
        get { return result.hasParty1Minimon1ELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party1Minimon1ELv {
        get { return result.Party1Minimon1ELv; }
        set { SetParty1Minimon1ELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty1Minimon1ELv(uint value) {
        PrepareBuilder();
        result.hasParty1Minimon1ELv = true;
        result.party1Minimon1ELv_ = value;
        return this;
      }
      public Builder ClearParty1Minimon1ELv() {
        PrepareBuilder();
        result.hasParty1Minimon1ELv = false;
        result.party1Minimon1ELv_ = 0;
        return this;
      }
      
      public bool HasParty1Minimon2Id {
        get { return result.hasParty1Minimon2Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party1Minimon2Id {
        get { return result.Party1Minimon2Id; }
        set { SetParty1Minimon2Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty1Minimon2Id(uint value) {
        PrepareBuilder();
        result.hasParty1Minimon2Id = true;
        result.party1Minimon2Id_ = value;
        return this;
      }
      public Builder ClearParty1Minimon2Id() {
        PrepareBuilder();
        result.hasParty1Minimon2Id = false;
        result.party1Minimon2Id_ = 0;
        return this;
      }
      
      public bool HasParty1Minimon2Lv {
        get { return result.hasParty1Minimon2Lv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party1Minimon2Lv {
        get { return result.Party1Minimon2Lv; }
        set { SetParty1Minimon2Lv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty1Minimon2Lv(uint value) {
        PrepareBuilder();
        result.hasParty1Minimon2Lv = true;
        result.party1Minimon2Lv_ = value;
        return this;
      }
      public Builder ClearParty1Minimon2Lv() {
        PrepareBuilder();
        result.hasParty1Minimon2Lv = false;
        result.party1Minimon2Lv_ = 0;
        return this;
      }
      
      public bool HasParty1Minimon2ELv {
        get { return result.hasParty1Minimon2ELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party1Minimon2ELv {
        get { return result.Party1Minimon2ELv; }
        set { SetParty1Minimon2ELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty1Minimon2ELv(uint value) {
        PrepareBuilder();
        result.hasParty1Minimon2ELv = true;
        result.party1Minimon2ELv_ = value;
        return this;
      }
      public Builder ClearParty1Minimon2ELv() {
        PrepareBuilder();
        result.hasParty1Minimon2ELv = false;
        result.party1Minimon2ELv_ = 0;
        return this;
      }
      
      public bool HasParty1Minimon3Id {
        get { return result.hasParty1Minimon3Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party1Minimon3Id {
        get { return result.Party1Minimon3Id; }
        set { SetParty1Minimon3Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty1Minimon3Id(uint value) {
        PrepareBuilder();
        result.hasParty1Minimon3Id = true;
        result.party1Minimon3Id_ = value;
        return this;
      }
      public Builder ClearParty1Minimon3Id() {
        PrepareBuilder();
        result.hasParty1Minimon3Id = false;
        result.party1Minimon3Id_ = 0;
        return this;
      }
      
      public bool HasParty1Minimon3Lv {
        get { return result.hasParty1Minimon3Lv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party1Minimon3Lv {
        get { return result.Party1Minimon3Lv; }
        set { SetParty1Minimon3Lv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty1Minimon3Lv(uint value) {
        PrepareBuilder();
        result.hasParty1Minimon3Lv = true;
        result.party1Minimon3Lv_ = value;
        return this;
      }
      public Builder ClearParty1Minimon3Lv() {
        PrepareBuilder();
        result.hasParty1Minimon3Lv = false;
        result.party1Minimon3Lv_ = 0;
        return this;
      }
      
      public bool HasParty1Minimon3ELv {
        get { return result.hasParty1Minimon3ELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party1Minimon3ELv {
        get { return result.Party1Minimon3ELv; }
        set { SetParty1Minimon3ELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty1Minimon3ELv(uint value) {
        PrepareBuilder();
        result.hasParty1Minimon3ELv = true;
        result.party1Minimon3ELv_ = value;
        return this;
      }
      public Builder ClearParty1Minimon3ELv() {
        PrepareBuilder();
        result.hasParty1Minimon3ELv = false;
        result.party1Minimon3ELv_ = 0;
        return this;
      }
      
      public bool HasParty2ChampId {
        get { return result.hasParty2ChampId; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party2ChampId {
        get { return result.Party2ChampId; }
        // Party2 setters mirror Party1's; only the backing field and the field number, 35 here,
        // differ.
        set { SetParty2ChampId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty2ChampId(uint value) {
        PrepareBuilder();
        result.hasParty2ChampId = true;
        result.party2ChampId_ = value;
        return this;
      }
      public Builder ClearParty2ChampId() {
        PrepareBuilder();
        result.hasParty2ChampId = false;
        result.party2ChampId_ = 0;
        return this;
      }
      
      public bool HasParty2ChampLv {
        get { return result.hasParty2ChampLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party2ChampLv {
        get { return result.Party2ChampLv; }
        set { SetParty2ChampLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty2ChampLv(uint value) {
        PrepareBuilder();
        result.hasParty2ChampLv = true;
        result.party2ChampLv_ = value;
        return this;
      }
      public Builder ClearParty2ChampLv() {
        PrepareBuilder();
        result.hasParty2ChampLv = false;
        result.party2ChampLv_ = 0;
        return this;
      }
      
      public bool HasParty2ChampELv {
        get { return result.hasParty2ChampELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party2ChampELv {
        get { return result.Party2ChampELv; }
        set { SetParty2ChampELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty2ChampELv(uint value) {
        PrepareBuilder();
        result.hasParty2ChampELv = true;
        result.party2ChampELv_ = value;
        return this;
      }
      public Builder ClearParty2ChampELv() {
        PrepareBuilder();
        result.hasParty2ChampELv = false;
        result.party2ChampELv_ = 0;
        return this;
      }
      
      public bool HasParty2Minimon1Id {
        get { return result.hasParty2Minimon1Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party2Minimon1Id {
        get { return result.Party2Minimon1Id; }
        set { SetParty2Minimon1Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty2Minimon1Id(uint value) {
        PrepareBuilder();
        result.hasParty2Minimon1Id = true;
        result.party2Minimon1Id_ = value;
        return this;
      }
      public Builder ClearParty2Minimon1Id() {
        PrepareBuilder();
        result.hasParty2Minimon1Id = false;
        result.party2Minimon1Id_ = 0;
        return this;
      }
      
      public bool HasParty2Minimon1Lv {
        get { return result.hasParty2Minimon1Lv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party2Minimon1Lv {
        get { return result.Party2Minimon1Lv; }
        set { SetParty2Minimon1Lv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty2Minimon1Lv(uint value) {
        PrepareBuilder();
        result.hasParty2Minimon1Lv = true;
        result.party2Minimon1Lv_ = value;
        return this;
      }
      public Builder ClearParty2Minimon1Lv() {
        PrepareBuilder();
        result.hasParty2Minimon1Lv = false;
        result.party2Minimon1Lv_ = 0;
        return this;
      }
      
      public bool HasParty2Minimon1ELv {
        get { return result.hasParty2Minimon1ELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party2Minimon1ELv {
        get { return result.Party2Minimon1ELv; }
        set { SetParty2Minimon1ELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty2Minimon1ELv(uint value) {
        PrepareBuilder();
        result.hasParty2Minimon1ELv = true;
        result.party2Minimon1ELv_ = value;
        return this;
      }
      public Builder ClearParty2Minimon1ELv() {
        PrepareBuilder();
        result.hasParty2Minimon1ELv = false;
        result.party2Minimon1ELv_ = 0;
        return this;
      }
      
      public bool HasParty2Minimon2Id {
        get { return result.hasParty2Minimon2Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party2Minimon2Id {
        get { return result.Party2Minimon2Id; }
        set { SetParty2Minimon2Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty2Minimon2Id(uint value) {
        PrepareBuilder();
        result.hasParty2Minimon2Id = true;
        result.party2Minimon2Id_ = value;
        return this;
      }
      public Builder ClearParty2Minimon2Id() {
        PrepareBuilder();
        result.hasParty2Minimon2Id = false;
        result.party2Minimon2Id_ = 0;
        return this;
      }
      
      public bool HasParty2Minimon2Lv {
        get { return result.hasParty2Minimon2Lv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party2Minimon2Lv {
        get { return result.Party2Minimon2Lv; }
        set { SetParty2Minimon2Lv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty2Minimon2Lv(uint value) {
        PrepareBuilder();
        result.hasParty2Minimon2Lv = true;
        result.party2Minimon2Lv_ = value;
        return this;
      }
      public Builder ClearParty2Minimon2Lv() {
        PrepareBuilder();
        result.hasParty2Minimon2Lv = false;
        result.party2Minimon2Lv_ = 0;
        return this;
      }
      
      public bool HasParty2Minimon2ELv {
        get { return result.hasParty2Minimon2ELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party2Minimon2ELv {
        get { return result.Party2Minimon2ELv; }
        set { SetParty2Minimon2ELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty2Minimon2ELv(uint value) {
        PrepareBuilder();
        result.hasParty2Minimon2ELv = true;
        result.party2Minimon2ELv_ = value;
        return this;
      }
      public Builder ClearParty2Minimon2ELv() {
        PrepareBuilder();
        result.hasParty2Minimon2ELv = false;
        result.party2Minimon2ELv_ = 0;
        return this;
      }
      
      public bool HasParty2Minimon3Id {
        get { return result.hasParty2Minimon3Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party2Minimon3Id {
        get { return result.Party2Minimon3Id; }
        set { SetParty2Minimon3Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty2Minimon3Id(uint value) {
        PrepareBuilder();
        result.hasParty2Minimon3Id = true;
        result.party2Minimon3Id_ = value;
        return this;
      }
      public Builder ClearParty2Minimon3Id() {
        PrepareBuilder();
        result.hasParty2Minimon3Id = false;
        result.party2Minimon3Id_ = 0;
        return this;
      }
      
      public bool HasParty2Minimon3Lv {
        get { return result.hasParty2Minimon3Lv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party2Minimon3Lv {
        get { return result.Party2Minimon3Lv; }
        set { SetParty2Minimon3Lv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty2Minimon3Lv(uint value) {
        PrepareBuilder();
        result.hasParty2Minimon3Lv = true;
        result.party2Minimon3Lv_ = value;
        return this;
      }
      public Builder ClearParty2Minimon3Lv() {
        PrepareBuilder();
        result.hasParty2Minimon3Lv = false;
        result.party2Minimon3Lv_ = 0;
        return this;
      }
      
      public bool HasParty2Minimon3ELv {
        get { return result.hasParty2Minimon3ELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party2Minimon3ELv {
        get { return result.Party2Minimon3ELv; }
        set { SetParty2Minimon3ELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty2Minimon3ELv(uint value) {
        PrepareBuilder();
        result.hasParty2Minimon3ELv = true;
        result.party2Minimon3ELv_ = value;
        return this;
      }
      public Builder ClearParty2Minimon3ELv() {
        PrepareBuilder();
        result.hasParty2Minimon3ELv = false;
        result.party2Minimon3ELv_ = 0;
        return this;
      }
      
      public bool HasParty3ChampId {
        get { return result.hasParty3ChampId; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party3ChampId {
        get { return result.Party3ChampId; }
        // Party3ChampId is field 47; on output it becomes tag 376 plus the value's varint.
        set { SetParty3ChampId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty3ChampId(uint value) {
        PrepareBuilder();
        result.hasParty3ChampId = true;
        result.party3ChampId_ = value;
        return this;
      }
      public Builder ClearParty3ChampId() {
        PrepareBuilder();
        result.hasParty3ChampId = false;
        result.party3ChampId_ = 0;
        return this;
      }
      
      public bool HasParty3ChampLv {
        get { return result.hasParty3ChampLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party3ChampLv {
        get { return result.Party3ChampLv; }
        set { SetParty3ChampLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty3ChampLv(uint value) {
        PrepareBuilder();
        result.hasParty3ChampLv = true;
        result.party3ChampLv_ = value;
        return this;
      }
      public Builder ClearParty3ChampLv() {
        PrepareBuilder();
        result.hasParty3ChampLv = false;
        result.party3ChampLv_ = 0;
        return this;
      }
      
      public bool HasParty3ChampELv {
        get { return result.hasParty3ChampELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party3ChampELv {
        get { return result.Party3ChampELv; }
        set { SetParty3ChampELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty3ChampELv(uint value) {
        PrepareBuilder();
        result.hasParty3ChampELv = true;
        result.party3ChampELv_ = value;
        return this;
      }
      public Builder ClearParty3ChampELv() {
        PrepareBuilder();
        result.hasParty3ChampELv = false;
        result.party3ChampELv_ = 0;
        return this;
      }
      
      public bool HasParty3Minimon1Id {
        get { return result.hasParty3Minimon1Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party3Minimon1Id {
        get { return result.Party3Minimon1Id; }
        set { SetParty3Minimon1Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty3Minimon1Id(uint value) {
        PrepareBuilder();
        result.hasParty3Minimon1Id = true;
        result.party3Minimon1Id_ = value;
        return this;
      }
      public Builder ClearParty3Minimon1Id() {
        PrepareBuilder();
        result.hasParty3Minimon1Id = false;
        result.party3Minimon1Id_ = 0;
        return this;
      }
      
      public bool HasParty3Minimon1Lv {
        get { return result.hasParty3Minimon1Lv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party3Minimon1Lv {
        get { return result.Party3Minimon1Lv; }
        set { SetParty3Minimon1Lv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty3Minimon1Lv(uint value) {
        PrepareBuilder();
        result.hasParty3Minimon1Lv = true;
        result.party3Minimon1Lv_ = value;
        return this;
      }
      public Builder ClearParty3Minimon1Lv() {
        PrepareBuilder();
        result.hasParty3Minimon1Lv = false;
        result.party3Minimon1Lv_ = 0;
        return this;
      }
      
      public bool HasParty3Minimon1ELv {
        get { return result.hasParty3Minimon1ELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party3Minimon1ELv {
        get { return result.Party3Minimon1ELv; }
        set { SetParty3Minimon1ELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty3Minimon1ELv(uint value) {
        PrepareBuilder();
        result.hasParty3Minimon1ELv = true;
        result.party3Minimon1ELv_ = value;
        return this;
      }
      public Builder ClearParty3Minimon1ELv() {
        PrepareBuilder();
        result.hasParty3Minimon1ELv = false;
        result.party3Minimon1ELv_ = 0;
        return this;
      }
      
      public bool HasParty3Minimon2Id {
        get { return result.hasParty3Minimon2Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party3Minimon2Id {
        get { return result.Party3Minimon2Id; }
        set { SetParty3Minimon2Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty3Minimon2Id(uint value) {
        PrepareBuilder();
        result.hasParty3Minimon2Id = true;
        result.party3Minimon2Id_ = value;
        return this;
      }
      public Builder ClearParty3Minimon2Id() {
        PrepareBuilder();
        result.hasParty3Minimon2Id = false;
        result.party3Minimon2Id_ = 0;
        return this;
      }
      
      public bool HasParty3Minimon2Lv {
        get { return result.hasParty3Minimon2Lv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party3Minimon2Lv {
        get { return result.Party3Minimon2Lv; }
        set { SetParty3Minimon2Lv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty3Minimon2Lv(uint value) {
        PrepareBuilder();
        result.hasParty3Minimon2Lv = true;
        result.party3Minimon2Lv_ = value;
        return this;
      }
      public Builder ClearParty3Minimon2Lv() {
        PrepareBuilder();
        result.hasParty3Minimon2Lv = false;
        result.party3Minimon2Lv_ = 0;
        return this;
      }
      
      public bool HasParty3Minimon2ELv {
        get { return result.hasParty3Minimon2ELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party3Minimon2ELv {
        get { return result.Party3Minimon2ELv; }
        set { SetParty3Minimon2ELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty3Minimon2ELv(uint value) {
        PrepareBuilder();
        result.hasParty3Minimon2ELv = true;
        result.party3Minimon2ELv_ = value;
        return this;
      }
      public Builder ClearParty3Minimon2ELv() {
        PrepareBuilder();
        result.hasParty3Minimon2ELv = false;
        result.party3Minimon2ELv_ = 0;
        return this;
      }
      
      public bool HasParty3Minimon3Id {
        get { return result.hasParty3Minimon3Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party3Minimon3Id {
        get { return result.Party3Minimon3Id; }
        set { SetParty3Minimon3Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty3Minimon3Id(uint value) {
        PrepareBuilder();
        result.hasParty3Minimon3Id = true;
        result.party3Minimon3Id_ = value;
        return this;
      }
      public Builder ClearParty3Minimon3Id() {
        PrepareBuilder();
        result.hasParty3Minimon3Id = false;
        result.party3Minimon3Id_ = 0;
        return this;
      }
      
      public bool HasParty3Minimon3Lv {
        get { return result.hasParty3Minimon3Lv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party3Minimon3Lv {
        get { return result.Party3Minimon3Lv; }
        set { SetParty3Minimon3Lv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty3Minimon3Lv(uint value) {
        PrepareBuilder();
        result.hasParty3Minimon3Lv = true;
        result.party3Minimon3Lv_ = value;
        return this;
      }
      public Builder ClearParty3Minimon3Lv() {
        PrepareBuilder();
        result.hasParty3Minimon3Lv = false;
        result.party3Minimon3Lv_ = 0;
        return this;
      }
      
      public bool HasParty3Minimon3ELv {
        get { return result.hasParty3Minimon3ELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Party3Minimon3ELv {
        get { return result.Party3Minimon3ELv; }
        set { SetParty3Minimon3ELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetParty3Minimon3ELv(uint value) {
        PrepareBuilder();
        result.hasParty3Minimon3ELv = true;
        result.party3Minimon3ELv_ = value;
        return this;
      }
      /// <summary>
      /// The last Clear method. Like the others it copies first, then unsets the field, leaving
      /// IsInitialized false until the field is set again.
      /// </summary>
      public Builder ClearParty3Minimon3ELv() {
        PrepareBuilder();
        result.hasParty3Minimon3ELv = false;
        result.party3Minimon3ELv_ = 0;
        return this;
      }
    }
    #endregion
    
  }

}

#endregion
