/*
 * Holds one request message with eight unsigned 32-bit values (two identifiers and six skill
 * levels) and converts it to and from the protocol buffers wire format. Messages are treated as
 * immutable once built; all changes go through the nested Builder, which shares a message until
 * its first write and then copies it into a private instance. Parsing runs static ParseFrom, then
 * Builder.MergeFrom, which reads tags from the stream, then BuildParsed. Writing runs WriteTo,
 * which first fills the cached size from CalcSerializedSize and then emits each present field in
 * field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_SKILL_UP_REQ : pb::GeneratedMessageLite<P_GUILD_SKILL_UP_REQ, P_GUILD_SKILL_UP_REQ.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from the shared default instance, the
    /// Builder, or the ParseFrom methods.
    /// </summary>
    private P_GUILD_SKILL_UP_REQ() { }
    /// <summary>
    /// One shared empty instance with no field present; the message setters throw when called on
    /// it, so it is never changed and can be handed out freely.
    /// </summary>
    private static readonly P_GUILD_SKILL_UP_REQ defaultInstance = new P_GUILD_SKILL_UP_REQ().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order, not field-number order, because MergeFrom looks them
    /// up with Array.BinarySearch; adding a name out of order would make that lookup miss.
    /// </summary>
    private static readonly string[] _pGUILDSKILLUPREQFieldNames = new string[] { "AtkSkillLv", "BpSkillLv", "DefSkillLv", "ExpSkillLv", "GoldSkillLv", "Guid", "GuildGuid", "HpSkillLv" };
    /// <summary>
    /// Parallel to the name array: each entry is the wire tag for the name at the same index,
    /// computed as field number shifted left by three, with wire type 0 (varint) in the low bits;
    /// for example AtkSkillLv is field 6, so 6 &lt;&lt; 3 = 48.
    /// </summary>
    private static readonly uint[] _pGUILDSKILLUPREQFieldTags = new uint[] { 48, 40, 64, 32, 24, 8, 16, 56 };
    public static P_GUILD_SKILL_UP_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_SKILL_UP_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_SKILL_UP_REQ ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Each field below follows one pattern: a number constant, a presence flag, a backing value
    /// and a getter, so a field set to 0 can be told apart from a field that was never set.
    /// </summary>
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get {
        return guid_;
      }
      set {
        // Guards only the shared default instance; any other instance accepts the write.
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasGuid = true;
        guid_ = value;
        // Any write changes the encoded length, so the cached size is set back to -1 to force
        // CalcSerializedSize to recount on the next read.
        memoizedSerializedSize = -1;
      }
    }
    
    public const int GuildGuidFieldNumber = 2;
    private bool hasGuildGuid;
    private uint guildGuid_;
    public bool HasGuildGuid {
      get { return hasGuildGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint GuildGuid {
      get {
        return guildGuid_;
      }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasGuildGuid = true;
        guildGuid_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int GoldSkillLvFieldNumber = 3;
    private bool hasGoldSkillLv;
    private uint goldSkillLv_;
    public bool HasGoldSkillLv {
      get { return hasGoldSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint GoldSkillLv {
      get {
        return goldSkillLv_;
      }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasGoldSkillLv = true;
        goldSkillLv_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int ExpSkillLvFieldNumber = 4;
    private bool hasExpSkillLv;
    private uint expSkillLv_;
    public bool HasExpSkillLv {
      get { return hasExpSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint ExpSkillLv {
      get {
        return expSkillLv_;
      }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasExpSkillLv = true;
        expSkillLv_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int BpSkillLvFieldNumber = 5;
    private bool hasBpSkillLv;
    private uint bpSkillLv_;
    public bool HasBpSkillLv {
      get { return hasBpSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint BpSkillLv {
      get {
        return bpSkillLv_;
      }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasBpSkillLv = true;
        bpSkillLv_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int AtkSkillLvFieldNumber = 6;
    private bool hasAtkSkillLv;
    private uint atkSkillLv_;
    public bool HasAtkSkillLv {
      get { return hasAtkSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint AtkSkillLv {
      get {
        return atkSkillLv_;
      }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasAtkSkillLv = true;
        atkSkillLv_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int HpSkillLvFieldNumber = 7;
    private bool hasHpSkillLv;
    private uint hpSkillLv_;
    public bool HasHpSkillLv {
      get { return hasHpSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint HpSkillLv {
      get {
        return hpSkillLv_;
      }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasHpSkillLv = true;
        hpSkillLv_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int DefSkillLvFieldNumber = 8;
    private bool hasDefSkillLv;
    private uint defSkillLv_;
    public bool HasDefSkillLv {
      get { return hasDefSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint DefSkillLv {
      get {
        return defSkillLv_;
      }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasDefSkillLv = true;
        defSkillLv_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// True only when all eight presence flags are set; a message carrying just Guid and GuildGuid
    /// reports false, even if the missing values would be 0.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasGuildGuid) return false;
        if (!hasGoldSkillLv) return false;
        if (!hasExpSkillLv) return false;
        if (!hasBpSkillLv) return false;
        if (!hasAtkSkillLv) return false;
        if (!hasHpSkillLv) return false;
        if (!hasDefSkillLv) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any bytes go out, so a later SerializedSize read
      // returns the cached value without recounting.
      CalcSerializedSize();
      // Indexes into this array follow its sorted order, not field numbers, so Guid (field 1) uses
      // index 5 and AtkSkillLv (field 6) uses index 0.
      string[] field_names = _pGUILDSKILLUPREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[5], Guid);
      }
      if (hasGuildGuid) {
        output.WriteUInt32(2, field_names[6], GuildGuid);
      }
      if (hasGoldSkillLv) {
        output.WriteUInt32(3, field_names[4], GoldSkillLv);
      }
      if (hasExpSkillLv) {
        output.WriteUInt32(4, field_names[3], ExpSkillLv);
      }
      if (hasBpSkillLv) {
        output.WriteUInt32(5, field_names[1], BpSkillLv);
      }
      if (hasAtkSkillLv) {
        output.WriteUInt32(6, field_names[0], AtkSkillLv);
      }
      if (hasHpSkillLv) {
        output.WriteUInt32(7, field_names[7], HpSkillLv);
      }
      if (hasDefSkillLv) {
        output.WriteUInt32(8, field_names[2], DefSkillLv);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // -1 marks an empty cache; any other value is returned as is without recounting.
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The cache is reset whenever a field is assigned through a message setter. Builders copy
    /// the message before writing to it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds, for each present field, the bytes for its tag plus its varint value; for example Guid
    /// = 300 costs one tag byte and two value bytes, so 3, and a message with all eight fields
    /// below 128 comes to 16 bytes. Absent fields add nothing, so an empty message gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasGuildGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, GuildGuid);
      }
      if (hasGoldSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GoldSkillLv);
      }
      if (hasExpSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, ExpSkillLv);
      }
      if (hasBpSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, BpSkillLv);
      }
      if (hasAtkSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, AtkSkillLv);
      }
      if (hasHpSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, HpSkillLv);
      }
      if (hasDefSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, DefSkillLv);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present value, so absent fields leave the hash
    /// unchanged; because XOR cancels equal terms, AtkSkillLv = 3 with DefSkillLv = 3 yields the
    /// same hash as neither set.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasGuildGuid) hash ^= guildGuid_.GetHashCode();
      if (hasGoldSkillLv) hash ^= goldSkillLv_.GetHashCode();
      if (hasExpSkillLv) hash ^= expSkillLv_.GetHashCode();
      if (hasBpSkillLv) hash ^= bpSkillLv_.GetHashCode();
      if (hasAtkSkillLv) hash ^= atkSkillLv_.GetHashCode();
      if (hasHpSkillLv) hash ^= hpSkillLv_.GetHashCode();
      if (hasDefSkillLv) hash ^= defSkillLv_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages match only if every field has the same presence and, where present, the same
    /// value; a field set to 0 is unequal to the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      P_GUILD_SKILL_UP_REQ other = obj as P_GUILD_SKILL_UP_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasGuildGuid != other.hasGuildGuid || (hasGuildGuid && !guildGuid_.Equals(other.guildGuid_))) return false;
      if (hasGoldSkillLv != other.hasGoldSkillLv || (hasGoldSkillLv && !goldSkillLv_.Equals(other.goldSkillLv_))) return false;
      if (hasExpSkillLv != other.hasExpSkillLv || (hasExpSkillLv && !expSkillLv_.Equals(other.expSkillLv_))) return false;
      if (hasBpSkillLv != other.hasBpSkillLv || (hasBpSkillLv && !bpSkillLv_.Equals(other.bpSkillLv_))) return false;
      if (hasAtkSkillLv != other.hasAtkSkillLv || (hasAtkSkillLv && !atkSkillLv_.Equals(other.atkSkillLv_))) return false;
      if (hasHpSkillLv != other.hasHpSkillLv || (hasHpSkillLv && !hpSkillLv_.Equals(other.hpSkillLv_))) return false;
      if (hasDefSkillLv != other.hasDefSkillLv || (hasDefSkillLv && !defSkillLv_.Equals(other.defSkillLv_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's presence flag along with its value so the printer can tell set fields
    /// from unset ones.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("GuildGuid", hasGuildGuid, guildGuid_, writer);
      PrintField("GoldSkillLv", hasGoldSkillLv, goldSkillLv_, writer);
      PrintField("ExpSkillLv", hasExpSkillLv, expSkillLv_, writer);
      PrintField("BpSkillLv", hasBpSkillLv, bpSkillLv_, writer);
      PrintField("AtkSkillLv", hasAtkSkillLv, atkSkillLv_, writer);
      PrintField("HpSkillLv", hasHpSkillLv, hpSkillLv_, writer);
      PrintField("DefSkillLv", hasDefSkillLv, defSkillLv_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload follows the same steps: start a fresh Builder, merge the input into
    /// it, then finish with BuildParsed.
    /// </summary>
    public static P_GUILD_SKILL_UP_REQ ParseFrom(pb::ByteString data) {
      return ((P_GUILD_SKILL_UP_REQ.Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((P_GUILD_SKILL_UP_REQ.Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_REQ ParseFrom(byte[] data) {
      return ((P_GUILD_SKILL_UP_REQ.Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((P_GUILD_SKILL_UP_REQ.Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_REQ ParseFrom(global::System.IO.Stream input) {
      return ((P_GUILD_SKILL_UP_REQ.Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((P_GUILD_SKILL_UP_REQ.Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a varint length prefix first and then that many bytes, so
    /// several messages can follow one another in a single stream.
    /// </summary>
    public static P_GUILD_SKILL_UP_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((P_GUILD_SKILL_UP_REQ.Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((P_GUILD_SKILL_UP_REQ.Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object without changing it; read-only status is kept by the Builder's
    /// resultIsReadOnly flag, not by anything on the message.
    /// </summary>
    private P_GUILD_SKILL_UP_REQ MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) start a builder that shares the given message; the
    /// message is copied only when the builder first writes.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_SKILL_UP_REQ prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Accumulates field values into a message and hands it out through BuildPartial; after that it
    /// copies again before any further write, so an already returned message does not change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_SKILL_UP_REQ, Builder> {
      /// <summary>
      /// True while result may be shared with the default instance, a prototype, or a message
      /// already returned; while it is true result must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_SKILL_UP_REQ result;
      
      /// <summary>
      /// Starts out sharing the default instance, so a builder that is created and built without
      /// any setter call returns that same instance.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom rather than copying it; PrepareBuilder copies it on the first write.
      /// </summary>
      internal Builder(P_GUILD_SKILL_UP_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step: when result is shared, it allocates a new message (cached size -1),
      /// clears the flag first, then copies the present fields across with MergeFrom. Clearing the
      /// flag before MergeFrom matters, because MergeFrom calls back into PrepareBuilder, and the
      /// copy step would otherwise run again.
      /// </summary>
      private P_GUILD_SKILL_UP_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_SKILL_UP_REQ original = result;
          result = new P_GUILD_SKILL_UP_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this forces a private copy, since the caller may change the message it returns.
      /// </summary>
      protected override P_GUILD_SKILL_UP_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current message and shares the default instance again, with no allocation.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can simply be shared by the clone as well; a private result is copied
      /// field by field into a new builder, so the two builders never write into the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_SKILL_UP_REQ DefaultInstanceForType {
        get { return global::AC.P_GUILD_SKILL_UP_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. It sets the flag so that the next write through this builder
      /// copies first, and returns result itself, not a copy.
      /// </summary>
      public override P_GUILD_SKILL_UP_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the field-by-field path below; any other message type is
      /// handed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_SKILL_UP_REQ) {
          return MergeFrom((P_GUILD_SKILL_UP_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_GUILD_SKILL_UP_REQ other) {
        // Nothing in the default instance is present, so merging it is skipped, and no private
        // copy is made.
        if (other == global::AC.P_GUILD_SKILL_UP_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other are copied, and they overwrite this builder's values;
        // fields absent in other keep their current values.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasGuildGuid) {
          GuildGuid = other.GuildGuid;
        }
        if (other.HasGoldSkillLv) {
          GoldSkillLv = other.GoldSkillLv;
        }
        if (other.HasExpSkillLv) {
          ExpSkillLv = other.ExpSkillLv;
        }
        if (other.HasBpSkillLv) {
          BpSkillLv = other.BpSkillLv;
        }
        if (other.HasAtkSkillLv) {
          AtkSkillLv = other.AtkSkillLv;
        }
        if (other.HasHpSkillLv) {
          HpSkillLv = other.HpSkillLv;
        }
        if (other.HasDefSkillLv) {
          DefSkillLv = other.DefSkillLv;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false, storing each known field straight into result and
      /// skipping unknown ones; a repeated tag overwrites the earlier value, so the last one wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name; the name is
          // mapped to its tag through the sorted name array, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDSKILLUPREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDSKILLUPREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A tag of 0 that reaches this switch carries no name, so it cannot be matched to a
          // field and is rejected.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so reading stops here and control
              // returns to the caller that opened the group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 writes the value through ref and returns whether it read one; that
              // result becomes the presence flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasGuildGuid = input.ReadUInt32(ref result.guildGuid_);
              break;
            }
            case 24: {
              result.hasGoldSkillLv = input.ReadUInt32(ref result.goldSkillLv_);
              break;
            }
            case 32: {
              result.hasExpSkillLv = input.ReadUInt32(ref result.expSkillLv_);
              break;
            }
            case 40: {
              result.hasBpSkillLv = input.ReadUInt32(ref result.bpSkillLv_);
              break;
            }
            case 48: {
              result.hasAtkSkillLv = input.ReadUInt32(ref result.atkSkillLv_);
              break;
            }
            case 56: {
              result.hasHpSkillLv = input.ReadUInt32(ref result.hpSkillLv_);
              break;
            }
            case 64: {
              result.hasDefSkillLv = input.ReadUInt32(ref result.defSkillLv_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder accessors read from result without copying; only the setters and clear methods
      /// call PrepareBuilder.
      /// </summary>
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGuid(uint value) {
        // Writes the backing fields directly instead of using the message setter. After
        // PrepareBuilder, result is a private copy, never the default instance, so the setter's
        // guard is not needed here.
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        // Sets the value back to 0 and clears the presence flag, so the field is omitted from
        // output and IsInitialized reports false until it is set again.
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
      
      public bool HasGoldSkillLv {
        get { return result.hasGoldSkillLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint GoldSkillLv {
        get { return result.GoldSkillLv; }
        set { SetGoldSkillLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGoldSkillLv(uint value) {
        PrepareBuilder();
        result.hasGoldSkillLv = true;
        result.goldSkillLv_ = value;
        return this;
      }
      public Builder ClearGoldSkillLv() {
        PrepareBuilder();
        result.hasGoldSkillLv = false;
        result.goldSkillLv_ = 0;
        return this;
      }
      
      public bool HasExpSkillLv {
        get { return result.hasExpSkillLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint ExpSkillLv {
        get { return result.ExpSkillLv; }
        set { SetExpSkillLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetExpSkillLv(uint value) {
        PrepareBuilder();
        result.hasExpSkillLv = true;
        result.expSkillLv_ = value;
        return this;
      }
      public Builder ClearExpSkillLv() {
        PrepareBuilder();
        result.hasExpSkillLv = false;
        result.expSkillLv_ = 0;
        return this;
      }
      
      public bool HasBpSkillLv {
        get { return result.hasBpSkillLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint BpSkillLv {
        get { return result.BpSkillLv; }
        set { SetBpSkillLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBpSkillLv(uint value) {
        PrepareBuilder();
        result.hasBpSkillLv = true;
        result.bpSkillLv_ = value;
        return this;
      }
      public Builder ClearBpSkillLv() {
        PrepareBuilder();
        result.hasBpSkillLv = false;
        result.bpSkillLv_ = 0;
        return this;
      }
      
      public bool HasAtkSkillLv {
        get { return result.hasAtkSkillLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint AtkSkillLv {
        get { return result.AtkSkillLv; }
        set { SetAtkSkillLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAtkSkillLv(uint value) {
        PrepareBuilder();
        result.hasAtkSkillLv = true;
        result.atkSkillLv_ = value;
        return this;
      }
      public Builder ClearAtkSkillLv() {
        PrepareBuilder();
        result.hasAtkSkillLv = false;
        result.atkSkillLv_ = 0;
        return this;
      }
      
      public bool HasHpSkillLv {
        get { return result.hasHpSkillLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint HpSkillLv {
        get { return result.HpSkillLv; }
        set { SetHpSkillLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetHpSkillLv(uint value) {
        PrepareBuilder();
        result.hasHpSkillLv = true;
        result.hpSkillLv_ = value;
        return this;
      }
      public Builder ClearHpSkillLv() {
        PrepareBuilder();
        result.hasHpSkillLv = false;
        result.hpSkillLv_ = 0;
        return this;
      }
      
      public bool HasDefSkillLv {
        get { return result.hasDefSkillLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint DefSkillLv {
        get { return result.DefSkillLv; }
        set { SetDefSkillLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDefSkillLv(uint value) {
        PrepareBuilder();
        result.hasDefSkillLv = true;
        result.defSkillLv_ = value;
        return this;
      }
      public Builder ClearDefSkillLv() {
        PrepareBuilder();
        result.hasDefSkillLv = false;
        result.defSkillLv_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor only so that the Protocol class runs its static setup before
    /// this type is used; the comparison result is thrown away.
    /// </summary>
    static P_GUILD_SKILL_UP_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
