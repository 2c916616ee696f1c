/*
 * Defines an immutable acknowledgement message with a required enum result code and an optional
 * nested S_DECK message, plus its builder, on the Google.ProtocolBuffers lite runtime. Parsing
 * runs a fresh builder's MergeFrom over the tagged fields and finishes with BuildParsed. A deck
 * that arrives more than once is merged into the one already read rather than replacing it. A
 * builder shares the default or a supplied message until its first write and then copies it, so
 * messages already returned stay as they were. IsInitialized requires Result and, when a deck is
 * present, also asks the deck.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_DECK_CHANGE_ACK : pb::GeneratedMessageLite<P_DECK_CHANGE_ACK, P_DECK_CHANGE_ACK.Builder> {
    private P_DECK_CHANGE_ACK() {}
    private static readonly P_DECK_CHANGE_ACK defaultInstance = new P_DECK_CHANGE_ACK().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally, so "Deck" comes before "Result". WriteTo therefore uses index 1 for Result
    /// and index 0 for Deck.
    /// </summary>
    private static readonly string[] _pDECKCHANGEACKFieldNames = new string[] { "Deck", "Result" };
    /// <summary>
    /// Parallel to the names. 18 is field 2 with wire type 2, length-delimited for a nested
    /// message: (2 &lt;&lt; 3) | 2 = 18. 8 is field 1 as a varint.
    /// </summary>
    private static readonly uint[] _pDECKCHANGEACKFieldTags = new uint[] { 18, 8 };
    public static P_DECK_CHANGE_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_DECK_CHANGE_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_DECK_CHANGE_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// These numbers go on the wire as varints, because WriteTo casts the enum to int.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_DECK = 4,
        RC_NOT_OWN_CHARACTER = 5,
      }
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// An absent Result still reads as RC_SUCCESS. Only HasResult tells the two cases apart.
    /// </summary>
    private global::AC.P_DECK_CHANGE_ACK.Types.EResultCode result_ = global::AC.P_DECK_CHANGE_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_DECK_CHANGE_ACK.Types.EResultCode Result {
      get { return result_; }
    }
    
    public const int DeckFieldNumber = 2;
    private bool hasDeck;
    /// <summary>
    /// Null until a deck is set or parsed, and null again after ClearDeck. The Deck getter hides
    /// this by returning S_DECK.DefaultInstance.
    /// </summary>
    private global::AC.S_DECK deck_;
    public bool HasDeck {
      get { return hasDeck; }
    }
    public global::AC.S_DECK Deck {
      get { return deck_ ?? global::AC.S_DECK.DefaultInstance; }
    }
    
    /// <summary>
    /// For example, a message with Result set and a deck whose own IsInitialized is false reports
    /// false. With no deck, only Result matters.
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
    /// Fills the size cache, then writes fields in field-number order, Result before Deck, whatever
    /// their order in the name array. Absent fields produce no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pDECKCHANGEACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[1], (int) Result, Result);
      }
      if (hasDeck) {
        output.WriteMessage(2, field_names[0], Deck);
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
    
    /// <summary>
    /// For example, Result RC_NOT_EXIST_DECK (4) costs 2 bytes. A deck whose body is 10 bytes adds
    /// 1 tag byte, 1 length byte and the 10 bytes, giving 14 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasDeck) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Deck);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Reads deck_ only when hasDeck is set. Every path that sets hasDeck to true also assigns
    /// deck_.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasDeck) hash ^= deck_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares presence first, then values only for present fields. The deck is compared through
    /// its own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      P_DECK_CHANGE_ACK other = obj as P_DECK_CHANGE_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasDeck != other.hasDeck || (hasDeck && !deck_.Equals(other.deck_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Deck", hasDeck, deck_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload creates a new builder, merges the input, and
    /// finishes with BuildParsed.
    /// </summary>
    public static P_DECK_CHANGE_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_DECK_CHANGE_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_DECK_CHANGE_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_DECK_CHANGE_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_DECK_CHANGE_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_DECK_CHANGE_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_DECK_CHANGE_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_DECK_CHANGE_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_DECK_CHANGE_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_DECK_CHANGE_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Whether it may still be written to is tracked only by the
    /// builder's resultIsReadOnly flag.
    /// </summary>
    private P_DECK_CHANGE_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_DECK_CHANGE_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_DECK_CHANGE_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_DECK_CHANGE_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When true, result may be the shared default or a message already handed out, so any write
      /// must go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_DECK_CHANGE_ACK result;
      
      /// <summary>
      /// Copy-on-write step called by every mutator. The copy is shallow for the deck: the fresh
      /// instance has no deck yet, so MergeDeck stores the original S_DECK reference instead of
      /// copying it.
      /// </summary>
      private P_DECK_CHANGE_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_DECK_CHANGE_ACK original = result;
          result = new P_DECK_CHANGE_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_DECK_CHANGE_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default rather than resetting fields, leaving earlier built
      /// messages untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable result is merged into a new
      /// builder so that later edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_DECK_CHANGE_ACK DefaultInstanceForType {
        get { return global::AC.P_DECK_CHANGE_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Marking the result read-only makes the next setter on this
      /// builder copy it instead of changing the returned message.
      /// </summary>
      public override P_DECK_CHANGE_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_DECK_CHANGE_ACK) {
          return MergeFrom((P_DECK_CHANGE_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Returns early for the default instance. Result is overwritten when present in other, while
      /// Deck is merged field by field through MergeDeck rather than replaced.
      /// </summary>
      public override Builder MergeFrom(P_DECK_CHANGE_ACK other) {
        if (other == global::AC.P_DECK_CHANGE_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasDeck) {
          MergeDeck(other.Deck);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags until the stream is exhausted. A zero tag that carries a field name is
      /// mapped through the sorted name array, so "Deck" becomes 18 and "Result" becomes 8. Unknown
      /// names are handed to ParseUnknownField and skipped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pDECKCHANGEACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pDECKCHANGEACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name matches no field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested in an enclosing group. Other
              // unknown tags are passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // Reads directly into result.result_, and sets the presence flag only when ReadEnum
              // reports success.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              // A deck already read is loaded into the sub-builder first, so a repeated field 2
              // merges into it. BuildPartial accepts an incomplete deck, and the Deck setter then
              // sets hasDeck.
              global::AC.S_DECK.Builder subBuilder = global::AC.S_DECK.CreateBuilder();
              if (result.hasDeck) {
                subBuilder.MergeFrom(Deck);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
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
      public global::AC.P_DECK_CHANGE_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_DECK_CHANGE_ACK.Types.EResultCode value) {
        // Copies a shared or built message before changing it, as every setter does.
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        // Resets the presence flag and the RC_SUCCESS default together, matching a new message.
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_DECK_CHANGE_ACK.Types.EResultCode.RC_SUCCESS;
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
        // The deck goes through ThrowIfNull before any builder state changes.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeck = true;
        result.deck_ = value;
        return this;
      }
      public Builder SetDeck(global::AC.S_DECK.Builder builderForValue) {
        // Stores the message that builderForValue.Build() returns at the time of this call.
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeck = true;
        result.deck_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default deck is already present, the new one is merged into it field by field.
      /// Otherwise the given deck is stored as is. For example, an empty builder given deck A
      /// simply holds A.
      /// </summary>
      public Builder MergeDeck(global::AC.S_DECK value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeck && result.deck_ != global::AC.S_DECK.DefaultInstance) {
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
        // Setting deck_ to null makes the Deck getter fall back to S_DECK.DefaultInstance.
        result.deck_ = null;
        return this;
      }
      
    }
    static P_DECK_CHANGE_ACK() {
      // Accessing AC.Protocol.Descriptor makes that type's static initialization run before this
      // message type is used. The result of the comparison is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
