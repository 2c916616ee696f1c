/*
 * Holds one reply record for the protocol-buffers wire format: a required result code from
 * EResultCode, plus an optional ChampId, ChampSerial and an embedded S_DECK. Each field sits next
 * to a has-flag, so a field counts as present only once it is set, and writing, sizing, hashing
 * and comparing all look only at present fields. Messages are made through the nested Builder,
 * which edits a private copy created on the first change and hands that copy out on BuildPartial.
 * The static ParseFrom overloads create a Builder, merge the input into it and finish with
 * BuildParsed.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ACCOUNT_TUTORIAL_1_SET_ACK : pb::GeneratedMessageLite<P_ACCOUNT_TUTORIAL_1_SET_ACK, P_ACCOUNT_TUTORIAL_1_SET_ACK.Builder> {
    private P_ACCOUNT_TUTORIAL_1_SET_ACK() { }
    /// <summary>
    /// Reading AC.Protocol.Descriptor forces AC.Protocol's static initialization to run before this
    /// type is used; the comparison result is thrown away.
    /// </summary>
    static P_ACCOUNT_TUTORIAL_1_SET_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    /// <summary>
    /// This is the single shared empty instance. The message's setters and Builder.MergeFrom test
    /// for it by reference, so it must never gain field values.
    /// </summary>
    private static readonly P_ACCOUNT_TUTORIAL_1_SET_ACK defaultInstance = new P_ACCOUNT_TUTORIAL_1_SET_ACK().MakeReadOnly();
    public static P_ACCOUNT_TUTORIAL_1_SET_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ACCOUNT_TUTORIAL_1_SET_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ACCOUNT_TUTORIAL_1_SET_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// RC_SUCCESS is 0, so it is also the value result_ holds, and Result returns, whenever no
      /// code has been set.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_ALREADY_COMPLETE_TUTORIAL = 4,
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// This holds RC_SUCCESS until a code is set. HasResult, not this value, tells whether the
    /// field is present.
    /// </summary>
    private global::AC.P_ACCOUNT_TUTORIAL_1_SET_ACK.Types.EResultCode result_ = global::AC.P_ACCOUNT_TUTORIAL_1_SET_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ACCOUNT_TUTORIAL_1_SET_ACK.Types.EResultCode Result {
      get { return result_; }
      // The setter refuses to change the shared default instance. It marks the field present and
      // sets memoizedSerializedSize back to -1, so the next size request recounts.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int ChampIdFieldNumber = 2;
    private bool hasChampId;
    private uint champId_;
    public bool HasChampId {
      get { return hasChampId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChampId {
      get { return champId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); champId_ = value; hasChampId = true; memoizedSerializedSize = -1; }
    }
    
    public const int ChampSerialFieldNumber = 3;
    private bool hasChampSerial;
    private ulong champSerial_;
    public bool HasChampSerial {
      get { return hasChampSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ChampSerial {
      get { return champSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); champSerial_ = value; hasChampSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int DeckFieldNumber = 4;
    private bool hasDeck;
    private global::AC.S_DECK deck_;
    public bool HasDeck {
      get { return hasDeck; }
    }
    public global::AC.S_DECK Deck {
      // When no deck was stored, this returns S_DECK.DefaultInstance rather than null, so callers
      // can read it without a check. HasDeck is what tells whether it is really present.
      get { return deck_ ?? global::AC.S_DECK.DefaultInstance; }
    }
    
    /// <summary>
    /// Result is the only required field, so a message without it is never initialized. Deck is
    /// checked only when present, and then it must itself be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (HasDeck) {
          if (!Deck.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// The names are in ordinal sort order so MergeFrom can use Array.BinarySearch on them. Index 3
    /// is Result, which WriteTo relies on.
    /// </summary>
    static readonly string[] _pACCOUNTTUTORIAL1SETACKFieldNames = new string[] { "ChampId", "ChampSerial", "Deck", "Result" };
    /// <summary>
    /// This runs parallel to the names array. Each tag is field number × 8 plus wire type: ChampId
    /// 2×8+0=16, ChampSerial 3×8+0=24, Deck 4×8+2=34 (length-delimited), Result 1×8+0=8.
    /// </summary>
    static readonly uint[] _pACCOUNTTUTORIAL1SETACKFieldTags = new uint[] { 16, 24, 34, 8 };
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before anything is written. Along the way it also computes
      // Deck's size, which the length prefix of the embedded message needs.
      CalcSerializedSize();
      string[] field_names = _pACCOUNTTUTORIAL1SETACKFieldNames;
      if (hasResult) {
        // Fields are written in ascending field-number order (1 to 4), even though the names array
        // is in alphabetical order.
        output.WriteEnum(1, field_names[3], (int) Result, Result);
      }
      if (hasChampId) {
        output.WriteUInt32(2, field_names[0], ChampId);
      }
      if (hasChampSerial) {
        output.WriteUInt64(3, field_names[1], ChampSerial);
      }
      if (hasDeck) {
        output.WriteMessage(4, field_names[2], Deck);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size is not known. Setters on the message reset it to -1, and
    /// CalcSerializedSize stores each new count here.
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
    /// The size is the sum of each present field's tag-plus-value size. For example, Result =
    /// RC_NOT_EXIST_ACCOUNT alone gives a one-byte tag and a one-byte value, so 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasChampId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ChampId);
      }
      if (hasChampSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, ChampSerial);
      }
      if (hasDeck) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Deck);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // This starts from the type's hash and XORs in only the present fields. Two messages with
      // the same present values therefore hash the same, whatever their absent fields hold.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasChampId) hash ^= champId_.GetHashCode();
      if (hasChampSerial) hash ^= champSerial_.GetHashCode();
      if (hasDeck) hash ^= deck_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_ACCOUNT_TUTORIAL_1_SET_ACK other = obj as P_ACCOUNT_TUTORIAL_1_SET_ACK;
      if (other == null) return false;
      // Presence must match as well as value. A message with ChampId set to 0 is not equal to one
      // with no ChampId, even though both read 0.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasChampId != other.hasChampId || (hasChampId && !champId_.Equals(other.champId_))) return false;
      if (hasChampSerial != other.hasChampSerial || (hasChampSerial && !champSerial_.Equals(other.champSerial_))) return false;
      if (hasDeck != other.hasDeck || (hasDeck && !deck_.Equals(other.deck_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field is passed along with its has-flag, so PrintField can tell present fields from
    /// defaults.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("ChampId", hasChampId, champId_, writer);
      PrintField("ChampSerial", hasChampSerial, champSerial_, writer);
      PrintField("Deck", hasDeck, deck_, writer);
    }
    
    public static P_ACCOUNT_TUTORIAL_1_SET_ACK ParseFrom(pb::ByteString data) {
      // Every ParseFrom and ParseDelimitedFrom overload follows this same shape: a fresh Builder
      // merges the input, then BuildParsed produces the message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private P_ACCOUNT_TUTORIAL_1_SET_ACK MakeReadOnly() {
      
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder starts out sharing this message and copies it only on its first change, so
    /// editing through it leaves this message untouched.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ACCOUNT_TUTORIAL_1_SET_ACK prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// The Builder works copy-on-write. While resultIsReadOnly is true, result may be the shared
    /// default, a prototype or an already-built message, and none of these may be modified.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ACCOUNT_TUTORIAL_1_SET_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_ACCOUNT_TUTORIAL_1_SET_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ACCOUNT_TUTORIAL_1_SET_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// On the first change, this replaces a read-only result with a new instance and copies the
      /// old fields into it. It clears the flag before calling MergeFrom, because MergeFrom calls
      /// PrepareBuilder again; with the flag already clear, that inner call returns at once instead
      /// of recursing.
      /// </summary>
      private P_ACCOUNT_TUTORIAL_1_SET_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ACCOUNT_TUTORIAL_1_SET_ACK original = result;
          result = new P_ACCOUNT_TUTORIAL_1_SET_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ACCOUNT_TUTORIAL_1_SET_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders, since either one copies before changing
      /// it. An editable result has to be copied into the new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ACCOUNT_TUTORIAL_1_SET_ACK DefaultInstanceForType {
        get { return global::AC.P_ACCOUNT_TUTORIAL_1_SET_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// This hands out the current instance and marks it read-only. Any later change to this
      /// builder then makes a new copy, so a message already returned is never changed afterwards.
      /// </summary>
      public override P_ACCOUNT_TUTORIAL_1_SET_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ACCOUNT_TUTORIAL_1_SET_ACK) {
          return MergeFrom((P_ACCOUNT_TUTORIAL_1_SET_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_ACCOUNT_TUTORIAL_1_SET_ACK other) {
        // Merging the shared empty instance would add nothing, so this returns before
        // PrepareBuilder can make a needless copy.
        if (other == global::AC.P_ACCOUNT_TUTORIAL_1_SET_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasChampId) {
          ChampId = other.ChampId;
        }
        if (other.HasChampSerial) {
          ChampSerial = other.ChampSerial;
        }
        if (other.HasDeck) {
          // The deck is combined through MergeDeck rather than replaced, while the scalar fields
          // are simply overwritten by other's values.
          MergeDeck(other.Deck);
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
        // ReadTag returns false at the end of input, which ends the loop and returns this builder.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag together with a field name means the input identifies fields by name. The
          // name is turned into its numeric tag through the sorted names array, and names that are
          // not found are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pACCOUNTTUTORIAL1SETACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pACCOUNTTUTORIAL1SETACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field, so parsing stops with InvalidTag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a group inside another
              // message. Any other unknown tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum reports success; in any other case hasResult
              // is left as it was.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // Each of these cases stores whatever success value the reader returns as the
              // field's has-flag.
              result.hasChampId = input.ReadUInt32(ref result.champId_);
              break;
            }
            case 24: {
              result.hasChampSerial = input.ReadUInt64(ref result.champSerial_);
              break;
            }
            case 34: {
              global::AC.S_DECK.Builder subBuilder = global::AC.S_DECK.CreateBuilder();
              // If a deck was already read, the new bytes are merged into a copy of it. Two
              // occurrences of field 4 therefore combine instead of the later one replacing the
              // earlier.
              if (result.hasDeck) {
                subBuilder.MergeFrom(Deck);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // This goes through the Builder's Deck setter, which calls SetDeck. BuildPartial is
              // used here, so the nested deck is not checked for completeness at this point.
              Deck = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_ACCOUNT_TUTORIAL_1_SET_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_ACCOUNT_TUTORIAL_1_SET_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Clearing brings back RC_SUCCESS and removes presence, so IsInitialized becomes false
        // until a result is set again.
        result.result_ = global::AC.P_ACCOUNT_TUTORIAL_1_SET_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasChampId {
        get { return result.hasChampId; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChampId {
        get { return result.ChampId; }
        set { SetChampId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChampId(uint value) {
        PrepareBuilder();
        result.hasChampId = true;
        result.champId_ = value;
        return this;
      }
      public Builder ClearChampId() {
        PrepareBuilder();
        result.hasChampId = false;
        // The value goes back to 0 and presence is removed, the same pattern ClearChampSerial uses
        // with 0UL.
        result.champId_ = 0;
        return this;
      }
      
      public bool HasChampSerial {
        get { return result.hasChampSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong ChampSerial {
        get { return result.ChampSerial; }
        set { SetChampSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChampSerial(ulong value) {
        PrepareBuilder();
        result.hasChampSerial = true;
        result.champSerial_ = value;
        return this;
      }
      public Builder ClearChampSerial() {
        PrepareBuilder();
        result.hasChampSerial = false;
        result.champSerial_ = 0UL;
        return this;
      }
      
      public bool HasDeck {
        get { return result.hasDeck; }
      }
      public global::AC.S_DECK Deck {
        get { return result.Deck; }
        set { SetDeck(value); }
      }
      public Builder SetDeck(global::AC.S_DECK value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeck = true;
        result.deck_ = value;
        return this;
      }
      public Builder SetDeck(global::AC.S_DECK.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeck = true;
        // This variant stores builderForValue.Build(), while the parse path and MergeDeck use
        // BuildPartial.
        result.deck_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDeck(global::AC.S_DECK value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A deck that is present and not the shared default is merged field by field with value
        // through a fresh S_DECK builder. If there is no deck, or it is only the default, value is
        // stored as it is.
        if (result.hasDeck &&
            result.deck_ != global::AC.S_DECK.DefaultInstance) {
            result.deck_ = global::AC.S_DECK.CreateBuilder(result.deck_).MergeFrom(value).BuildPartial();
        } else {
          result.deck_ = value;
        }
        result.hasDeck = true;
        return this;
      }
      public Builder ClearDeck() {
        PrepareBuilder();
        result.hasDeck = false;
        // deck_ is set back to null, so the message's Deck getter returns S_DECK.DefaultInstance
        // again.
        result.deck_ = null;
        return this;
      }
    }
  }
  
}

#endregion Designer generated code
