/*
 * Holds one reward entry (an ERewardType, a uint id and an optional ulong serial) and converts it
 * to and from the protocol buffer wire format. Outside code can only read a message; changes go
 * through the nested Builder, which shares its message until the first write and then copies it.
 * ParseFrom fills a builder through MergeFrom(stream), which dispatches on each tag, and then
 * builds; WriteTo caches the size and emits the present fields in field-number order. Equality,
 * hashing and printing consider only fields whose presence flag is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S_REWARD : pb::GeneratedMessageLite<S_REWARD, S_REWARD.Builder> {
    private S_REWARD() {}
    /// <summary>
    /// Shared empty instance; Builder.MergeFrom returns at once when asked to merge this exact
    /// object.
    /// </summary>
    private static readonly S_REWARD defaultInstance = new S_REWARD().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in MergeFrom and kept parallel to _sREWARDFieldTags:
    /// "Id" maps to 16, "Serial" to 24 and "Type" to 8.
    /// </summary>
    private static readonly string[] _sREWARDFieldNames = new string[] { "Id", "Serial", "Type" };
    /// <summary>
    /// Field number times eight plus wire type 0: Type (1) gives 8, Id (2) gives 16 and Serial (3)
    /// gives 24, matching the switch cases in Builder.MergeFrom.
    /// </summary>
    private static readonly uint[] _sREWARDFieldTags = new uint[] { 16, 24, 8 };
    public static S_REWARD DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S_REWARD DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S_REWARD ThisMessage {
      get { return this; }
    }
    
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Type reads ERT_NONE when unset, so HasType is what tells an absent type from an explicit
    /// ERT_NONE.
    /// </summary>
    private bool hasType;
    private global::WelviVik.ERewardType type_ = global::WelviVik.ERewardType.ERT_NONE;
    public bool HasType {
      get { return hasType; }
    }
    public global::WelviVik.ERewardType Type {
      get { return type_; }
    }
    
    public const int IdFieldNumber = 2;
    private bool hasId;
    private uint id_;
    public bool HasId {
      get { return hasId; }
    }
    [global::System.CLSCompliant(false)]
    public uint Id {
      get { return id_; }
    }
    
    public const int SerialFieldNumber = 3;
    private bool hasSerial;
    private ulong serial_;
    public bool HasSerial {
      get { return hasSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Serial {
      get { return serial_; }
    }
    
    /// <summary>
    /// Only Type and Id are required; a message without Serial still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (!hasId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing begins.
      CalcSerializedSize();
      string[] field_names = _sREWARDFieldNames;
      if (hasType) {
        // Name indexes follow the sorted array: Type is index 2, Id is index 0 and Serial is index
        // 1.
        output.WriteEnum(1, field_names[2], (int) Type, Type);
      }
      if (hasId) {
        output.WriteUInt32(2, field_names[0], Id);
      }
      if (hasSerial) {
        output.WriteUInt64(3, field_names[1], Serial);
      }
    }
    
    /// <summary>
    /// -1 stands for "not yet computed", since a real size is never negative.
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
    /// Sums tag plus varint length for each present field. Serial as a 64-bit value can need up to
    /// 10 varint bytes; for example Serial = 2^32 has 33 significant bits and takes 5 bytes plus 1
    /// tag byte.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Id);
      }
      if (hasSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, Serial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XORs each present field into the type's hash, so messages equal under Equals share a hash
      // and absent fields change nothing.
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasSerial) hash ^= serial_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      S_REWARD other = obj as S_REWARD;
      if (other == null) return false;
      // A field counts only when both sides agree on its presence; unset values are never
      // compared.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasSerial != other.hasSerial || (hasSerial && !serial_.Equals(other.serial_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Type", hasType, type_, writer);
      PrintField("Id", hasId, id_, writer);
      PrintField("Serial", hasSerial, serial_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Every ParseFrom overload routes its input through a fresh builder and then builds the
    /// result.
    /// </summary>
    public static S_REWARD ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_REWARD ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_REWARD ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_REWARD ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_REWARD ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_REWARD ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants expect a length prefix before the message bytes, so several messages can
    /// follow one another in a stream.
    /// </summary>
    public static S_REWARD ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S_REWARD ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S_REWARD ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static S_REWARD ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private S_REWARD MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// New builders start from DefaultInstance; ToBuilder shares this message until the builder's
    /// first write.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S_REWARD prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<S_REWARD, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts on the shared default without allocating.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S_REWARD cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Set while result may be referenced elsewhere; PrepareBuilder must clear it before any
      /// field is written.
      /// </summary>
      private bool resultIsReadOnly;
      private S_REWARD result;
      
      /// <summary>
      /// Replaces a shared result with a private copy before the first write. The flag is cleared
      /// before MergeFrom(original), which itself calls PrepareBuilder and would otherwise recurse
      /// endlessly; merging DefaultInstance leaves the new message empty.
      /// </summary>
      private S_REWARD PrepareBuilder() {
        if (resultIsReadOnly) {
          S_REWARD original = result;
          result = new S_REWARD();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S_REWARD MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result and copies a writable one, so the two builders never write to
      /// the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override S_REWARD DefaultInstanceForType {
        get { return global::AC.S_REWARD.DefaultInstance; }
      }
      
      /// <summary>
      /// After this the builder treats result as shared, so a later setter copies it rather than
      /// changing the returned message. No required-field check happens here.
      /// </summary>
      public override S_REWARD BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is S_REWARD) {
          return MergeFrom((S_REWARD) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S_REWARD other) {
        // Identity check against the default: nothing to merge, and no copy is made.
        if (other == global::AC.S_REWARD.DefaultInstance) return this;
        PrepareBuilder();
        // Copies only fields present in other, leaving fields set here and absent in other
        // untouched.
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasSerial) {
          Serial = other.Serial;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end. A zero tag that carries a name is mapped through the
      /// sorted name array, for example "Serial" gives index 1 and then tag 24. Unknown names and
      /// unlisted tags are passed to ParseUnknownField, and an end-group tag returns early.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sREWARDFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sREWARDFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of zero that no name mapped to a field is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // Presence is marked only when ReadEnum reports success.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // A repeated Id tag overwrites the earlier value; the last one read wins.
              result.hasId = input.ReadUInt32(ref result.id_);
              break;
            }
            case 24: {
              // Serial is read as a 64-bit varint, matching the UInt64 write and size calls.
              result.hasSerial = input.ReadUInt64(ref result.serial_);
              break;
            }
          }
        }
        return this;
      }
      
      
      /// <summary>
      /// Reads go straight to result and never trigger a copy.
      /// </summary>
      public bool HasType {
        get { return result.hasType; }
      }
      public global::WelviVik.ERewardType Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::WelviVik.ERewardType value) {
        // Ensures a private copy before writing.
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        // ERT_NONE matches the field initializer, so a cleared type reads like an unset one.
        result.type_ = global::WelviVik.ERewardType.ERT_NONE;
        return this;
      }
      
      public bool HasId {
        get { return result.hasId; }
      }
      [global::System.CLSCompliant(false)]
      public uint Id {
        get { return result.Id; }
        set { SetId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetId(uint value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasSerial {
        get { return result.hasSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Serial {
        get { return result.Serial; }
        set { SetSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSerial(ulong value) {
        PrepareBuilder();
        result.hasSerial = true;
        result.serial_ = value;
        return this;
      }
      public Builder ClearSerial() {
        PrepareBuilder();
        result.hasSerial = false;
        // Serial goes back to zero and reads as absent.
        result.serial_ = 0UL;
        return this;
      }
      
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor forces that type's static initialization before S_REWARD is
    /// first used.
    /// </summary>
    static S_REWARD() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
