/*
 * Defines an immutable protocol-buffer reply message with a required result code and an optional
 * text field, TargetNick, plus the builder that creates and parses it. ParseFrom overloads feed
 * bytes or streams into a fresh Builder, whose MergeFrom decodes tags into a private message, and
 * BuildParsed returns that message once Result is present. The builder works copy-on-write: it
 * shares the default or source message until the first change and marks its message shared again
 * after a build. Each field stores a has-flag with its value, and size, output, hashing and
 * equality look at the flag before the value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ACCOUNT_WORSHIP_ACK : pb::GeneratedMessageLite<P_ACCOUNT_WORSHIP_ACK, P_ACCOUNT_WORSHIP_ACK.Builder> {
    private P_ACCOUNT_WORSHIP_ACK() {}
    /// <summary>
    /// Shared empty instance that builders start from. MergeFrom compares against it by reference
    /// and skips it.
    /// </summary>
    private static readonly P_ACCOUNT_WORSHIP_ACK defaultInstance = new P_ACCOUNT_WORSHIP_ACK().MakeReadOnly();
    /// <summary>
    /// Must stay ordinally sorted for the binary search in MergeFrom, with each name at the same
    /// index as its tag.
    /// </summary>
    private static readonly string[] _pACCOUNTWORSHIPACKFieldNames = new string[] { "Result", "TargetNick" };
    /// <summary>
    /// Result is (1&lt;&lt;3)|0 = 8, a varint. TargetNick is (2&lt;&lt;3)|2 = 18, a
    /// length-delimited string.
    /// </summary>
    private static readonly uint[] _pACCOUNTWORSHIPACKFieldTags = new uint[] { 8, 18 };
    public static P_ACCOUNT_WORSHIP_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ACCOUNT_WORSHIP_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ACCOUNT_WORSHIP_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// WriteEnum sends these numeric values, and ReadEnum checks incoming numbers against them.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_TARGET = 4,
        RC_ALREADY_WORSHIP = 5,
        RC_NOT_MYSELF = 6,
      }
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_ACCOUNT_WORSHIP_ACK.Types.EResultCode result_ = global::AC.P_ACCOUNT_WORSHIP_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_ACCOUNT_WORSHIP_ACK.Types.EResultCode Result {
      get { return result_; }
    }
    
    public const int TargetNickFieldNumber = 2;
    /// <summary>
    /// The flag tells an explicitly set string apart from the default one a new message starts
    /// with.
    /// </summary>
    private bool hasTargetNick;
    private string targetNick_ = "";
    public bool HasTargetNick {
      get { return hasTargetNick; }
    }
    public string TargetNick {
      get { return targetNick_; }
    }
    
    /// <summary>
    /// Only Result is required; TargetNick may be missing and the message still builds.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing and ignores the returned value. Flagged fields are
      // written in field-number order.
      CalcSerializedSize();
      string[] field_names = _pACCOUNTWORSHIPACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[0], (int) Result, Result);
      }
      if (hasTargetNick) {
        output.WriteString(2, field_names[1], TargetNick);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet known; after the first calculation the stored value is returned
    /// directly.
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
    /// Example: Result = RC_ALREADY_WORSHIP (5) costs 2 bytes, and TargetNick = "abc" costs 1 tag
    /// byte + 1 length byte + 3 UTF-8 bytes = 5, giving 7 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasTargetNick) {
        size += pb::CodedOutputStream.ComputeStringSize(2, TargetNick);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Unset fields stay out of the XOR, which keeps the hash in line with Equals.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasTargetNick) hash ^= targetNick_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_ACCOUNT_WORSHIP_ACK other = obj as P_ACCOUNT_WORSHIP_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      // Flags must match, and set strings are compared with string.Equals, which is
      // case-sensitive.
      if (hasTargetNick != other.hasTargetNick || (hasTargetNick && !targetNick_.Equals(other.targetNick_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("TargetNick", hasTargetNick, targetNick_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    public static P_ACCOUNT_WORSHIP_ACK ParseFrom(pb::ByteString data) {
      // Each overload builds through a fresh builder and ends in BuildParsed, so input lacking
      // Result is rejected rather than returned half-filled.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix before the message, allowing several messages in sequence on one
    /// stream.
    /// </summary>
    public static P_ACCOUNT_WORSHIP_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Hands back the same object; read-only state lives only in the builder's flag.
    /// </summary>
    private P_ACCOUNT_WORSHIP_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first change, so no copy is made up front.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ACCOUNT_WORSHIP_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ACCOUNT_WORSHIP_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ACCOUNT_WORSHIP_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is shared with the default instance, a prototype or a built message, and
      /// so must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ACCOUNT_WORSHIP_ACK result;
      
      /// <summary>
      /// Copy-on-write. Clearing the flag before MergeFrom matters because MergeFrom calls this
      /// method again.
      /// </summary>
      private P_ACCOUNT_WORSHIP_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ACCOUNT_WORSHIP_ACK original = result;
          result = new P_ACCOUNT_WORSHIP_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through here, so access always yields a private copy.
      /// </summary>
      protected override P_ACCOUNT_WORSHIP_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default with no allocation.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result may be shared again since both builders copy before writing. A private one
      /// is merged into a new builder, so the two do not alias.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ACCOUNT_WORSHIP_ACK DefaultInstanceForType {
        get { return global::AC.P_ACCOUNT_WORSHIP_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared, so any later change on this builder works on a copy and the
      /// returned message stays fixed.
      /// </summary>
      public override P_ACCOUNT_WORSHIP_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ACCOUNT_WORSHIP_ACK) {
          return MergeFrom((P_ACCOUNT_WORSHIP_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_ACCOUNT_WORSHIP_ACK other) {
        // Flagged fields of other overwrite the builder's values; unflagged ones are left as they
        // are.
        if (other == global::AC.P_ACCOUNT_WORSHIP_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasTargetNick) {
          TargetNick = other.TargetNick;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags into the private copy until input runs out or an end-group tag appears.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name means the input gave the field by name. It is mapped to
          // its tag, or skipped as unknown when the name is not listed.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pACCOUNTWORSHIPACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pACCOUNTWORSHIPACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Only reached when the tag is zero and no name accompanied it.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group marker ends this message's part of the input.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult changes only when ReadEnum returns true; otherwise it keeps its earlier
              // value.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 18: {
              // The flag records whether ReadString returned true.
              result.hasTargetNick = input.ReadString(ref result.targetNick_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_ACCOUNT_WORSHIP_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Goes through PrepareBuilder first, so a message already built is not altered.
      /// </summary>
      public Builder SetResult(global::AC.P_ACCOUNT_WORSHIP_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_ACCOUNT_WORSHIP_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasTargetNick {
        get { return result.hasTargetNick; }
      }
      public string TargetNick {
        get { return result.TargetNick; }
        set { SetTargetNick(value); }
      }
      public Builder SetTargetNick(string value) {
        // A null string is rejected before any copy is made, so the builder is left unchanged when
        // this throws.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTargetNick = true;
        result.targetNick_ = value;
        return this;
      }
      /// <summary>
      /// Resets flag and text to the state of a new message, so TargetNick drops out of size,
      /// equality and output.
      /// </summary>
      public Builder ClearTargetNick() {
        PrepareBuilder();
        result.hasTargetNick = false;
        result.targetNick_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Touching AC.Protocol.Descriptor runs that class's static initialization before this type is
    /// used; the comparison result is discarded.
    /// </summary>
    static P_ACCOUNT_WORSHIP_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
