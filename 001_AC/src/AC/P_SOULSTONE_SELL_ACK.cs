/*
 * Defines a reply message with a required result code and optional serial, gold and sell-count
 * fields, plus its builder, on top of the Google.ProtocolBuffers lite runtime. Reading goes
 * through the static ParseFrom overloads: each creates a Builder, merges bytes or a stream into it
 * field by field, and then builds. Writing goes through WriteTo, which emits a field only when its
 * has flag is set. A builder shares its message until its first change, when PrepareBuilder copies
 * it, so later builder calls never alter a built message or the shared default instance.
 * Serialized size is cached on the message and reset by its property setters.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SOULSTONE_SELL_ACK : pb::GeneratedMessageLite<P_SOULSTONE_SELL_ACK, P_SOULSTONE_SELL_ACK.Builder> {
    /// <summary>
    /// Shared empty instance with no has flags set; the message setters refuse to modify it, and
    /// builders start from it and copy it before their first change.
    /// </summary>
    private static readonly P_SOULSTONE_SELL_ACK defaultInstance = new P_SOULSTONE_SELL_ACK().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sorted order, so the parser can binary-search them; WriteTo indexes
    /// into this array, where index 1 is Result and index 3 is SoulStoneSerial.
    /// </summary>
    private static readonly string[] _pSOULSTONESELLACKFieldNames = new string[] { "GainGold", "Result", "SellCount", "SoulStoneSerial" };
    /// <summary>
    /// Wire tags parallel to the names above: each field number shifted left three bits with varint
    /// wire type 0. GainGold is field 3, so 3&lt;&lt;3 = 24; Result is field 1, giving 8.
    /// </summary>
    private static readonly uint[] _pSOULSTONESELLACKFieldTags = new uint[] { 24, 8, 32, 16 };
    
    /// <summary>
    /// Private, so instances come only from this class itself: the default instance, the builder
    /// and the ParseFrom methods.
    /// </summary>
    private P_SOULSTONE_SELL_ACK() { }
    
    public static P_SOULSTONE_SELL_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SOULSTONE_SELL_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SOULSTONE_SELL_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values are the numbers sent on the wire. RC_SUCCESS, 0, is also what Result returns when
      /// the field is absent or cleared, so check HasResult to tell a real success from a missing
      /// code.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_OWN_SOULSTONE = 4,
        RC_SELL_COUNT = 5,
        RC_NOT_EXIST_SOULSTONE = 6,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_SOULSTONE_SELL_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_SOULSTONE_SELL_ACK.Types.EResultCode Result {
      get { return result_; }
      set {
        // Every new builder starts from the shared default instance, so writing to it would change
        // that starting point; the write is rejected instead.
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        result_ = value;
        hasResult = true;
        // Invalidates the cached size so SerializedSize and WriteTo recompute it with the new
        // value.
        memoizedSerializedSize = -1;
      }
    }
    
    public const int SoulStoneSerialFieldNumber = 2;
    private bool hasSoulStoneSerial;
    private ulong soulStoneSerial_;
    public bool HasSoulStoneSerial {
      get { return hasSoulStoneSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong SoulStoneSerial {
      get { return soulStoneSerial_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        soulStoneSerial_ = value;
        hasSoulStoneSerial = true;
        memoizedSerializedSize = -1;
      }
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
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        gainGold_ = value;
        hasGainGold = true;
        memoizedSerializedSize = -1;
      }
    }
    
    public const int SellCountFieldNumber = 4;
    private bool hasSellCount;
    private uint sellCount_;
    public bool HasSellCount {
      get { return hasSellCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint SellCount {
      get { return sellCount_; }
      set {
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        sellCount_ = value;
        hasSellCount = true;
        memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Result is the only required field; the other three fields may be missing and the message
    /// still counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing. Fields are then written in field-number order, not in
      // the alphabetical order of the name array.
      CalcSerializedSize();
      string[] field_names = _pSOULSTONESELLACKFieldNames;
      if (hasResult) {
        // field_names[1] is "Result" because the name array is sorted alphabetically; the enum is
        // passed both as its int and as the enum value.
        output.WriteEnum(1, field_names[1], (int) Result, Result);
      }
      if (hasSoulStoneSerial) {
        output.WriteUInt64(2, field_names[3], SoulStoneSerial);
      }
      if (hasGainGold) {
        output.WriteUInt32(3, field_names[0], GainGold);
      }
      if (hasSellCount) {
        output.WriteUInt32(4, field_names[2], SellCount);
      }
    }
    
    /// <summary>
    /// A value of -1 means not yet computed. The property setters reset the cache.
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
    /// Sums the encoded size of every set field and caches it. Example: Result = RC_SUCCESS takes 1
    /// tag byte plus 1 value byte, and SellCount = 300 takes 1 tag byte plus 2 varint bytes, for a
    /// total of 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasSoulStoneSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, SoulStoneSerial);
      }
      if (hasGainGold) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GainGold);
      }
      if (hasSellCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, SellCount);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each set field, so messages that Equals treats as
      // equal get the same hash; unset fields add nothing.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasSoulStoneSerial) hash ^= soulStoneSerial_.GetHashCode();
      if (hasGainGold) hash ^= gainGold_.GetHashCode();
      if (hasSellCount) hash ^= sellCount_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_SOULSTONE_SELL_ACK other = obj as P_SOULSTONE_SELL_ACK;
      if (other == null) return false;
      // A field matches only if both sides agree on whether it is set and, when it is set, on its
      // value; the stored value of an unset field is ignored.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasSoulStoneSerial != other.hasSoulStoneSerial || (hasSoulStoneSerial && !soulStoneSerial_.Equals(other.soulStoneSerial_))) return false;
      if (hasGainGold != other.hasGainGold || (hasGainGold && !gainGold_.Equals(other.gainGold_))) return false;
      if (hasSellCount != other.hasSellCount || (hasSellCount && !sellCount_.Equals(other.sellCount_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Text output in field-number order; PrintField receives each field's has flag along with
      // its value.
      PrintField("Result", hasResult, result_, writer);
      PrintField("SoulStoneSerial", hasSoulStoneSerial, soulStoneSerial_, writer);
      PrintField("GainGold", hasGainGold, gainGold_, writer);
      PrintField("SellCount", hasSellCount, sellCount_, writer);
    }
    
    public static P_SOULSTONE_SELL_ACK ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows the same path: a new builder, a merge from the input,
      // then BuildParsed to produce the message.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_SOULSTONE_SELL_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SOULSTONE_SELL_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_SOULSTONE_SELL_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SOULSTONE_SELL_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_SOULSTONE_SELL_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_SOULSTONE_SELL_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form reads a length prefix first, so several messages can be read one after
      // another from one stream.
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_SOULSTONE_SELL_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_SOULSTONE_SELL_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_SOULSTONE_SELL_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; the builder's resultIsReadOnly flag, not the message, is what
    /// stops further builder writes to it.
    /// </summary>
    private P_SOULSTONE_SELL_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, so no copy is made unless a
    /// field is modified.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SOULSTONE_SELL_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SOULSTONE_SELL_ACK, Builder> {
      /// <summary>
      /// True while result is shared with something outside this builder (the default instance, a
      /// prototype or an already built message), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SOULSTONE_SELL_ACK result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SOULSTONE_SELL_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step: swaps in a fresh message and clears the read-only flag first, so the
      /// nested MergeFrom does not start another copy, then copies the old message's set fields.
      /// Every mutating builder method calls this before touching result.
      /// </summary>
      private P_SOULSTONE_SELL_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SOULSTONE_SELL_ACK original = result;
          result = new P_SOULSTONE_SELL_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override P_SOULSTONE_SELL_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops the current message instead of editing it, so a message already returned by
        // BuildPartial keeps its fields.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A shared result can be shared again. An unshared one is still being edited, so the clone
        // gets its own copy through MergeFrom.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SOULSTONE_SELL_ACK DefaultInstanceForType {
        get { return global::AC.P_SOULSTONE_SELL_ACK.DefaultInstance; }
      }
      
      public override P_SOULSTONE_SELL_ACK BuildPartial() {
        // Marks result as shared before returning it, so the next builder change copies it instead
        // of altering the returned message.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Messages of any other type go to the base class merge.
        if (other is P_SOULSTONE_SELL_ACK) {
          return MergeFrom((P_SOULSTONE_SELL_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SOULSTONE_SELL_ACK other) {
        // The default instance has no fields set, so merging it would change nothing; returning
        // early also avoids copying a shared result.
        if (other == global::AC.P_SOULSTONE_SELL_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set in other are copied, and they overwrite this builder's values; fields
        // unset in other keep their current values.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasSoulStoneSerial) {
          SoulStoneSerial = other.SoulStoneSerial;
        }
        if (other.HasGainGold) {
          GainGold = other.GainGold;
        }
        if (other.HasSellCount) {
          SellCount = other.SellCount;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Reads tag by tag until ReadTag reports the end of input; a field seen twice keeps its
        // last value.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input that carries a field name instead of a tag number is mapped to a tag through the
          // sorted name array; for example, "SellCount" is found at index 2, giving tag 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSOULSTONESELLACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSOULSTONESELLACKFieldTags[field_ordinal];
            else {
              // An unrecognised name is passed on as an unknown field, and the loop moves to the
              // next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 with no name to resolve is not a valid field, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read inside an enclosing group, so reading
              // stops here and returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum returns true.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // Each scalar read stores straight into the message field and uses the read's return
              // value as the has flag.
              result.hasSoulStoneSerial = input.ReadUInt64(ref result.soulStoneSerial_);
              break;
            }
            case 24: {
              result.hasGainGold = input.ReadUInt32(ref result.gainGold_);
              break;
            }
            case 32: {
              result.hasSellCount = input.ReadUInt32(ref result.sellCount_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_SOULSTONE_SELL_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Builder setters write into the prepared copy directly after PrepareBuilder, rather than
      /// going through the message's Result setter.
      /// </summary>
      public Builder SetResult(global::AC.P_SOULSTONE_SELL_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Clearing restores RC_SUCCESS and unsets the flag, so the field is left out of output and
        // ignored by Equals.
        result.result_ = global::AC.P_SOULSTONE_SELL_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasSoulStoneSerial {
        get { return result.hasSoulStoneSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong SoulStoneSerial {
        get { return result.SoulStoneSerial; }
        set { SetSoulStoneSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSoulStoneSerial(ulong value) {
        PrepareBuilder();
        result.hasSoulStoneSerial = true;
        result.soulStoneSerial_ = value;
        return this;
      }
      public Builder ClearSoulStoneSerial() {
        PrepareBuilder();
        result.hasSoulStoneSerial = false;
        // After clearing, the getter returns 0, the same as for a message where the field was
        // never set.
        result.soulStoneSerial_ = 0UL;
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
      
      public bool HasSellCount {
        get { return result.hasSellCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint SellCount {
        get { return result.SellCount; }
        set { SetSellCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSellCount(uint value) {
        PrepareBuilder();
        result.hasSellCount = true;
        result.sellCount_ = value;
        return this;
      }
      public Builder ClearSellCount() {
        PrepareBuilder();
        result.hasSellCount = false;
        result.sellCount_ = 0;
        return this;
      }
    }
    static P_SOULSTONE_SELL_ACK() {
      // Reading AC.Protocol.Descriptor runs that class's static initialisation before this message
      // type is first used; the comparison result itself is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}
