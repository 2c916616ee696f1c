/*
 * Defines a request with two required fields, a uint Guid (field 1) and a string Code (field 2),
 * plus a builder, on the Google.ProtocolBuffers lite runtime. Has-flags track which fields are
 * set, and serialization, size, hashing, equality and printing look only at flagged fields.
 * Parsing goes through a new Builder's MergeFrom, which maps tags 8 and 18 to the two fields, and
 * then through BuildParsed. A builder begins on the shared read-only default and allocates its own
 * message only on its first change.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_COUPON_USE_REQ : pb::GeneratedMessageLite<P_COUPON_USE_REQ, P_COUPON_USE_REQ.Builder> {
    private P_COUPON_USE_REQ() {}
    private static readonly P_COUPON_USE_REQ defaultInstance = new P_COUPON_USE_REQ().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal order for the binary search, so "Code" comes before "Guid". Their
    /// tags follow in the same order: 18 for Code (2&lt;&lt;3|2, length-delimited) and 8 for Guid
    /// (1&lt;&lt;3|0, varint).
    /// </summary>
    private static readonly string[] _pCOUPONUSEREQFieldNames = new string[] { "Code", "Guid" };
    private static readonly uint[] _pCOUPONUSEREQFieldTags = new uint[] { 18, 8 };
    public static P_COUPON_USE_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_COUPON_USE_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_COUPON_USE_REQ ThisMessage {
      get { return this; }
    }
    
    public const int GuidFieldNumber = 1;
    /// <summary>
    /// The flag tells a Guid explicitly set to 0 apart from a missing one, since both read as 0.
    /// </summary>
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
    }
    
    public const int CodeFieldNumber = 2;
    private bool hasCode;
    /// <summary>
    /// Starts as "", so Code reads "" while the field is unset.
    /// </summary>
    private string code_ = "";
    public bool HasCode {
      get { return hasCode; }
    }
    public string Code {
      get { return code_; }
    }
    
    /// <summary>
    /// Both fields are required, so a message holding only Code, for example, reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasCode) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes Guid first, then Code, in field-number order. Because the name array is sorted,
    /// Guid's name sits at index 1 and Code's at index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pCOUPONUSEREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasCode) {
        output.WriteString(2, field_names[0], Code);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not computed; the first CalcSerializedSize call replaces it with the
    /// real total.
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
    /// Adds the tag plus value bytes for each set field and caches the sum. For example, Guid 5
    /// takes 1 tag byte and 1 varint byte (2), and Code "xyz" takes 1 tag byte, 1 length byte and 3
    /// data bytes (5), for a total of 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasCode) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Code);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each set field, so an unset field adds nothing.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasCode) hash ^= code_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Fails as soon as the has-flags differ. Values are compared only when both sides have the
    /// field set.
    /// </summary>
    public override bool Equals(object obj) {
      P_COUPON_USE_REQ other = obj as P_COUPON_USE_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasCode != other.hasCode || (hasCode && !code_.Equals(other.code_))) return false;
      return true;
    }
    
    /// <summary>
    /// PrintField gets the has-flag with each value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("Code", hasCode, code_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Each overload merges the input into a new Builder and finishes with BuildParsed. The
    /// ICodedInputStream overloads need no cast because Builder overrides that MergeFrom.
    /// </summary>
    public static P_COUPON_USE_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_COUPON_USE_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_COUPON_USE_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_COUPON_USE_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_COUPON_USE_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_COUPON_USE_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_COUPON_USE_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_COUPON_USE_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_COUPON_USE_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_COUPON_USE_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns this without change; immutability after building depends on the builder's flag, not
    /// on this method.
    /// </summary>
    private P_COUPON_USE_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_COUPON_USE_REQ prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// result is the message being built. While resultIsReadOnly is true, it may be shared with
    /// DefaultInstance or with a message already returned, so writers must go through
    /// PrepareBuilder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_COUPON_USE_REQ, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_COUPON_USE_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_COUPON_USE_REQ result;
      
      /// <summary>
      /// Swaps a shared result for a fresh instance that holds the same field values.
      /// resultIsReadOnly is cleared before MergeFrom because MergeFrom calls PrepareBuilder too;
      /// with the flag still set, that call would repeat the copy without end.
      /// </summary>
      private P_COUPON_USE_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_COUPON_USE_REQ original = result;
          result = new P_COUPON_USE_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_COUPON_USE_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default, so the next write allocates a new message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result; otherwise it copies the fields into a new builder so that edits
      /// stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_COUPON_USE_REQ DefaultInstanceForType {
        get { return global::AC.P_COUPON_USE_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Skips the required-field check. Setting the flag makes the next change copy first, so the
      /// returned message stays as it is.
      /// </summary>
      public override P_COUPON_USE_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_COUPON_USE_REQ) {
          return MergeFrom((P_COUPON_USE_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The DefaultInstance reference check returns early. Otherwise each field set in other
      /// overwrites this builder's value through the setters, and fields unset in other are kept.
      /// </summary>
      public override Builder MergeFrom(P_COUPON_USE_REQ other) {
        if (other == global::AC.P_COUPON_USE_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasCode) {
          Code = other.Code;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of input. A named entry such as "Code" is found at
      /// index 0 and becomes tag 18; an unknown name goes to ParseUnknownField. Tag 0 with no name
      /// throws, an end-group tag returns early, and a repeated field keeps the value read last.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCOUPONUSEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCOUPONUSEREQFieldTags[field_ordinal];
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
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 18: {
              result.hasCode = input.ReadString(ref result.code_);
              break;
            }
          }
        }
        return this;
      }
      
      
      /// <summary>
      /// Reads result's flag directly, so a check does not trigger a copy.
      /// </summary>
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// Every uint value is accepted; 0 still sets hasGuid.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetGuid(uint value) {
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Copies first if shared, then resets Guid to 0 and marks it absent.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasCode {
        get { return result.hasCode; }
      }
      public string Code {
        get { return result.Code; }
        set { SetCode(value); }
      }
      /// <summary>
      /// Throws on null before PrepareBuilder, so the builder is unchanged after a failure; "" is a
      /// valid, present value.
      /// </summary>
      public Builder SetCode(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCode = true;
        result.code_ = value;
        return this;
      }
      /// <summary>
      /// Resets Code to "" and clears its flag, which makes IsInitialized false until Code is set
      /// again.
      /// </summary>
      public Builder ClearCode() {
        PrepareBuilder();
        result.hasCode = false;
        result.code_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Touching AC.Protocol.Descriptor forces that class's static initialization before this type
    /// is used; the comparison result is discarded.
    /// </summary>
    static P_COUPON_USE_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
