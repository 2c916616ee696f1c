/*
 * Holds the reply to a soul stone upgrade as a protocol buffer message with six optional fields: a
 * result code, two stone serials, two counts and a price. Each field keeps a presence flag, and
 * only flagged fields are sized, written, hashed, compared and printed. The shared default
 * instance has every flag clear. The nested Builder starts from a shared message and copies it on
 * the first change. Parsing goes through a fresh Builder whose MergeFrom loop maps wire tags to
 * fields before BuildParsed returns the message.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_SOULSTONE_UPGRADE_ACK : pb::GeneratedMessageLite<P_SOULSTONE_UPGRADE_ACK, P_SOULSTONE_UPGRADE_ACK.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from the static default or from a Builder
    /// copying before its first write.
    /// </summary>
    private P_SOULSTONE_UPGRADE_ACK() { }

    /// <summary>
    /// Each field number shifted left three bits, with varint wire type 0, gives the tag the parse
    /// loop switches on. For example, field 1 gives 8 and field 6 gives 48.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode result_ ;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode Result {
      get { return result_; }
      // Writing to the shared default instance throws, which keeps that instance empty for every
      // builder that starts from it. Any other write sets the presence flag and resets the cached
      // size to -1 so the size is recomputed.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }

    public const int SrcSoulStoneSerialFieldNumber = 2;
    private bool hasSrcSoulStoneSerial;
    private ulong srcSoulStoneSerial_ ;
    public bool HasSrcSoulStoneSerial {
      get { return hasSrcSoulStoneSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong SrcSoulStoneSerial {
      get { return srcSoulStoneSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); srcSoulStoneSerial_ = value; hasSrcSoulStoneSerial = true; memoizedSerializedSize = -1; }
    }

    public const int DestSoulStoneSerialFieldNumber = 3;
    private bool hasDestSoulStoneSerial;
    private ulong destSoulStoneSerial_ ;
    public bool HasDestSoulStoneSerial {
      get { return hasDestSoulStoneSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong DestSoulStoneSerial {
      get { return destSoulStoneSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); destSoulStoneSerial_ = value; hasDestSoulStoneSerial = true; memoizedSerializedSize = -1; }
    }

    public const int DelCountFieldNumber = 4;
    private bool hasDelCount;
    private uint delCount_ ;
    public bool HasDelCount {
      get { return hasDelCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint DelCount {
      get { return delCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); delCount_ = value; hasDelCount = true; memoizedSerializedSize = -1; }
    }

    public const int AddCountFieldNumber = 5;
    private bool hasAddCount;
    private uint addCount_ ;
    public bool HasAddCount {
      get { return hasAddCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint AddCount {
      get { return addCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); addCount_ = value; hasAddCount = true; memoizedSerializedSize = -1; }
    }

    public const int PriceFieldNumber = 6;
    private bool hasPrice;
    private uint price_ ;
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); price_ = value; hasPrice = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// This instance has every presence flag clear. Builders and Clear() share it until a field is
    /// set.
    /// </summary>
    private static readonly P_SOULSTONE_UPGRADE_ACK defaultInstance;
    static P_SOULSTONE_UPGRADE_ACK() {
      defaultInstance = new P_SOULSTONE_UPGRADE_ACK().MakeReadOnly();
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null); // Force static initialization
    }
    
    public static P_SOULSTONE_UPGRADE_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SOULSTONE_UPGRADE_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SOULSTONE_UPGRADE_ACK ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Only Result is checked, so a message with only Result set counts as initialized. Without
    /// Result it does not, even if every other field is set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Each field is written only if its flag is set, in field-number order. The names array is
    /// sorted by name, not by field number, so each index is picked to match its field: index 4 is
    /// "Result" for field 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache as a side effect.
      int size = SerializedSize;
      string[] field_names = _pSOULSTONEUPGRADEACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[4], (int) Result, Result);
      }
      if (hasSrcSoulStoneSerial) {
        output.WriteUInt64(2, field_names[5], SrcSoulStoneSerial);
      }
      if (hasDestSoulStoneSerial) {
        output.WriteUInt64(3, field_names[2], DestSoulStoneSerial);
      }
      if (hasDelCount) {
        output.WriteUInt32(4, field_names[1], DelCount);
      }
      if (hasAddCount) {
        output.WriteUInt32(5, field_names[0], AddCount);
      }
      if (hasPrice) {
        output.WriteUInt32(6, field_names[3], Price);
      }
    }
    
    /// <summary>
    /// The names are in ordinal sort order so that Array.BinarySearch in MergeFrom can find them.
    /// Each entry lines up with the tag at the same index in the array below.
    /// </summary>
    private static readonly string[] _pSOULSTONEUPGRADEACKFieldNames = new string[] { "AddCount", "DelCount", "DestSoulStoneSerial", "Price", "Result", "SrcSoulStoneSerial" };
    /// <summary>
    /// These run parallel to the names: "AddCount" at index 0 maps to 40 (field 5), and "Result" at
    /// index 4 maps to 8 (field 1). Reordering either array without the other would send named
    /// fields to the wrong case.
    /// </summary>
    private static readonly uint[] _pSOULSTONEUPGRADEACKFieldTags = new uint[] { 40, 32, 24, 48, 8, 16 };
    
    /// <summary>
    /// -1 means not yet computed. The size is cached; the property setters reset it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// This returns the cached size when one is set. Otherwise it computes the size once, and the
    /// result stays cached until a setter resets it to -1.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The size is the sum of tag plus value bytes for each present field. For example, Result =
    /// RC_GRADE (6) takes 1 tag byte and 1 varint byte, for 2. Price = 300 takes 1 tag byte and 2
    /// varint bytes, since 300 exceeds 127, for 3. The total is 5, and a message with no flags set
    /// gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasSrcSoulStoneSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, SrcSoulStoneSerial);
      }
      if (hasDestSoulStoneSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, DestSoulStoneSerial);
      }
      if (hasDelCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, DelCount);
      }
      if (hasAddCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, AddCount);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, Price);
      }
      // The cache is stored only after every field is added, so a half-computed size is never
      // seen.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The hash starts from the type's hash and XORs in each present field. Unset fields add
    /// nothing, so a message with no fields set hashes to the type hash alone.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasSrcSoulStoneSerial) hash ^= srcSoulStoneSerial_.GetHashCode();
      if (hasDestSoulStoneSerial) hash ^= destSoulStoneSerial_.GetHashCode();
      if (hasDelCount) hash ^= delCount_.GetHashCode();
      if (hasAddCount) hash ^= addCount_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match as well as the value. A field set to 0 is not equal to the same field
    /// left unset, even though both read as 0.
    /// </summary>
    public override bool Equals(object obj) {
      P_SOULSTONE_UPGRADE_ACK other = obj as P_SOULSTONE_UPGRADE_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasSrcSoulStoneSerial != other.hasSrcSoulStoneSerial || (hasSrcSoulStoneSerial && !srcSoulStoneSerial_.Equals(other.srcSoulStoneSerial_))) return false;
      if (hasDestSoulStoneSerial != other.hasDestSoulStoneSerial || (hasDestSoulStoneSerial && !destSoulStoneSerial_.Equals(other.destSoulStoneSerial_))) return false;
      if (hasDelCount != other.hasDelCount || (hasDelCount && !delCount_.Equals(other.delCount_))) return false;
      if (hasAddCount != other.hasAddCount || (hasAddCount && !addCount_.Equals(other.addCount_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field's presence flag is passed along with its value, so printing can tell a set zero
    /// from an unset field.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("SrcSoulStoneSerial", hasSrcSoulStoneSerial, srcSoulStoneSerial_, writer);
      PrintField("DestSoulStoneSerial", hasDestSoulStoneSerial, destSoulStoneSerial_, writer);
      PrintField("DelCount", hasDelCount, delCount_, writer);
      PrintField("AddCount", hasAddCount, addCount_, writer);
      PrintField("Price", hasPrice, price_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload follows the same steps: a new Builder, a merge from the input, then
    /// BuildParsed. The optional ExtensionRegistry is handed to the merge.
    /// </summary>
    public static P_SOULSTONE_UPGRADE_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    
    public static P_SOULSTONE_UPGRADE_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    
    public static P_SOULSTONE_UPGRADE_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    
    public static P_SOULSTONE_UPGRADE_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    
    public static P_SOULSTONE_UPGRADE_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    
    public static P_SOULSTONE_UPGRADE_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// The delimited forms expect a varint length before the message bytes, so several messages can
    /// share one stream.
    /// </summary>
    public static P_SOULSTONE_UPGRADE_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    
    public static P_SOULSTONE_UPGRADE_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    
    public static P_SOULSTONE_UPGRADE_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    
    public static P_SOULSTONE_UPGRADE_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// This returns the same instance without copying. The Builder's resultIsReadOnly flag keeps a
    /// built message from being changed afterwards.
    /// </summary>
    private P_SOULSTONE_UPGRADE_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder shares this message with the new Builder, which copies it only when first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SOULSTONE_UPGRADE_ACK prototype) {
      return new Builder(prototype);
    }
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// RC_SUCCESS is 0 and is the value Result reads as when no result was set. Check HasResult
      /// to tell the two apart.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_OWN_SOULSTONE = 4,
        RC_NOT_EXIST_SOULSTONE = 5,
        RC_GRADE = 6,
        RC_GRADE_CANNOT_UPGRADE = 7,
        RC_NOT_ENOUGH_PRICE = 8,
        RC_NOT_ENOUGH_SOULSTONE = 9,
        RC_SOULSTONE_FULL = 10,
      }
  
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_SOULSTONE_UPGRADE_ACK, Builder> {
      /// <summary>
      /// When this is true, result may be shared with the default instance or with a built message.
      /// It must be copied before any field is written.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SOULSTONE_UPGRADE_ACK result;
      
      /// <summary>
      /// A new Builder points at the shared default and marks it read-only, so creating one
      /// allocates no message.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The given message is shared rather than copied. PrepareBuilder copies it before the first
      /// change, so cloneFrom itself is never changed.
      /// </summary>
      internal Builder(P_SOULSTONE_UPGRADE_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// This is copy-on-write. If result is shared, a fresh message takes its place and the old
      /// values are merged in. Later writes then touch only this builder's own copy.
      /// </summary>
      private P_SOULSTONE_UPGRADE_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SOULSTONE_UPGRADE_ACK original = result;
          result = new P_SOULSTONE_UPGRADE_ACK();
          resultIsReadOnly = false;
          // resultIsReadOnly is already false here, so the PrepareBuilder call inside MergeFrom
          // does not copy again. If original is the default instance, MergeFrom returns at once
          // and the fresh message stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SOULSTONE_UPGRADE_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// This goes back to the shared default rather than clearing fields one by one. The next
      /// write makes a new copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared safely by the clone. A builder still being changed has
      /// its values merged into a new Builder so the two do not share a message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SOULSTONE_UPGRADE_ACK DefaultInstanceForType {
        get { return global::AC.P_SOULSTONE_UPGRADE_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// This hands out the current message without checking IsInitialized.
      /// </summary>
      public override P_SOULSTONE_UPGRADE_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // The builder marks result read-only before returning it. Any later change through this
        // builder makes a new copy first, so the returned message keeps its values.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this type takes the field-by-field merge below. Any other message goes to the
      /// base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SOULSTONE_UPGRADE_ACK) {
          return MergeFrom((P_SOULSTONE_UPGRADE_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite this builder; the rest keep their values. For example,
      /// if this has Price 10 and other has only Result, Price stays 10.
      /// </summary>
      public override Builder MergeFrom(P_SOULSTONE_UPGRADE_ACK other) {
        // Merging the empty default would change nothing, so the method returns before paying for
        // a copy.
        if (other == global::AC.P_SOULSTONE_UPGRADE_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasSrcSoulStoneSerial) {
          SrcSoulStoneSerial = other.SrcSoulStoneSerial;
        }
        if (other.HasDestSoulStoneSerial) {
          DestSoulStoneSerial = other.DestSoulStoneSerial;
        }
        if (other.HasDelCount) {
          DelCount = other.DelCount;
        }
        if (other.HasAddCount) {
          AddCount = other.AddCount;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        return this;
      }
      
      /// <summary>
      /// With no registry given, the empty registry is used, so extension fields are handled as
      /// unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// The loop reads tags until the input ends or an end-group tag is seen, then copies each
      /// known field into the builder's private message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a field name comes from input that names fields instead of numbering
          // them. The name is looked up in the sorted names array and turned into its tag. For
          // example, "Price" is found at index 3 and gives 48. A name that is not found is skipped
          // as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSOULSTONEUPGRADEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSOULSTONEUPGRADEACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A real tag of 0 is never valid and throws. An end-group tag ends this message's part
          // of the input. Any other tag without a case is passed to ParseUnknownField.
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
            // hasResult is set only when ReadEnum returns true. Otherwise the flag keeps its
            // earlier value.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            // Each of these cases sets the presence flag from the read call's return value and
            // writes the value straight into the private field, without going through the setters.
            case 16: {
              result.hasSrcSoulStoneSerial = input.ReadUInt64(ref result.srcSoulStoneSerial_);
              break;
            }
            case 24: {
              result.hasDestSoulStoneSerial = input.ReadUInt64(ref result.destSoulStoneSerial_);
              break;
            }
            case 32: {
              result.hasDelCount = input.ReadUInt32(ref result.delCount_);
              break;
            }
            case 40: {
              result.hasAddCount = input.ReadUInt32(ref result.addCount_);
              break;
            }
            case 48: {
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
      public global::AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// The builder's setters write to the private copy made by PrepareBuilder, so a built or
      /// default message is never changed through them.
      /// </summary>
      public Builder SetResult(global::AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing puts the value back to its default and drops the flag, so WriteTo and
      /// CalcSerializedSize skip the field.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasSrcSoulStoneSerial {
        get { return result.hasSrcSoulStoneSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong SrcSoulStoneSerial {
        get { return result.SrcSoulStoneSerial; }
        set { SetSrcSoulStoneSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSrcSoulStoneSerial(ulong value) {
        PrepareBuilder();
        result.hasSrcSoulStoneSerial = true;
        result.srcSoulStoneSerial_ = value;
        return this;
      }
      /// <summary>
      /// After clearing, SrcSoulStoneSerial reads 0 with HasSrcSoulStoneSerial false, which Equals
      /// treats as different from a set 0.
      /// </summary>
      public Builder ClearSrcSoulStoneSerial() {
        PrepareBuilder();
        result.hasSrcSoulStoneSerial = false;
        result.srcSoulStoneSerial_ = 0UL;
        return this;
      }
      
      public bool HasDestSoulStoneSerial {
        get { return result.hasDestSoulStoneSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong DestSoulStoneSerial {
        get { return result.DestSoulStoneSerial; }
        set { SetDestSoulStoneSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDestSoulStoneSerial(ulong value) {
        PrepareBuilder();
        result.hasDestSoulStoneSerial = true;
        result.destSoulStoneSerial_ = value;
        return this;
      }
      public Builder ClearDestSoulStoneSerial() {
        PrepareBuilder();
        result.hasDestSoulStoneSerial = false;
        result.destSoulStoneSerial_ = 0UL;
        return this;
      }
      
      public bool HasDelCount {
        get { return result.hasDelCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint DelCount {
        get { return result.DelCount; }
        set { SetDelCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDelCount(uint value) {
        PrepareBuilder();
        result.hasDelCount = true;
        result.delCount_ = value;
        return this;
      }
      /// <summary>
      /// The count goes back to 0 and its flag is dropped. A later merge from a message that has
      /// DelCount set will set it again.
      /// </summary>
      public Builder ClearDelCount() {
        PrepareBuilder();
        result.hasDelCount = false;
        result.delCount_ = 0;
        return this;
      }
      
      public bool HasAddCount {
        get { return result.hasAddCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint AddCount {
        get { return result.AddCount; }
        set { SetAddCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAddCount(uint value) {
        PrepareBuilder();
        result.hasAddCount = true;
        result.addCount_ = value;
        return this;
      }
      public Builder ClearAddCount() {
        PrepareBuilder();
        result.hasAddCount = false;
        result.addCount_ = 0;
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
      /// <summary>
      /// Price is cleared the same way as the other fields: value 0, flag false. IsInitialized is
      /// unaffected, since only Result is required.
      /// </summary>
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = 0;
        return this;
      }
    }
  }
  
}

#endregion


#pragma warning restore 1591, 0612
