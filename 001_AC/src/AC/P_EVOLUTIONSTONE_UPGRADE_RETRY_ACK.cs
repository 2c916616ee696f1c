/*
 * Holds one reply message with a required result code and four optional unsigned numbers (SrcId,
 * DestId, Price, Grade5Id), and turns it to and from the protocol buffer wire format. Each field
 * has a presence flag, and only fields whose flag is set are written, sized, hashed, compared or
 * printed. The nested Builder starts from a shared read-only instance and copies it into a private
 * mutable one on the first change (PrepareBuilder). BuildPartial then marks that copy read-only
 * again and hands it out. Every ParseFrom overload runs the same path: a new Builder, a MergeFrom
 * that reads tags, then BuildParsed.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK : pb::GeneratedMessageLite<P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK, P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.Builder> {
    /// <summary>
    /// The constructor is private, so outside code gets instances only through DefaultInstance, the
    /// Builder or the ParseFrom methods.
    /// </summary>
    private P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK() { }
    /// <summary>
    /// This one empty instance is shared by every new or cleared Builder. Builder.MergeFrom
    /// compares against it by reference, so it must never be mutated.
    /// </summary>
    private static readonly P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK defaultInstance = new P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK().MakeReadOnly();

    /// <summary>
    /// This array and the tag array below are parallel and must both stay in ordinal-sorted name
    /// order, because MergeFrom looks names up with Array.BinarySearch. Each tag is the field
    /// number shifted left by 3 with wire type 0 (varint), so Price, field 4, gives 4 &lt;&lt; 3 =
    /// 32.
    /// </summary>
    private static readonly string[] _pEVOLUTIONSTONEUPGRADERETRYACKFieldNames = new string[] { "DestId", "Grade5Id", "Price", "Result", "SrcId" };
    private static readonly uint[] _pEVOLUTIONSTONEUPGRADERETRYACKFieldTags = new uint[] { 24, 40, 32, 8, 16 };
    static P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK() {
      // Reading AC.Protocol.Descriptor makes AC.Protocol's static initialization run before this
      // type is used. The comparison result is thrown away.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// RC_SUCCESS is 0, which is also the value an unset or cleared result_ holds. Check
      /// HasResult to tell an explicit success from an absent result.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_ENOUGH_PRICE = 4,
        RC_TIMEOUT = 5,
        RC_INVALID_EVOLUTIONSTONE = 6,
      }
      
    }
    #endregion
    
    /// <summary>
    /// Field numbers 1 to 5 are the numbers written on the wire. Changing one breaks compatibility
    /// with peers that read or write this message.
    /// </summary>
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.Types.EResultCode Result {
      get { return result_; }
      // Resetting memoizedSerializedSize to -1 makes the next SerializedSize call recompute the
      // size with the new value.
      set {result_ = value; hasResult = true; memoizedSerializedSize = -1;}
    }
    
    public const int SrcIdFieldNumber = 2;
    private bool hasSrcId;
    private uint srcId_;
    public bool HasSrcId {
      get { return hasSrcId; }
    }
    [global::System.CLSCompliant(false)]
    public uint SrcId {
      get { return srcId_; }
      set {srcId_ = value; hasSrcId = true; memoizedSerializedSize = -1;}
    }
    
    public const int DestIdFieldNumber = 3;
    private bool hasDestId;
    private uint destId_;
    public bool HasDestId {
      get { return hasDestId; }
    }
    [global::System.CLSCompliant(false)]
    public uint DestId {
      get { return destId_; }
      set {destId_ = value; hasDestId = true; memoizedSerializedSize = -1;}
    }
    
    public const int PriceFieldNumber = 4;
    private bool hasPrice;
    private uint price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set {price_ = value; hasPrice = true; memoizedSerializedSize = -1;}
    }
    
    public const int Grade5IdFieldNumber = 5;
    private bool hasGrade5Id;
    private uint grade5Id_;
    public bool HasGrade5Id {
      get { return hasGrade5Id; }
    }
    [global::System.CLSCompliant(false)]
    public uint Grade5Id {
      get { return grade5Id_; }
      set {grade5Id_ = value; hasGrade5Id = true; memoizedSerializedSize = -1;}
    }
    
    /// <summary>
    /// Only Result is required. A message with every other field set but no Result still reports
    /// false here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, and each name is looked up by its alphabetical
    /// index. Result is field 1 but uses field_names[3].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pEVOLUTIONSTONEUPGRADERETRYACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[3], (int) Result, Result);
      }
      if (hasSrcId) {
        output.WriteUInt32(2, field_names[4], SrcId);
      }
      if (hasDestId) {
        output.WriteUInt32(3, field_names[0], DestId);
      }
      if (hasPrice) {
        output.WriteUInt32(4, field_names[2], Price);
      }
      if (hasGrade5Id) {
        output.WriteUInt32(5, field_names[1], Grade5Id);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. Once computed, the size is cached until a
    /// property setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when one exists, and otherwise computes it and stores it through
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
    /// Each present field adds its tag size plus its varint value size. For example, SrcId = 300
    /// adds 1 byte for tag 16 and 2 bytes for 300, which needs 9 bits split into two 7-bit groups,
    /// so 3 bytes in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasSrcId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, SrcId);
      }
      if (hasDestId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, DestId);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, Price);
      }
      if (hasGrade5Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Grade5Id);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Absent fields add nothing to the XOR. Two messages that are Equal always have the same flags
    /// and values, so they always get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasSrcId) hash ^= srcId_.GetHashCode();
      if (hasDestId) hash ^= destId_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasGrade5Id) hash ^= grade5Id_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence counts as part of equality. A message with SrcId explicitly set to 0 is not equal
    /// to one where SrcId was never set.
    /// </summary>
    public override bool Equals(object obj) {
      P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK other = obj as P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasSrcId != other.hasSrcId || (hasSrcId && !srcId_.Equals(other.srcId_))) return false;
      if (hasDestId != other.hasDestId || (hasDestId && !destId_.Equals(other.destId_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasGrade5Id != other.hasGrade5Id || (hasGrade5Id && !grade5Id_.Equals(other.grade5Id_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField receives each presence flag, so the output can show which fields are set.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("SrcId", hasSrcId, srcId_, writer);
      PrintField("DestId", hasDestId, destId_, writer);
      PrintField("Price", hasPrice, price_, writer);
      PrintField("Grade5Id", hasGrade5Id, grade5Id_, writer);
    }
    
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK ParseFrom(pb::ByteString data) {
      // Every overload makes a fresh Builder, merges the input into it and returns BuildParsed.
      // The input itself is never modified.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants first read a varint length prefix and then parse exactly that many
    /// bytes. This allows several messages to share one stream.
    /// </summary>
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance read-only. Only its first change copies the data, so
    /// this message stays unchanged.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK, Builder> {
      /// <summary>
      /// While true, result may be shared (the default instance, a prototype or an already built
      /// message), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step. It swaps in a new empty message, clears the read-only flag and merges
      /// the old values in. When the old value was DefaultInstance, MergeFrom returns at once and
      /// the copy stays empty. Every mutating member calls this before touching result's fields.
      /// </summary>
      private P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK original = result;
          result = new P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clear needs no copy. It points back at the shared empty instance and marks it read-only.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders, since whichever changes first makes its
      /// own copy. A mutable result is copied into a new Builder so later edits on either side stay
      /// separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK DefaultInstanceForType {
        get { return global::AC.P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result read-only makes any later change on this Builder copy it first. The
      /// returned message is therefore never altered through the Builder.
      /// </summary>
      public override P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this exact type goes to the field-by-field merge below. Any other message
      /// type is passed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK) {
          return MergeFrom((P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields that are set on other overwrite this Builder's values, and fields unset on
      /// other are left as they are. Merging A (SrcId = 1) then B (SrcId = 2, Price = 5) gives
      /// SrcId = 2 and Price = 5.
      /// </summary>
      public override Builder MergeFrom(P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK other) {
        if (other == global::AC.P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasSrcId) {
          SrcId = other.SrcId;
        }
        if (other.HasDestId) {
          DestId = other.DestId;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasGrade5Id) {
          Grade5Id = other.Grade5Id;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// PrepareBuilder must run first because the cases below write straight into result's fields
      /// by reference, bypassing the setters. The loop ends when ReadTag reports no more tags.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the field arrived by name rather than by number. For
          // example, "Price" is found at index 2, mapped to tag 32 and handled by case 32. Names
          // that are not found are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pEVOLUTIONSTONEUPGRADERETRYACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pEVOLUTIONSTONEUPGRADERETRYACKFieldTags[field_ordinal];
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
              // An end-group tag closes the group this message was read from. Returning here lets
              // the enclosing parser continue.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum returns true. Otherwise the flag keeps its
              // previous state.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // Each flag takes the return value of ReadUInt32, so the flag is set only when a
              // value was actually read into the field.
              result.hasSrcId = input.ReadUInt32(ref result.srcId_);
              break;
            }
            case 24: {
              result.hasDestId = input.ReadUInt32(ref result.destId_);
              break;
            }
            case 32: {
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
            case 40: {
              result.hasGrade5Id = input.ReadUInt32(ref result.grade5Id_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Getters read result directly without PrepareBuilder, because reading never needs a private
      /// copy.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Unlike the message's own setter, this writes the field directly after PrepareBuilder and
      /// returns the Builder, so calls can be chained.
      /// </summary>
      public Builder SetResult(global::AC.P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores both the flag and the value, leaving the field as if it had never been
      /// set, with RC_SUCCESS (0) in result_.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasSrcId {
        get { return result.hasSrcId; }
      }
      [global::System.CLSCompliant(false)]
      public uint SrcId {
        get { return result.SrcId; }
        set { SetSrcId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSrcId(uint value) {
        PrepareBuilder();
        result.hasSrcId = true;
        result.srcId_ = value;
        return this;
      }
      /// <summary>
      /// ClearSrcId and the other Clear methods reset both the flag and the value to 0. A cleared
      /// field is then skipped by WriteTo, Equals and GetHashCode.
      /// </summary>
      public Builder ClearSrcId() {
        PrepareBuilder();
        result.hasSrcId = false;
        result.srcId_ = 0;
        return this;
      }
      
      public bool HasDestId {
        get { return result.hasDestId; }
      }
      [global::System.CLSCompliant(false)]
      public uint DestId {
        get { return result.DestId; }
        set { SetDestId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDestId(uint value) {
        PrepareBuilder();
        result.hasDestId = true;
        result.destId_ = value;
        return this;
      }
      public Builder ClearDestId() {
        PrepareBuilder();
        result.hasDestId = false;
        result.destId_ = 0;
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
      
      public bool HasGrade5Id {
        get { return result.hasGrade5Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint Grade5Id {
        get { return result.Grade5Id; }
        set { SetGrade5Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGrade5Id(uint value) {
        // PrepareBuilder here keeps a message already returned by BuildPartial, or a prototype
        // passed to CreateBuilder, from seeing this change.
        PrepareBuilder();
        result.hasGrade5Id = true;
        result.grade5Id_ = value;
        return this;
      }
      public Builder ClearGrade5Id() {
        PrepareBuilder();
        result.hasGrade5Id = false;
        result.grade5Id_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
  #region Commands
  #endregion
  
}
