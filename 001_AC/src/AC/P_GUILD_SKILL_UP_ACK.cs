/*
 * Holds a protocol buffer message made of one required result code and seven unsigned 32-bit
 * fields, together with its builder. Input enters through the ParseFrom overloads, which fill a
 * fresh Builder and call BuildParsed. Output leaves through WriteTo, whose field order and
 * has-checks match CalcSerializedSize. Each field pairs a value with a has-flag, and only flagged
 * fields are written, sized, hashed, compared or merged. The Builder shares a read-only message
 * until its first change and then copies it into a private instance. BuildPartial hands that
 * instance out and marks it read-only again, so any later edit starts a new copy.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_SKILL_UP_ACK : pb::GeneratedMessageLite<P_GUILD_SKILL_UP_ACK, P_GUILD_SKILL_UP_ACK.Builder> {
    private P_GUILD_SKILL_UP_ACK() { }
    /// <summary>
    /// This is the shared empty message that every new Builder starts from. The message's own
    /// setters throw InvalidOperationException on this instance, which is why the builder copies it
    /// before writing.
    /// </summary>
    private static readonly P_GUILD_SKILL_UP_ACK defaultInstance = new P_GUILD_SKILL_UP_ACK().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sorted order so that Array.BinarySearch can find them while
    /// parsing. Index i pairs with entry i of the tag array below. WriteTo picks names by this
    /// sorted index, so Result uses index 6 and GoldSkillLv uses index 4.
    /// </summary>
    private static readonly string[] _pGUILDSKILLUPACKFieldNames = new string[] { "AtkSkillLv", "BpSkillLv", "DefSkillLv", "ExpSkillLv", "GoldSkillLv", "HpSkillLv", "Result", "SkillPoint" };
    /// <summary>
    /// Each tag is the field number times 8 plus wire type 0 (varint). For example, AtkSkillLv is
    /// field 5, so its tag is 5 * 8 = 40. A new field needs its name put in sorted position and its
    /// tag at the same index.
    /// </summary>
    private static readonly uint[] _pGUILDSKILLUPACKFieldTags = new uint[] { 40, 32, 56, 24, 16, 48, 8, 64 };
    
    public static P_GUILD_SKILL_UP_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_SKILL_UP_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_SKILL_UP_ACK ThisMessage {
      get { return this; }
    }
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// These are the values of the Result field. The value 0 is what an unset or cleared Result
      /// reads as.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_GUILD_MASTER = 3,
        RC_NOT_ENOUGH_SKILL_POINT = 4,
        RC_SKILL_LV_ERROR = 5,
        RC_REQUIRED_SKILL = 6,
        RC_NOT_EXIST_SKILL_LV = 7,
      }
      
    }
    #endregion
    
    /// <summary>
    /// Result is field 1, so its tag is 8. The has-flag is what tells an explicit RC_SUCCESS apart
    /// from a field that was never set, because both hold 0.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_GUILD_SKILL_UP_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_GUILD_SKILL_UP_ACK.Types.EResultCode Result {
      get { return result_; }
      // Setting the value marks the field present and resets the size cache to -1, so the next
      // SerializedSize recomputes it.
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        result_ = value;
        hasResult = true;
        memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// The remaining fields follow the same pattern as Result. A 0 with the has-flag false is not
    /// written at all. A 0 with the flag true is written as a tag byte plus one value byte.
    /// </summary>
    public const int GoldSkillLvFieldNumber = 2;
    private bool hasGoldSkillLv;
    private uint goldSkillLv_;
    public bool HasGoldSkillLv {
      get { return hasGoldSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint GoldSkillLv {
      get { return goldSkillLv_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        goldSkillLv_ = value;
        hasGoldSkillLv = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int ExpSkillLvFieldNumber = 3;
    private bool hasExpSkillLv;
    private uint expSkillLv_;
    public bool HasExpSkillLv {
      get { return hasExpSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint ExpSkillLv {
      get { return expSkillLv_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        expSkillLv_ = value;
        hasExpSkillLv = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int BpSkillLvFieldNumber = 4;
    private bool hasBpSkillLv;
    private uint bpSkillLv_;
    public bool HasBpSkillLv {
      get { return hasBpSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint BpSkillLv {
      get { return bpSkillLv_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        bpSkillLv_ = value;
        hasBpSkillLv = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int AtkSkillLvFieldNumber = 5;
    private bool hasAtkSkillLv;
    private uint atkSkillLv_;
    public bool HasAtkSkillLv {
      get { return hasAtkSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint AtkSkillLv {
      get { return atkSkillLv_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        atkSkillLv_ = value;
        hasAtkSkillLv = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int HpSkillLvFieldNumber = 6;
    private bool hasHpSkillLv;
    private uint hpSkillLv_;
    public bool HasHpSkillLv {
      get { return hasHpSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint HpSkillLv {
      get { return hpSkillLv_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        hpSkillLv_ = value;
        hasHpSkillLv = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int DefSkillLvFieldNumber = 7;
    private bool hasDefSkillLv;
    private uint defSkillLv_;
    public bool HasDefSkillLv {
      get { return hasDefSkillLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint DefSkillLv {
      get { return defSkillLv_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        defSkillLv_ = value;
        hasDefSkillLv = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int SkillPointFieldNumber = 8;
    private bool hasSkillPoint;
    private uint skillPoint_;
    public bool HasSkillPoint {
      get { return hasSkillPoint; }
    }
    [global::System.CLSCompliant(false)]
    public uint SkillPoint {
      get { return skillPoint_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        skillPoint_ = value;
        hasSkillPoint = true;
        memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Result is the only field this check requires. A message without Result reports false
    /// whatever the other seven fields hold.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Set fields are written in ascending field number, each with its name looked up at its sorted
    /// index. Reading SerializedSize first fills the size cache before any bytes go out.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pGUILDSKILLUPACKFieldNames;
      if (hasResult) {
        // The enum is passed both as its int value and as the enum itself.
        output.WriteEnum(1, field_names[6], (int) Result, Result);
      }
      if (hasGoldSkillLv) {
        output.WriteUInt32(2, field_names[4], GoldSkillLv);
      }
      if (hasExpSkillLv) {
        output.WriteUInt32(3, field_names[3], ExpSkillLv);
      }
      if (hasBpSkillLv) {
        output.WriteUInt32(4, field_names[1], BpSkillLv);
      }
      if (hasAtkSkillLv) {
        output.WriteUInt32(5, field_names[0], AtkSkillLv);
      }
      if (hasHpSkillLv) {
        output.WriteUInt32(6, field_names[5], HpSkillLv);
      }
      if (hasDefSkillLv) {
        output.WriteUInt32(7, field_names[2], DefSkillLv);
      }
      if (hasSkillPoint) {
        output.WriteUInt32(8, field_names[7], SkillPoint);
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// A cached value of -1 means the size has not been computed yet, or a setter has changed a
    /// field since it was.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Worked example: with Result and GoldSkillLv = 300 set, Result costs 1 tag byte plus 1 value
    /// byte, which is 2. The value 300 needs two varint bytes, plus 1 tag byte, which is 3. The
    /// total is 5. The has-checks mirror WriteTo so the size matches the bytes written.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasGoldSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, GoldSkillLv);
      }
      if (hasExpSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, ExpSkillLv);
      }
      if (hasBpSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, BpSkillLv);
      }
      if (hasAtkSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, AtkSkillLv);
      }
      if (hasHpSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, HpSkillLv);
      }
      if (hasDefSkillLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, DefSkillLv);
      }
      if (hasSkillPoint) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, SkillPoint);
      }
      // The property setters reset the cache. A size computed while a builder can still change
      // this instance would go stale.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The hash starts from the type's hash and XORs in the hash of each set field. Unset fields
    /// add nothing, which keeps it consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasGoldSkillLv) hash ^= goldSkillLv_.GetHashCode();
      if (hasExpSkillLv) hash ^= expSkillLv_.GetHashCode();
      if (hasBpSkillLv) hash ^= bpSkillLv_.GetHashCode();
      if (hasAtkSkillLv) hash ^= atkSkillLv_.GetHashCode();
      if (hasHpSkillLv) hash ^= hpSkillLv_.GetHashCode();
      if (hasDefSkillLv) hash ^= defSkillLv_.GetHashCode();
      if (hasSkillPoint) hash ^= skillPoint_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when the same fields are set and every set value matches. The
    /// stored value of an unset field is ignored.
    /// </summary>
    public override bool Equals(object obj) {
      P_GUILD_SKILL_UP_ACK other = obj as P_GUILD_SKILL_UP_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || 
          (hasResult && !result_.Equals(other.result_))) return false;
      if (hasGoldSkillLv != other.hasGoldSkillLv || 
          (hasGoldSkillLv && !goldSkillLv_.Equals(other.goldSkillLv_))) return false;
      if (hasExpSkillLv != other.hasExpSkillLv || 
          (hasExpSkillLv && !expSkillLv_.Equals(other.expSkillLv_))) return false;
      if (hasBpSkillLv != other.hasBpSkillLv || 
          (hasBpSkillLv && !bpSkillLv_.Equals(other.bpSkillLv_))) return false;
      if (hasAtkSkillLv != other.hasAtkSkillLv || 
          (hasAtkSkillLv && !atkSkillLv_.Equals(other.atkSkillLv_))) return false;
      if (hasHpSkillLv != other.hasHpSkillLv || 
          (hasHpSkillLv && !hpSkillLv_.Equals(other.hpSkillLv_))) return false;
      if (hasDefSkillLv != other.hasDefSkillLv || 
          (hasDefSkillLv && !defSkillLv_.Equals(other.defSkillLv_))) return false;
      if (hasSkillPoint != other.hasSkillPoint || 
          (hasSkillPoint && !skillPoint_.Equals(other.skillPoint_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field is passed with its has-flag, in field-number order rather than the sorted-name
    /// order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("GoldSkillLv", hasGoldSkillLv, goldSkillLv_, writer);
      PrintField("ExpSkillLv", hasExpSkillLv, expSkillLv_, writer);
      PrintField("BpSkillLv", hasBpSkillLv, bpSkillLv_, writer);
      PrintField("AtkSkillLv", hasAtkSkillLv, atkSkillLv_, writer);
      PrintField("HpSkillLv", hasHpSkillLv, hpSkillLv_, writer);
      PrintField("DefSkillLv", hasDefSkillLv, defSkillLv_, writer);
      PrintField("SkillPoint", hasSkillPoint, skillPoint_, writer);
    }
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same steps: it makes an empty
    /// Builder, merges the input into it and finishes with BuildParsed. The delimited forms read a
    /// length prefix before the message bytes.
    /// </summary>
    public static P_GUILD_SKILL_UP_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_GUILD_SKILL_UP_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// This returns the same instance unchanged. Read-only state is kept by the builder's
    /// resultIsReadOnly flag, not inside the message.
    /// </summary>
    private P_GUILD_SKILL_UP_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder returned here shares this instance until its first change, so editing it never
    /// alters this message.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_SKILL_UP_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_SKILL_UP_ACK, Builder> {
      /// <summary>
      /// When true, result may be shared with the default instance, a prototype or an already built
      /// message, and it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_SKILL_UP_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_SKILL_UP_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The flag is cleared before MergeFrom(original) runs. MergeFrom calls PrepareBuilder again,
      /// and the cleared flag stops a second copy. If the original is DefaultInstance, MergeFrom
      /// returns at once and the fresh message stays empty.
      /// </summary>
      private P_GUILD_SKILL_UP_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_SKILL_UP_ACK original = result;
          result = new P_GUILD_SKILL_UP_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_SKILL_UP_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clearing drops the private copy and goes back to the shared default. Nothing is allocated
      /// until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because each one copies before it
      /// changes anything. A private result must be copied, so that edits to the clone do not reach
      /// this builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_SKILL_UP_ACK DefaultInstanceForType {
        get { return global::AC.P_GUILD_SKILL_UP_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// BuildPartial does not check IsInitialized. It marks result read-only, so the next setter
      /// copies it and the returned message stays unchanged.
      /// </summary>
      public override P_GUILD_SKILL_UP_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this exact type takes the field-by-field merge below. Any other message is
      /// handed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_SKILL_UP_ACK) {
          return MergeFrom((P_GUILD_SKILL_UP_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite values here. For example, a builder holding SkillPoint
      /// 5 that merges a message with only Result set keeps SkillPoint 5. Values are assigned
      /// through the builder's properties, which call PrepareBuilder.
      /// </summary>
      public override Builder MergeFrom(P_GUILD_SKILL_UP_ACK other) {
        if (other == global::AC.P_GUILD_SKILL_UP_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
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
        if (other.HasSkillPoint) {
          SkillPoint = other.SkillPoint;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Values are read straight into result's fields by ref. PrepareBuilder runs first, so those
      /// writes land on a private copy.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false when the input ends, and that ends the loop.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name identifies the field by name. For example,
          // "HpSkillLv" is found at index 5, which maps to tag 48, which is field 6. Names not in
          // the array go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDSKILLUPACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDSKILLUPACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is rejected with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Parsing stops at an end-group tag and returns this builder, leaving the rest of
              // the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum returns true. Otherwise the has-flag keeps
              // whatever value it had before.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The return value of ReadUInt32 becomes the has-flag. If the same tag appears
              // twice, the later value replaces the earlier one.
              result.hasGoldSkillLv = input.ReadUInt32(ref result.goldSkillLv_);
              break;
            }
            case 24: {
              result.hasExpSkillLv = input.ReadUInt32(ref result.expSkillLv_);
              break;
            }
            case 32: {
              result.hasBpSkillLv = input.ReadUInt32(ref result.bpSkillLv_);
              break;
            }
            case 40: {
              result.hasAtkSkillLv = input.ReadUInt32(ref result.atkSkillLv_);
              break;
            }
            case 48: {
              result.hasHpSkillLv = input.ReadUInt32(ref result.hpSkillLv_);
              break;
            }
            case 56: {
              result.hasDefSkillLv = input.ReadUInt32(ref result.defSkillLv_);
              break;
            }
            case 64: {
              result.hasSkillPoint = input.ReadUInt32(ref result.skillPoint_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// These accessors read from result whether it is still shared or already a private copy.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_GUILD_SKILL_UP_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// PrepareBuilder runs before the fields are written, so the write never touches the shared
      /// default or a message already returned by BuildPartial.
      /// </summary>
      public Builder SetResult(global::AC.P_GUILD_SKILL_UP_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing sets the value back to RC_SUCCESS (0) and clears the flag. A message built after
      /// this fails IsInitialized until Result is set again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_GUILD_SKILL_UP_ACK.Types.EResultCode.RC_SUCCESS;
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
      /// <summary>
      /// With the flag cleared, the field is skipped by WriteTo, size calculation, Equals,
      /// GetHashCode and typed MergeFrom.
      /// </summary>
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
      
      public bool HasSkillPoint {
        get { return result.hasSkillPoint; }
      }
      [global::System.CLSCompliant(false)]
      public uint SkillPoint {
        get { return result.SkillPoint; }
        set { SetSkillPoint(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSkillPoint(uint value) {
        PrepareBuilder();
        result.hasSkillPoint = true;
        result.skillPoint_ = value;
        return this;
      }
      public Builder ClearSkillPoint() {
        PrepareBuilder();
        result.hasSkillPoint = false;
        result.skillPoint_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes that type's static initialization run before this class
    /// is first used.
    /// </summary>
    static P_GUILD_SKILL_UP_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
