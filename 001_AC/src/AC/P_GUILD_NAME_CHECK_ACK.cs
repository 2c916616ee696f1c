/*
 * Carries one enum result code for a guild-name check and converts it to and from protocol buffer
 * bytes, as field 1 with tag 8. Built messages are read-only. Values are set or changed only
 * through the nested Builder. The builder begins by sharing either the default instance or a given
 * message, and copies it on the first write. That copy-on-write step, PrepareBuilder, sits in
 * front of every setter, merge and parse. BuildPartial marks the current message shared again, so
 * later writes on the same builder go to a fresh copy.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_NAME_CHECK_ACK : pb::GeneratedMessageLite<P_GUILD_NAME_CHECK_ACK, P_GUILD_NAME_CHECK_ACK.Builder> {
    private P_GUILD_NAME_CHECK_ACK() {}
    /// <summary>
    /// Shared empty message: the starting point of new builders, the target of Clear, and skipped
    /// by reference in MergeFrom.
    /// </summary>
    private static readonly P_GUILD_NAME_CHECK_ACK defaultInstance = new P_GUILD_NAME_CHECK_ACK().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays used when the input names fields instead of numbering
    /// them. The names must remain sorted ordinally for the binary search in the builder.
    /// </summary>
    private static readonly string[] _pGUILDNAMECHECKACKFieldNames = new string[] { "Result" };
    /// <summary>
    /// 8 is field 1 encoded as a varint: (1 &lt;&lt; 3) | 0.
    /// </summary>
    private static readonly uint[] _pGUILDNAMECHECKACKFieldTags = new uint[] { 8 };
    public static P_GUILD_NAME_CHECK_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_NAME_CHECK_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_NAME_CHECK_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Encoded by integer value; RC_SLANG, for example, goes on the wire as 5.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_DUPLICATE_NAME = 4,
        RC_SLANG = 5,
      }
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Unset reads as RC_SUCCESS; HasResult is the only way to tell the difference.
    /// </summary>
    private global::AC.P_GUILD_NAME_CHECK_ACK.Types.EResultCode result_ = global::AC.P_GUILD_NAME_CHECK_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_GUILD_NAME_CHECK_ACK.Types.EResultCode Result {
      get { return result_; }
    }
    
    /// <summary>
    /// Complete only when the result is present, whatever its value.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fills the size cache first, then writes the result only if it is present.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pGUILDNAMECHECKACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[0], (int) Result, Result);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. The cached value is kept for the life of the
    /// instance.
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
    /// Example: Result RC_SLANG (5) costs one tag byte and one varint byte, so 2. An empty message
    /// costs 0. The value is stored in memoizedSerializedSize on the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// The type hash is XORed with the result hash only when the result is present, in line with
    /// Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_GUILD_NAME_CHECK_ACK other = obj as P_GUILD_NAME_CHECK_ACK;
      if (other == null) return false;
      // Both messages must agree on presence. Values are compared only when both have the field,
      // so two unset messages are equal whatever result_ holds.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload creates a new builder, merges its input and
    /// calls BuildParsed.
    /// </summary>
    public static P_GUILD_NAME_CHECK_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_NAME_CHECK_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_NAME_CHECK_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_NAME_CHECK_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_NAME_CHECK_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_NAME_CHECK_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so one stream can carry several messages back to back.
    /// </summary>
    public static P_GUILD_NAME_CHECK_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_NAME_CHECK_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_NAME_CHECK_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_GUILD_NAME_CHECK_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns this without changes; the builder's flag alone records that the instance must not be
    /// written.
    /// </summary>
    private P_GUILD_NAME_CHECK_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this message until its first write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_NAME_CHECK_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// result holds the message under construction. While resultIsReadOnly is true, that message
    /// may also be held elsewhere and must be copied before it is changed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_NAME_CHECK_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_NAME_CHECK_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_GUILD_NAME_CHECK_ACK result;
      
      /// <summary>
      /// If result is shared, it is replaced by a new instance and the old values are merged in.
      /// The flag is cleared before the merge so the merge's own call here does not loop or copy
      /// twice. When the old value is DefaultInstance, MergeFrom returns at once and the defaults
      /// stay as they are.
      /// </summary>
      private P_GUILD_NAME_CHECK_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_NAME_CHECK_ACK original = result;
          result = new P_GUILD_NAME_CHECK_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_NAME_CHECK_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by sharing the default again; no fields are touched until the next write copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing a read-only result is possible because both builders copy before writing. A
      /// writable result is copied through MergeFrom so the builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_NAME_CHECK_ACK DefaultInstanceForType {
        get { return global::AC.P_GUILD_NAME_CHECK_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared, so a later SetResult or merge first copies it and the
      /// returned message keeps its values.
      /// </summary>
      public override P_GUILD_NAME_CHECK_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed path; others go to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_NAME_CHECK_ACK) {
          return MergeFrom((P_GUILD_NAME_CHECK_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies the result only if present, through the setter, so presence is carried over as
      /// well. The default instance is skipped before any copy is made.
      /// </summary>
      public override Builder MergeFrom(P_GUILD_NAME_CHECK_ACK other) {
        if (other == global::AC.P_GUILD_NAME_CHECK_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops over tags until the input is exhausted or an end-group tag is read, then returns
      /// this builder.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Named fields are turned into their numeric tags. An unknown name is passed to
          // ParseUnknownField and the next tag is read.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDNAMECHECKACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDNAMECHECKACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag is invalid in the wire format and aborts parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this nested message. Any other unmatched tag is passed to
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // Presence is recorded only when ReadEnum returns true.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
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
      public global::AC.P_GUILD_NAME_CHECK_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Any value, RC_SUCCESS included, marks the field present and makes the message initialized.
      /// </summary>
      public Builder SetResult(global::AC.P_GUILD_NAME_CHECK_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Removes presence and restores RC_SUCCESS, so the field is not written and the message is
      /// no longer initialized.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_GUILD_NAME_CHECK_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
    }
    /// <summary>
    /// Touches AC.Protocol.Descriptor so that class's static initialization runs before this type
    /// is first used.
    /// </summary>
    static P_GUILD_NAME_CHECK_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
