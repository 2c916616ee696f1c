/*
 * Defines a reply message made of a required result code from EResultCode and two optional
 * unsigned counts, SkillPoint and Price, each paired with a presence flag and encoded as a
 * protocol buffer varint under field numbers 1, 2 and 3. The message class holds the values,
 * computes and caches its encoded size, writes the present fields to a coded stream, and compares
 * and hashes by present fields only. Its nested Builder gathers values by copy-on-write over a
 * shared instance. Every static ParseFrom overload sends its input through a fresh Builder's
 * MergeFrom and then BuildParsed.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;

namespace AC
{

  #region Messages

  /// <summary>
  /// Immutable-by-convention message: after a Builder hands an instance out, the Builder stops
  /// writing to it, and every later change lands on a copy.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_SKILL_INIT_ACK : pb::GeneratedMessageLite<P_GUILD_SKILL_INIT_ACK, P_GUILD_SKILL_INIT_ACK.Builder> {
    private P_GUILD_SKILL_INIT_ACK() { }
    /// <summary>
    /// Shared empty instance with no fields present; new and cleared Builders point at it, and
    /// MergeFrom returns at once when handed this exact reference.
    /// </summary>
    private static readonly P_GUILD_SKILL_INIT_ACK defaultInstance = new P_GUILD_SKILL_INIT_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order so MergeFrom can BinarySearch it; WriteTo indexes it by that
    /// sorted position, so Result is index 1, SkillPoint 2 and Price 0.
    /// </summary>
    private static readonly string[] _pGUILDSKILLINITACKFieldNames = new string[] { "Price", "Result", "SkillPoint" };
    /// <summary>
    /// Parallel to the name array, so each tag is the field number shifted left three bits with
    /// varint wire type 0: Price is 3&lt;&lt;3 = 24, Result 8, SkillPoint 16.
    /// </summary>
    private static readonly uint[] _pGUILDSKILLINITACKFieldTags = new uint[] { 24, 8, 16 };
    static P_GUILD_SKILL_INIT_ACK() {
      // Reading AC.Protocol.Descriptor makes that type's static initialization run before this
      // class is first used; the comparison result itself is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    public static P_GUILD_SKILL_INIT_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_SKILL_INIT_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_SKILL_INIT_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Value 0, RC_SUCCESS, is also what ClearResult resets the field to.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_GUILD_MASTER = 3,
        RC_NOT_EXIST_ACCOUNT = 4,
        RC_NOT_ENOUGH_PRICE = 5,
        RC_NOT_EXIST_GUILD = 6,
        RC_NOT_ABLE_INIT = 7,
      }
    }

    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_GUILD_SKILL_INIT_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_GUILD_SKILL_INIT_ACK.Types.EResultCode Result {
      get { return result_; }
      // Setting a value also marks it present and drops the cached size to -1, so the next
      // SerializedSize call recomputes it.
      set {result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int SkillPointFieldNumber = 2;
    private bool hasSkillPoint;
    private uint skillPoint_;
    public bool HasSkillPoint {
      get { return hasSkillPoint; }
    }
    [global::System.CLSCompliant(false)]
    public uint SkillPoint {
      get { return skillPoint_; }
      set {skillPoint_ = value; hasSkillPoint = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceFieldNumber = 3;
    private bool hasPrice;
    private uint price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set {price_ = value; hasPrice = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is required; SkillPoint and Price may be absent and the message still counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; fields are then written in field-number order and
      // only when their presence flag is set.
      CalcSerializedSize();
      string[] field_names = _pGUILDSKILLINITACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[1], (int) Result, Result);
      }
      if (hasSkillPoint) {
        output.WriteUInt32(2, field_names[2], SkillPoint);
      }
      if (hasPrice) {
        output.WriteUInt32(3, field_names[0], Price);
      }
    }
    
    /// <summary>
    /// -1 means no size has been computed since the last change; any non-negative value is reused
    /// as is.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Example: Result RC_NOT_ENOUGH_PRICE (5) takes one tag byte plus one value byte, and
      // SkillPoint 300 takes one tag byte plus two varint bytes, so with Price absent the size is
      // 5.
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasSkillPoint) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, SkillPoint);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Price);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field; a present field holding 0
      // hashes like an absent one, but Equals still tells them apart by presence.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasSkillPoint) hash ^= skillPoint_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_GUILD_SKILL_INIT_ACK other = obj as P_GUILD_SKILL_INIT_ACK;
      if (other == null) return false;
      // Two messages differ if a field's presence differs or if it is present in both with
      // different values; absent values are never compared.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasSkillPoint != other.hasSkillPoint || (hasSkillPoint && !skillPoint_.Equals(other.skillPoint_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("SkillPoint", hasSkillPoint, skillPoint_, writer);
      PrintField("Price", hasPrice, price_, writer);
    }
    #region MessageLite methods
    public static P_GUILD_SKILL_INIT_ACK ParseFrom(pb::ByteString data) {
      // Each overload merges its input into a new Builder and calls BuildParsed; the cast is
      // needed because the MergeFrom overloads it calls return the base builder type.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_SKILL_INIT_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_SKILL_INIT_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_SKILL_INIT_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_SKILL_INIT_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_SKILL_INIT_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_SKILL_INIT_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_SKILL_INIT_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_SKILL_INIT_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_SKILL_INIT_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private P_GUILD_SKILL_INIT_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_SKILL_INIT_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_SKILL_INIT_ACK, Builder> {
      /// <summary>
      /// True while result is shared with someone else (the default instance, a prototype or an
      /// already built message), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_SKILL_INIT_ACK result;
      public Builder() {
        result = defaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying; the first write through PrepareBuilder makes a
      /// private copy, so the prototype is left unchanged.
      /// </summary>
      internal Builder(P_GUILD_SKILL_INIT_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step: when result is shared, creates a fresh instance, clears the flag and
      /// merges the old values into it. The flag must be cleared before MergeFrom, because
      /// MergeFrom calls PrepareBuilder again through the setters.
      /// </summary>
      private P_GUILD_SKILL_INIT_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_SKILL_INIT_ACK original = result;
          result = new P_GUILD_SKILL_INIT_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_SKILL_INIT_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared by the clone too; a private one is copied so the two
      /// builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_SKILL_INIT_ACK DefaultInstanceForType {
        get { return global::AC.P_GUILD_SKILL_INIT_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it shared again, so later setter calls on this
      /// Builder copy it instead of changing the returned message.
      /// </summary>
      public override P_GUILD_SKILL_INIT_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_SKILL_INIT_ACK) {
          return MergeFrom((P_GUILD_SKILL_INIT_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_GUILD_SKILL_INIT_ACK other) {
        // Reference check only: merging the empty default changes nothing, so the copy in
        // PrepareBuilder is skipped.
        if (other == global::AC.P_GUILD_SKILL_INIT_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasSkillPoint) {
          SkillPoint = other.SkillPoint;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // Reads until ReadTag reports no more input; values for the same field read later
        // overwrite earlier ones.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input; the name is mapped to its numeric
          // tag, and an unknown name is handed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDSKILLINITACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDSKILLINITACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field key, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group, returning
              // control to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum reports success; otherwise the flag keeps its
              // earlier value.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // Unlike Result, the presence flag takes ReadUInt32's return value directly.
              result.hasSkillPoint = input.ReadUInt32(ref result.skillPoint_);
              break;
            }
            case 24: {
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_GUILD_SKILL_INIT_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_GUILD_SKILL_INIT_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Clearing resets the stored value to 0 as well as the flag, so a later read without a
        // presence check sees RC_SUCCESS.
        result.result_ = global::AC.P_GUILD_SKILL_INIT_ACK.Types.EResultCode.RC_SUCCESS;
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
        // Reset to 0 so the stored value matches what an absent field reads as; ClearPrice below
        // does the same for Price.
        result.skillPoint_ = 0;
        return this;
      }
      
      public bool HasPrice {
        get { return result.hasPrice; }
      }
      [global::System.CLSCompliant(false)]
      public uint Price {
        get { return result.Price; }
        set { SetPrice(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPrice(uint value) {
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = value;
        return this;
      }
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = 0;
        return this;
      }
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
