/*
 * Defines two protocol buffer lite messages for a deck purchase exchange. The request has one
 * unsigned Guid, which must be set for IsInitialized to hold. The reply has a required result
 * code, an optional nested S_DECK and an optional unsigned price. Each message is normally filled
 * through its nested Builder, which keeps a copy-on-write reference to the message being built.
 * The static ParseFrom overloads create a builder, merge wire data into it and call BuildParsed.
 * Serialization first caches the encoded size, then writes each field whose presence flag is set,
 * in field-number order.
 */
using pb = global::Google.ProtocolBuffers;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using System;
using System.IO;
using System.Runtime.CompilerServices;
namespace AC
{
  #region Messages
  /// <summary>
  /// Request message with a single field, Guid: field number 1, encoded as a varint.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_DECK_BUY_REQ : GeneratedMessageLite<P_DECK_BUY_REQ, P_DECK_BUY_REQ.Builder> {
    #region Constructors
    private P_DECK_BUY_REQ() { }
    static P_DECK_BUY_REQ() {
      // Reads Protocol.Descriptor so that value is initialized before this type is used; the
      // comparison result is discarded.
      object.ReferenceEquals(Protocol.Descriptor, null);
    }
    /// <summary>
    /// Shared empty message returned by DefaultInstance and used as each new builder's starting
    /// point; the Guid setter throws on it, and builders copy it before changing anything.
    /// </summary>
    private static readonly P_DECK_BUY_REQ defaultInstance = new P_DECK_BUY_REQ().MakeReadOnly();
    /// <summary>
    /// The name and tag arrays are parallel, and the names must stay in ordinal sorted order
    /// because MergeFrom finds them by binary search. Tag 8 is field number 1 shifted left three
    /// bits, plus wire type 0 (varint).
    /// </summary>
    private static readonly string[] _pDECKBUYREQFieldNames = new string[] { "Guid" };
    private static readonly uint[] _pDECKBUYREQFieldTags = new uint[] { 8 };
    #endregion
    
    public static P_DECK_BUY_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_DECK_BUY_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_DECK_BUY_REQ ThisMessage {
      get { return this; }
    }

