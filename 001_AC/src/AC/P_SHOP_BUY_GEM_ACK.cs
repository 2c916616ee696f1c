/*
 * Defines a protocol buffers lite message carrying an EResultCode result plus four optional int
 * counts, along with its Builder. Parsing creates a Builder, reads tagged fields from a stream or
 * byte source into a private message instance, then builds it. Each field has a value and a
 * separate presence flag, and serialization, size, equality, hashing and printing all look only at
 * fields whose flag is set. The Builder is copy-on-write: it shares an existing message until the
 * first change, then copies it into a fresh instance. Once built, the message is no longer changed
 * by that Builder.
 */
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SHOP_BUY_GEM_ACK : Google.ProtocolBuffers.GeneratedMessageLite<P_SHOP_BUY_GEM_ACK, P_SHOP_BUY_GEM_ACK.Builder> {
    private P_SHOP_BUY_GEM_ACK() { }

    /// <summary>
    /// Shared empty message with no field present; builders start from it and MergeFrom treats it
    /// as a no-op by reference comparison.
    /// </summary>
    private static readonly P_SHOP_BUY_GEM_ACK defaultInstance = new P_SHOP_BUY_GEM_ACK().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom binary-searches this array;
    /// reordering or adding a name out of order breaks that lookup.
    /// </summary>
    private static readonly string[] _pSHOPBUYGEMACKFieldNames = new string[] { "GainMaxCharInven", "GainMaxItemInven", "GainMaxStamina", "GainMaxTicket", "Result" };
    /// <summary>
    /// Parallel to the names array, each entry is the wire tag for that name, field number times 8
    /// plus wire type 0 (varint), e.g. GainMaxCharInven is field 4, so 4*8+0 = 32, and Result is
    /// field 1, giving 8.
    /// </summary>
    private static readonly uint[] _pSHOPBUYGEMACKFieldTags = new uint[] { 32, 40, 16, 24, 8 };
    /// <summary>
    /// Reading a static member of AC.Protocol forces that type's static initializer to run before
    /// this message is first used.
    /// </summary>
    static P_SHOP_BUY_GEM_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }

    public static P_SHOP_BUY_GEM_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_SHOP_BUY_GEM_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_SHOP_BUY_GEM_ACK ThisMessage {
      get { return this; }
    }
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Sent on the wire as its integer value; RC_SUCCESS is 0, which is also the value a cleared
      /// Result falls back to.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Presence flag separate from the value, so an explicitly set 0 is distinct from an absent
    /// field in output, equality and merging.
    /// </summary>
    private bool hasResult;
    private global::AC.P_SHOP_BUY_GEM_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_SHOP_BUY_GEM_ACK.Types.EResultCode Result {
      get { return result_; }
      // Setting any field resets memoizedSerializedSize to -1 so the next SerializedSize read
      // recomputes it.
      set {result_ = value; hasResult = true; memoizedSerializedSize = -1;}
    }
    
    public const int GainMaxStaminaFieldNumber = 2;
    private bool hasGainMaxStamina;
    private int gainMaxStamina_;
    public bool HasGainMaxStamina {
      get { return hasGainMaxStamina; }
    }
    public int GainMaxStamina {
      get { return gainMaxStamina_; }
      set {gainMaxStamina_ = value; hasGainMaxStamina = true; memoizedSerializedSize = -1;}
    }
    
    public const int GainMaxTicketFieldNumber = 3;
    private bool hasGainMaxTicket;
    private int gainMaxTicket_;
    public bool HasGainMaxTicket {
      get { return hasGainMaxTicket; }
    }
    public int GainMaxTicket {
      get { return gainMaxTicket_; }
      set {gainMaxTicket_ = value; hasGainMaxTicket = true; memoizedSerializedSize = -1;}
    }
    
    public const int GainMaxCharInvenFieldNumber = 4;
    private bool hasGainMaxCharInven;
    private int gainMaxCharInven_;
    public bool HasGainMaxCharInven {
      get { return hasGainMaxCharInven; }
    }
    public int GainMaxCharInven {
      get { return gainMaxCharInven_; }
      set {gainMaxCharInven_ = value; hasGainMaxCharInven = true; memoizedSerializedSize = -1;}
    }
    
    public const int GainMaxItemInvenFieldNumber = 5;
    private bool hasGainMaxItemInven;
    private int gainMaxItemInven_;
    public bool HasGainMaxItemInven {
      get { return hasGainMaxItemInven; }
    }
    public int GainMaxItemInven {
      get { return gainMaxItemInven_; }
      set {gainMaxItemInven_ = value; hasGainMaxItemInven = true; memoizedSerializedSize = -1;}
    }
    /// <summary>
    /// Only Result is required; the four count fields may be absent and the message still counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order; the names array is sorted by name, so Result's
    /// name is index 4 and GainMaxCharInven's is index 0.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the size before any field is written.
      int size = SerializedSize;
      string[] field_names = _pSHOPBUYGEMACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[4], (int) Result, Result);
      }
      if (hasGainMaxStamina) {
        output.WriteInt32(2, field_names[2], GainMaxStamina);
      }
      if (hasGainMaxTicket) {
        output.WriteInt32(3, field_names[3], GainMaxTicket);
      }
      if (hasGainMaxCharInven) {
        output.WriteInt32(4, field_names[0], GainMaxCharInven);
      }
      if (hasGainMaxItemInven) {
        output.WriteInt32(5, field_names[1], GainMaxItemInven);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed or stale.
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
    /// Sums the encoded size of each present field; an int32 takes one tag byte plus its varint,
    /// e.g. Result = 2 and GainMaxStamina = 300 give (1+1) + (1+2) = 5 bytes. Negative int32 values
    /// are encoded in 10 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasGainMaxStamina) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, GainMaxStamina);
      }
      if (hasGainMaxTicket) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, GainMaxTicket);
      }
      if (hasGainMaxCharInven) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, GainMaxCharInven);
      }
      if (hasGainMaxItemInven) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, GainMaxItemInven);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field, so messages that Equals accepts
    /// produce the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasGainMaxStamina) hash ^= gainMaxStamina_.GetHashCode();
      if (hasGainMaxTicket) hash ^= gainMaxTicket_.GetHashCode();
      if (hasGainMaxCharInven) hash ^= gainMaxCharInven_.GetHashCode();
      if (hasGainMaxItemInven) hash ^= gainMaxItemInven_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages match only if every field has the same presence flag and, where present, the
    /// same value; a field set to 0 does not equal an absent one.
    /// </summary>
    public override bool Equals(object obj) {
      P_SHOP_BUY_GEM_ACK other = obj as P_SHOP_BUY_GEM_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasGainMaxStamina != other.hasGainMaxStamina || (hasGainMaxStamina && !gainMaxStamina_.Equals(other.gainMaxStamina_))) return false;
      if (hasGainMaxTicket != other.hasGainMaxTicket || (hasGainMaxTicket && !gainMaxTicket_.Equals(other.gainMaxTicket_))) return false;
      if (hasGainMaxCharInven != other.hasGainMaxCharInven || (hasGainMaxCharInven && !gainMaxCharInven_.Equals(other.gainMaxCharInven_))) return false;
      if (hasGainMaxItemInven != other.hasGainMaxItemInven || (hasGainMaxItemInven && !gainMaxItemInven_.Equals(other.gainMaxItemInven_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's presence flag so only fields that were set are printed.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("GainMaxStamina", hasGainMaxStamina, gainMaxStamina_, writer);
      PrintField("GainMaxTicket", hasGainMaxTicket, gainMaxTicket_, writer);
      PrintField("GainMaxCharInven", hasGainMaxCharInven, gainMaxCharInven_, writer);
      PrintField("GainMaxItemInven", hasGainMaxItemInven, gainMaxItemInven_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same path: a new Builder, one
    /// MergeFrom over the input, then BuildParsed.
    /// </summary>
    public static new P_SHOP_BUY_GEM_ACK ParseFrom(Google.ProtocolBuffers.ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static new P_SHOP_BUY_GEM_ACK ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static new P_SHOP_BUY_GEM_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static new P_SHOP_BUY_GEM_ACK ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static new P_SHOP_BUY_GEM_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static new P_SHOP_BUY_GEM_ACK ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can follow one another on
    /// one stream.
    /// </summary>
    public static new P_SHOP_BUY_GEM_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static new P_SHOP_BUY_GEM_ACK ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static new P_SHOP_BUY_GEM_ACK ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static new P_SHOP_BUY_GEM_ACK ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private P_SHOP_BUY_GEM_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message read-only and copies it only when first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SHOP_BUY_GEM_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<P_SHOP_BUY_GEM_ACK, Builder> {
      /// <summary>
      /// Starts by sharing the default instance; nothing is allocated until a field is changed.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(P_SHOP_BUY_GEM_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared with other code (the default instance, a prototype or an
      /// already built message) and must not be mutated.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SHOP_BUY_GEM_ACK result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first: if result is shared, it is replaced by
      /// a new instance and the old field values are merged into it. The flag is cleared before
      /// MergeFrom runs, so the nested call's own PrepareBuilder does nothing and no loop occurs.
      /// </summary>
      private P_SHOP_BUY_GEM_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SHOP_BUY_GEM_ACK original = result;
          result = new P_SHOP_BUY_GEM_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SHOP_BUY_GEM_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to sharing the default instance instead of clearing fields in place, so a message
      /// built earlier keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again; a private one is copied so the two builders never
      /// mutate the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SHOP_BUY_GEM_ACK DefaultInstanceForType {
        get { return global::AC.P_SHOP_BUY_GEM_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the flag before returning, so any later change on this builder copies first and never
      /// alters the message just handed out.
      /// </summary>
      public override P_SHOP_BUY_GEM_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base merge; only this type gets the field-by-field copy
      /// below.
      /// </summary>
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        if (other is P_SHOP_BUY_GEM_ACK) {
          return MergeFrom((P_SHOP_BUY_GEM_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder's values; absent ones leave current
      /// values alone, e.g. merging a message with only GainMaxTicket = 3 into one with Result and
      /// GainMaxStamina set keeps both and adds the ticket.
      /// </summary>
      public override Builder MergeFrom(P_SHOP_BUY_GEM_ACK other) {
        if (other == global::AC.P_SHOP_BUY_GEM_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasGainMaxStamina) {
          GainMaxStamina = other.GainMaxStamina;
        }
        if (other.HasGainMaxTicket) {
          GainMaxTicket = other.GainMaxTicket;
        }
        if (other.HasGainMaxCharInven) {
          GainMaxCharInven = other.GainMaxCharInven;
        }
        if (other.HasGainMaxItemInven) {
          GainMaxItemInven = other.GainMaxItemInven;
        }
        return this;
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
        return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, storing each known field
      /// straight into result.
      /// </summary>
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs report a field by name with tag 0; the name is mapped to its wire tag
          // through the sorted arrays, and names not found are handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSHOPBUYGEMACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSHOPBUYGEMACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 with no name is invalid and stops parsing with an exception.
            case 0: {
              throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
            }
            // An end-group tag ends this message inside an enclosing group; any other unrecognised
            // tag is passed to ParseUnknownField rather than failing.
            default: {
              if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum reports success; otherwise the flag and the
              // previous value are left as they were.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag takes ReadInt32's return value, so a failed read leaves the
              // field marked absent.
              result.hasGainMaxStamina = input.ReadInt32(ref result.gainMaxStamina_);
              break;
            }
            case 24: {
              result.hasGainMaxTicket = input.ReadInt32(ref result.gainMaxTicket_);
              break;
            }
            case 32: {
              result.hasGainMaxCharInven = input.ReadInt32(ref result.gainMaxCharInven_);
              break;
            }
            case 40: {
              result.hasGainMaxItemInven = input.ReadInt32(ref result.gainMaxItemInven_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly and do not trigger a copy; only setters and clears
      /// do.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_SHOP_BUY_GEM_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Goes through PrepareBuilder so a shared message is copied before being changed.
      /// </summary>
      public Builder SetResult(global::AC.P_SHOP_BUY_GEM_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing drops the presence flag and resets the value to RC_SUCCESS, so it looks the same
      /// as a field that was never set.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_SHOP_BUY_GEM_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasGainMaxStamina {
        get { return result.hasGainMaxStamina; }
      }
      public int GainMaxStamina {
        get { return result.GainMaxStamina; }
        set { SetGainMaxStamina(value); }
      }
      public Builder SetGainMaxStamina(int value) {
        PrepareBuilder();
        result.hasGainMaxStamina = true;
        result.gainMaxStamina_ = value;
        return this;
      }
      /// <summary>
      /// Each Clear method resets its value to 0 along with the flag, keeping a cleared builder
      /// equal to a fresh one.
      /// </summary>
      public Builder ClearGainMaxStamina() {
        PrepareBuilder();
        result.hasGainMaxStamina = false;
        result.gainMaxStamina_ = 0;
        return this;
      }
      
      public bool HasGainMaxTicket {
        get { return result.hasGainMaxTicket; }
      }
      public int GainMaxTicket {
        get { return result.GainMaxTicket; }
        set { SetGainMaxTicket(value); }
      }
      public Builder SetGainMaxTicket(int value) {
        PrepareBuilder();
        result.hasGainMaxTicket = true;
        result.gainMaxTicket_ = value;
        return this;
      }
      public Builder ClearGainMaxTicket() {
        PrepareBuilder();
        result.hasGainMaxTicket = false;
        result.gainMaxTicket_ = 0;
        return this;
      }
      
      public bool HasGainMaxCharInven {
        get { return result.hasGainMaxCharInven; }
      }
      public int GainMaxCharInven {
        get { return result.GainMaxCharInven; }
        set { SetGainMaxCharInven(value); }
      }
      public Builder SetGainMaxCharInven(int value) {
        PrepareBuilder();
        result.hasGainMaxCharInven = true;
        result.gainMaxCharInven_ = value;
        return this;
      }
      public Builder ClearGainMaxCharInven() {
        PrepareBuilder();
        result.hasGainMaxCharInven = false;
        result.gainMaxCharInven_ = 0;
        return this;
      }
      
      public bool HasGainMaxItemInven {
        get { return result.hasGainMaxItemInven; }
      }
      public int GainMaxItemInven {
        get { return result.GainMaxItemInven; }
        set { SetGainMaxItemInven(value); }
      }
      public Builder SetGainMaxItemInven(int value) {
        PrepareBuilder();
        result.hasGainMaxItemInven = true;
        result.gainMaxItemInven_ = value;
        return this;
      }
      public Builder ClearGainMaxItemInven() {
        PrepareBuilder();
        result.hasGainMaxItemInven = false;
        result.gainMaxItemInven_ = 0;
        return this;
      }
    }
  }
  
}
