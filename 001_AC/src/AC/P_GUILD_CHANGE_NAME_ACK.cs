/*
 * Defines a protocol-buffers lite message for the reply to a guild rename: a result code, which
 * must be set, plus an optional guild name, price and price type. The nested Builder works
 * copy-on-write. It starts from a shared message, copies it on the first write through
 * PrepareBuilder, and fills the copy from setters, from another message or from a coded input
 * stream. BuildPartial hands the message out and marks it shared again. Serialization writes each
 * present field by its number and caches the computed size in memoizedSerializedSize until a
 * setter resets it. Parsing accepts numeric tags, and also field names, which are mapped to tags
 * through the parallel name and tag arrays.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Designer generated code
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_GUILD_CHANGE_NAME_ACK : pb::GeneratedMessageLite<P_GUILD_CHANGE_NAME_ACK, P_GUILD_CHANGE_NAME_ACK.Builder> {
    private P_GUILD_CHANGE_NAME_ACK() { }
    /// <summary>
    /// Shared empty instance that every new Builder starts from; CheckWritable makes the message's
    /// own setters throw on it, so it always stays empty.
    /// </summary>
    private static readonly P_GUILD_CHANGE_NAME_ACK defaultInstance = new P_GUILD_CHANGE_NAME_ACK().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order so BinarySearch in MergeFrom can find them, which is why
    /// they do not follow field-number order; the tag array below is parallel to it.
    /// </summary>
    private static readonly string[] _pGUILDCHANGENAMEACKFieldNames = new string[] { "GuildName", "Price", "PriceType", "Result" };
    /// <summary>
    /// Each tag is field number shifted left three bits, plus wire type: GuildName is
    /// (2&lt;&lt;3)|2 = 18 as length-delimited, and Result is (1&lt;&lt;3)|0 = 8, Price 24 and
    /// PriceType 32 as varints.
    /// </summary>
    private static readonly uint[] _pGUILDCHANGENAMEACKFieldTags = new uint[] { 18, 24, 32, 8 };

    public static P_GUILD_CHANGE_NAME_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    public override P_GUILD_CHANGE_NAME_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_GUILD_CHANGE_NAME_ACK ThisMessage {
      get { return this; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_GUILD_MASTER = 4,
        RC_NOT_ENOUGH_PRICE = 5,
      }
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// An unset result still reads as RC_SUCCESS, so callers must check HasResult to tell an
    /// explicit success from a missing value.
    /// </summary>
    private global::AC.P_GUILD_CHANGE_NAME_ACK.Types.EResultCode result_ = global::AC.P_GUILD_CHANGE_NAME_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_GUILD_CHANGE_NAME_ACK.Types.EResultCode Result {
      get { return result_; }
      set { CheckWritable(); hasResult = true; result_ = value; }
    }
    
    public const int GuildNameFieldNumber = 2;
    private bool hasGuildName;
    private string guildName_ = "";
    public bool HasGuildName {
      get { return hasGuildName; }
    }
    public string GuildName {
      get { return guildName_; }
      // Null is rejected, so a set GuildName is never null, and Equals and GetHashCode can call
      // methods on it without a check.
      set { CheckWritable(); pb::ThrowHelper.ThrowIfNull(value, "value"); hasGuildName = true; guildName_ = value; }
    }
    
    public const int PriceFieldNumber = 3;
    private bool hasPrice;
    private uint price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set { CheckWritable(); hasPrice = true; price_ = value; }
    }
    
    public const int PriceTypeFieldNumber = 4;
    private bool hasPriceType;
    private global::WelviVik.EPriceType priceType_ = global::WelviVik.EPriceType.EPT_NONE;
    public bool HasPriceType {
      get { return hasPriceType; }
    }
    public global::WelviVik.EPriceType PriceType {
      get { return priceType_; }
      set { CheckWritable(); hasPriceType = true; priceType_ = value; }
    }
    
    /// <summary>
    /// Besides guarding the default instance, this invalidates the cached size, so the next
    /// SerializedSize read recomputes it after the change.
    /// </summary>
    private void CheckWritable() {
      if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("DefaultInstance is read-only.");
      memoizedSerializedSize = -1;
    }
    
    /// <summary>
    /// Only Result is required; the other three fields may be absent and the message still counts
    /// as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pGUILDCHANGENAMEACKFieldNames;
      // Fields go out in field-number order 1 to 4, so each name is taken from the sorted array by
      // its position there: Result is index 3 and GuildName index 0.
      if (hasResult) {
        output.WriteEnum(1, field_names[3], (int) Result, Result);
      }
      if (hasGuildName) {
        output.WriteString(2, field_names[0], GuildName);
      }
      if (hasPrice) {
        output.WriteUInt32(3, field_names[1], Price);
      }
      if (hasPriceType) {
        output.WriteEnum(4, field_names[2], (int) PriceType, PriceType);
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// A value of -1 means no cached size; any other value is returned as it is until CheckWritable
    /// resets it.
    /// </summary>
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
      
      // Example: Result RC_NOT_GUILD_MASTER (4) costs 1 tag byte and 1 value byte, and Price 300
      // costs 1 tag byte plus a 2-byte varint because 300 exceeds 127, giving a size of 5.
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasGuildName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, GuildName);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Price);
      }
      if (hasPriceType) {
        size += pb::CodedOutputStream.ComputeEnumSize(4, (int) PriceType);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Absent fields add nothing, and a present value whose hash is zero leaves the result
      // unchanged too; this is acceptable because Equals still tells such messages apart.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasGuildName) hash ^= guildName_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasPriceType) hash ^= priceType_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_GUILD_CHANGE_NAME_ACK other = obj as P_GUILD_CHANGE_NAME_ACK;
      if (other == null) return false;
      // A field set to its default value and an unset field are not equal, because the presence
      // flags are compared before the values.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasGuildName != other.hasGuildName || (hasGuildName && !guildName_.Equals(other.guildName_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("GuildName", hasGuildName, guildName_, writer);
      PrintField("Price", hasPrice, price_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
    }

    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same path: a fresh Builder, a
    /// MergeFrom from the given source, then BuildParsed to produce the message.
    /// </summary>
    public static P_GUILD_CHANGE_NAME_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_NAME_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object and changes no state; read-only protection comes from the Builder's
    /// resultIsReadOnly flag, not from the message.
    /// </summary>
    private P_GUILD_CHANGE_NAME_ACK MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_CHANGE_NAME_ACK prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_GUILD_CHANGE_NAME_ACK, Builder> {
      /// <summary>
      /// True while result may be seen outside this builder, either as the default instance, a
      /// prototype or an already built message, so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_CHANGE_NAME_ACK result;
      
      public Builder() {
        result = global::AC.P_GUILD_CHANGE_NAME_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_CHANGE_NAME_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Swaps in a new message and clears the flag before merging the original into it; MergeFrom
      /// calls PrepareBuilder again, and with the flag still set this would loop forever. If the
      /// original is the default instance, MergeFrom returns at once and the new message stays
      /// empty.
      /// </summary>
      private P_GUILD_CHANGE_NAME_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_CHANGE_NAME_ACK original = result;
          result = new P_GUILD_CHANGE_NAME_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_CHANGE_NAME_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields, so no copy happens until the
      /// next write.
      /// </summary>
      public override Builder Clear() {
        result = global::AC.P_GUILD_CHANGE_NAME_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again safely. A private one is copied into the new builder
      /// so that later edits on either builder cannot affect the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_CHANGE_NAME_ACK DefaultInstanceForType {
        get { return global::AC.P_GUILD_CHANGE_NAME_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Setting the flag here means any later edit on this builder works on a fresh copy, leaving
      /// the returned message unchanged.
      /// </summary>
      public override P_GUILD_CHANGE_NAME_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_CHANGE_NAME_ACK) {
          return MergeFrom((P_GUILD_CHANGE_NAME_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_GUILD_CHANGE_NAME_ACK other) {
        // This is a reference check, so the empty default adds nothing and returns without forcing
        // a copy.
        if (other == global::AC.P_GUILD_CHANGE_NAME_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          // Goes through the builder's property, so SetResult runs; its PrepareBuilder call finds
          // the flag cleared and does nothing more.
          Result = other.Result;
        }
        if (other.HasGuildName) {
          GuildName = other.GuildName;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasPriceType) {
          PriceType = other.PriceType;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// PrepareBuilder runs first because the cases below write straight into result's private
      /// fields, which must not be the shared instance.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the stream identifies fields by name; a known name is
          // turned into its numeric tag, and an unknown one is passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDCHANGENAMEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDCHANGENAMEACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name has no valid meaning in the wire format, so parsing stops
            // with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, so control returns
              // to the caller without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // The presence flag is set only when ReadEnum reports success; the unknown out value
              // is not stored anywhere in this case.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            case 18: {
              // The presence flag takes whatever ReadString returns, so a failed read leaves the
              // field marked absent.
              result.hasGuildName = input.ReadString(ref result.guildName_);
              break;
            }
            case 24: {
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
            case 32: {
              object unknown;
              if(input.ReadEnum(ref result.priceType_, out unknown)) {
                result.hasPriceType = true;
              }
              break;
            }
          }
        }
        
        
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_GUILD_CHANGE_NAME_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_GUILD_CHANGE_NAME_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Restores the same default the message field starts with, so a cleared builder matches a
      /// fresh one field for field.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_GUILD_CHANGE_NAME_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasGuildName {
        get { return result.hasGuildName; }
      }
      public string GuildName {
        get { return result.GuildName; }
        set { SetGuildName(value); }
      }
      public Builder SetGuildName(string value) {
        // Checks for null before PrepareBuilder, so a rejected value leaves the builder uncopied
        // and unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuildName = true;
        result.guildName_ = value;
        return this;
      }
      public Builder ClearGuildName() {
        PrepareBuilder();
        result.hasGuildName = false;
        result.guildName_ = "";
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
        // Zero is the same value a new message holds in price_ before any set.
        result.price_ = 0;
        return this;
      }
      
      public bool HasPriceType {
        get { return result.hasPriceType; }
      }
      public global::WelviVik.EPriceType PriceType {
        get { return result.PriceType; }
        set { SetPriceType(value); }
      }
      public Builder SetPriceType(global::WelviVik.EPriceType value) {
        PrepareBuilder();
        result.hasPriceType = true;
        result.priceType_ = value;
        return this;
      }
      public Builder ClearPriceType() {
        PrepareBuilder();
        result.hasPriceType = false;
        // EPT_NONE matches the initializer of priceType_, so a cleared field looks the same as one
        // that was never set.
        result.priceType_ = global::WelviVik.EPriceType.EPT_NONE;
        return this;
      }
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes that class's static initialization run before this type
    /// is used; the comparison result itself is discarded.
    /// </summary>
    static P_GUILD_CHANGE_NAME_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
