/*
 * Defines a protocol buffers message made of a required result code and seven optional numeric
 * fields: three character serials, a new character id, a price type, a price amount and an
 * evolution stone id. Each field keeps a presence flag that decides whether it is written, sized,
 * hashed, compared, printed and merged. The static ParseFrom overloads create a Builder and pass
 * the input to its MergeFrom, which decodes varint fields by tag into the builder's message. The
 * Builder works copy-on-write: it shares the default instance or a prototype until its first
 * change, then copies into a new message it owns.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  /// <summary>
  /// The message stores each field as a value plus a has-flag, so an unset field and a field set to
  /// zero stay distinct in Equals and on the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CHARACTER_EVOLUTION_ACK : pb::GeneratedMessageLite<P_CHARACTER_EVOLUTION_ACK, P_CHARACTER_EVOLUTION_ACK.Builder> {
    /// <summary>
    /// Shared empty message: CreateBuilder starts from it, and MergeFrom skips it outright. Its
    /// property setters throw, so it can never gain fields.
    /// </summary>
    private static readonly P_CHARACTER_EVOLUTION_ACK defaultInstance = new P_CHARACTER_EVOLUTION_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom finds names here with Array.BinarySearch;
    /// reordering or adding a name out of order would break name lookup.
    /// </summary>
    private static readonly string[] _pCHARACTEREVOLUTIONACKFieldNames = new string[] { "CharSerial", "EvolutionStoneId", "NewCharId", "NewCharSerial", "Price", "PriceType", "Result", "SubCharSerial" };
    /// <summary>
    /// Parallel to the names array: each tag is field number shifted left three bits with wire type
    /// 0 (varint), e.g. EvolutionStoneId is field 8, so 8 &lt;&lt; 3 = 64, and Result is 1 &lt;&lt;
    /// 3 = 8.
    /// </summary>
    private static readonly uint[] _pCHARACTEREVOLUTIONACKFieldTags = new uint[] { 16, 64, 40, 32, 56, 48, 8, 24 };
    static P_CHARACTER_EVOLUTION_ACK() {
      // Reading the static descriptor makes AC.Protocol finish its static initialization before
      // this type is used; the comparison result is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    /// <summary>
    /// Private so outside code gets instances only through DefaultInstance, the Builder or
    /// ParseFrom.
    /// </summary>
    private P_CHARACTER_EVOLUTION_ACK() { }
    public static P_CHARACTER_EVOLUTION_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CHARACTER_EVOLUTION_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CHARACTER_EVOLUTION_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values run 0 to 18 with no gaps; 0 is success and is also the value ClearResult restores.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_LEADER = 4,
        RC_IN_DECK = 5,
        RC_IN_ABYSS = 6,
        RC_NOT_OWN_CHARACTER = 7,
        RC_NOT_EXIST_CHARACTER = 8,
        RC_INVALID_GRADE = 9,
        RC_NOT_EQUAL_GRADE = 10,
        RC_INVALID_LEVEL = 11,
        RC_INVALID_ENCHANT_LEVEL = 12,
        RC_NOT_ABLE_TO_EVOLUTION = 13,
        RC_NOT_EXIST_PRICE = 14,
        RC_NOT_ENOUGH_PRICE = 15,
        RC_ONLY_6_GRADE = 16,
        RC_INVALID_EVOLUTIONSTONE = 17,
        RC_NOT_ENOUGH_EVOLUTIONSTONE = 18,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Presence flag; set by the property setter, by parsing and by the Builder, and checked by
    /// every serialization and comparison method.
    /// </summary>
    private bool hasResult;
    private global::AC.P_CHARACTER_EVOLUTION_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_CHARACTER_EVOLUTION_ACK.Types.EResultCode Result {
      get { return result_; }
      // Every message setter marks the field present and resets the size cache; the guard stops
      // writes to the shared default instance.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharSerialFieldNumber = 2;
    private bool hasCharSerial;
    private ulong charSerial_;
    public bool HasCharSerial {
      get { return hasCharSerial; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public ulong CharSerial {
      get { return charSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSerial_ = value; hasCharSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int SubCharSerialFieldNumber = 3;
    private bool hasSubCharSerial;
    private ulong subCharSerial_;
    public bool HasSubCharSerial {
      get { return hasSubCharSerial; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public ulong SubCharSerial {
      get { return subCharSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); subCharSerial_ = value; hasSubCharSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int NewCharSerialFieldNumber = 4;
    private bool hasNewCharSerial;
    private ulong newCharSerial_;
    public bool HasNewCharSerial {
      get { return hasNewCharSerial; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public ulong NewCharSerial {
      get { return newCharSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); newCharSerial_ = value; hasNewCharSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int NewCharIdFieldNumber = 5;
    private bool hasNewCharId;
    private uint newCharId_;
    public bool HasNewCharId {
      get { return hasNewCharId; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint NewCharId {
      get { return newCharId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); newCharId_ = value; hasNewCharId = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceTypeFieldNumber = 6;
    private bool hasPriceType;
    /// <summary>
    /// Typed by the enum in the WelviVik namespace and sent as a varint enum with tag 48.
    /// </summary>
    private global::WelviVik.EPriceType priceType_;
    public bool HasPriceType {
      get { return hasPriceType; }
    }
    public global::WelviVik.EPriceType PriceType {
      get { return priceType_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); priceType_ = value; hasPriceType = true; memoizedSerializedSize = -1; }
    }
    
    public const int PriceFieldNumber = 7;
    private bool hasPrice;
    private uint price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Price {
      get { return price_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); price_ = value; hasPrice = true; memoizedSerializedSize = -1; }
    }
    
    public const int EvolutionStoneIdFieldNumber = 8;
    private bool hasEvolutionStoneId;
    private uint evolutionStoneId_;
    public bool HasEvolutionStoneId {
      get { return hasEvolutionStoneId; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint EvolutionStoneId {
      get { return evolutionStoneId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); evolutionStoneId_ = value; hasEvolutionStoneId = true; memoizedSerializedSize = -1; }
    }
    
    public override bool IsInitialized {
      get {
        // Result is the only field this check requires; a message missing any of the other seven
        // still counts as initialized.
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _pCHARACTEREVOLUTIONACKFieldNames;
      if (hasResult) {
        // Field names are looked up by sorted position, not field number: Result sits at index 6
        // of the alphabetical array, so the index differs from the number passed.
        output.WriteEnum(1, field_names[6], (int) Result, Result);
      }
      if (hasCharSerial) {
        output.WriteUInt64(2, field_names[0], CharSerial);
      }
      if (hasSubCharSerial) {
        output.WriteUInt64(3, field_names[7], SubCharSerial);
      }
      if (hasNewCharSerial) {
        output.WriteUInt64(4, field_names[3], NewCharSerial);
      }
      if (hasNewCharId) {
        output.WriteUInt32(5, field_names[2], NewCharId);
      }
      if (hasPriceType) {
        output.WriteEnum(6, field_names[5], (int) PriceType, PriceType);
      }
      if (hasPrice) {
        output.WriteUInt32(7, field_names[4], Price);
      }
      if (hasEvolutionStoneId) {
        output.WriteUInt32(8, field_names[1], EvolutionStoneId);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. The property setters reset the cache.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when set; otherwise sums tag plus varint length for each present
    /// field, e.g. Result = RC_SUCCESS (1 + 1 bytes) and Price = 300 (1 + 2 bytes) give 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasCharSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, CharSerial);
      }
      if (hasSubCharSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, SubCharSerial);
      }
      if (hasNewCharSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(4, NewCharSerial);
      }
      if (hasNewCharId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, NewCharId);
      }
      if (hasPriceType) {
        size += pb::CodedOutputStream.ComputeEnumSize(6, (int) PriceType);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, Price);
      }
      if (hasEvolutionStoneId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, EvolutionStoneId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present field. A field explicitly set to 0
      // contributes 0, so it hashes like an unset one, while Equals still tells them apart.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasCharSerial) hash ^= charSerial_.GetHashCode();
      if (hasSubCharSerial) hash ^= subCharSerial_.GetHashCode();
      if (hasNewCharSerial) hash ^= newCharSerial_.GetHashCode();
      if (hasNewCharId) hash ^= newCharId_.GetHashCode();
      if (hasPriceType) hash ^= priceType_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      if (hasEvolutionStoneId) hash ^= evolutionStoneId_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      P_CHARACTER_EVOLUTION_ACK other = obj as P_CHARACTER_EVOLUTION_ACK;
      if (other == null) return false;
      // Presence flags must match first; values are compared only when both sides have the field,
      // so two messages with the same fields unset are equal whatever their stored values.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasCharSerial != other.hasCharSerial || (hasCharSerial && !charSerial_.Equals(other.charSerial_))) return false;
      if (hasSubCharSerial != other.hasSubCharSerial || (hasSubCharSerial && !subCharSerial_.Equals(other.subCharSerial_))) return false;
      if (hasNewCharSerial != other.hasNewCharSerial || (hasNewCharSerial && !newCharSerial_.Equals(other.newCharSerial_))) return false;
      if (hasNewCharId != other.hasNewCharId || (hasNewCharId && !newCharId_.Equals(other.newCharId_))) return false;
      if (hasPriceType != other.hasPriceType || (hasPriceType && !priceType_.Equals(other.priceType_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      if (hasEvolutionStoneId != other.hasEvolutionStoneId || (hasEvolutionStoneId && !evolutionStoneId_.Equals(other.evolutionStoneId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints in field-number order; PrintField receives the presence flag alongside each value.
      PrintField("Result", hasResult, result_, writer);
      PrintField("CharSerial", hasCharSerial, charSerial_, writer);
      PrintField("SubCharSerial", hasSubCharSerial, subCharSerial_, writer);
      PrintField("NewCharSerial", hasNewCharSerial, newCharSerial_, writer);
      PrintField("NewCharId", hasNewCharId, newCharId_, writer);
      PrintField("PriceType", hasPriceType, priceType_, writer);
      PrintField("Price", hasPrice, price_, writer);
      PrintField("EvolutionStoneId", hasEvolutionStoneId, evolutionStoneId_, writer);
    }
    
    #region Reflection-based Functionality
    public static P_CHARACTER_EVOLUTION_ACK ParseFrom(pb::ByteString data) {
      // Every ParseFrom and ParseDelimitedFrom overload follows the same path: new builder from
      // the default instance, merge the input, then BuildParsed.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_CHARACTER_EVOLUTION_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_CHARACTER_EVOLUTION_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_CHARACTER_EVOLUTION_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_CHARACTER_EVOLUTION_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_CHARACTER_EVOLUTION_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_CHARACTER_EVOLUTION_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_CHARACTER_EVOLUTION_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_CHARACTER_EVOLUTION_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_CHARACTER_EVOLUTION_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying; the Builder's resultIsReadOnly flag is what keeps
    /// a built message from being changed through the builder.
    /// </summary>
    private P_CHARACTER_EVOLUTION_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHARACTER_EVOLUTION_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_CHARACTER_EVOLUTION_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // No allocation yet: the builder points at the shared default and copies it only when
        // first changed.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_CHARACTER_EVOLUTION_ACK cloneFrom) {
        // Shares the prototype instead of copying it, so ToBuilder costs nothing until a field is
        // set.
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_CHARACTER_EVOLUTION_ACK result;
      
      /// <summary>
      /// Copy-on-write step: when the current message is shared, allocate a fresh one, clear the
      /// flag, then merge the old fields in. The flag must be cleared before MergeFrom, because
      /// MergeFrom calls PrepareBuilder again and would otherwise recurse.
      /// </summary>
      private P_CHARACTER_EVOLUTION_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHARACTER_EVOLUTION_ACK original = result;
          result = new P_CHARACTER_EVOLUTION_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Hands out the owned message, copying a shared one first, so callers may write into it.
      /// </summary>
      protected override P_CHARACTER_EVOLUTION_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops all fields by pointing back at the default; the previous message is not touched.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared message can be shared again by the clone; an owned one is copied through
        // MergeFrom so the two builders never write to the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_CHARACTER_EVOLUTION_ACK DefaultInstanceForType {
        get { return global::AC.P_CHARACTER_EVOLUTION_ACK.DefaultInstance; }
      }
      
      public override P_CHARACTER_EVOLUTION_ACK BuildPartial() {
        // Marks the message shared before returning it, so a later setter copies it instead of
        // altering what the caller holds: after SetPrice(5), BuildPartial, then SetPrice(6), the
        // built message still reports Price 5.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHARACTER_EVOLUTION_ACK) {
          return MergeFrom((P_CHARACTER_EVOLUTION_ACK) other);
        } else {
          // Messages of any other type go to the base class merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_CHARACTER_EVOLUTION_ACK other) {
        // The default instance has no fields set, so merging it changes nothing and the copy is
        // skipped.
        if (other == global::AC.P_CHARACTER_EVOLUTION_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Copies only fields present in other, overwriting ours; fields absent from other keep
        // their current values.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasCharSerial) {
          CharSerial = other.CharSerial;
        }
        if (other.HasSubCharSerial) {
          SubCharSerial = other.SubCharSerial;
        }
        if (other.HasNewCharSerial) {
          NewCharSerial = other.NewCharSerial;
        }
        if (other.HasNewCharId) {
          NewCharId = other.NewCharId;
        }
        if (other.HasPriceType) {
          PriceType = other.PriceType;
        }
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasEvolutionStoneId) {
          EvolutionStoneId = other.EvolutionStoneId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Reads tag after tag until the input ends or an end-group tag appears; a field seen twice
        // keeps the later value.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name means name-keyed input; the name is mapped to its binary
          // tag through the sorted arrays, e.g. "Price" is at index 4, giving tag 56.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHARACTEREVOLUTIONACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHARACTEREVOLUTIONACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a usable name is malformed input and aborts the merge with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // End of an enclosing group: stop here and leave the rest of the input to the
              // caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized tags are passed to ParseUnknownField.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum returns false for a number outside EResultCode; the branch for that case
              // is empty, so hasResult keeps its previous state.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The read's return value becomes the presence flag, so a failed read leaves the
              // field marked absent.
              result.hasCharSerial = input.ReadUInt64(ref result.charSerial_);
              break;
            }
            case 24: {
              result.hasSubCharSerial = input.ReadUInt64(ref result.subCharSerial_);
              break;
            }
            case 32: {
              result.hasNewCharSerial = input.ReadUInt64(ref result.newCharSerial_);
              break;
            }
            case 40: {
              result.hasNewCharId = input.ReadUInt32(ref result.newCharId_);
              break;
            }
            case 48: {
              object unknown;
              // Same handling as Result: a number outside EPriceType is not stored and
              // hasPriceType stays as it was.
              if(input.ReadEnum(ref result.priceType_, out unknown)) {
                result.hasPriceType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 56: {
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
            case 64: {
              // Field 8, the last case; any tag not listed above falls to the default branch.
              result.hasEvolutionStoneId = input.ReadUInt32(ref result.evolutionStoneId_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasResult {
        // Builder getters read the current message directly and never call PrepareBuilder, so
        // reading does not trigger a copy.
        get { return result.hasResult; }
      }
      public global::AC.P_CHARACTER_EVOLUTION_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_CHARACTER_EVOLUTION_ACK.Types.EResultCode value) {
        // Builder setters write the backing field and flag directly rather than going through the
        // message property, which would throw while result is still the default instance.
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Clearing resets both flag and value, so a later Result read returns RC_SUCCESS rather
        // than the old code.
        result.result_ = global::AC.P_CHARACTER_EVOLUTION_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasCharSerial {
        get { return result.hasCharSerial; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public ulong CharSerial {
        get { return result.CharSerial; }
        set { SetCharSerial(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetCharSerial(ulong value) {
        PrepareBuilder();
        result.hasCharSerial = true;
        result.charSerial_ = value;
        return this;
      }
      public Builder ClearCharSerial() {
        PrepareBuilder();
        result.hasCharSerial = false;
        // Numeric fields clear to zero with the presence flag off, so they are left out of the
        // output again.
        result.charSerial_ = 0UL;
        return this;
      }
      
      public bool HasSubCharSerial {
        get { return result.hasSubCharSerial; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public ulong SubCharSerial {
        get { return result.SubCharSerial; }
        set { SetSubCharSerial(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetSubCharSerial(ulong value) {
        PrepareBuilder();
        result.hasSubCharSerial = true;
        result.subCharSerial_ = value;
        return this;
      }
      public Builder ClearSubCharSerial() {
        PrepareBuilder();
        result.hasSubCharSerial = false;
        result.subCharSerial_ = 0UL;
        return this;
      }
      
      public bool HasNewCharSerial {
        get { return result.hasNewCharSerial; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public ulong NewCharSerial {
        get { return result.NewCharSerial; }
        set { SetNewCharSerial(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetNewCharSerial(ulong value) {
        PrepareBuilder();
        result.hasNewCharSerial = true;
        result.newCharSerial_ = value;
        return this;
      }
      public Builder ClearNewCharSerial() {
        PrepareBuilder();
        result.hasNewCharSerial = false;
        result.newCharSerial_ = 0UL;
        return this;
      }
      
      public bool HasNewCharId {
        get { return result.hasNewCharId; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint NewCharId {
        get { return result.NewCharId; }
        set { SetNewCharId(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetNewCharId(uint value) {
        PrepareBuilder();
        result.hasNewCharId = true;
        result.newCharId_ = value;
        return this;
      }
      public Builder ClearNewCharId() {
        PrepareBuilder();
        result.hasNewCharId = false;
        result.newCharId_ = 0;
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
        // EPT_NONE (0) is the enum's zero value and the value a cleared PriceType reads back as.
        result.priceType_ = global::WelviVik.EPriceType.EPT_NONE;
        return this;
      }
      
      public bool HasPrice {
        get { return result.hasPrice; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint Price {
        get { return result.Price; }
        set { SetPrice(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetPrice(uint value) {
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = value;
        return this;
      }
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        result.price_ = 0;
        return this;
      }
      
      public bool HasEvolutionStoneId {
        get { return result.hasEvolutionStoneId; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint EvolutionStoneId {
        get { return result.EvolutionStoneId; }
        set { SetEvolutionStoneId(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetEvolutionStoneId(uint value) {
        PrepareBuilder();
        result.hasEvolutionStoneId = true;
        result.evolutionStoneId_ = value;
        return this;
      }
      public Builder ClearEvolutionStoneId() {
        PrepareBuilder();
        result.hasEvolutionStoneId = false;
        // Like every Clear method, this returns the builder so calls can be chained.
        result.evolutionStoneId_ = 0;
        return this;
      }
    }
    #endregion
    
  }
  
  #endregion
  
}

#endregion Designer generated code
