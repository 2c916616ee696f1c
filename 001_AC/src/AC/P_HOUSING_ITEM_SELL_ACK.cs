/*
 * Models the reply to selling a housing item. It carries a required result code, an optional
 * 64-bit item serial and an optional 32-bit gold amount, and converts them to and from protocol
 * buffer bytes. The message caches its encoded size and writes the fields in field-number order
 * (Result 1, HousingItemSerial 2, GainGold 3). It compares and hashes only fields marked present.
 * The nested Builder copies a shared message on its first edit and returns it as read-only from
 * BuildPartial. MergeFrom reads tags until the input ends or a group closes, and skips unknown
 * fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_HOUSING_ITEM_SELL_ACK : pb::GeneratedMessageLite<P_HOUSING_ITEM_SELL_ACK, P_HOUSING_ITEM_SELL_ACK.Builder> {
    private P_HOUSING_ITEM_SELL_ACK() {}
    private static readonly P_HOUSING_ITEM_SELL_ACK defaultInstance = new P_HOUSING_ITEM_SELL_ACK().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order (GainGold &lt; HousingItemSerial &lt; Result) for the binary
    /// search in MergeFrom, so array index differs from field number. The tags run in parallel: 24
    /// = 3 &lt;&lt; 3 for GainGold, 16 = 2 &lt;&lt; 3 for HousingItemSerial and 8 = 1 &lt;&lt; 3
    /// for Result, all varints.
    /// </summary>
    private static readonly string[] _pHOUSINGITEMSELLACKFieldNames = new string[] { "GainGold", "HousingItemSerial", "Result" };
    private static readonly uint[] _pHOUSINGITEMSELLACKFieldTags = new uint[] { 24, 16, 8 };
    public static P_HOUSING_ITEM_SELL_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_HOUSING_ITEM_SELL_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_HOUSING_ITEM_SELL_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// The numbers of these values are what the encoded Result carries. RC_SUCCESS is 0, which is
      /// also the default when Result is absent.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_OWN_ITEM = 4,
        RC_EQUIP_HOUSING_ITEM = 5,
        RC_NOT_EXIST_ITEM = 6,
        RC_NOT_ABLE_SELL = 7,
      }
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// An absent Result reads as RC_SUCCESS, so only HasResult tells a missing code from a success.
    /// </summary>
    private global::AC.P_HOUSING_ITEM_SELL_ACK.Types.EResultCode result_ = global::AC.P_HOUSING_ITEM_SELL_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_HOUSING_ITEM_SELL_ACK.Types.EResultCode Result {
      get { return result_; }
    }
    
    public const int HousingItemSerialFieldNumber = 2;
    private bool hasHousingItemSerial;
    /// <summary>
    /// The serial is a full 64-bit unsigned value. Like GainGold, its 0 default is told apart from
    /// an explicit 0 only by its presence flag.
    /// </summary>
    private ulong housingItemSerial_;
    public bool HasHousingItemSerial {
      get { return hasHousingItemSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong HousingItemSerial {
      get { return housingItemSerial_; }
    }
    
    public const int GainGoldFieldNumber = 3;
    private bool hasGainGold;
    private uint gainGold_;
    public bool HasGainGold {
      get { return hasGainGold; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainGold {
      get { return gainGold_; }
    }
    
    public override bool IsInitialized {
      get {
        // Only Result is required. The serial and gold amount may be missing from an initialized
        // message.
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pHOUSINGITEMSELLACKFieldNames;
      if (hasResult) {
        // Index 2 is "Result" because of the sorted name order. Index 1 is HousingItemSerial and
        // index 0 is GainGold.
        output.WriteEnum(1, field_names[2], (int) Result, Result);
      }
      if (hasHousingItemSerial) {
        output.WriteUInt64(2, field_names[1], HousingItemSerial);
      }
      if (hasGainGold) {
        output.WriteUInt32(3, field_names[0], GainGold);
      }
    }
    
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
    
      size = 0;
      if (hasResult) {
        // Result takes a tag byte plus the varint of its number: RC_NOT_ABLE_SELL (7) takes 1 + 1
        // = 2 bytes.
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasHousingItemSerial) {
        // The serial is a varint after one tag byte. Serial 1000 takes 1 + 2 = 3 bytes, and the
        // largest ulong takes 1 + 10 = 11.
        size += pb::CodedOutputStream.ComputeUInt64Size(2, HousingItemSerial);
      }
      if (hasGainGold) {
        // GainGold 100 takes 1 + 1 = 2 bytes. GainGold 150 is at least 128, so it takes 1 + 2 = 3
        // bytes.
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GainGold);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Only present fields are XORed into the type's hash, which matches the presence rules in
      // Equals.
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasHousingItemSerial) hash ^= housingItemSerial_.GetHashCode();
      if (hasGainGold) hash ^= gainGold_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_HOUSING_ITEM_SELL_ACK other = obj as P_HOUSING_ITEM_SELL_ACK;
      if (other == null) return false;
      // Each field must have the same presence in both messages, and the same value where present.
      // Absent fields are not compared even if their stored values differ.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasHousingItemSerial != other.hasHousingItemSerial || (hasHousingItemSerial && !housingItemSerial_.Equals(other.housingItemSerial_))) return false;
      if (hasGainGold != other.hasGainGold || (hasGainGold && !gainGold_.Equals(other.gainGold_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("HousingItemSerial", hasHousingItemSerial, housingItemSerial_, writer);
      PrintField("GainGold", hasGainGold, gainGold_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Each overload creates a new Builder, merges the input into it and returns BuildParsed, so
    /// parses share no Builder state.
    /// </summary>
    public static P_HOUSING_ITEM_SELL_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_HOUSING_ITEM_SELL_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private P_HOUSING_ITEM_SELL_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_HOUSING_ITEM_SELL_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_HOUSING_ITEM_SELL_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_HOUSING_ITEM_SELL_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_HOUSING_ITEM_SELL_ACK result;
      
      private P_HOUSING_ITEM_SELL_ACK PrepareBuilder() {
        // On the first edit of a shared message, a fresh instance replaces it and the old fields
        // are merged in. The flag is cleared before MergeFrom because MergeFrom calls back here.
        // If the flag were still set, the copy would repeat without end.
        if (resultIsReadOnly) {
          P_HOUSING_ITEM_SELL_ACK original = result;
          result = new P_HOUSING_ITEM_SELL_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_HOUSING_ITEM_SELL_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // When result is read-only, both builders can share it. A result being edited is copied so
        // that edits in one builder do not reach the other.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_HOUSING_ITEM_SELL_ACK DefaultInstanceForType {
        get { return global::AC.P_HOUSING_ITEM_SELL_ACK.DefaultInstance; }
      }
      
      public override P_HOUSING_ITEM_SELL_ACK BuildPartial() {
        // The instance is returned and flagged read-only, so a later setter copies it instead of
        // changing the returned message.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_HOUSING_ITEM_SELL_ACK) {
          return MergeFrom((P_HOUSING_ITEM_SELL_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_HOUSING_ITEM_SELL_ACK other) {
        // The default instance has no fields set, so merging it is skipped by reference before any
        // copy is made.
        if (other == global::AC.P_HOUSING_ITEM_SELL_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Each present field overwrites the builder's value through its setter. Absent fields
        // leave the builder's values as they are.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasHousingItemSerial) {
          HousingItemSerial = other.HousingItemSerial;
        }
        if (other.HasGainGold) {
          GainGold = other.GainGold;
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
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name means the input named the field. For example, "HousingItemSerial" is
          // found at index 1 and becomes tag 16. An unknown name is skipped through
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pHOUSINGITEMSELLACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pHOUSINGITEMSELLACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // This case is reached only when tag 0 has no name. That tag is invalid, so parsing
            // throws.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group, so merging returns early. Any other
              // unknown tag is skipped and reading continues.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // Result is marked present only when ReadEnum accepts the number. Otherwise
              // hasResult keeps its earlier value and the number is placed in unknown.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // ReadUInt64 writes the field directly, and its return value becomes the presence
              // flag. A repeated tag replaces the earlier value.
              result.hasHousingItemSerial = input.ReadUInt64(ref result.housingItemSerial_);
              break;
            }
            case 24: {
              // GainGold is read the same way, as an unsigned 32-bit varint under tag 24.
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
      public global::AC.P_HOUSING_ITEM_SELL_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_HOUSING_ITEM_SELL_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Clearing restores the RC_SUCCESS default and drops the flag, so Result no longer counts
        // for writing, hashing or equality.
        result.result_ = global::AC.P_HOUSING_ITEM_SELL_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasHousingItemSerial {
        get { return result.hasHousingItemSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong HousingItemSerial {
        get { return result.HousingItemSerial; }
        set { SetHousingItemSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetHousingItemSerial(ulong value) {
        PrepareBuilder();
        result.hasHousingItemSerial = true;
        result.housingItemSerial_ = value;
        return this;
      }
      public Builder ClearHousingItemSerial() {
        PrepareBuilder();
        result.hasHousingItemSerial = false;
        // Clearing sets the serial back to 0 and drops the flag. A later SetHousingItemSerial(0)
        // would mark it present again.
        result.housingItemSerial_ = 0UL;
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
      public Builder ClearGainGold() {
        PrepareBuilder();
        result.hasGainGold = false;
        result.gainGold_ = 0;
        return this;
      }
      
    }
    static P_HOUSING_ITEM_SELL_ACK() {
      // Reading AC.Protocol.Descriptor runs that class's static initialization before this type is
      // first used. The comparison result is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
