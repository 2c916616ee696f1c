/*
 * Represents a protocol-buffers lite message that carries a result code, a 64-bit item serial and
 * a 32-bit gold amount, and handles its encoding, parsing, equality and text printing. Each field
 * has a presence flag, and that flag decides whether the field is written, sized, hashed, compared
 * and merged. Every ParseFrom overload creates a Builder, merges the input into it and builds the
 * result. The Builder keeps one instance and copies it before the first change, so messages it has
 * already returned stay as they were.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ITEM_SELL_ACK : pb::GeneratedMessageLite<P_ITEM_SELL_ACK, P_ITEM_SELL_ACK.Builder> {
    /// <summary>
    /// Shared empty instance used by every new or cleared Builder. The message setters refuse to
    /// modify it, because all of those builders share it until they copy it.
    /// </summary>
    private static readonly P_ITEM_SELL_ACK defaultInstance = new P_ITEM_SELL_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because the text-style parse path runs Array.BinarySearch over
    /// it. Index i here pairs with index i of the tag array below.
    /// </summary>
    private static readonly string[] _pITEMSELLACKFieldNames = new string[] { "GainGold", "ItemSerial", "Result" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type 0 (varint), so Result gives 1&lt;&lt;3 =
    /// 8, ItemSerial gives 2&lt;&lt;3 = 16 and GainGold gives 3&lt;&lt;3 = 24. They are listed in
    /// the same order as the sorted names.
    /// </summary>
    private static readonly uint[] _pITEMSELLACKFieldTags = new uint[] { 24, 16, 8 };
    
    private bool hasResult;
    /// <summary>
    /// Starts at RC_SUCCESS, so Result reads as success even when no value was ever set or parsed.
    /// Only HasResult tells these two cases apart.
    /// </summary>
    private global::AC.P_ITEM_SELL_ACK.Types.EResultCode result_ = global::AC.P_ITEM_SELL_ACK.Types.EResultCode.RC_SUCCESS;
    private bool hasItemSerial;
    private ulong itemSerial_;
    private bool hasGainGold;
    private uint gainGold_;
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Any other value is returned as-is
    /// until a property setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private P_ITEM_SELL_ACK() {
    }
    static P_ITEM_SELL_ACK() {
      // Reads AC.Protocol.Descriptor and discards the comparison, so that type is touched before
      // this class is first used.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_ITEM_SELL_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ITEM_SELL_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ITEM_SELL_ACK ThisMessage {
      get { return this; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Zero is RC_SUCCESS, the same value that Result returns when the field is absent.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_OWN_ITEM = 4,
        RC_NOT_EXIST_ITEM = 5,
        RC_NOT_ABLE_SELL = 6,
      }
    }
    
    public const int ResultFieldNumber = 1;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ITEM_SELL_ACK.Types.EResultCode Result {
      get { return result_; }
      // Setting a value also marks the field present and clears the cached size, so the next
      // SerializedSize call recomputes it. Only the shared default instance is rejected.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int ItemSerialFieldNumber = 2;
    public bool HasItemSerial {
      get { return hasItemSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ItemSerial {
      get { return itemSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); itemSerial_ = value; hasItemSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int GainGoldFieldNumber = 3;
    public bool HasGainGold {
      get { return hasGainGold; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainGold {
      get { return gainGold_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gainGold_ = value; hasGainGold = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is required. ItemSerial and GainGold may be absent and the message still counts
    /// as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order, and only those whose presence flag is set. The name
    /// indexes follow the sorted array, so Result is field_names[2] and GainGold is field_names[0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pITEMSELLACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[2], (int) Result, Result);
      }
      if (hasItemSerial) {
        output.WriteUInt64(2, field_names[1], ItemSerial);
      }
      if (hasGainGold) {
        output.WriteUInt32(3, field_names[0], GainGold);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the tag plus varint length of each present field, then caches the total. For example,
    /// Result = RC_NOT_OWN_ITEM (4) takes 1 tag byte + 1 byte, and ItemSerial = 300 takes 1 + 2
    /// bytes, because 300 needs two varint bytes. With GainGold absent the total is 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasItemSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, ItemSerial);
      }
      if (hasGainGold) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GainGold);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type hash with the hash of each present field. Absent fields contribute nothing,
    /// which matches how Equals ignores their stored values.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasItemSerial) hash ^= itemSerial_.GetHashCode();
      if (hasGainGold) hash ^= gainGold_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_ITEM_SELL_ACK other = obj as P_ITEM_SELL_ACK;
      if (other == null) return false;
      // Presence must match before values are compared. A message with Result explicitly set to
      // RC_SUCCESS is therefore not equal to one with Result absent, even though both read as
      // RC_SUCCESS.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasItemSerial != other.hasItemSerial || (hasItemSerial && !itemSerial_.Equals(other.itemSerial_))) return false;
      if (hasGainGold != other.hasGainGold || (hasGainGold && !gainGold_.Equals(other.gainGold_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("ItemSerial", hasItemSerial, itemSerial_, writer);
      PrintField("GainGold", hasGainGold, gainGold_, writer);
    }
    
    public static P_ITEM_SELL_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ITEM_SELL_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_SELL_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ITEM_SELL_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_SELL_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ITEM_SELL_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_SELL_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ITEM_SELL_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_SELL_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ITEM_SELL_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. After a build, it is the builder's read-only flag that
    /// keeps later builder calls from altering the message.
    /// </summary>
    private P_ITEM_SELL_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ITEM_SELL_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ITEM_SELL_ACK, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message). Any edit must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ITEM_SELL_ACK result;
      public Builder() {
        result = P_ITEM_SELL_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying it. The first edit triggers the copy in
      /// PrepareBuilder.
      /// </summary>
      internal Builder(P_ITEM_SELL_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: swaps in a fresh instance, clears the flag and then merges the old
      /// contents into it. The flag is cleared before MergeFrom runs, so the nested PrepareBuilder
      /// call inside MergeFrom returns at once instead of recursing.
      /// </summary>
      private P_ITEM_SELL_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ITEM_SELL_ACK original = result;
          result = new P_ITEM_SELL_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ITEM_SELL_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to sharing the empty default instance, so the next edit starts from a blank
      /// copy.
      /// </summary>
      public override Builder Clear() {
        result = P_ITEM_SELL_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders, because each one copies before it
      /// writes. A mutable result has to be copied into a new builder so the two stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ITEM_SELL_ACK DefaultInstanceForType {
        get { return global::AC.P_ITEM_SELL_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before returning it, so further edits through this builder work
      /// on a copy and leave the returned message as it is.
      /// </summary>
      public override P_ITEM_SELL_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ITEM_SELL_ACK) {
          return MergeFrom((P_ITEM_SELL_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_ITEM_SELL_ACK other) {
        // Merging the default instance is a no-op checked by reference, so the builder is not
        // copied for nothing.
        if (other == global::AC.P_ITEM_SELL_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder's values. Fields absent in other
        // keep their current value and presence.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasItemSerial) {
          ItemSerial = other.ItemSerial;
        }
        if (other.HasGainGold) {
          GainGold = other.GainGold;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until the input reports no more tags. A field that appears twice
      /// ends with its last value, because each read overwrites the stored value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input. The name is turned into its
          // numeric tag through the sorted arrays, and names that are not found are handed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pITEMSELLACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pITEMSELLACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 reaches here only without a name that resolves, and it is rejected as invalid.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops this merge and hands control back to the caller, which is
              // reading an enclosing group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // For example, the bytes 08 04 are tag 8 followed by enum value 4, RC_NOT_OWN_ITEM.
            // hasResult only changes when ReadEnum returns true, and the unknown out value is not
            // used.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            case 16: {
              // Presence is taken directly from what the read call returns.
              result.hasItemSerial = input.ReadUInt64(ref result.itemSerial_);
              break;
            }
            case 24: {
              result.hasGainGold = input.ReadUInt32(ref result.gainGold_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_ITEM_SELL_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes straight into the builder's own copy after PrepareBuilder has made it mutable.
      /// </summary>
      public Builder SetResult(global::AC.P_ITEM_SELL_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and restores the default RC_SUCCESS, so IsInitialized becomes false until
      /// Result is set again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_ITEM_SELL_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasItemSerial {
        get { return result.hasItemSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong ItemSerial {
        get { return result.ItemSerial; }
        set { SetItemSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetItemSerial(ulong value) {
        PrepareBuilder();
        result.hasItemSerial = true;
        result.itemSerial_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets the value to zero, so WriteTo and Equals treat the field as
      /// absent.
      /// </summary>
      public Builder ClearItemSerial() {
        PrepareBuilder();
        result.hasItemSerial = false;
        result.itemSerial_ = 0UL;
        return this;
      }
      
      public bool HasGainGold {
        get { return result.hasGainGold; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainGold {
        get { return result.GainGold; }
        set { SetGainGold(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainGold(uint value) {
        PrepareBuilder();
        result.hasGainGold = true;
        result.gainGold_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets the amount to zero.
      /// </summary>
      public Builder ClearGainGold() {
        PrepareBuilder();
        result.hasGainGold = false;
        result.gainGold_ = 0;
        return this;
      }
    }
  }
  
}
