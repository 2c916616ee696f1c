/*
 * Holds a five-field protocol-buffers lite message that answers a shop water purchase: a result
 * code plus product id, water gained, bonus water gained and gems used, all sent as varints. Each
 * field has a has-flag, and only fields whose flag is set are written, sized, hashed, compared or
 * printed. The static ParseFrom methods feed bytes, streams or coded input through
 * Builder.MergeFrom and then BuildParsed. The nested Builder shares an immutable message until its
 * first edit, copies it at that point, and marks it read-only again in BuildPartial. The
 * serialized size is computed once and cached until a message setter resets it.
 */
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_WATER_ACK : Google.ProtocolBuffers.GeneratedMessageLite<P_SHOP_BUY_WATER_ACK, P_SHOP_BUY_WATER_ACK.Builder> {
    /// <summary>
    /// Shared empty message that new and cleared builders start from; the message setters throw on
    /// it, so it stays empty.
    /// </summary>
    private static readonly P_SHOP_BUY_WATER_ACK defaultInstance = new P_SHOP_BUY_WATER_ACK().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal order, because MergeFrom finds a name with Array.BinarySearch;
    /// WriteTo looks these names up by index, so Result is index 3 and UsedGem is index 4.
    /// </summary>
    private static readonly string[] _pSHOPBUYWATERACKFieldNames = new string[] { "GainBonusWater", "GainWater", "ProductId", "Result", "UsedGem" };
    /// <summary>
    /// Parallel to the name array: each entry is field number &lt;&lt; 3 with wire type 0 (varint),
    /// so GainBonusWater maps to 32 = 4 &lt;&lt; 3 and Result to 8 = 1 &lt;&lt; 3.
    /// </summary>
    private static readonly uint[] _pSHOPBUYWATERACKFieldTags = new uint[] { 32, 24, 16, 8, 40 };
    
    private P_SHOP_BUY_WATER_ACK() {
    }
    
    /// <summary>
    /// Reading the static AC.Protocol.Descriptor runs that class's static initializer before this
    /// type is used; the comparison result itself is discarded.
    /// </summary>
    static P_SHOP_BUY_WATER_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_SHOP_BUY_WATER_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SHOP_BUY_WATER_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SHOP_BUY_WATER_ACK ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Result is the only required field; a message with just ProductId set still reports as not
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Numbers are the values sent on the wire; because RC_SUCCESS is 0 and is the field default,
      /// an unset Result also reads as RC_SUCCESS, so HasResult is what separates the two.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0, 
        RC_INVALID_PACKET = 1, 
        RC_DB_ERROR_RETAY_AGAIN = 2, 
        RC_NOT_EXIST_ACCOUNT = 3, 
        RC_NOT_EXIST_PRODUCT = 4, 
        RC_WRONG_PRICE_TYPE = 5, 
        RC_NOT_ENOUGH_PRICE = 6, 
        RC_WRONG_PRODUCT_ID = 7, 
        RC_EXCEED_WATER = 8, 
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Starts at RC_SUCCESS, but it counts as sent only once hasResult is true.
    /// </summary>
    private global::AC.P_SHOP_BUY_WATER_ACK.Types.EResultCode result_ = global::AC.P_SHOP_BUY_WATER_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_SHOP_BUY_WATER_ACK.Types.EResultCode Result {
      get { return result_; }
      // Every setter refuses to change the shared default instance, marks the field present, and
      // sets the cached size to -1 so the next size query recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int ProductIdFieldNumber = 2;
    private bool hasProductId;
    private uint productId_;
    public bool HasProductId {
      get { return hasProductId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ProductId {
      get { return productId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); productId_ = value; hasProductId = true; memoizedSerializedSize = -1; }
    }
    
    public const int GainWaterFieldNumber = 3;
    private bool hasGainWater;
    private uint gainWater_;
    public bool HasGainWater {
      get { return hasGainWater; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainWater {
      get { return gainWater_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gainWater_ = value; hasGainWater = true; memoizedSerializedSize = -1; }
    }
    
    public const int GainBonusWaterFieldNumber = 4;
    private bool hasGainBonusWater;
    private uint gainBonusWater_;
    public bool HasGainBonusWater {
      get { return hasGainBonusWater; }
    }
    [global::System.CLSCompliant(false)]
    public uint GainBonusWater {
      get { return gainBonusWater_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gainBonusWater_ = value; hasGainBonusWater = true; memoizedSerializedSize = -1; }
    }
    
    public const int UsedGemFieldNumber = 5;
    private bool hasUsedGem;
    private uint usedGem_;
    public bool HasUsedGem {
      get { return hasUsedGem; }
    }
    [global::System.CLSCompliant(false)]
    public uint UsedGem {
      get { return usedGem_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); usedGem_ = value; hasUsedGem = true; memoizedSerializedSize = -1; }
    }
     
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      // Fills the size cache before the fields are written; the method needs nothing else from it.
      CalcSerializedSize();
      string[] field_names = _pSHOPBUYWATERACKFieldNames;
      // Fields go out in field-number order, and unset fields are left out completely, even when
      // they hold a nonzero value.
      if (hasResult) {
        output.WriteEnum(1, field_names[3], (int) Result, Result);
      }
      if (hasProductId) {
        output.WriteUInt32(2, field_names[2], ProductId);
      }
      if (hasGainWater) {
        output.WriteUInt32(3, field_names[1], GainWater);
      }
      if (hasGainBonusWater) {
        output.WriteUInt32(4, field_names[0], GainBonusWater);
      }
      if (hasUsedGem) {
        output.WriteUInt32(5, field_names[4], UsedGem);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed"; any real size is zero or greater.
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
    /// Adds up the tag-plus-varint size of each present field. Example: Result = RC_SUCCESS gives 1
    /// tag byte + 1 value byte = 2, and ProductId = 300 gives 1 + 2 = 3, so the total is 5. A
    /// message with no fields set has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasProductId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, ProductId);
      }
      if (hasGainWater) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, GainWater);
      }
      if (hasGainBonusWater) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, GainBonusWater);
      }
      if (hasUsedGem) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(5, UsedGem);
      }
      // Cached so that later SerializedSize and WriteTo calls skip the recount until a setter
      // clears it.
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    public override int GetHashCode() {
      // Begins from the type's hash and XORs in only present fields, so two messages that Equals
      // treats as equal also get the same hash.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasProductId) hash ^= productId_.GetHashCode();
      if (hasGainWater) hash ^= gainWater_.GetHashCode();
      if (hasGainBonusWater) hash ^= gainBonusWater_.GetHashCode();
      if (hasUsedGem) hash ^= usedGem_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Fields are compared only when both sides have them set. A set field and an unset field count
    /// as different even when the values match, so ProductId explicitly set to 0 is not equal to
    /// ProductId left unset.
    /// </summary>
    public override bool Equals(object obj) {
      P_SHOP_BUY_WATER_ACK other = obj as P_SHOP_BUY_WATER_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasProductId != other.hasProductId || (hasProductId && !productId_.Equals(other.productId_))) return false;
      if (hasGainWater != other.hasGainWater || (hasGainWater && !gainWater_.Equals(other.gainWater_))) return false;
      if (hasGainBonusWater != other.hasGainBonusWater || (hasGainBonusWater && !gainBonusWater_.Equals(other.gainBonusWater_))) return false;
      if (hasUsedGem != other.hasUsedGem || (hasUsedGem && !usedGem_.Equals(other.usedGem_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field with its has-flag, leaving PrintField to decide how an unset field
    /// appears.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("ProductId", hasProductId, productId_, writer);
      PrintField("GainWater", hasGainWater, gainWater_, writer);
      PrintField("GainBonusWater", hasGainBonusWater, gainBonusWater_, writer);
      PrintField("UsedGem", hasUsedGem, usedGem_, writer);
    }
    #endregion
    
    /// <summary>
    /// Every parse overload starts from a fresh builder, merges the input into it and returns the
    /// message through BuildParsed.
    /// </summary>
    public static P_SHOP_BUY_WATER_ACK ParseFrom(Google.ProtocolBuffers.ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_WATER_ACK ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_WATER_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SHOP_BUY_WATER_ACK ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_WATER_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_WATER_ACK ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_WATER_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_WATER_ACK ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SHOP_BUY_WATER_ACK ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SHOP_BUY_WATER_ACK ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; freezing comes from the builder's read-only flag rather than from
    /// any change to the message.
    /// </summary>
    private P_SHOP_BUY_WATER_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it only on its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_WATER_ACK prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds messages by copy-on-write: while resultIsReadOnly is true, result may be the default
    /// instance, a prototype or an already built message, and it must not be changed in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<P_SHOP_BUY_WATER_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_SHOP_BUY_WATER_ACK result;
      
      public Builder() {
        // Starts out sharing the default instance, so an unused builder allocates no message.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SHOP_BUY_WATER_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Runs before every edit. The first edit after a shared or built state swaps in a private
      /// copy, so messages handed out earlier never change.
      /// </summary>
      private P_SHOP_BUY_WATER_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_WATER_ACK original = result;
          result = new P_SHOP_BUY_WATER_ACK();
          // The flag is cleared before MergeFrom(original), because MergeFrom calls PrepareBuilder
          // again, and that call must return at once instead of copying again.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override P_SHOP_BUY_WATER_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to sharing the default instance, which drops every field without touching
      /// messages built earlier.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a private result is copied so that
      /// later edits on either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_WATER_ACK DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_WATER_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current result and marks it read-only, so the next setter call on this
      /// builder copies it rather than changing the returned message. This path skips the
      /// IsInitialized check.
      /// </summary>
      public override P_SHOP_BUY_WATER_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type are handed to the library base class rather than copied field by
      /// field.
      /// </summary>
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        if (other is P_SHOP_BUY_WATER_ACK) {
          return MergeFrom((P_SHOP_BUY_WATER_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that are set on other, so fields other lacks keep their current
      /// values in this builder.
      /// </summary>
      public override Builder MergeFrom(P_SHOP_BUY_WATER_ACK other) {
        // Merging the default instance adds nothing, so the method returns before it could force a
        // copy.
        if (other == global::AC.P_SHOP_BUY_WATER_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasProductId) {
          ProductId = other.ProductId;
        }
        if (other.HasGainWater) {
          GainWater = other.GainWater;
        }
        if (other.HasGainBonusWater) {
          GainBonusWater = other.GainBonusWater;
        }
        if (other.HasUsedGem) {
          UsedGem = other.UsedGem;
        }
        return this;
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
        return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs into the private copy until ReadTag returns false at the end of
      /// input or an end-group tag is met.
      /// </summary>
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag together with a field name comes from name-based input; the name is turned
          // into its wire tag through the sorted name array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYWATERACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSHOPBUYWATERACKFieldTags[field_ordinal];
            else {
              // Names not found in the array go to the unknown-field handler, and the loop moves
              // on.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot be a valid field, so parsing stops with an exception.
            case 0: {
              throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes the enclosing group, so merging ends here; any other tag
              // not matched below is passed to ParseUnknownField.
              if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Result is read as an enum; hasResult is set only when ReadEnum reports a value it
            // could map to EResultCode.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // Each has-flag takes the return value of ReadUInt32, so a field counts as present
              // only if its value was read.
              result.hasProductId = input.ReadUInt32(ref result.productId_);
              break;
            }
            case 24: {
              result.hasGainWater = input.ReadUInt32(ref result.gainWater_);
              break;
            }
            case 32: {
              result.hasGainBonusWater = input.ReadUInt32(ref result.gainBonusWater_);
              break;
            }
            case 40: {
              result.hasUsedGem = input.ReadUInt32(ref result.usedGem_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_SHOP_BUY_WATER_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes straight to the private copy's fields after PrepareBuilder, which is why the
      /// builder can edit a message whose own setters would refuse the default instance.
      /// </summary>
      public Builder SetResult(global::AC.P_SHOP_BUY_WATER_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets the field to its default and clears the flag, so the field is left out of
      /// serialization and HasResult becomes false.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_SHOP_BUY_WATER_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasProductId {
        get { return result.hasProductId; }
      }
      [global::System.CLSCompliant(false)]
      public uint ProductId {
        get { return result.ProductId; }
        set { SetProductId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetProductId(uint value) {
        PrepareBuilder();
        result.hasProductId = true;
        result.productId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing sets the value back to 0 as well, so a later read matches a message that never
      /// had ProductId set.
      /// </summary>
      public Builder ClearProductId() {
        PrepareBuilder();
        result.hasProductId = false;
        result.productId_ = 0;
        return this;
      }
      
      public bool HasGainWater {
        get { return result.hasGainWater; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainWater {
        get { return result.GainWater; }
        set { SetGainWater(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainWater(uint value) {
        PrepareBuilder();
        result.hasGainWater = true;
        result.gainWater_ = value;
        return this;
      }
      public Builder ClearGainWater() {
        PrepareBuilder();
        result.hasGainWater = false;
        result.gainWater_ = 0;
        return this;
      }
      
      public bool HasGainBonusWater {
        get { return result.hasGainBonusWater; }
      }
      [global::System.CLSCompliant(false)]
      public uint GainBonusWater {
        get { return result.GainBonusWater; }
        set { SetGainBonusWater(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGainBonusWater(uint value) {
        PrepareBuilder();
        result.hasGainBonusWater = true;
        result.gainBonusWater_ = value;
        return this;
      }
      public Builder ClearGainBonusWater() {
        PrepareBuilder();
        result.hasGainBonusWater = false;
        result.gainBonusWater_ = 0;
        return this;
      }
      
      public bool HasUsedGem {
        get { return result.hasUsedGem; }
      }
      [global::System.CLSCompliant(false)]
      public uint UsedGem {
        get { return result.UsedGem; }
        set { SetUsedGem(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetUsedGem(uint value) {
        PrepareBuilder();
        result.hasUsedGem = true;
        result.usedGem_ = value;
        return this;
      }
      public Builder ClearUsedGem() {
        PrepareBuilder();
        result.hasUsedGem = false;
        result.usedGem_ = 0;
        return this;
      }
    }
  }
  #endregion
  
}
