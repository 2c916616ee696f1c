/*
 * Defines the reply to an item compose request as a protobuf-lite message. It carries a required
 * Result code and optional fields: the two input item serials, the new item's id and serial, three
 * used-cube counts and a price, each with its own presence flag. Readers get instances from the
 * ParseFrom overloads, which run a new Builder's MergeFrom over the input and then BuildParsed.
 * Writers fill a Builder, build it and call WriteTo, which emits only present fields, in
 * field-number order. The Builder shares a read-only message until its first change, so built
 * messages and DefaultInstance are not altered by later builder calls.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ITEM_COMPOSE_ACK : pb::GeneratedMessageLite<P_ITEM_COMPOSE_ACK, P_ITEM_COMPOSE_ACK.Builder> {
    /// <summary>
    /// The constructor is private, so instances come only from DefaultInstance or from a Builder,
    /// which creates fresh instances inside PrepareBuilder.
    /// </summary>
    private P_ITEM_COMPOSE_ACK() { }
    /// <summary>
    /// This is a single shared empty instance with every presence flag false. The message property
    /// setters throw if called on it, and the Builder starts from it and copies it before any
    /// change.
    /// </summary>
    private static readonly P_ITEM_COMPOSE_ACK defaultInstance = new P_ITEM_COMPOSE_ACK().MakeReadOnly();
    /// <summary>
    /// The names are sorted by ordinal comparison because MergeFrom binary-searches this array.
    /// Each index must match the same index in the tag array below, and WriteTo picks names by
    /// these indices, for example index 5 for Result.
    /// </summary>
    private static readonly string[] _pITEMCOMPOSEACKFieldNames = new string[] { "Item1Serial", "Item2Serial", "NewItemId", "NewItemSerial", "Price", "Result", "UsedCubeCount", "UsedPCubeCount", "UsedUCubeCount" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, with wire type 0 (varint) in the low
    /// bits. For example, Price is field 11, and 11 * 8 = 88. The entries run parallel to the
    /// sorted name array, so NewItemId (field 7) maps to 56 and comes before NewItemSerial (field
    /// 6), which maps to 48.
    /// </summary>
    private static readonly uint[] _pITEMCOMPOSEACKFieldTags = new uint[] { 16, 24, 56, 48, 88, 8, 64, 72, 80 };

    #region Reflection
    /// <summary>
    /// Reading AC.Protocol.Descriptor forces that type's static initialization to run before this
    /// message is used. The comparison result itself is discarded.
    /// </summary>
    static P_ITEM_COMPOSE_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #endregion
    
    public static P_ITEM_COMPOSE_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ITEM_COMPOSE_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ITEM_COMPOSE_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested Types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// The values are the outcome codes sent in Result. RC_SUCCESS, which is 0, is also the value
      /// Result holds when the field is unset or cleared.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_OWN_ITEM = 4,
        RC_NOT_SAME_EQUIP_POS = 5,
        RC_NOT_EXIST_ITEM = 6,
        RC_NOT_EXIST_GRADE = 7,
        RC_NOT_ENOUGH_PRICE = 8,
        RC_NOT_SAME_GRADE = 9,
        RC_NOT_ENOUGH_CUBE = 10,
      }
      
    }
    #endregion
    
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// The value starts at RC_SUCCESS, so reading Result on a message without the field returns 0.
    /// Use HasResult to tell an explicit success from an absent field.
    /// </summary>
    private global::AC.P_ITEM_COMPOSE_ACK.Types.EResultCode result_ = global::AC.P_ITEM_COMPOSE_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ITEM_COMPOSE_ACK.Types.EResultCode Result {
      get { return result_; }
      // Each message setter follows the same three steps: it refuses to touch the shared default
      // instance, marks the field present, and resets the cached size to -1 so that the next
      // SerializedSize call recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasResult = true; result_ = value; memoizedSerializedSize = -1; }
    }
    
    public const int Item1SerialFieldNumber = 2;
    private bool hasItem1Serial;
    private ulong item1Serial_;
    public bool HasItem1Serial {
      get { return hasItem1Serial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Item1Serial {
      get { return item1Serial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasItem1Serial = true; item1Serial_ = value; memoizedSerializedSize = -1; }
    }
    
    public const int Item2SerialFieldNumber = 3;
    private bool hasItem2Serial;
    private ulong item2Serial_;
    public bool HasItem2Serial {
      get { return hasItem2Serial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Item2Serial {
      get { return item2Serial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasItem2Serial = true; item2Serial_ = value; memoizedSerializedSize = -1; }
    }
    
    public const int NewItemSerialFieldNumber = 6;
    private bool hasNewItemSerial;
    private ulong newItemSerial_;
    public bool HasNewItemSerial {
      get { return hasNewItemSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong NewItemSerial {
      get { return newItemSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasNewItemSerial = true; newItemSerial_ = value; memoizedSerializedSize = -1; }
    }
    
    public const int NewItemIdFieldNumber = 7;
    private bool hasNewItemId;
    private uint newItemId_;
    public bool HasNewItemId {
      get { return hasNewItemId; }
    }
    [global::System.CLSCompliant(false)]
    public uint NewItemId {
      get { return newItemId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasNewItemId = true; newItemId_ = value; memoizedSerializedSize = -1; }
    }
    
    public const int UsedCubeCountFieldNumber = 8;
    private bool hasUsedCubeCount;
    private uint usedCubeCount_;
    public bool HasUsedCubeCount {
      get { return hasUsedCubeCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint UsedCubeCount {
      get { return usedCubeCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasUsedCubeCount = true; usedCubeCount_ = value; memoizedSerializedSize = -1; }
    }
    
    public const int UsedPCubeCountFieldNumber = 9;
    private bool hasUsedPCubeCount;
    private uint usedPCubeCount_;
    public bool HasUsedPCubeCount {
      get { return hasUsedPCubeCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint UsedPCubeCount {
      get { return usedPCubeCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasUsedPCubeCount = true; usedPCubeCount_ = value; memoizedSerializedSize = -1; }
    }
    
    public const int UsedUCubeCountFieldNumber = 10;
    private bool hasUsedUCubeCount;
    private uint usedUCubeCount_;
    public bool HasUsedUCubeCount {
      get { return hasUsedUCubeCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint UsedUCubeCount {
      get { return usedUCubeCount_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasUsedUCubeCount = true; usedUCubeCount_ = value; memoizedSerializedSize = -1; }
    }
    
    public const int PriceFieldNumber = 11;
    private bool hasPrice;
    private uint price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasPrice = true; price_ = value; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is required. A message missing any of the other eight fields still counts as
    /// initialized, but one without Result does not.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes only the fields whose presence flag is set. Each present field becomes a varint tag
    /// followed by a varint value. The fields are written in field-number order (1, 2, 3, 6 to 11),
    /// not in the order of the name array.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size first, so later SerializedSize reads on this message are
      // served from memoizedSerializedSize.
      CalcSerializedSize();
      string[] field_names = _pITEMCOMPOSEACKFieldNames;
      if (hasResult) {
        // The enum is passed both as its int, which goes on the wire, and as itself, for the
        // name-aware stream overload.
        output.WriteEnum(1, field_names[5], (int) Result, Result);
      }
      if (hasItem1Serial) {
        output.WriteUInt64(2, field_names[0], Item1Serial);
      }
      if (hasItem2Serial) {
        output.WriteUInt64(3, field_names[1], Item2Serial);
      }
      if (hasNewItemSerial) {
        output.WriteUInt64(6, field_names[3], NewItemSerial);
      }
      if (hasNewItemId) {
        output.WriteUInt32(7, field_names[2], NewItemId);
      }
      if (hasUsedCubeCount) {
        output.WriteUInt32(8, field_names[6], UsedCubeCount);
      }
      if (hasUsedPCubeCount) {
        output.WriteUInt32(9, field_names[7], UsedPCubeCount);
      }
      if (hasUsedUCubeCount) {
        output.WriteUInt32(UsedUCubeCountFieldNumber, field_names[8], UsedUCubeCount);
      }
      if (hasPrice) {
        output.WriteUInt32(PriceFieldNumber, field_names[4], Price);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The property setters reset the cached value to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when it is available. Otherwise the size is computed and cached by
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
    /// Sums the encoded length of each present field: the tag varint plus the value varint. For
    /// example, Result = RC_SUCCESS gives 1 + 1 = 2 bytes, and Price = 300 gives 1 byte of tag plus
    /// 2 bytes of value, so 3 bytes. An empty message sums to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasItem1Serial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, Item1Serial);
      }
      if (hasItem2Serial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, Item2Serial);
      }
      if (hasNewItemSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(6, NewItemSerial);
      }
      if (hasNewItemId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, NewItemId);
      }
      if (hasUsedCubeCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, UsedCubeCount);
      }
      if (hasUsedPCubeCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, UsedPCubeCount);
      }
      if (hasUsedUCubeCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(UsedUCubeCountFieldNumber, UsedUCubeCount);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(PriceFieldNumber, Price);
      }
      // Stores the total so later calls return at once, until a message property setter resets the
      // cache to -1.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, so absent fields
    /// contribute nothing. Messages that are equal under Equals therefore produce the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasItem1Serial) hash ^= item1Serial_.GetHashCode();
      if (hasItem2Serial) hash ^= item2Serial_.GetHashCode();
      if (hasNewItemSerial) hash ^= newItemSerial_.GetHashCode();
      if (hasNewItemId) hash ^= newItemId_.GetHashCode();
      if (hasUsedCubeCount) hash ^= usedCubeCount_.GetHashCode();
      if (hasUsedPCubeCount) hash ^= usedPCubeCount_.GetHashCode();
      if (hasUsedUCubeCount) hash ^= usedUCubeCount_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every field has the same presence on both sides and, where
    /// present, the same value. A field explicitly set to 0 is therefore not equal to an unset one.
    /// </summary>
    public override bool Equals(object obj) {
      P_ITEM_COMPOSE_ACK other = obj as P_ITEM_COMPOSE_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasItem1Serial != other.hasItem1Serial || (hasItem1Serial && !item1Serial_.Equals(other.item1Serial_))) return false;
      if (hasItem2Serial != other.hasItem2Serial || (hasItem2Serial && !item2Serial_.Equals(other.item2Serial_))) return false;
      if (hasNewItemSerial != other.hasNewItemSerial || (hasNewItemSerial && !newItemSerial_.Equals(other.newItemSerial_))) return false;
      if (hasNewItemId != other.hasNewItemId || (hasNewItemId && !newItemId_.Equals(other.newItemId_))) return false;
      if (hasUsedCubeCount != other.hasUsedCubeCount || (hasUsedCubeCount && !usedCubeCount_.Equals(other.usedCubeCount_))) return false;
      if (hasUsedPCubeCount != other.hasUsedPCubeCount || (hasUsedPCubeCount && !usedPCubeCount_.Equals(other.usedPCubeCount_))) return false;
      if (hasUsedUCubeCount != other.hasUsedUCubeCount || (hasUsedUCubeCount && !usedUCubeCount_.Equals(other.usedUCubeCount_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field with its presence flag to PrintField, so the base class decides from the
    /// flag whether to output the field.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Item1Serial", hasItem1Serial, item1Serial_, writer);
      PrintField("Item2Serial", hasItem2Serial, item2Serial_, writer);
      PrintField("NewItemSerial", hasNewItemSerial, newItemSerial_, writer);
      PrintField("NewItemId", hasNewItemId, newItemId_, writer);
      PrintField("UsedCubeCount", hasUsedCubeCount, usedCubeCount_, writer);
      PrintField("UsedPCubeCount", hasUsedPCubeCount, usedPCubeCount_, writer);
      PrintField("UsedUCubeCount", hasUsedUCubeCount, usedUCubeCount_, writer);
      PrintField("Price", hasPrice, price_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload follows the same pattern: create an empty Builder, merge the input
    /// into it, then BuildParsed to get the message.
    /// </summary>
    public static P_ITEM_COMPOSE_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_ITEM_COMPOSE_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_ITEM_COMPOSE_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_ITEM_COMPOSE_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_ITEM_COMPOSE_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_ITEM_COMPOSE_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// MergeDelimitedFrom reads a varint length prefix and then that many bytes, so several
    /// messages can be read one after another from one stream.
    /// </summary>
    public static P_ITEM_COMPOSE_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_ITEM_COMPOSE_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_ITEM_COMPOSE_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_ITEM_COMPOSE_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. The read-only state is kept by the Builder's
    /// resultIsReadOnly flag and by the default-instance check in the setters, not by this method.
    /// </summary>
    private P_ITEM_COMPOSE_ACK MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts empty. ToBuilder and CreateBuilder(prototype) start by sharing the
    /// given message, which is copied only on the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ITEM_COMPOSE_ACK prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds messages by copy-on-write. The result field holds either a shared read-only message
    /// or a private one that this builder is free to mutate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ITEM_COMPOSE_ACK, Builder> {
      /// <summary>
      /// Shares cloneFrom without copying it. The read-only flag makes PrepareBuilder copy it
      /// before any write.
      /// </summary>
      internal Builder(P_ITEM_COMPOSE_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      public Builder() {
        result = P_ITEM_COMPOSE_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When true, result may be seen by others (DefaultInstance, a prototype or a built message)
      /// and must be copied before any change. When false, result is private to this builder.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ITEM_COMPOSE_ACK result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first mutation after construction, Clear or BuildPartial, replaces the shared
      /// result with a new instance. The method then merges the old values into it and returns the
      /// private instance.
      /// </summary>
      private P_ITEM_COMPOSE_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ITEM_COMPOSE_ACK original = result;
          result = new P_ITEM_COMPOSE_ACK();
          resultIsReadOnly = false;
          // The flag is cleared before this call, so the MergeFrom overload's own PrepareBuilder
          // call does nothing and does not recurse. If the original is DefaultInstance, the merge
          // returns at once and the new instance stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ITEM_COMPOSE_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared empty instance instead of resetting fields, so clearing
      /// allocates nothing and the next change copies again.
      /// </summary>
      public override Builder Clear() {
        result = P_ITEM_COMPOSE_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone. A private one is copied field by field, so
      /// later changes to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ITEM_COMPOSE_ACK DefaultInstanceForType {
        get { return global::AC.P_ITEM_COMPOSE_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result without checking IsInitialized and marks it read-only. The next setter
      /// call on this builder copies it first, so the returned message is not changed afterward.
      /// </summary>
      public override P_ITEM_COMPOSE_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type use the typed merge below. Any other message type is passed to the
      /// base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ITEM_COMPOSE_ACK) {
          return MergeFrom((P_ITEM_COMPOSE_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting this builder's values for those
      /// fields. Fields absent in other keep their current values, so merging {Price=5} into
      /// {Price=3, Result=RC_SUCCESS} gives {Price=5, Result=RC_SUCCESS}.
      /// </summary>
      public override Builder MergeFrom(P_ITEM_COMPOSE_ACK other) {
        // Merging the empty default instance changes nothing, so it returns without copying a
        // shared result.
        if (other == global::AC.P_ITEM_COMPOSE_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasItem1Serial) {
          Item1Serial = other.Item1Serial;
        }
        if (other.HasItem2Serial) {
          Item2Serial = other.Item2Serial;
        }
        if (other.HasNewItemSerial) {
          NewItemSerial = other.NewItemSerial;
        }
        if (other.HasNewItemId) {
          NewItemId = other.NewItemId;
        }
        if (other.HasUsedCubeCount) {
          UsedCubeCount = other.UsedCubeCount;
        }
        if (other.HasUsedPCubeCount) {
          UsedPCubeCount = other.UsedPCubeCount;
        }
        if (other.HasUsedUCubeCount) {
          UsedUCubeCount = other.UsedUCubeCount;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until the input ends or an end-group tag appears. A field that
      /// occurs more than once keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name. The name is mapped
          // to its numeric tag through the two parallel arrays, for example "Price" maps to 88.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pITEMCOMPOSEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pITEMCOMPOSEACKFieldTags[field_ordinal];
            else {
              // A name not found in the array is passed to ParseUnknownField and the loop moves on
              // to the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a field name is never a valid field key, so parsing stops with
              // an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a group inside another
              // message. Any other unrecognized tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum returns true. Otherwise the read value goes to
              // unknown, which is then dropped, and hasResult is left unchanged.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            case 16: {
              // For the integer fields, the presence flag is set straight from the read's return
              // value, and the value is written into the field passed by ref.
              result.hasItem1Serial = input.ReadUInt64(ref result.item1Serial_);
              break;
            }
            case 24: {
              result.hasItem2Serial = input.ReadUInt64(ref result.item2Serial_);
              break;
            }
            case 48: {
              result.hasNewItemSerial = input.ReadUInt64(ref result.newItemSerial_);
              break;
            }
            case 56: {
              result.hasNewItemId = input.ReadUInt32(ref result.newItemId_);
              break;
            }
            case 64: {
              result.hasUsedCubeCount = input.ReadUInt32(ref result.usedCubeCount_);
              break;
            }
            case 72: {
              result.hasUsedPCubeCount = input.ReadUInt32(ref result.usedPCubeCount_);
              break;
            }
            case 80: {
              result.hasUsedUCubeCount = input.ReadUInt32(ref result.usedUCubeCount_);
              break;
            }
            case 88: {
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
      public global::AC.P_ITEM_COMPOSE_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Builder setters write the fields of result directly after PrepareBuilder. Unlike the
      /// message setters, they do not reset memoizedSerializedSize, which is correct while result
      /// is a fresh private instance.
      /// </summary>
      public Builder SetResult(global::AC.P_ITEM_COMPOSE_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing unsets the flag and restores the default value, so WriteTo, Equals and
      /// GetHashCode treat the field as absent.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_ITEM_COMPOSE_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasItem1Serial {
        get { return result.hasItem1Serial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Item1Serial {
        get { return result.Item1Serial; }
        set { SetItem1Serial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetItem1Serial(ulong value) {
        PrepareBuilder();
        result.hasItem1Serial = true;
        result.item1Serial_ = value;
        return this;
      }
      /// <summary>
      /// Each Clear method works the same way: copy if shared, drop the presence flag, and reset
      /// the value to zero.
      /// </summary>
      public Builder ClearItem1Serial() {
        PrepareBuilder();
        result.hasItem1Serial = false;
        result.item1Serial_ = 0UL;
        return this;
      }
      
      public bool HasItem2Serial {
        get { return result.hasItem2Serial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Item2Serial {
        get { return result.Item2Serial; }
        set { SetItem2Serial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetItem2Serial(ulong value) {
        PrepareBuilder();
        result.hasItem2Serial = true;
        result.item2Serial_ = value;
        return this;
      }
      public Builder ClearItem2Serial() {
        PrepareBuilder();
        result.hasItem2Serial = false;
        result.item2Serial_ = 0UL;
        return this;
      }
      
      public bool HasNewItemSerial {
        get { return result.hasNewItemSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong NewItemSerial {
        get { return result.NewItemSerial; }
        set { SetNewItemSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNewItemSerial(ulong value) {
        PrepareBuilder();
        result.hasNewItemSerial = true;
        result.newItemSerial_ = value;
        return this;
      }
      public Builder ClearNewItemSerial() {
        PrepareBuilder();
        result.hasNewItemSerial = false;
        result.newItemSerial_ = 0UL;
        return this;
      }
      
      public bool HasNewItemId {
        get { return result.hasNewItemId; }
      }
      [global::System.CLSCompliant(false)]
      public uint NewItemId {
        get { return result.NewItemId; }
        set { SetNewItemId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNewItemId(uint value) {
        PrepareBuilder();
        result.hasNewItemId = true;
        result.newItemId_ = value;
        return this;
      }
      public Builder ClearNewItemId() {
        PrepareBuilder();
        result.hasNewItemId = false;
        result.newItemId_ = 0;
        return this;
      }
      
      public bool HasUsedCubeCount {
        get { return result.hasUsedCubeCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint UsedCubeCount {
        get { return result.UsedCubeCount; }
        set { SetUsedCubeCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetUsedCubeCount(uint value) {
        PrepareBuilder();
        result.hasUsedCubeCount = true;
        result.usedCubeCount_ = value;
        return this;
      }
      public Builder ClearUsedCubeCount() {
        PrepareBuilder();
        result.hasUsedCubeCount = false;
        result.usedCubeCount_ = 0;
        return this;
      }
      
      public bool HasUsedPCubeCount {
        get { return result.hasUsedPCubeCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint UsedPCubeCount {
        get { return result.UsedPCubeCount; }
        set { SetUsedPCubeCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetUsedPCubeCount(uint value) {
        PrepareBuilder();
        result.hasUsedPCubeCount = true;
        result.usedPCubeCount_ = value;
        return this;
      }
      public Builder ClearUsedPCubeCount() {
        PrepareBuilder();
        result.hasUsedPCubeCount = false;
        result.usedPCubeCount_ = 0;
        return this;
      }
      
      public bool HasUsedUCubeCount {
        get { return result.hasUsedUCubeCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint UsedUCubeCount {
        get { return result.UsedUCubeCount; }
        set { SetUsedUCubeCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetUsedUCubeCount(uint value) {
        PrepareBuilder();
        result.hasUsedUCubeCount = true;
        result.usedUCubeCount_ = value;
        return this;
      }
      public Builder ClearUsedUCubeCount() {
        PrepareBuilder();
        result.hasUsedUCubeCount = false;
        result.usedUCubeCount_ = 0;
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
      /// Price is the last field in the builder. Like the others, it is written only when HasPrice
      /// is true, so a cleared price does not appear on the wire.
      /// </summary>
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = 0;
        return this;
      }
    }
  }
  #endregion
  
}

#endregion Designer generated code
