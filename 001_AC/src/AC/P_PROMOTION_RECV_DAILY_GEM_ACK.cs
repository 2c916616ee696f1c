/*
 * Defines the reply message for a daily gem promotion request as a protocol buffers lite message
 * with three optional fields: a result code, a promotion number and a gem count. Only the result
 * code is required for the message to count as initialized. Messages are read-only in practice, so
 * changes go through the nested Builder, which shares an existing instance until its first edit
 * and then copies it. Parsing goes through a fresh Builder that merges wire data field by field.
 * WriteTo and CalcSerializedSize skip every field whose presence flag is false, and the computed
 * size is cached in memoizedSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_PROMOTION_RECV_DAILY_GEM_ACK : pb::GeneratedMessageLite<P_PROMOTION_RECV_DAILY_GEM_ACK, P_PROMOTION_RECV_DAILY_GEM_ACK.Builder> {
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// The numbers are the values written on the wire for Result. An unset Result also reads as
      /// RC_SUCCESS, so callers need HasResult to tell "success" from "missing".
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_SELTARIA_ETC = 3,
        RC_SELTARIA_NOT_DAILY_USER = 4,
        RC_SELTARIA_INVALID_USER_ID = 5,
        RC_WEB_ERROR = 6,
        RC_SELTARIA_ALREADY_RECV = 7,
      }
      
    }
    #endregion
    
    private P_PROMOTION_RECV_DAILY_GEM_ACK() { }
    
    /// <summary>
    /// Shared empty instance that every fresh Builder starts from. The property setters below throw
    /// InvalidOperationException on this one object so it can never be changed.
    /// </summary>
    private static readonly P_PROMOTION_RECV_DAILY_GEM_ACK defaultInstance = new P_PROMOTION_RECV_DAILY_GEM_ACK().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order (G &lt; P &lt; R) because MergeFrom looks them up with
    /// Array.BinarySearch. The tags array below is parallel to it: each tag is field number
    /// &lt;&lt; 3 with varint wire type 0, so GainGem (3) is 24, PromotionSN (2) is 16 and Result
    /// (1) is 8.
    /// </summary>
    private static readonly string[] _pPROMOTIONRECVDAILYGEMACKFieldNames = new string[] { "GainGem", "PromotionSN", "Result" };
    private static readonly uint[] _pPROMOTIONRECVDAILYGEMACKFieldTags = new uint[] { 24, 16, 8 };
    static P_PROMOTION_RECV_DAILY_GEM_ACK() {
      // Reading Protocol.Descriptor forces that type's static initialization before this message
      // is used. The comparison's result is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_PROMOTION_RECV_DAILY_GEM_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_PROMOTION_RECV_DAILY_GEM_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_PROMOTION_RECV_DAILY_GEM_ACK ThisMessage {
      get { return this; }
    }
    
    public const int ResultFieldNumber = 1;
    public bool HasResult {
      get { return hasResult; }
    }
    private bool hasResult;
    private global::AC.P_PROMOTION_RECV_DAILY_GEM_ACK.Types.EResultCode result_ = global::AC.P_PROMOTION_RECV_DAILY_GEM_ACK.Types.EResultCode.RC_SUCCESS;
    public global::AC.P_PROMOTION_RECV_DAILY_GEM_ACK.Types.EResultCode Result {
      get { return result_; }
      // Each setter also sets the presence flag and resets the cached size to -1, so the next
      // SerializedSize recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int PromotionSNFieldNumber = 2;
    public bool HasPromotionSN {
      get { return hasPromotionSN; }
    }
    private bool hasPromotionSN;
    private uint promotionSN_ = 0;
    [global::System.CLSCompliant(false)]
    public uint PromotionSN {
      get { return promotionSN_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); promotionSN_ = value; hasPromotionSN = true; memoizedSerializedSize = -1; }
    }
    
    public const int GainGemFieldNumber = 3;
    public bool HasGainGem {
      get { return hasGainGem; }
    }
    private bool hasGainGem;
    private uint gainGem_ = 0;
    [global::System.CLSCompliant(false)]
    public uint GainGem {
      get { return gainGem_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gainGem_ = value; hasGainGem = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Result is the only required field. A message missing PromotionSN or GainGem still counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. The names array is sorted by name, so Result takes
    /// index 2 and GainGem index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pPROMOTIONRECVDAILYGEMACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[2], (int) Result, Result);
      }
      if (hasPromotionSN) {
        output.WriteUInt32(2, field_names[1], PromotionSN);
      }
      if (hasGainGem) {
        output.WriteUInt32(3, field_names[0], GainGem);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Presence flags, not values, decide what is counted: an explicit Result of RC_SUCCESS (0)
    /// still costs 2 bytes, one for the tag and one for the value. For example, with Result 0,
    /// PromotionSN 300 (2 varint bytes plus the tag = 3) and GainGem 5 (2), the total is 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasPromotionSN) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, PromotionSN);
      }
      if (hasGainGem) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GainGem);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and folds in only the present fields, which matches Equals and
    /// its treatment of presence.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasPromotionSN) hash ^= promotionSN_.GetHashCode();
      if (hasGainGem) hash ^= gainGem_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_PROMOTION_RECV_DAILY_GEM_ACK other = obj as P_PROMOTION_RECV_DAILY_GEM_ACK;
      if (other == null) return false;
      // Presence must match as well as the value, so a message with PromotionSN explicitly set to
      // 0 is not equal to one where it was never set.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasPromotionSN != other.hasPromotionSN || (hasPromotionSN && !promotionSN_.Equals(other.promotionSN_))) return false;
      if (hasGainGem != other.hasGainGem || (hasGainGem && !gainGem_.Equals(other.gainGem_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("PromotionSN", hasPromotionSN, promotionSN_, writer);
      PrintField("GainGem", hasGainGem, gainGem_, writer);
    }
    #region MessageLite methods
    
    /// <summary>
    /// Each ParseFrom overload merges the input into a new Builder and then calls BuildParsed, so
    /// every parse yields a separate instance.
    /// </summary>
    public static P_PROMOTION_RECV_DAILY_GEM_ACK ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_ACK ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_ACK ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_PROMOTION_RECV_DAILY_GEM_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Returns the same object. Read-only state is really enforced by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private P_PROMOTION_RECV_DAILY_GEM_ACK MakeReadOnly() {
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, so ToBuilder itself makes no
    /// copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_PROMOTION_RECV_DAILY_GEM_ACK prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_PROMOTION_RECV_DAILY_GEM_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_PROMOTION_RECV_DAILY_GEM_ACK result;
      public Builder() {
        result = P_PROMOTION_RECV_DAILY_GEM_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_PROMOTION_RECV_DAILY_GEM_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first change, the shared instance is swapped for a new private one and the old
      /// values are merged into it. Every mutating member calls this first so it never writes into
      /// a shared message.
      /// </summary>
      private P_PROMOTION_RECV_DAILY_GEM_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_PROMOTION_RECV_DAILY_GEM_ACK original = result;
          result = new P_PROMOTION_RECV_DAILY_GEM_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_PROMOTION_RECV_DAILY_GEM_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Points back to the shared empty instance instead of clearing fields in place, because
      /// result may already have been returned by BuildPartial.
      /// </summary>
      public override Builder Clear() {
        result = P_PROMOTION_RECV_DAILY_GEM_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied, so later edits
      /// to either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_PROMOTION_RECV_DAILY_GEM_ACK DefaultInstanceForType {
        get { return global::AC.P_PROMOTION_RECV_DAILY_GEM_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result read-only hands it to the caller and makes any later edit on this
      /// builder copy it first.
      /// </summary>
      public override P_PROMOTION_RECV_DAILY_GEM_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      /// <summary>
      /// Other message types go to the base class merge instead of the field-by-field copy below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_PROMOTION_RECV_DAILY_GEM_ACK) {
          return MergeFrom((P_PROMOTION_RECV_DAILY_GEM_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder, and absent ones keep their current
      /// values. Merging DefaultInstance returns at once, which also stops PrepareBuilder from
      /// looping when it merges an empty original.
      /// </summary>
      public override Builder MergeFrom(P_PROMOTION_RECV_DAILY_GEM_ACK other) {
        if (other == global::AC.P_PROMOTION_RECV_DAILY_GEM_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasPromotionSN) {
          PromotionSN = other.PromotionSN;
        }
        if (other.HasGainGem) {
          GainGem = other.GainGem;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Fields are written straight
      /// into result, which PrepareBuilder has just made private, and a repeated tag overwrites the
      /// earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 that comes with a field name is resolved by name. For example,
          // "PromotionSN" is found at index 1 and becomes tag 16. Unknown names go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pPROMOTIONRECVDAILYGEMACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pPROMOTIONRECVDAILYGEMACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that could not be resolved by name is rejected.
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
              // The presence flag is set only when ReadEnum succeeds, so a failed enum read leaves
              // Result and HasResult unchanged.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The flag takes the read's return value, so a failed read clears presence.
              result.hasPromotionSN = input.ReadUInt32(ref result.promotionSN_);
              break;
            }
            case 24: {
              result.hasGainGem = input.ReadUInt32(ref result.gainGem_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_PROMOTION_RECV_DAILY_GEM_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes the field directly after PrepareBuilder has made result private, so no
      /// defaultInstance check is needed here.
      /// </summary>
      public Builder SetResult(global::AC.P_PROMOTION_RECV_DAILY_GEM_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resetting to RC_SUCCESS and clearing the flag makes the built message fail IsInitialized
      /// until Result is set again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_PROMOTION_RECV_DAILY_GEM_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasPromotionSN {
        get { return result.hasPromotionSN; }
      }
      [global::System.CLSCompliant(false)]
      public uint PromotionSN {
        get { return result.PromotionSN; }
        set { SetPromotionSN(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPromotionSN(uint value) {
        PrepareBuilder();
        result.hasPromotionSN = true;
        result.promotionSN_ = value;
        return this;
      }
      /// <summary>
      /// Restores the zero default and drops presence, so the field is left out of WriteTo and the
      /// size count.
      /// </summary>
      public Builder ClearPromotionSN() {
        PrepareBuilder();
        result.hasPromotionSN = false;
        result.promotionSN_ = 0;
        return this;
      }
      
      public bool HasGainGem {
        get { return result.hasGainGem; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainGem {
        get { return result.GainGem; }
        set { SetGainGem(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainGem(uint value) {
        PrepareBuilder();
        result.hasGainGem = true;
        result.gainGem_ = value;
        return this;
      }
      /// <summary>
      /// Same pattern as ClearPromotionSN, applied to GainGem.
      /// </summary>
      public Builder ClearGainGem() {
        PrepareBuilder();
        result.hasGainGem = false;
        result.gainGem_ = 0;
        return this;
      }
    }
  }
  #endregion
  
}
