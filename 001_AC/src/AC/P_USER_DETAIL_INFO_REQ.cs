/*
 * Holds a request message with two required unsigned IDs (Guid and TargetGuid) and an optional
 * TargetNick string, and converts it to and from the Protocol Buffers wire format. Messages are
 * read-only once built. All changes go through the nested Builder, which shares an existing
 * message until its first change and then copies it into a private instance. Parsing creates a
 * Builder and reads tagged fields from the input into that private instance. WriteTo and
 * SerializedSize emit and measure only the fields whose has-flag is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_USER_DETAIL_INFO_REQ : pb::GeneratedMessageLite<P_USER_DETAIL_INFO_REQ, P_USER_DETAIL_INFO_REQ.Builder> {
    private P_USER_DETAIL_INFO_REQ() {}
    /// <summary>
    /// Shared empty message with every has-flag false. Builders start from it, and MergeFrom treats
    /// it by reference as "nothing to merge".
    /// </summary>
    private static readonly P_USER_DETAIL_INFO_REQ defaultInstance = new P_USER_DETAIL_INFO_REQ().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sorted order and index-aligned with the tag array below, because
    /// MergeFrom binary-searches names here and uses the found index into the tags.
    /// </summary>
    private static readonly string[] _pUSERDETAILINFOREQFieldNames = new string[] { "Guid", "TargetGuid", "TargetNick" };
    /// <summary>
    /// Each tag is field number shifted left three bits plus wire type: 1&lt;&lt;3|0 = 8 and
    /// 2&lt;&lt;3|0 = 16 are varints, and 3&lt;&lt;3|2 = 26 is length-delimited.
    /// </summary>
    private static readonly uint[] _pUSERDETAILINFOREQFieldTags = new uint[] { 8, 16, 26 };
    public static P_USER_DETAIL_INFO_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_USER_DETAIL_INFO_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_USER_DETAIL_INFO_REQ ThisMessage {
      get { return this; }
    }
    
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
    }
    
    public const int TargetGuidFieldNumber = 2;
    private bool hasTargetGuid;
    private uint targetGuid_;
    public bool HasTargetGuid {
      get { return hasTargetGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint TargetGuid {
      get { return targetGuid_; }
    }
    
    public const int TargetNickFieldNumber = 3;
    private bool hasTargetNick;
    private string targetNick_ = "";
    public bool HasTargetNick {
      get { return hasTargetNick; }
    }
    public string TargetNick {
      get { return targetNick_; }
    }
    
    /// <summary>
    /// Only Guid and TargetGuid are required, so a message lacking TargetNick still counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasTargetGuid) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called first so the size is computed and cached before any bytes are written.
      CalcSerializedSize();
      string[] field_names = _pUSERDETAILINFOREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasTargetGuid) {
        output.WriteUInt32(2, field_names[1], TargetGuid);
      }
      if (hasTargetNick) {
        output.WriteString(3, field_names[2], TargetNick);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed". Any real size is zero or more, so the sentinel cannot collide.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      // The cache is never reset here, so the first computed size is reused for every later call.
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasGuid) {
        // For example, Guid = 300 with tag 8 costs 1 tag byte plus 2 varint bytes, adding 3.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasTargetGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, TargetGuid);
      }
      if (hasTargetNick) {
        size += pb::CodedOutputStream.ComputeStringSize(3, TargetNick);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XORs the type hash with the hash of each present field. Absent fields contribute nothing,
      // matching Equals, which ignores values whose flag is false.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasTargetGuid) hash ^= targetGuid_.GetHashCode();
      if (hasTargetNick) hash ^= targetNick_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_USER_DETAIL_INFO_REQ other = obj as P_USER_DETAIL_INFO_REQ;
      if (other == null) return false;
      // Presence must match first, and values are compared only when present. Two messages both
      // lacking Guid are equal even if their stored guid_ differs.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasTargetGuid != other.hasTargetGuid || (hasTargetGuid && !targetGuid_.Equals(other.targetGuid_))) return false;
      if (hasTargetNick != other.hasTargetNick || (hasTargetNick && !targetNick_.Equals(other.targetNick_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("TargetGuid", hasTargetGuid, targetGuid_, writer);
      PrintField("TargetNick", hasTargetNick, targetNick_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    public static P_USER_DETAIL_INFO_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_USER_DETAIL_INFO_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// No state change is needed, because immutability comes from the Builder refusing to touch a
    /// result once resultIsReadOnly is set.
    /// </summary>
    private P_USER_DETAIL_INFO_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_USER_DETAIL_INFO_REQ prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_USER_DETAIL_INFO_REQ, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // The builder borrows the shared default and only copies it when a setter or merge calls
        // PrepareBuilder.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_USER_DETAIL_INFO_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_USER_DETAIL_INFO_REQ result;
      
      /// <summary>
      /// Copy-on-write step. While the result is shared, it swaps in a fresh instance and merges
      /// the old values into it, so mutations never reach DefaultInstance or a prototype message.
      /// </summary>
      private P_USER_DETAIL_INFO_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_USER_DETAIL_INFO_REQ original = result;
          result = new P_USER_DETAIL_INFO_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_USER_DETAIL_INFO_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and goes back to borrowing the shared default, so no allocation
      /// happens until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A shared result can be shared again cheaply. A private one must be copied so the two
        // builders do not write to the same instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_USER_DETAIL_INFO_REQ DefaultInstanceForType {
        get { return global::AC.P_USER_DETAIL_INFO_REQ.DefaultInstance; }
      }
      
      public override P_USER_DETAIL_INFO_REQ BuildPartial() {
        // Once handed out, the result is marked read-only, so any later setter on this builder
        // copies it first and the returned message stays unchanged.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_USER_DETAIL_INFO_REQ) {
          return MergeFrom((P_USER_DETAIL_INFO_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_USER_DETAIL_INFO_REQ other) {
        // Reference check that makes merging the empty default a no-op without allocating a
        // private copy.
        if (other == global::AC.P_USER_DETAIL_INFO_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only present fields overwrite, so values already set here survive when the other message
        // lacks them.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasTargetGuid) {
          TargetGuid = other.TargetGuid;
        }
        if (other.HasTargetNick) {
          TargetNick = other.TargetNick;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Fields are written straight into result, so it must be private first.
        PrepareBuilder();
        uint tag;
        string field_name;
        // Reads until the input reports no more tags or an end-group tag is met below.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name is an input that identifies fields by name. The name is mapped
          // to its numeric tag, so "TargetNick" becomes index 2 and then tag 26.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pUSERDETAILINFOREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pUSERDETAILINFOREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no usable name is invalid, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends this message when it is nested as a group, leaving the enclosing tag for the
              // caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The reader fills the field in place and returns whether a value was read, which
              // becomes the has-flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasTargetGuid = input.ReadUInt32(ref result.targetGuid_);
              break;
            }
            case 26: {
              result.hasTargetNick = input.ReadString(ref result.targetNick_);
              break;
            }
          }
        }
        return this;
      }
      
      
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
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        // Resets both the flag and the stored value, so a cleared field matches a fresh message in
        // Equals and hashing.
        result.guid_ = 0;
        return this;
      }
      
      public bool HasTargetGuid {
        get { return result.hasTargetGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint TargetGuid {
        get { return result.TargetGuid; }
        set { SetTargetGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTargetGuid(uint value) {
        PrepareBuilder();
        result.hasTargetGuid = true;
        result.targetGuid_ = value;
        return this;
      }
      public Builder ClearTargetGuid() {
        PrepareBuilder();
        result.hasTargetGuid = false;
        result.targetGuid_ = 0;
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
        // The null check runs before PrepareBuilder, so a rejected value leaves the builder's
        // state and sharing unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTargetNick = true;
        result.targetNick_ = value;
        return this;
      }
      public Builder ClearTargetNick() {
        PrepareBuilder();
        result.hasTargetNick = false;
        // Restores the empty-string default so the getter never returns null after clearing.
        result.targetNick_ = "";
        return this;
      }
      
    }
    static P_USER_DETAIL_INFO_REQ() {
      // Referencing AC.Protocol.Descriptor forces that class's static initialization before this
      // type is first used. The comparison result itself is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
