/*
 * Defines two protocol buffer messages for selling a character: a request carrying a uint Guid
 * (field 1) and a ulong CharSerial (field 2), and a reply carrying a result code (field 1), the
 * CharSerial (field 2) and a uint GainGold amount (field 3). Values are normally set through each
 * message's nested Builder, which shares a read-only instance until its first write, then copies
 * it and hands the instance out from BuildPartial. Parsing runs from the static ParseFrom
 * overloads into Builder.MergeFrom, which reads tags in a loop and stores each varint field
 * together with a presence flag. Serialization computes and caches the byte size before WriteTo
 * emits each present field in field-number order.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages

  /// <summary>
  /// Request message with two required fields: IsInitialized stays false until both Guid and
  /// CharSerial have been set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CHARACTER_SELL_REQ : GeneratedMessageLite<P_CHARACTER_SELL_REQ, P_CHARACTER_SELL_REQ.Builder> {
    /// <summary>
    /// Shared empty instance returned by DefaultInstance and held by new builders until their first
    /// write; the property setters throw on it so it cannot be changed.
    /// </summary>
    private static readonly P_CHARACTER_SELL_REQ defaultInstance = new P_CHARACTER_SELL_REQ().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because MergeFrom looks them up with
    /// Array.BinarySearch, and _pCHARACTERSELLREQFieldTags runs parallel to it, so index 0
    /// (CharSerial) maps to tag 16 and index 1 (Guid) to tag 8; a new field must be inserted at its
    /// sorted position in both arrays.
    /// </summary>
    private static readonly string[] _pCHARACTERSELLREQFieldNames = new string[] { "CharSerial", "Guid" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 0 (varint): Guid is (1
    /// &lt;&lt; 3) | 0 = 8 and CharSerial is (2 &lt;&lt; 3) | 0 = 16.
    /// </summary>
    private static readonly uint[] _pCHARACTERSELLREQFieldTags = new uint[] { 16, 8 };

    private P_CHARACTER_SELL_REQ() { }

    static P_CHARACTER_SELL_REQ() {
      // Reading AC.Protocol.Descriptor runs that type's static initialization before this message
      // is first used; the comparison result itself is discarded.
      object.ReferenceEquals(AC.Protocol.Descriptor, null);
    }
    
    public static P_CHARACTER_SELL_REQ DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_CHARACTER_SELL_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_CHARACTER_SELL_REQ ThisMessage {
      get { return this; }
    }
    
    public const int GuidFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value, so a Guid explicitly set to 0 differs from
    /// an unset one in Equals, WriteTo and IsInitialized.
    /// </summary>
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Each setter marks the field present and resets the cached size to -1 so the next
      // SerializedSize recomputes it; the shared default instance is rejected with
      // InvalidOperationException.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharSerialFieldNumber = 2;
    private bool hasCharSerial;
    private ulong charSerial_;
    public bool HasCharSerial {
      get { return hasCharSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CharSerial {
      get { return charSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSerial_ = value; hasCharSerial = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Both fields are required; an instance missing either reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasCharSerial) return false;
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the size is cached before writing. field_names is in
    /// alphabetical order, not field-number order, which is why Guid uses index 1 and CharSerial
    /// index 0; only present fields are written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pCHARACTERSELLREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasCharSerial) {
        output.WriteUInt64(2, field_names[0], CharSerial);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; 0 is a valid cached size for a message with no fields set.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        // Returns the cached size when there is one; otherwise CalcSerializedSize computes it and
        // fills the cache.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums, for each present field, its one-byte tag plus the varint length of the value. Example:
    /// Guid = 1 costs 1 + 1 = 2 bytes, and CharSerial = 300 costs 1 + 2 = 3 bytes because 300 needs
    /// nine bits and a varint carries seven per byte, giving 5 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasCharSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, CharSerial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field, so instances that
    /// Equals treats as equal give the same value; absent fields add nothing.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasCharSerial) hash ^= charSerial_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when the other object is this type and each field has the same presence flag and,
    /// where present, the same value; a field set to 0 does not equal an unset field.
    /// </summary>
    public override bool Equals(object obj) {
      P_CHARACTER_SELL_REQ other = obj as P_CHARACTER_SELL_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasCharSerial != other.hasCharSerial || (hasCharSerial && !charSerial_.Equals(other.charSerial_))) return false;
      return true;
    }
    
    /// <summary>
    /// Prints the fields in field-number order, passing each presence flag along with its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("CharSerial", hasCharSerial, charSerial_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the input into it and returns the
    /// message through BuildParsed; the extensionRegistry overloads pass the registry on to
    /// MergeFrom.
    /// </summary>
    public static P_CHARACTER_SELL_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_SELL_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_SELL_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_SELL_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_SELL_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_SELL_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first through MergeDelimitedFrom, so several
    /// messages can follow one another in one stream.
    /// </summary>
    public static P_CHARACTER_SELL_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_SELL_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_SELL_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_SELL_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; whether a message is shared is tracked by the builder's
    /// resultIsReadOnly flag, not on the message.
    /// </summary>
    private P_CHARACTER_SELL_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this instance without copying it; the builder copies it on its first write
    /// through PrepareBuilder.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHARACTER_SELL_REQ prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Builder holding one message in result; resultIsReadOnly says whether that message is shared
    /// (the default instance, a prototype or an already built result) and must be copied before any
    /// write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<P_CHARACTER_SELL_REQ, Builder> {
      private bool resultIsReadOnly;
      private P_CHARACTER_SELL_REQ result;

      /// <summary>
      /// Points at the shared default instance, so creating a builder allocates no message until a
      /// field is set.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares cloneFrom instead of copying it; the flag makes PrepareBuilder copy it before the
      /// first change.
      /// </summary>
      internal Builder(P_CHARACTER_SELL_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Make sure we aren't sharing an object that other messages also hold a
      /// reference to.  We need to make a local copy if that is the case to
      /// preserve value-type semantics. At the same time, we create a new empty
      /// message instance and mark the result as not ReadOnly (we can get away
      /// with it, as the properties all make a copy/MakeReadOnly when they need to.
      /// </summary>
      private P_CHARACTER_SELL_REQ PrepareBuilder() {
        // Copy on write: allocate a fresh message and clear the flag before merging. The order
        // matters, because MergeFrom calls PrepareBuilder again, and with the flag still set it
        // would recurse without end. When original is the default instance, MergeFrom returns at
        // once and the new message stays empty.
        if (resultIsReadOnly) {
          P_CHARACTER_SELL_REQ original = result;
          result = new P_CHARACTER_SELL_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so the base class always receives a message this builder
      /// owns.
      /// </summary>
      protected override P_CHARACTER_SELL_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared default instance; the next write allocates
      /// again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can stay shared by the clone; an owned result is copied through MergeFrom
      /// so the two builders never write into the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override P_CHARACTER_SELL_REQ DefaultInstanceForType {
        get { return global::AC.P_CHARACTER_SELL_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it, so later writes on this builder copy it
      /// instead of changing the message already handed out. IsInitialized is not checked here, so
      /// missing required fields pass.
      /// </summary>
      public override P_CHARACTER_SELL_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed merge; any other type is left to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHARACTER_SELL_REQ) {
          return MergeFrom((P_CHARACTER_SELL_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_CHARACTER_SELL_REQ other) {
        // The default instance has no fields set, so merging it cannot change anything and is
        // skipped.
        if (other == global::AC.P_CHARACTER_SELL_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Copies only the fields present in other, overwriting existing values and leaving the
        // rest. Example: a builder with Guid = 5 merged with a message holding only CharSerial = 9
        // ends with Guid = 5 and CharSerial = 9.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasCharSerial) {
          CharSerial = other.CharSerial;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag reports the end of input, merging into result. Repeated
      /// tags overwrite earlier values, so the last occurrence wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the input supplies a field name with a zero tag, the name is mapped to its wire
          // tag through the sorted names array; a name not in the array is passed to
          // ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHARACTERSELLREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHARACTERSELLREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that could not be resolved from a name is invalid and aborts parsing.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message and returns what has been read so far; other
              // unrecognized tags are skipped through ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Reads straight into result's fields, bypassing the message setters, and takes
              // presence from what the read returns.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasCharSerial = input.ReadUInt64(ref result.charSerial_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      /// <summary>
      /// Builder accessors read result directly, so before any write they show the shared default
      /// instance's values.
      /// </summary>
      public bool HasGuid {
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
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to 0, so Equals, WriteTo and IsInitialized treat the
      /// field as never set.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasCharSerial {
        get { return result.hasCharSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CharSerial {
        get { return result.CharSerial; }
        set { SetCharSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharSerial(ulong value) {
        PrepareBuilder();
        result.hasCharSerial = true;
        result.charSerial_ = value;
        return this;
      }
      public Builder ClearCharSerial() {
        PrepareBuilder();
        result.hasCharSerial = false;
        result.charSerial_ = 0UL;
        return this;
      }
    }
  }
  
  /// <summary>
  /// Reply to the sale request. Only Result is required; CharSerial and GainGold are optional, so
  /// IsInitialized holds as soon as Result is set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CHARACTER_SELL_ACK : GeneratedMessageLite<P_CHARACTER_SELL_ACK, P_CHARACTER_SELL_ACK.Builder> {
    private static readonly P_CHARACTER_SELL_ACK defaultInstance = new P_CHARACTER_SELL_ACK().MakeReadOnly();
    /// <summary>
    /// Ordinal sorted names for the BinarySearch in MergeFrom, with _pCHARACTERSELLACKFieldTags
    /// running parallel: CharSerial maps to 16, GainGold to 24 and Result to 8.
    /// </summary>
    private static readonly string[] _pCHARACTERSELLACKFieldNames = new string[] { "CharSerial", "GainGold", "Result" };
    /// <summary>
    /// Each tag is the field number times eight with wire type 0, for example GainGold is 3 * 8 =
    /// 24; the enum Result also travels as a varint.
    /// </summary>
    private static readonly uint[] _pCHARACTERSELLACKFieldTags = new uint[] { 16, 24, 8 };

    private P_CHARACTER_SELL_ACK() { }

    static P_CHARACTER_SELL_ACK() {
      object.ReferenceEquals(AC.Protocol.Descriptor, null);
    }
    
    public static P_CHARACTER_SELL_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_CHARACTER_SELL_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_CHARACTER_SELL_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Codes carried in field 1. The numeric value is what goes on the wire, so an existing
      /// member keeps its number.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0, 
        RC_INVALID_PACKET = 1, 
        RC_DB_ERROR_RETAY_AGAIN = 2, 
        RC_NOT_EXIST_ACCOUNT = 3, 
        RC_LEADER = 4, 
        RC_IN_DECK = 5, 
        RC_IN_ABYSS = 6, 
        RC_NOT_ABLE_TO_SELL = 7, 
        RC_NOT_OWN_CHARACTER = 8, 
        RC_NOT_EXIST_CHARACTER = 9, 
      }
      
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Defaults to RC_SUCCESS, so Result reads as success even when absent; HasResult tells an
    /// explicit success from a missing code.
    /// </summary>
    private global::AC.P_CHARACTER_SELL_ACK.Types.EResultCode result_ = global::AC.P_CHARACTER_SELL_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_CHARACTER_SELL_ACK.Types.EResultCode Result {
      get { return result_; }
      // Like the request setters: rejects the default instance, sets presence and invalidates the
      // cached size.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharSerialFieldNumber = 2;
    private bool hasCharSerial;
    private ulong charSerial_;
    public bool HasCharSerial {
      get { return hasCharSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CharSerial {
      get { return charSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSerial_ = value; hasCharSerial = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); gainGold_ = value; hasGainGold = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Only Result is required; CharSerial and GainGold may be absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Indexes into the alphabetical names array: Result is 2, CharSerial 0 and GainGold 1. The
    /// enum is written as its int value, with the enum value passed alongside it.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pCHARACTERSELLACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[2], (int) Result, Result);
      }
      if (hasCharSerial) {
        output.WriteUInt64(2, field_names[0], CharSerial);
      }
      if (hasGainGold) {
        output.WriteUInt32(3, field_names[1], GainGold);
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
    /// The enum's size is computed from its int value. Example: Result = RC_NOT_OWN_CHARACTER (8)
    /// costs 2 bytes, CharSerial = 1 costs 2 and GainGold = 150 costs 1 + 2 = 3 because 150 needs
    /// eight bits, for 7 in total.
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
      if (hasGainGold) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GainGold);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Same scheme as the request: the type's hash XORed with each present field's hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasCharSerial) hash ^= charSerial_.GetHashCode();
      if (hasGainGold) hash ^= gainGold_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence and, where set, value must match for all three fields.
    /// </summary>
    public override bool Equals(object obj) {
      P_CHARACTER_SELL_ACK other = obj as P_CHARACTER_SELL_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasCharSerial != other.hasCharSerial || (hasCharSerial && !charSerial_.Equals(other.charSerial_))) return false;
      if (hasGainGold != other.hasGainGold || (hasGainGold && !gainGold_.Equals(other.gainGold_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("CharSerial", hasCharSerial, charSerial_, writer);
      PrintField("GainGold", hasGainGold, gainGold_, writer);
    }
    #region MessageLite methods
    public static P_CHARACTER_SELL_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_SELL_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_SELL_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_SELL_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_SELL_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_SELL_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_SELL_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_SELL_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_SELL_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_SELL_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// As in the request, returns the instance unchanged; the builder's flag does the tracking.
    /// </summary>
    private P_CHARACTER_SELL_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHARACTER_SELL_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Builder with the same copy-on-write scheme as the request builder, extended to three fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : GeneratedBuilderLite<P_CHARACTER_SELL_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_CHARACTER_SELL_ACK result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(P_CHARACTER_SELL_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Make sure we aren't sharing an object that other messages also hold a
      /// reference to.  We need to make a local copy if that is the case to
      /// preserve value-type semantics. At the same time, we create a new empty
      /// message instance and mark the result as not ReadOnly (we can get away
      /// with it, as the properties all make a copy/MakeReadOnly when they need to.
      /// </summary>
      private P_CHARACTER_SELL_ACK PrepareBuilder() {
        // As in the request builder, the flag is cleared before MergeFrom so its own
        // PrepareBuilder call does not recurse.
        if (resultIsReadOnly) {
          P_CHARACTER_SELL_ACK original = result;
          result = new P_CHARACTER_SELL_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_CHARACTER_SELL_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // Shares a shared result and copies an owned one, so the clone and this builder never
          // write into the same message.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override P_CHARACTER_SELL_ACK DefaultInstanceForType {
        get { return global::AC.P_CHARACTER_SELL_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it as shared, so later writes on this builder copy it first.
      /// </summary>
      public override P_CHARACTER_SELL_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHARACTER_SELL_ACK) {
          return MergeFrom((P_CHARACTER_SELL_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_CHARACTER_SELL_ACK other) {
        // Skips the default instance, then overwrites only the fields present in other.
        if (other == global::AC.P_CHARACTER_SELL_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasCharSerial) {
          CharSerial = other.CharSerial;
        }
        if (other.HasGainGold) {
          GainGold = other.GainGold;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as the request parser, with three known tags; field names resolve through this
      /// message's own sorted arrays.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHARACTERSELLACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHARACTERSELLACKFieldTags[field_ordinal];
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
              // Result is marked present only when ReadEnum reports success.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              result.hasCharSerial = input.ReadUInt64(ref result.charSerial_);
              break;
            }
            case 24: {
              // The optional fields take presence from the read's return value, as the request
              // fields do.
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
      /// <summary>
      /// Reads through to result, so an unset Result shows RC_SUCCESS.
      /// </summary>
      public global::AC.P_CHARACTER_SELL_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_CHARACTER_SELL_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Restores the RC_SUCCESS default and clears presence, leaving the message uninitialized
      /// until Result is set again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_CHARACTER_SELL_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasCharSerial {
        get { return result.hasCharSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CharSerial {
        get { return result.CharSerial; }
        set { SetCharSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCharSerial(ulong value) {
        PrepareBuilder();
        result.hasCharSerial = true;
        result.charSerial_ = value;
        return this;
      }
      public Builder ClearCharSerial() {
        PrepareBuilder();
        result.hasCharSerial = false;
        result.charSerial_ = 0UL;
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
      /// <summary>
      /// Resets GainGold to 0 and clears its flag, so it is left out of the size calculation and of
      /// WriteTo.
      /// </summary>
      public Builder ClearGainGold() {
        PrepareBuilder();
        result.hasGainGold = false;
        result.gainGold_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}
