/*
 * Defines a protocol buffers lite message that holds fifteen optional unsigned values, along with
 * its Builder. The values are Guid, EntryNo, MissionId and four Id/Lv/ELv triples numbered 4 to
 * 15. The message exposes each value with a Has flag and caches its encoded size in
 * memoizedSerializedSize; its own setters reset that cache to -1. The Builder edits a private
 * result message copy-on-write: PrepareBuilder copies a shared result before the first change, and
 * BuildPartial hands the result out and marks it shared again. Static ParseFrom overloads create a
 * Builder, merge the input through MergeFrom, and then call BuildParsed. IsInitialized requires
 * only fields 1 to 3.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ABYSS_MISSION_SKIP_REQ : pb::GeneratedMessageLite<P_ABYSS_MISSION_SKIP_REQ, P_ABYSS_MISSION_SKIP_REQ.Builder> {
    private P_ABYSS_MISSION_SKIP_REQ() {}
    /// <summary>
    /// Shared empty message, returned by DefaultInstance and used by new or cleared Builders. The
    /// message setters throw on it, so this instance keeps no set fields. MakeReadOnly returns the
    /// same object, so read-only state is tracked only by the Builder's resultIsReadOnly flag.
    /// </summary>
    private static readonly P_ABYSS_MISSION_SKIP_REQ defaultInstance = new P_ABYSS_MISSION_SKIP_REQ().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so that MergeFrom can binary-search them. Each name
    /// lines up by index with the tag in the next array: "CharELv1" sorts before "CharId1" because
    /// 'E' comes before 'I', and "Guid" lands at index 13.
    /// </summary>
    private static readonly string[] _pABYSSMISSIONSKIPREQFieldNames = new string[] { "CharELv1", "CharELv2", "CharELv3", "CharELv4", "CharId1", "CharId2", "CharId3", "CharId4", "CharLv1", "CharLv2", "CharLv3", "CharLv4", "EntryNo", "Guid", "MissionId" };
    /// <summary>
    /// Each tag is the field number shifted left by three with wire type 0 (varint). For example,
    /// Guid is field 1 and gets 1 &lt;&lt; 3 = 8, and CharELv1 is field 6 and gets 6 &lt;&lt; 3 =
    /// 48, matching the case labels in Builder.MergeFrom.
    /// </summary>
    private static readonly uint[] _pABYSSMISSIONSKIPREQFieldTags = new uint[] { 48, 72, 96, 120, 32, 56, 80, 104, 40, 64, 88, 112, 16, 8, 24 };
    /// <summary>
    /// Reading AC.Protocol.Descriptor runs that type's static initialization before this message is
    /// used; the comparison result itself is discarded.
    /// </summary>
    static P_ABYSS_MISSION_SKIP_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    /// <summary>
    /// The same object every time, so callers such as Builder.MergeFrom can test for it with
    /// reference equality.
    /// </summary>
    public static P_ABYSS_MISSION_SKIP_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ABYSS_MISSION_SKIP_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Lets the shared base class work with this concrete type without casting.
    /// </summary>
    protected override P_ABYSS_MISSION_SKIP_REQ ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Field 1, encoded as wire tag 8. It is one of the three fields that IsInitialized requires.
    /// </summary>
    public const int GuidFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value, so an explicitly set 0 is distinct from an
    /// unset field in WriteTo, Equals and GetHashCode.
    /// </summary>
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Guid {
      get { return guid_; }
      // Throws on the shared default instance so that it stays empty. Setting the value marks it
      // present and sets the size cache to -1, so the next SerializedSize call recomputes the
      // size.
      set {
      if (this == defaultInstance) throw new global::System.InvalidOperationException();
      guid_ =  value;
      hasGuid = true;
      memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Field 2, wire tag 16, and required by IsInitialized. The setter follows the same pattern as
    /// Guid.
    /// </summary>
    public const int EntryNoFieldNumber = 2;
    private bool hasEntryNo;
    private uint entryNo_;
    public bool HasEntryNo {
      get { return hasEntryNo; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint EntryNo {
      get { return entryNo_; }
      set {
      if (this == defaultInstance) throw new global::System.InvalidOperationException();
      entryNo_ =  value;
      hasEntryNo = true;
      memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Field 3, wire tag 24, the last of the three fields that IsInitialized requires.
    /// </summary>
    public const int MissionIdFieldNumber = 3;
    private bool hasMissionId;
    private uint missionId_;
    public bool HasMissionId {
      get { return hasMissionId; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint MissionId {
      get { return missionId_; }
      set {
      if (this == defaultInstance) throw new global::System.InvalidOperationException();
      missionId_ =  value;
      hasMissionId = true;
      memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Field 4, wire tag 32, starts the first of four Id/Lv/ELv triples, numbered 4–6, 7–9, 10–12
    /// and 13–15. None of them is checked by IsInitialized.
    /// </summary>
    public const int CharId1FieldNumber = 4;
    private bool hasCharId1;
    private uint charId1_;
    public bool HasCharId1 {
      get { return hasCharId1; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint CharId1 {
      get { return charId1_; }
      set {
      if (this == defaultInstance) throw new global::System.InvalidOperationException();
      charId1_ =  value;
      hasCharId1 = true;
      memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Field 5, wire tag 40, second member of the first triple.
    /// </summary>
    public const int CharLv1FieldNumber = 5;
    private bool hasCharLv1;
    private uint charLv1_;
    public bool HasCharLv1 {
      get { return hasCharLv1; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint CharLv1 {
      get { return charLv1_; }
      set {
      if (this == defaultInstance) throw new global::System.InvalidOperationException();
      charLv1_ =  value;
      hasCharLv1 = true;
      memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Field 6, wire tag 48. It sorts first among the names, so WriteTo reads its name from index
    /// 0.
    /// </summary>
    public const int CharELv1FieldNumber = 6;
    private bool hasCharELv1;
    private uint charELv1_;
    public bool HasCharELv1 {
      get { return hasCharELv1; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint CharELv1 {
      get { return charELv1_; }
      set {
      if (this == defaultInstance) throw new global::System.InvalidOperationException();
      charELv1_ =  value;
      hasCharELv1 = true;
      memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Field 7, wire tag 56, opens the second triple.
    /// </summary>
    public const int CharId2FieldNumber = 7;
    private bool hasCharId2;
    private uint charId2_;
    public bool HasCharId2 {
      get { return hasCharId2; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint CharId2 {
      get { return charId2_; }
      set {
      if (this == defaultInstance) throw new global::System.InvalidOperationException();
      charId2_ =  value;
      hasCharId2 = true;
      memoizedSerializedSize = -1;
      }
    }
    
    public const int CharLv2FieldNumber = 8;
    private bool hasCharLv2;
    private uint charLv2_;
    public bool HasCharLv2 {
      get { return hasCharLv2; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint CharLv2 {
      get { return charLv2_; }
      set {
      if (this == defaultInstance) throw new global::System.InvalidOperationException();
      charLv2_ =  value;
      hasCharLv2 = true;
      memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Field 9, wire tag 72, closes the second triple.
    /// </summary>
    public const int CharELv2FieldNumber = 9;
    private bool hasCharELv2;
    private uint charELv2_;
    public bool HasCharELv2 {
      get { return hasCharELv2; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint CharELv2 {
      get { return charELv2_; }
      set {
      if (this == defaultInstance) throw new global::System.InvalidOperationException();
      charELv2_ =  value;
      hasCharELv2 = true;
      memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Field 10, wire tag 80, opens the third triple.
    /// </summary>
    public const int CharId3FieldNumber = 10;
    private bool hasCharId3;
    private uint charId3_;
    public bool HasCharId3 {
      get { return hasCharId3; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint CharId3 {
      get { return charId3_; }
      set {
      if (this == defaultInstance) throw new global::System.InvalidOperationException();
      charId3_ =  value;
      hasCharId3 = true;
      memoizedSerializedSize = -1;
      }
    }
    
    public const int CharLv3FieldNumber = 11;
    private bool hasCharLv3;
    private uint charLv3_;
    public bool HasCharLv3 {
      get { return hasCharLv3; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint CharLv3 {
      get { return charLv3_; }
      set {
      if (this == defaultInstance) throw new global::System.InvalidOperationException();
      charLv3_ =  value;
      hasCharLv3 = true;
      memoizedSerializedSize = -1;
      }
    }
    
    public const int CharELv3FieldNumber = 12;
    private bool hasCharELv3;
    private uint charELv3_;
    public bool HasCharELv3 {
      get { return hasCharELv3; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint CharELv3 {
      get { return charELv3_; }
      set {
      if (this == defaultInstance) throw new global::System.InvalidOperationException();
      charELv3_ =  value;
      hasCharELv3 = true;
      memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Field 13, wire tag 104, opens the fourth triple.
    /// </summary>
    public const int CharId4FieldNumber = 13;
    private bool hasCharId4;
    private uint charId4_;
    public bool HasCharId4 {
      get { return hasCharId4; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint CharId4 {
      get { return charId4_; }
      set {
      if (this == defaultInstance) throw new global::System.InvalidOperationException();
      charId4_ =  value;
      hasCharId4 = true;
      memoizedSerializedSize = -1;
      }
    }
    
    public const int CharLv4FieldNumber = 14;
    private bool hasCharLv4;
    private uint charLv4_;
    public bool HasCharLv4 {
      get { return hasCharLv4; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint CharLv4 {
      get { return charLv4_; }
      set {
      if (this == defaultInstance) throw new global::System.InvalidOperationException();
      charLv4_ =  value;
      hasCharLv4 = true;
      memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Field 15, wire tag 120, is the highest field number. Field numbers up to 15 keep every tag
    /// within a single byte on the wire.
    /// </summary>
    public const int CharELv4FieldNumber = 15;
    private bool hasCharELv4;
    private uint charELv4_;
    public bool HasCharELv4 {
      get { return hasCharELv4; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint CharELv4 {
      get { return charELv4_; }
      set {
      if (this == defaultInstance) throw new global::System.InvalidOperationException();
      charELv4_ =  value;
      hasCharELv4 = true;
      memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// True only when Guid, EntryNo and MissionId have all been set, even to 0. The twelve triple
    /// fields are optional. For example, a message with only MissionId and CharId1 set returns
    /// false because Guid is missing.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasEntryNo) return false;
        if (!hasMissionId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Computes and caches the size before writing any field. Fields are then written in ascending
    /// field-number order, and the names come from the sorted array by index: index 13 is "Guid"
    /// and index 14 is "MissionId". Only fields whose Has flag is set are written, so an unset
    /// field produces no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pABYSSMISSIONSKIPREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[13], Guid);
      }
      if (hasEntryNo) {
        output.WriteUInt32(2, field_names[12], EntryNo);
      }
      if (hasMissionId) {
        output.WriteUInt32(3, field_names[14], MissionId);
      }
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
    /// Returns the cached value when one exists (anything but -1); otherwise it computes the size
    /// through CalcSerializedSize, which also stores it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed. Each message setter restores -1.
    /// </summary>
    int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds up the tag and varint size of every present field, then caches the total. For example,
    /// with Guid=1, EntryNo=2 and MissionId=300, the sizes are 1+1, 1+1 and 1+2 bytes, for a total
    /// of 6. A value of 300 needs two varint bytes because it exceeds 127.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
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
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present value; unset fields add
    /// nothing. A uint hashes to its own bits, so two present fields holding the same value cancel
    /// out: CharId1=5 and CharLv1=5 together contribute 5 ^ 5 = 0. Equal messages still produce
    /// equal hashes.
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
    /// Returns false for null or any other type. Two messages are equal only when every field
    /// agrees in presence and, where present, in value, so a field set to 0 is not equal to the
    /// same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      P_ABYSS_MISSION_SKIP_REQ other = obj as P_ABYSS_MISSION_SKIP_REQ;
      if (other == null) return false;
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
    /// Passes each field's presence flag to the base PrintField together with the value, in
    /// field-number order.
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
    
    /// <summary>
    /// Every ParseFrom overload follows the same path: a new Builder merges the input and
    /// BuildParsed produces the message. Overloads without a registry reach MergeFrom with
    /// ExtensionRegistry.Empty.
    /// </summary>
    public static P_ABYSS_MISSION_SKIP_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_SKIP_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_SKIP_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ABYSS_MISSION_SKIP_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_SKIP_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_SKIP_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then parses exactly that many bytes, so several
    /// messages can be read one after another from the same stream.
    /// </summary>
    public static P_ABYSS_MISSION_SKIP_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_SKIP_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ABYSS_MISSION_SKIP_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ABYSS_MISSION_SKIP_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without any change; the Builder's resultIsReadOnly flag is what
    /// prevents later edits.
    /// </summary>
    private P_ABYSS_MISSION_SKIP_REQ MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// A new Builder starts on the shared default instance, so nothing is allocated until the first
    /// change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Wraps this message without copying it; the Builder's first edit copies it through
    /// PrepareBuilder, leaving this message unchanged.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ABYSS_MISSION_SKIP_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ABYSS_MISSION_SKIP_REQ, Builder> {
      /// <summary>
      /// True while result is the default instance, a prototype passed to the constructor, or a
      /// message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ABYSS_MISSION_SKIP_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom rather than copying it, which is why the flag starts as true.
      /// </summary>
      internal Builder(P_ABYSS_MISSION_SKIP_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// On the first edit of a shared result, allocates a fresh message and then copies the
      /// original's present fields into it. The flag must be cleared before MergeFrom runs, because
      /// MergeFrom and its setters call PrepareBuilder again, and with the flag still true that
      /// call would copy again without end.
      /// </summary>
      private P_ABYSS_MISSION_SKIP_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ABYSS_MISSION_SKIP_REQ original = result;
          result = new P_ABYSS_MISSION_SKIP_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Checks the current result directly and does not trigger a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so a caller that receives this message may modify it without
      /// touching a shared instance.
      /// </summary>
      protected override P_ABYSS_MISSION_SKIP_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Switches back to the shared default instead of resetting each field; the next edit
      /// allocates a new message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both Builders because each one copies before editing.
      /// A writable result is copied into a new Builder through MergeFrom, so later edits to either
      /// Builder do not affect the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ABYSS_MISSION_SKIP_REQ DefaultInstanceForType {
        get { return global::AC.P_ABYSS_MISSION_SKIP_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It marks the result as shared and returns the same object,
      /// so any later edit through this Builder first copies it and the returned message stays
      /// unchanged.
      /// </summary>
      public override P_ABYSS_MISSION_SKIP_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this type goes to the typed overload below; any other message is handed to
      /// the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ABYSS_MISSION_SKIP_REQ) {
          return MergeFrom((P_ABYSS_MISSION_SKIP_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance does nothing, and the check is by reference. Otherwise each
      /// field that is present in other overwrites the same field here, and fields absent in other
      /// keep their current values. For example, merging {Guid=7} into {Guid=1, EntryNo=2} gives
      /// {Guid=7, EntryNo=2}.
      /// </summary>
      public override Builder MergeFrom(P_ABYSS_MISSION_SKIP_REQ other) {
        if (other == global::AC.P_ABYSS_MISSION_SKIP_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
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
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports none left. When a tag of 0 arrives with a field name,
      /// the name is looked up in the sorted name array, and its tag is used if found; unknown
      /// names are skipped as unknown fields. A tag of 0 without a name is rejected as invalid. An
      /// end-group tag stops the loop early, leaving the rest for the enclosing reader.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          // Ordinal comparison must match the sort order of the name array, or the binary search
          // could miss names that are present.
          int field_ordinal = global::System.Array.BinarySearch(_pABYSSMISSIONSKIPREQFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pABYSSMISSIONSKIPREQFieldTags[field_ordinal];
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
            // An end-group tag ends this message inside a group, so control goes back to the
            // caller with the remaining input unread.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 8: {
            // Writes straight into the result's fields, which PrepareBuilder has already made
            // private. The presence flag takes ReadUInt32's return value. If a field number
            // appears more than once, the last value read wins.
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
            // Cases 32 to 120 repeat this pattern for the twelve triple fields, tag = field number
            // × 8.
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
            result.hasCharELv4 = input.ReadUInt32(ref result.charELv4_);
            break;
          }
        }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Reads the result's flag without copying, like every Has property on the Builder.
      /// </summary>
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetGuid(uint value) {
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Clears the presence flag and zeroes the value. It still copies a shared result first, even
      /// when the field was already unset.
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
      [global::System.CLSCompliantAttribute(false)]
      public uint EntryNo {
        get { return result.EntryNo; }
        set { SetEntryNo(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint MissionId {
        get { return result.MissionId; }
        set { SetMissionId(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      
      public bool HasCharId1 {
        get { return result.hasCharId1; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint CharId1 {
        get { return result.CharId1; }
        set { SetCharId1(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint CharLv1 {
        get { return result.CharLv1; }
        set { SetCharLv1(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint CharELv1 {
        get { return result.CharELv1; }
        set { SetCharELv1(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint CharId2 {
        get { return result.CharId2; }
        set { SetCharId2(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint CharLv2 {
        get { return result.CharLv2; }
        set { SetCharLv2(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint CharELv2 {
        get { return result.CharELv2; }
        set { SetCharELv2(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint CharId3 {
        get { return result.CharId3; }
        set { SetCharId3(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint CharLv3 {
        get { return result.CharLv3; }
        set { SetCharLv3(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint CharELv3 {
        get { return result.CharELv3; }
        set { SetCharELv3(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint CharId4 {
        get { return result.CharId4; }
        set { SetCharId4(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetCharId4(uint value) {
        PrepareBuilder();
        result.hasCharId4 = true;
        result.charId4_ = value;
        return this;
      }
      /// <summary>
      /// Clearing CharId4 leaves CharLv4 and CharELv4 as they are; each field in a triple is
      /// tracked on its own.
      /// </summary>
      public Builder ClearCharId4() {
        PrepareBuilder();
        result.hasCharId4 = false;
        result.charId4_ = 0;
        return this;
      }
      
      public bool HasCharLv4 {
        get { return result.hasCharLv4; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint CharLv4 {
        get { return result.CharLv4; }
        set { SetCharLv4(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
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
      [global::System.CLSCompliantAttribute(false)]
      public uint CharELv4 {
        get { return result.CharELv4; }
        set { SetCharELv4(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetCharELv4(uint value) {
        PrepareBuilder();
        result.hasCharELv4 = true;
        result.charELv4_ = value;
        return this;
      }
      /// <summary>
      /// After a clear, WriteTo omits field 15 and Equals treats it as absent.
      /// </summary>
      public Builder ClearCharELv4() {
        PrepareBuilder();
        result.hasCharELv4 = false;
        result.charELv4_ = 0;
        return this;
      }
    }
  }
  
}
