/*
 * Defines an immutable request message that holds one required string field, XC, plus the builder
 * that creates and parses it on the Google.ProtocolBuffers lite runtime. Parsing runs a fresh
 * builder's MergeFrom and ends with BuildParsed. Hand construction goes through SetXC and then
 * Build or BuildPartial. A builder shares the default or a given message until its first write and
 * then copies it, so messages already handed out keep their values. An unset XC reads as the empty
 * string, and size, equality, hashing and printing consider XC only when hasXC is true.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CXC_REQ : pb::GeneratedMessageLite<P_CXC_REQ, P_CXC_REQ.Builder> {
    private P_CXC_REQ() {}
    private static readonly P_CXC_REQ defaultInstance = new P_CXC_REQ().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order for the binary search in MergeFrom, and parallel to the tag array.
    /// </summary>
    private static readonly string[] _pCXCREQFieldNames = new string[] { "XC" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), which strings use: (1 &lt;&lt; 3) | 2
    /// = 10.
    /// </summary>
    private static readonly uint[] _pCXCREQFieldTags = new uint[] { 10 };
    public static P_CXC_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CXC_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CXC_REQ ThisMessage {
      get { return this; }
    }
    
    public const int XCFieldNumber = 1;
    private bool hasXC;
    /// <summary>
    /// Because the default is the empty string, an absent XC and an XC set to "" read the same.
    /// Only HasXC tells them apart.
    /// </summary>
    private string xC_ = "";
    public bool HasXC {
      get { return hasXC; }
    }
    public string XC {
      get { return xC_; }
    }
    
    /// <summary>
    /// XC is required. A builder that never received SetXC yields a message that reports false
    /// here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasXC) return false;
        return true;
      }
    }
    
    /// <summary>
    /// An XC set to "" is still written, because the check is on hasXC, not on the string's length.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pCXCREQFieldNames;
      if (hasXC) {
        output.WriteString(1, field_names[0], XC);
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
    /// Computed once, then cached. For example, XC = "abc" costs 1 tag byte, 1 length byte and 3
    /// UTF-8 bytes, 5 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasXC) {
        size += pb::CodedOutputStream.ComputeStringSize(1, XC);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the string's hash into the type hash only when XC is present.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasXC) hash ^= xC_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// The string comparison is case-sensitive and character by character. An absent XC on both
    /// sides counts as equal, whatever xC_ holds.
    /// </summary>
    public override bool Equals(object obj) {
      P_CXC_REQ other = obj as P_CXC_REQ;
      if (other == null) return false;
      if (hasXC != other.hasXC || (hasXC && !xC_.Equals(other.xC_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("XC", hasXC, xC_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Each ParseFrom and ParseDelimitedFrom overload creates a new builder, merges the input into
    /// it, and finishes with BuildParsed.
    /// </summary>
    public static P_CXC_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CXC_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CXC_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CXC_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CXC_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CXC_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CXC_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_CXC_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CXC_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_CXC_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Hands back the same instance. Read-only status lives in the builder's resultIsReadOnly flag,
    /// not in the message.
    /// </summary>
    private P_CXC_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CXC_REQ prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_CXC_REQ, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_CXC_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When true, result may be the shared default or a message already returned, so writes must
      /// first go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private P_CXC_REQ result;
      
      /// <summary>
      /// Every mutator calls this first. A read-only result is replaced by a new instance that
      /// receives the old values through MergeFrom, so the original is never modified.
      /// </summary>
      private P_CXC_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CXC_REQ original = result;
          result = new P_CXC_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_CXC_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of resetting fields, so earlier built messages
      /// stay untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result between both builders. A writable result is copied so that later
      /// edits stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_CXC_REQ DefaultInstanceForType {
        get { return global::AC.P_CXC_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Skips the IsInitialized check and marks the result read-only, so the next setter on this
      /// builder copies instead of altering the returned message.
      /// </summary>
      public override P_CXC_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CXC_REQ) {
          return MergeFrom((P_CXC_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The default instance returns early. A present XC in other replaces this builder's value
      /// through the XC setter.
      /// </summary>
      public override Builder MergeFrom(P_CXC_REQ other) {
        if (other == global::AC.P_CXC_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasXC) {
          XC = other.XC;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags until the stream is exhausted. A zero tag that carries a field name is
      /// mapped through the sorted name array, so "XC" becomes 10. Unknown names are passed to
      /// ParseUnknownField and skipped.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCXCREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCXCREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name matches no field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it sits inside an enclosing group. Other
              // unknown tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The text is read straight into result.xC_ through the ref, and ReadString's return
              // value becomes the presence flag.
              result.hasXC = input.ReadString(ref result.xC_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasXC {
        get { return result.hasXC; }
      }
      public string XC {
        get { return result.XC; }
        set { SetXC(value); }
      }
      public Builder SetXC(string value) {
        // The value goes through ThrowIfNull before any builder state changes, so a rejected call
        // leaves the builder as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasXC = true;
        result.xC_ = value;
        return this;
      }
      public Builder ClearXC() {
        // Resets both the presence flag and the empty-string default, matching a new message.
        PrepareBuilder();
        result.hasXC = false;
        result.xC_ = "";
        return this;
      }
      
    }
    static P_CXC_REQ() {
      // Touching AC.Protocol.Descriptor makes that type's static initialization run before this
      // message type is used. The comparison itself is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
