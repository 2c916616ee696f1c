/*
 * Defines a lightweight Protocol Buffers message that carries the result of buying a shop package:
 * a required result code plus up to five optional item id and count pairs, each with its own
 * presence flag. Messages are created or parsed through the nested Builder. The Builder shares an
 * unmodifiable message until its first change, then copies it before writing any field.
 * Serialization writes only the fields that are present, in field-number order, and caches the
 * computed size. Parsing maps wire tags, or field names for name-keyed input, back onto the same
 * fields, and equality and hashing consider only fields that are present.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {
  
  /// <summary>
  /// Immutable once built or shared. Result is field 1, the five item ids are fields 2 to 6 and the
  /// five counts are fields 7 to 11, so item n's id is field n+1 and its count is field n+6.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_PACKAGE_ACK : pb::GeneratedMessageLite<P_SHOP_BUY_PACKAGE_ACK, P_SHOP_BUY_PACKAGE_ACK.Builder> {
    /// <summary>
    /// Private, so the only instances are defaultInstance and the ones the Builder allocates in
    /// PrepareBuilder.
    /// </summary>
    private P_SHOP_BUY_PACKAGE_ACK() { }
    /// <summary>
    /// Has every field unset. Each property setter throws on this instance, so it stays empty.
    /// Builders start from it, and MergeFrom returns early when handed it.
    /// </summary>
    private static readonly P_SHOP_BUY_PACKAGE_ACK defaultInstance = new P_SHOP_BUY_PACKAGE_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so that Array.BinarySearch in the Builder's parse loop works.
    /// "PackageItem1Count" sorts before "PackageItem1Id" because 'C' is less than 'I', and "Result"
    /// sorts last. WriteTo reads names from it by position, for example index 10 for Result.
    /// </summary>
    private static readonly string[] _pSHOPBUYPACKAGEACKFieldNames = new string[] { "PackageItem1Count", "PackageItem1Id", "PackageItem2Count", "PackageItem2Id", "PackageItem3Count", "PackageItem3Id", "PackageItem4Count", "PackageItem4Id", "PackageItem5Count", "PackageItem5Id", "Result" };
    /// <summary>
    /// Parallel to the names array by index. Each entry is the field number shifted left by three,
    /// with wire type 0 (varint). For example, Result (field 1) gives 8, and PackageItem1Count
    /// (field 7) gives 56. Reordering either array without the other breaks name lookup.
    /// </summary>
    private static readonly uint[] _pSHOPBUYPACKAGEACKFieldTags = new uint[] { 56, 16, 64, 24, 72, 32, 80, 40, 88, 48, 8 };

    public const int ResultFieldNumber = 1;
    /// <summary>
    /// The presence flag is separate from the value because the enum's zero member is a real value.
    /// An unset Result and an explicit RC_SUCCESS both read as 0 and differ only in this flag.
    /// </summary>
    private bool hasResult;
    private global::AC.P_SHOP_BUY_PACKAGE_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_SHOP_BUY_PACKAGE_ACK.Types.EResultCode Result {
      get { return result_; }
      // Throws when called on the shared default instance. Resets the cached size to -1 so the
      // next SerializedSize or WriteTo recomputes it with this field included.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Every item field follows the same pattern as Result: a field-number constant, a presence
    /// flag and an unsigned value. The matching setter marks the field present and clears the
    /// cached size.
    /// </summary>
    public const int PackageItem1IdFieldNumber = 2;
    private bool hasPackageItem1Id;
    private uint packageItem1Id_;
    public bool HasPackageItem1Id {
      get { return hasPackageItem1Id; }
    }
    [global::System.CLSCompliant(false)]
    public uint PackageItem1Id {
      get { return packageItem1Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); packageItem1Id_ = value; hasPackageItem1Id = true; memoizedSerializedSize = -1; }
    }

    public const int PackageItem2IdFieldNumber = 3;
    private bool hasPackageItem2Id;
    private uint packageItem2Id_;
    public bool HasPackageItem2Id {
      get { return hasPackageItem2Id; }
    }
    [global::System.CLSCompliant(false)]
    public uint PackageItem2Id {
      get { return packageItem2Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); packageItem2Id_ = value; hasPackageItem2Id = true; memoizedSerializedSize = -1; }
    }

    public const int PackageItem3IdFieldNumber = 4;
    private bool hasPackageItem3Id;
    private uint packageItem3Id_;
    public bool HasPackageItem3Id {
      get { return hasPackageItem3Id; }
    }
    [global::System.CLSCompliant(false)]
    public uint PackageItem3Id {
      get { return packageItem3Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); packageItem3Id_ = value; hasPackageItem3Id = true; memoizedSerializedSize = -1; }
    }

    public const int PackageItem4IdFieldNumber = 5;
    private bool hasPackageItem4Id;
    private uint packageItem4Id_;
    public bool HasPackageItem4Id {
      get { return hasPackageItem4Id; }
    }
    [global::System.CLSCompliant(false)]
    public uint PackageItem4Id {
      get { return packageItem4Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); packageItem4Id_ = value; hasPackageItem4Id = true; memoizedSerializedSize = -1; }
    }

    public const int PackageItem5IdFieldNumber = 6;
    private bool hasPackageItem5Id;
    private uint packageItem5Id_;
    public bool HasPackageItem5Id {
      get { return hasPackageItem5Id; }
    }
    [global::System.CLSCompliant(false)]
    public uint PackageItem5Id {
      get { return packageItem5Id_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); packageItem5Id_ = value; hasPackageItem5Id = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// Counts pair with ids only by their index in the name. No code here requires a count to be
    /// present when its id is, or the reverse, so either can appear alone.
    /// </summary>
    public const int PackageItem1CountFieldNumber = 7;
    private bool hasPackageItem1Count;
    private uint packageItem1Count_;
    public bool HasPackageItem1Count {
      get { return hasPackageItem1Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint PackageItem1Count {
      get { return packageItem1Count_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); packageItem1Count_ = value; hasPackageItem1Count = true; memoizedSerializedSize = -1; }
    }

    public const int PackageItem2CountFieldNumber = 8;
    private bool hasPackageItem2Count;
    private uint packageItem2Count_;
    public bool HasPackageItem2Count {
      get { return hasPackageItem2Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint PackageItem2Count {
      get { return packageItem2Count_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); packageItem2Count_ = value; hasPackageItem2Count = true; memoizedSerializedSize = -1; }
    }

    public const int PackageItem3CountFieldNumber = 9;
    private bool hasPackageItem3Count;
    private uint packageItem3Count_;
    public bool HasPackageItem3Count {
      get { return hasPackageItem3Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint PackageItem3Count {
      get { return packageItem3Count_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); packageItem3Count_ = value; hasPackageItem3Count = true; memoizedSerializedSize = -1; }
    }

    public const int PackageItem4CountFieldNumber = 10;
    private bool hasPackageItem4Count;
    private uint packageItem4Count_;
    public bool HasPackageItem4Count {
      get { return hasPackageItem4Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint PackageItem4Count {
      get { return packageItem4Count_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); packageItem4Count_ = value; hasPackageItem4Count = true; memoizedSerializedSize = -1; }
    }

    public const int PackageItem5CountFieldNumber = 11;
    private bool hasPackageItem5Count;
    private uint packageItem5Count_;
    public bool HasPackageItem5Count {
      get { return hasPackageItem5Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint PackageItem5Count {
      get { return packageItem5Count_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); packageItem5Count_ = value; hasPackageItem5Count = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// One shared empty instance. The Builder, Clear and MergeFrom compare against it by reference.
    /// </summary>
    public static P_SHOP_BUY_PACKAGE_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SHOP_BUY_PACKAGE_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_PACKAGE_ACK ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Result is the only required field. A message with all ten item fields but no Result returns
    /// false, and a message with only Result returns true.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the size is cached before writing. Fields go out in
    /// ascending field number, not in name-array order, so the name index for each call is looked
    /// up by position. For example, PackageItem2Id uses index 3. Unset fields are omitted from the
    /// output entirely.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pSHOPBUYPACKAGEACKFieldNames;
      if (hasResult) {
        // The enum is written as its integer value. RC_LEVEL_LIMIT, for example, goes out as 6
        // under tag 8.
        output.WriteEnum(1, field_names[10], (int) Result, Result);
      }
      if (hasPackageItem1Id) {
        output.WriteUInt32(2, field_names[1], PackageItem1Id);
      }
      if (hasPackageItem2Id) {
        output.WriteUInt32(3, field_names[3], PackageItem2Id);
      }
      if (hasPackageItem3Id) {
        output.WriteUInt32(4, field_names[5], PackageItem3Id);
      }
      if (hasPackageItem4Id) {
        output.WriteUInt32(5, field_names[7], PackageItem4Id);
      }
      if (hasPackageItem5Id) {
        output.WriteUInt32(6, field_names[9], PackageItem5Id);
      }
      if (hasPackageItem1Count) {
        output.WriteUInt32(7, field_names[0], PackageItem1Count);
      }
      if (hasPackageItem2Count) {
        output.WriteUInt32(8, field_names[2], PackageItem2Count);
      }
      if (hasPackageItem3Count) {
        output.WriteUInt32(9, field_names[4], PackageItem3Count);
      }
      if (hasPackageItem4Count) {
        output.WriteUInt32(10, field_names[6], PackageItem4Count);
      }
      if (hasPackageItem5Count) {
        output.WriteUInt32(11, field_names[8], PackageItem5Count);
      }
    }
    
    /// <summary>
    /// -1 is the "not yet computed" marker. It is needed because 0 is a valid size for a message
    /// with no fields present.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1)  return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds the tag size plus the varint size for each present field. For example, Result =
    /// RC_LEVEL_LIMIT costs 1 byte of tag plus 1 byte of value. PackageItem1Id = 300 costs 1 plus
    /// 2, because 300 needs two varint bytes. The total is 5 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasPackageItem1Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, PackageItem1Id);
      }
      if (hasPackageItem2Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, PackageItem2Id);
      }
      if (hasPackageItem3Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, PackageItem3Id);
      }
      if (hasPackageItem4Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, PackageItem4Id);
      }
      if (hasPackageItem5Id) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, PackageItem5Id);
      }
      if (hasPackageItem1Count) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, PackageItem1Count);
      }
      if (hasPackageItem2Count) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, PackageItem2Count);
      }
      if (hasPackageItem3Count) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, PackageItem3Count);
      }
      if (hasPackageItem4Count) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, PackageItem4Count);
      }
      if (hasPackageItem5Count) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, PackageItem5Count);
      }
      // The cached size stays valid until a property setter on this message resets it to -1.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field, so absent fields add nothing.
    /// Two equal fields cancel each other out. For example, PackageItem1Id = 5 and
    /// PackageItem1Count = 5 together leave the hash as if neither were set. Messages that Equals
    /// treats as equal always produce the same value.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasPackageItem1Id) hash ^= packageItem1Id_.GetHashCode();
      if (hasPackageItem2Id) hash ^= packageItem2Id_.GetHashCode();
      if (hasPackageItem3Id) hash ^= packageItem3Id_.GetHashCode();
      if (hasPackageItem4Id) hash ^= packageItem4Id_.GetHashCode();
      if (hasPackageItem5Id) hash ^= packageItem5Id_.GetHashCode();
      if (hasPackageItem1Count) hash ^= packageItem1Count_.GetHashCode();
      if (hasPackageItem2Count) hash ^= packageItem2Count_.GetHashCode();
      if (hasPackageItem3Count) hash ^= packageItem3Count_.GetHashCode();
      if (hasPackageItem4Count) hash ^= packageItem4Count_.GetHashCode();
      if (hasPackageItem5Count) hash ^= packageItem5Count_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Both presence and value must match. A field set to 0 is therefore not equal to the same
    /// field left unset. Values are compared only when both sides have the field.
    /// </summary>
    public override bool Equals(object obj) {
      P_SHOP_BUY_PACKAGE_ACK other = obj as P_SHOP_BUY_PACKAGE_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPackageItem1Id != other.hasPackageItem1Id || (hasPackageItem1Id && !packageItem1Id_.Equals(other.packageItem1Id_))) return false;
      if (hasPackageItem2Id != other.hasPackageItem2Id || (hasPackageItem2Id && !packageItem2Id_.Equals(other.packageItem2Id_))) return false;
      if (hasPackageItem3Id != other.hasPackageItem3Id || (hasPackageItem3Id && !packageItem3Id_.Equals(other.packageItem3Id_))) return false;
      if (hasPackageItem4Id != other.hasPackageItem4Id || (hasPackageItem4Id && !packageItem4Id_.Equals(other.packageItem4Id_))) return false;
      if (hasPackageItem5Id != other.hasPackageItem5Id || (hasPackageItem5Id && !packageItem5Id_.Equals(other.packageItem5Id_))) return false;
      if (hasPackageItem1Count != other.hasPackageItem1Count || (hasPackageItem1Count && !packageItem1Count_.Equals(other.packageItem1Count_))) return false;
      if (hasPackageItem2Count != other.hasPackageItem2Count || (hasPackageItem2Count && !packageItem2Count_.Equals(other.packageItem2Count_))) return false;
      if (hasPackageItem3Count != other.hasPackageItem3Count || (hasPackageItem3Count && !packageItem3Count_.Equals(other.packageItem3Count_))) return false;
      if (hasPackageItem4Count != other.hasPackageItem4Count || (hasPackageItem4Count && !packageItem4Count_.Equals(other.packageItem4Count_))) return false;
      if (hasPackageItem5Count != other.hasPackageItem5Count || (hasPackageItem5Count && !packageItem5Count_.Equals(other.packageItem5Count_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field's presence flag is passed along with its value, so absent fields can be skipped
    /// in the printed text.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("PackageItem1Id", hasPackageItem1Id, packageItem1Id_, writer);
      PrintField("PackageItem2Id", hasPackageItem2Id, packageItem2Id_, writer);
      PrintField("PackageItem3Id", hasPackageItem3Id, packageItem3Id_, writer);
      PrintField("PackageItem4Id", hasPackageItem4Id, packageItem4Id_, writer);
      PrintField("PackageItem5Id", hasPackageItem5Id, packageItem5Id_, writer);
      PrintField("PackageItem1Count", hasPackageItem1Count, packageItem1Count_, writer);
      PrintField("PackageItem2Count", hasPackageItem2Count, packageItem2Count_, writer);
      PrintField("PackageItem3Count", hasPackageItem3Count, packageItem3Count_, writer);
      PrintField("PackageItem4Count", hasPackageItem4Count, packageItem4Count_, writer);
      PrintField("PackageItem5Count", hasPackageItem5Count, packageItem5Count_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Each overload creates a fresh Builder, merges the input into it, then finishes with
    /// BuildParsed.
    /// </summary>
    public static P_SHOP_BUY_PACKAGE_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then exactly that many bytes, so several messages can
    /// follow each other in one stream.
    /// </summary>
    public static P_SHOP_BUY_PACKAGE_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_PACKAGE_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged. Protection from later writes comes from the Builder's
    /// resultIsReadOnly flag and the setters' default-instance check, not from any state in the
    /// message.
    /// </summary>
    private P_SHOP_BUY_PACKAGE_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance and copies it only on its first change, so this message
    /// is never modified through it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_PACKAGE_ACK prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Holds the message under construction and a flag. While the flag is true, result may be
    /// shared (the default instance, a prototype, or an already built message) and must not be
    /// written in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SHOP_BUY_PACKAGE_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_SHOP_BUY_PACKAGE_ACK result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SHOP_BUY_PACKAGE_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write. The flag is cleared before MergeFrom(original) because MergeFrom calls
      /// PrepareBuilder again. With the flag already false, that inner call returns at once instead
      /// of copying a second time. The copy then goes through the message setters into the new,
      /// unshared instance.
      /// </summary>
      private P_SHOP_BUY_PACKAGE_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_PACKAGE_ACK original = result;
          result = new P_SHOP_BUY_PACKAGE_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the current message without forcing a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Forces a private copy, so the caller can write into the returned message without touching
      /// a shared one.
      /// </summary>
      protected override P_SHOP_BUY_PACKAGE_ACK MessageBeingBuilt {
        get {
          return PrepareBuilder();
        }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared empty instance, without allocating. The
      /// next change copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone as well, since both builders copy before
      /// writing. A private result is copied field by field, so the two builders never write into
      /// the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_PACKAGE_ACK DefaultInstanceForType {
        get {
          return global::AC.P_SHOP_BUY_PACKAGE_ACK.DefaultInstance;
        }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Marking result read-only means any later change through this
      /// builder copies first, leaving the returned message unchanged. Repeated calls without
      /// changes return the same instance.
      /// </summary>
      public override P_SHOP_BUY_PACKAGE_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types are handed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SHOP_BUY_PACKAGE_ACK) {
          return MergeFrom((P_SHOP_BUY_PACKAGE_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present fields of other overwrite this builder's values, and absent fields leave them
      /// untouched. For example, if the builder holds Result and PackageItem1Id = 10, and other has
      /// only PackageItem1Id = 20, the builder ends with 20 and keeps its Result.
      /// </summary>
      public override Builder MergeFrom(P_SHOP_BUY_PACKAGE_ACK other) {
        if (other == global::AC.P_SHOP_BUY_PACKAGE_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasPackageItem1Id) {
          PackageItem1Id = other.PackageItem1Id;
        }
        if (other.HasPackageItem2Id) {
          PackageItem2Id = other.PackageItem2Id;
        }
        if (other.HasPackageItem3Id) {
          PackageItem3Id = other.PackageItem3Id;
        }
        if (other.HasPackageItem4Id) {
          PackageItem4Id = other.PackageItem4Id;
        }
        if (other.HasPackageItem5Id) {
          PackageItem5Id = other.PackageItem5Id;
        }
        if (other.HasPackageItem1Count) {
          PackageItem1Count = other.PackageItem1Count;
        }
        if (other.HasPackageItem2Count) {
          PackageItem2Count = other.PackageItem2Count;
        }
        if (other.HasPackageItem3Count) {
          PackageItem3Count = other.PackageItem3Count;
        }
        if (other.HasPackageItem4Count) {
          PackageItem4Count = other.PackageItem4Count;
        }
        if (other.HasPackageItem5Count) {
          PackageItem5Count = other.PackageItem5Count;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Runs until ReadTag returns false or an end-group tag is seen. After PrepareBuilder it
      /// writes straight into result's fields, bypassing the property setters. If a field appears
      /// more than once, the last value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name. The name is mapped
          // to the wire tag through the two parallel arrays. For example, "PackageItem3Id" is
          // found at index 5, which gives tag 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYPACKAGEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSHOPBUYPACKAGEACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is rejected as invalid input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends this message's parse at an end-group marker, so an enclosing parse can
              // continue after it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized tags go to ParseUnknownField. This includes a known field number sent
              // with another wire type, such as field 2 arriving as 18 instead of 16.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum accepts the value. Otherwise the Result field
              // keeps whatever state it had before this tag.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag takes ReadUInt32's return value, so the field counts as present
              // only if the read reported success.
              result.hasPackageItem1Id = input.ReadUInt32(ref result.packageItem1Id_);
              break;
            }
            case 24: {
              result.hasPackageItem2Id = input.ReadUInt32(ref result.packageItem2Id_);
              break;
            }
            case 32: {
              result.hasPackageItem3Id = input.ReadUInt32(ref result.packageItem3Id_);
              break;
            }
            case 40: {
              result.hasPackageItem4Id = input.ReadUInt32(ref result.packageItem4Id_);
              break;
            }
            case 48: {
              result.hasPackageItem5Id = input.ReadUInt32(ref result.packageItem5Id_);
              break;
            }
            case 56: {
              result.hasPackageItem1Count = input.ReadUInt32(ref result.packageItem1Count_);
              break;
            }
            case 64: {
              result.hasPackageItem2Count = input.ReadUInt32(ref result.packageItem2Count_);
              break;
            }
            case 72: {
              result.hasPackageItem3Count = input.ReadUInt32(ref result.packageItem3Count_);
              break;
            }
            case 80: {
              result.hasPackageItem4Count = input.ReadUInt32(ref result.packageItem4Count_);
              break;
            }
            case 88: {
              result.hasPackageItem5Count = input.ReadUInt32(ref result.packageItem5Count_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Reads go straight to result, so they never trigger a copy.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_SHOP_BUY_PACKAGE_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first, so the write lands in this builder's private copy rather than
      /// in a shared message.
      /// </summary>
      public Builder SetResult(global::AC.P_SHOP_BUY_PACKAGE_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets Result to 0 (RC_SUCCESS) and marks it absent, so IsInitialized is false until
      /// Result is set again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_SHOP_BUY_PACKAGE_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasPackageItem1Id {
        get { return result.hasPackageItem1Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint PackageItem1Id {
        get { return result.PackageItem1Id; }
        set { SetPackageItem1Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPackageItem1Id(uint value) {
        PrepareBuilder();
        result.hasPackageItem1Id = true;
        result.packageItem1Id_ = value;
        return this;
      }
      /// <summary>
      /// Clearing marks the field absent and zeroes it, so it is left out of size, output, equality
      /// and hashing.
      /// </summary>
      public Builder ClearPackageItem1Id() {
        PrepareBuilder();
        result.hasPackageItem1Id = false;
        result.packageItem1Id_ = 0U;
        return this;
      }
      
      public bool HasPackageItem2Id {
        get { return result.hasPackageItem2Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint PackageItem2Id {
        get { return result.PackageItem2Id; }
        set { SetPackageItem2Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPackageItem2Id(uint value) {
        PrepareBuilder();
        result.hasPackageItem2Id = true;
        result.packageItem2Id_ = value;
        return this;
      }
      public Builder ClearPackageItem2Id() {
        PrepareBuilder();
        result.hasPackageItem2Id = false;
        result.packageItem2Id_ = 0U;
        return this;
      }
      
      public bool HasPackageItem3Id {
        get { return result.hasPackageItem3Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint PackageItem3Id {
        get { return result.PackageItem3Id; }
        set { SetPackageItem3Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPackageItem3Id(uint value) {
        PrepareBuilder();
        result.hasPackageItem3Id = true;
        result.packageItem3Id_ = value;
        return this;
      }
      public Builder ClearPackageItem3Id() {
        PrepareBuilder();
        result.hasPackageItem3Id = false;
        result.packageItem3Id_ = 0U;
        return this;
      }
      
      public bool HasPackageItem4Id {
        get { return result.hasPackageItem4Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint PackageItem4Id {
        get { return result.PackageItem4Id; }
        set { SetPackageItem4Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPackageItem4Id(uint value) {
        PrepareBuilder();
        result.hasPackageItem4Id = true;
        result.packageItem4Id_ = value;
        return this;
      }
      public Builder ClearPackageItem4Id() {
        PrepareBuilder();
        result.hasPackageItem4Id = false;
        result.packageItem4Id_ = 0U;
        return this;
      }
      
      public bool HasPackageItem5Id {
        get { return result.hasPackageItem5Id; }
      }
      [global::System.CLSCompliant(false)]
      public uint PackageItem5Id {
        get { return result.PackageItem5Id; }
        set { SetPackageItem5Id(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPackageItem5Id(uint value) {
        PrepareBuilder();
        result.hasPackageItem5Id = true;
        result.packageItem5Id_ = value;
        return this;
      }
      public Builder ClearPackageItem5Id() {
        PrepareBuilder();
        result.hasPackageItem5Id = false;
        result.packageItem5Id_ = 0U;
        return this;
      }
      
      public bool HasPackageItem1Count {
        get { return result.hasPackageItem1Count; }
      }
      [global::System.CLSCompliant(false)]
      public uint PackageItem1Count {
        get { return result.PackageItem1Count; }
        set { SetPackageItem1Count(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPackageItem1Count(uint value) {
        PrepareBuilder();
        result.hasPackageItem1Count = true;
        result.packageItem1Count_ = value;
        return this;
      }
      public Builder ClearPackageItem1Count() {
        PrepareBuilder();
        result.hasPackageItem1Count = false;
        result.packageItem1Count_ = 0U;
        return this;
      }
      
      public bool HasPackageItem2Count {
        get { return result.hasPackageItem2Count; }
      }
      [global::System.CLSCompliant(false)]
      public uint PackageItem2Count {
        get { return result.PackageItem2Count; }
        set { SetPackageItem2Count(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPackageItem2Count(uint value) {
        PrepareBuilder();
        result.hasPackageItem2Count = true;
        result.packageItem2Count_ = value;
        return this;
      }
      public Builder ClearPackageItem2Count() {
        PrepareBuilder();
        result.hasPackageItem2Count = false;
        result.packageItem2Count_ = 0U;
        return this;
      }
      
      public bool HasPackageItem3Count {
        get { return result.hasPackageItem3Count; }
      }
      [global::System.CLSCompliant(false)]
      public uint PackageItem3Count {
        get { return result.PackageItem3Count; }
        set { SetPackageItem3Count(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPackageItem3Count(uint value) {
        PrepareBuilder();
        result.hasPackageItem3Count = true;
        result.packageItem3Count_ = value;
        return this;
      }
      public Builder ClearPackageItem3Count() {
        PrepareBuilder();
        result.hasPackageItem3Count = false;
        result.packageItem3Count_ = 0U;
        return this;
      }
      
      public bool HasPackageItem4Count {
        get { return result.hasPackageItem4Count; }
      }
      [global::System.CLSCompliant(false)]
      public uint PackageItem4Count {
        get { return result.PackageItem4Count; }
        set { SetPackageItem4Count(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPackageItem4Count(uint value) {
        PrepareBuilder();
        result.hasPackageItem4Count = true;
        result.packageItem4Count_ = value;
        return this;
      }
      public Builder ClearPackageItem4Count() {
        PrepareBuilder();
        result.hasPackageItem4Count = false;
        result.packageItem4Count_ = 0U;
        return this;
      }
      
      public bool HasPackageItem5Count {
        get { return result.hasPackageItem5Count; }
      }
      [global::System.CLSCompliant(false)]
      public uint PackageItem5Count {
        get { return result.PackageItem5Count; }
        set { SetPackageItem5Count(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPackageItem5Count(uint value) {
        PrepareBuilder();
        result.hasPackageItem5Count = true;
        result.packageItem5Count_ = value;
        return this;
      }
      /// <summary>
      /// The last clear method. Like the others, it leaves every other field's presence flag
      /// unchanged.
      /// </summary>
      public Builder ClearPackageItem5Count() {
        PrepareBuilder();
        result.hasPackageItem5Count = false;
        result.packageItem5Count_ = 0U;
        return this;
      }
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor and discards the result. The only effect is that AC.Protocol's
    /// static initialization runs before this message type is first used.
    /// </summary>
    static P_SHOP_BUY_PACKAGE_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values travel on the wire as their integer numbers. RC_SUCCESS (0) is what Result returns
      /// while unset and what ClearResult stores.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_PACKAGE = 4,
        RC_ALREADY_BUY = 5,
        RC_LEVEL_LIMIT = 6,
      }
      
    }
  }
  
}