    #region Guid
    public const int GuidFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from guid_ so that an explicit 0 can be told apart from an
    /// unset field.
    /// </summary>
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      set {
        // The default instance must never change, since every new Builder starts from it.
        if (object.ReferenceEquals(this, defaultInstance)) throw new InvalidOperationException("The shared default instance is read-only.");
        hasGuid = true;
        guid_ = value;
        // Any change invalidates the cached encoded size so that SerializedSize recomputes it.
        memoizedSerializedSize = -1;
      }
    }
    #endregion
    
    public override bool IsInitialized {
      get {
        // Only presence is checked; any value, including 0, satisfies it.
        if (!hasGuid) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before the fields are written; this method does not use the
      // returned size.
      CalcSerializedSize();
      string[] field_names = _pDECKBUYREQFieldNames;
      if (hasGuid) {
        // field_names[0] is "Guid". The name goes along with the number so the output stream may
        // use either.
        output.WriteUInt32(1, field_names[0], Guid);
      }
    }
    
    /// <summary>
    /// -1 means the size has not yet been computed; a real size is never negative.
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
    /// Example: with Guid = 300, the tag takes one byte and the varint takes two (300 needs nine
    /// bits, at seven bits per byte), so the size is 3. With Guid unset, the size is 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the runtime type's hash and XORs in each set field, so equal messages hash
      // alike; an unset Guid contributes nothing.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_DECK_BUY_REQ other = obj as P_DECK_BUY_REQ;
      if (other == null) return false;
      // Presence must match as well as value, so a message with Guid explicitly 0 is not equal to
      // one with Guid unset.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
    }
    #region MessageLite Methods

    public static P_DECK_BUY_REQ ParseFrom(pb::ByteString data) {
      // Every parse overload creates a fresh builder, merges the input and finishes with
      // BuildParsed. The overloads differ only in the input source and in whether an extension
      // registry is supplied.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_DECK_BUY_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_DECK_BUY_REQ ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_DECK_BUY_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_DECK_BUY_REQ ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_DECK_BUY_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_DECK_BUY_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form reads a length prefix first, so several messages can follow one another
      // in one stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_DECK_BUY_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_DECK_BUY_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_DECK_BUY_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the instance itself without altering it. Read-only status lives in each builder's
    /// resultIsReadOnly flag, not in the message.
    /// </summary>
    private P_DECK_BUY_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Starts a builder over this message without copying it; the copy happens on the builder's
    /// first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_DECK_BUY_REQ prototype) {
      return new Builder(prototype);
    }

    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<P_DECK_BUY_REQ, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// handed out), meaning it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_DECK_BUY_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom instead of copying it; PrepareBuilder copies it if a change is made
      /// later.
      /// </summary>
      internal Builder(P_DECK_BUY_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Make sure we aren't working on an already built message.  If we are, clone so
      /// that we are safe to mutate.
      /// </summary>
      private P_DECK_BUY_REQ PrepareBuilder() {
        // The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder itself and
        // would otherwise come back into this branch without end. If original is the default
        // instance, MergeFrom returns at once and the new message stays empty.
        if (resultIsReadOnly) {
          P_DECK_BUY_REQ original = result;
          result = new P_DECK_BUY_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_DECK_BUY_REQ MessageBeingBuilt {
        // Reading the message being built triggers the copy, so the caller gets a writable
        // instance that is not shared.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Points back at the default instance instead of wiping fields; the next change starts
        // again from a copy of it.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders. A writable one is merged into a new
        // builder, so later changes to either builder stay separate.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_DECK_BUY_REQ DefaultInstanceForType {
        get { return global::AC.P_DECK_BUY_REQ.DefaultInstance; }
      }
      
      public override P_DECK_BUY_REQ BuildPartial() {
        // Repeat calls with no change in between return the same object. After a message is handed
        // out, the flag is set again, so a later setter copies first and the returned message is
        // left alone.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // Uses the typed merge when the message is a P_DECK_BUY_REQ; any other message type is
        // passed to the base class.
        if (other is P_DECK_BUY_REQ) {
          return MergeFrom((P_DECK_BUY_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_DECK_BUY_REQ other) {
        // Merging the default instance does nothing and avoids a copy. Only fields set in other
        // overwrite this builder's values; unset ones leave it unchanged.
        if (other == global::AC.P_DECK_BUY_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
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
        // Loops until ReadTag returns false. If Guid appears more than once, the last value read
        // wins.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a stream that identifies fields by name. The name is
          // mapped to its numeric tag through the sorted name array, and names not found go to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pDECKBUYREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pDECKBUYREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name does not identify any field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group, leaving the rest of
              // the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // hasGuid takes ReadUInt32's return value instead of being set to true
              // unconditionally.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
          }
        }
        
        return this;
      }

      #region Guid
      public bool HasGuid {
        // Reads go straight to result without PrepareBuilder, so inspecting a builder never
        // triggers a copy.
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGuid(uint value) {
        PrepareBuilder();
        // Writes result's fields directly, since PrepareBuilder has just made sure result is not
        // shared.
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        // The value is reset to 0 along with the flag, so the field matches one that was never
        // set.
        result.guid_ = 0;
        return this;
      }
      #endregion
      
    }
  }
  
  /// <summary>
  /// Reply message with three fields: Result (field 1, enum), Deck (field 2, nested S_DECK) and
  /// Price (field 3, unsigned).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_DECK_BUY_ACK : GeneratedMessageLite<P_DECK_BUY_ACK, P_DECK_BUY_ACK.Builder> {
    #region Constructors
    private P_DECK_BUY_ACK() { }
    static P_DECK_BUY_ACK() {
      object.ReferenceEquals(Protocol.Descriptor, null);
    }
    private static readonly P_DECK_BUY_ACK defaultInstance = new P_DECK_BUY_ACK().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sorted order for the binary search, so the arrays do not follow
    /// field numbers. Deck maps to 18 (field 2, wire type 2, length-delimited), Price to 24 (field
    /// 3, varint) and Result to 8 (field 1, varint).
    /// </summary>
    private static readonly string[] _pDECKBUYACKFieldNames = new string[] { "Deck", "Price", "Result" };
    private static readonly uint[] _pDECKBUYACKFieldTags = new uint[] { 18, 24, 8 };
    #endregion
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values go on the wire as their integer value. RC_SUCCESS is 0, which is also what Result
      /// reads as when unset.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_ACCOUNT_LEVEL_LIMIT = 4,
        RC_DECK_MAX = 5,
        RC_NOT_ENOUGH_PRICE = 6,
      }
      
    }
    #endregion
    
    public static P_DECK_BUY_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_DECK_BUY_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_DECK_BUY_ACK ThisMessage {
      get { return this; }
    }

    #region Result
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_DECK_BUY_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_DECK_BUY_ACK.Types.EResultCode Result {
      get { return result_; }
      // Setting the value marks it present and drops the cached size, as in the request's Guid
      // setter.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasResult = true; result_ = value; memoizedSerializedSize = -1; }
    }
    #endregion
    
    #region Deck
    public const int DeckFieldNumber = 2;
    private bool hasDeck;
    /// <summary>
    /// Null while no Deck has been set or after ClearDeck; the setters reject null, so deck_ is
    /// non-null whenever hasDeck is true.
    /// </summary>
    private global::AC.S_DECK deck_;
    public bool HasDeck {
      get { return hasDeck; }
    }
    public global::AC.S_DECK Deck {
      // Substitutes S_DECK.DefaultInstance for null, so callers never receive null. The message
      // exposes no setter here; Deck is set through the Builder.
      get { return deck_ ?? global::AC.S_DECK.DefaultInstance; }
    }
    #endregion
    
    #region Price
    public const int PriceFieldNumber = 3;
    private bool hasPrice;
    private uint price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    [global::System.CLSCompliant(false)]
    public uint Price {
      get { return price_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); hasPrice = true; price_ = value; memoizedSerializedSize = -1; }
    }
    #endregion
    
    public override bool IsInitialized {
      get {
        // Result is required. Deck is optional, but when present its own IsInitialized must also
        // hold.
        if (!hasResult) return false;
        if (HasDeck) {
          if (!Deck.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pDECKBUYACKFieldNames;
      if (hasResult) {
        // field_names[2] is "Result" because the name array is sorted. The enum is passed both as
        // its int value and as its typed value.
        output.WriteEnum(1, field_names[2], (int) Result, Result);
      }
      if (hasDeck) {
        // Deck goes out as a length-delimited nested message.
        output.WriteMessage(2, field_names[0], Deck);
      }
      if (hasPrice) {
        output.WriteUInt32(3, field_names[1], Price);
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
        // Example: Result = RC_DECK_MAX (5), no Deck, Price = 200. Result takes 2 bytes (tag plus
        // a one-byte varint) and Price takes 3 (tag plus two bytes, since 200 exceeds 127), giving
        // 5.
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasDeck) {
        // The computed size covers Deck's tag, its length prefix and its own serialized size.
        size += pb::CodedOutputStream.ComputeMessageSize(2, Deck);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Price);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      // Safe to dereference here because hasDeck is only set alongside a non-null deck_.
      if (hasDeck) hash ^= deck_.GetHashCode();
      if (hasPrice) hash ^= price_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_DECK_BUY_ACK other = obj as P_DECK_BUY_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      // Deck comparison delegates to S_DECK's own Equals.
      if (hasDeck != other.hasDeck || (hasDeck && !deck_.Equals(other.deck_))) return false;
      if (hasPrice != other.hasPrice || (hasPrice && !price_.Equals(other.price_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("Deck", hasDeck, deck_, writer);
      PrintField("Price", hasPrice, price_, writer);
    }
    #region MessageLite Methods

    public static P_DECK_BUY_ACK ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_DECK_BUY_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_DECK_BUY_ACK ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_DECK_BUY_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_DECK_BUY_ACK ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_DECK_BUY_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_DECK_BUY_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_DECK_BUY_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_DECK_BUY_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_DECK_BUY_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private P_DECK_BUY_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_DECK_BUY_ACK prototype) {
      return new Builder(prototype);
    }

    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<P_DECK_BUY_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_DECK_BUY_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_DECK_BUY_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Make sure we aren't working on an already built message.  If we are, clone so
      /// that we are safe to mutate.
      /// </summary>
      private P_DECK_BUY_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_DECK_BUY_ACK original = result;
          result = new P_DECK_BUY_ACK();
          resultIsReadOnly = false;
          // Same copy-on-write step as the request builder: the flag is cleared before merging so
          // that MergeFrom's own PrepareBuilder call does nothing.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_DECK_BUY_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_DECK_BUY_ACK DefaultInstanceForType {
        get { return global::AC.P_DECK_BUY_ACK.DefaultInstance; }
      }
      
      public override P_DECK_BUY_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_DECK_BUY_ACK) {
          return MergeFrom((P_DECK_BUY_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_DECK_BUY_ACK other) {
        // Result and Price overwrite the current values, while Deck is combined through MergeDeck
        // instead of being replaced.
        if (other == global::AC.P_DECK_BUY_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasDeck) {
          MergeDeck(other.Deck);
        }
        if (other.HasPrice) {
          Price = other.Price;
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
          if(tag == 0 && field_name != null) {
            // Name-based lookup as in the request parser; a name that is found yields its numeric
            // tag from the parallel tag array.
            int field_ordinal = global::System.Array.BinarySearch(_pDECKBUYACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pDECKBUYACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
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
              // When ReadEnum returns false, hasResult is left unchanged and whatever was placed
              // in unknown is discarded.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              }
              break;
            }
            case 18: {
              // If a Deck is already present, the incoming one is merged on top of it, so a Deck
              // spread over several occurrences in the input is combined instead of the last one
              // winning.
              global::AC.S_DECK.Builder subBuilder = global::AC.S_DECK.CreateBuilder();
              if (result.hasDeck) {
                subBuilder.MergeFrom(Deck);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // The assignment goes through the builder's Deck property to SetDeck, which sets
              // hasDeck. BuildPartial is used here, and Deck's completeness is checked later by
              // this message's IsInitialized.
              Deck = subBuilder.BuildPartial();
              break;
            }
            case 24: {
              // hasPrice takes the read's return value, as with Guid in the request.
              result.hasPrice = input.ReadUInt32(ref result.price_);
              break;
            }
          }
        }
        
        return this;
      }
      

      #region Result
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_DECK_BUY_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_DECK_BUY_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Clearing restores RC_SUCCESS, the zero value, so the field matches one that was never
        // set.
        result.result_ = global::AC.P_DECK_BUY_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      #endregion
      
      #region Deck
      public bool HasDeck {
        get { return result.hasDeck; }
      }
      public global::AC.S_DECK Deck {
        get { return result.Deck; }
        set { SetDeck(value); }
      }
      public Builder SetDeck(global::AC.S_DECK value) {
        // Rejecting null keeps the rule that hasDeck true implies a non-null deck_.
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
        result.deck_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDeck(global::AC.S_DECK value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Combines only when a non-default Deck is already held; the combined value comes from
        // S_DECK's own MergeFrom on a builder seeded with the held Deck. Otherwise value is stored
        // as it is, sharing the instance.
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
        // With deck_ null, the Deck getter returns S_DECK.DefaultInstance.
        result.deck_ = null;
        return this;
      }
      #endregion
      
      #region Price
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
        // Resets Price to 0 along with its flag.
        result.price_ = 0;
        return this;
      }
      #endregion
      
    }
  }
  
  #endregion
  
}
