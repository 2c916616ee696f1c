/*
 * Defines a message for the lite runtime of Google.ProtocolBuffers that carries a single required
 * unsigned 32-bit field, Guid, as field 1, together with its Builder. Callers fill a Builder and
 * build it. Parsing goes through the static ParseFrom overloads, which merge input into a fresh
 * builder and finish with BuildParsed. The builder shares the default instance or a prototype
 * until its first change, then works on a private copy. Building hands that copy out and marks it
 * shared again, so later edits start a new copy.
 */
namespace AC {
  #region Designer generated code

  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using pbd = global::Google.ProtocolBuffers.Descriptors;
  using scg = global::System.Collections.Generic;
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_WBOSS_INFO_REQ : pb::GeneratedMessageLite<P_WBOSS_INFO_REQ, P_WBOSS_INFO_REQ.Builder> {
    private P_WBOSS_INFO_REQ() {}
    /// <summary>
    /// The shared empty message returned by DefaultInstance and used as every new builder's
    /// starting point; the Guid setter throws on it so this one instance is never altered.
    /// </summary>
    private static readonly P_WBOSS_INFO_REQ defaultInstance = new P_WBOSS_INFO_REQ().MakeReadOnly();
    /// <summary>
    /// Names and tags are matched by index for the name lookup in MergeFrom, and BinarySearch needs
    /// the names in ordinal order, so any added field must keep both arrays sorted and aligned.
    /// </summary>
    private static readonly string[] _pWBOSSINFOREQFieldNames = new string[] { "Guid" };
    /// <summary>
    /// Tag 8 is field number 1 shifted left by three with wire type 0 (varint): (1 &lt;&lt; 3) | 0
    /// = 8.
    /// </summary>
    private static readonly uint[] _pWBOSSINFOREQFieldTags = new uint[] { 8 };
    
  static P_WBOSS_INFO_REQ() {
      // Reading a static member of AC.Protocol makes that type run its static initialization
      // before this message is first used.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_WBOSS_INFO_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_WBOSS_INFO_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_WBOSS_INFO_REQ ThisMessage {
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public override bool IsInitialized {
      get {
        // Guid is required, so a message without it is not initialized; BuildParsed in the library
        // rejects such a message, so input lacking field 1 fails to parse.
        if (!hasGuid) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pWBOSSINFOREQFieldNames;
      // An absent Guid writes nothing, which is how absence is kept on the wire.
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
    }
    
    /// <summary>
    /// The size is computed once and cached; -1 means not yet computed. The property setter clears
    /// the cache.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// For example, Guid = 300 takes one tag byte plus a two-byte varint, giving 3; Guid = 0 still
    /// costs 2 when present, and an absent Guid gives 0.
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
      int hash = GetType().GetHashCode();
      // Guid is mixed in only when present, matching Equals, which ignores the stored value of an
      // absent field.
      if (hasGuid) hash ^= guid_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_WBOSS_INFO_REQ other = obj as P_WBOSS_INFO_REQ;
      if (other == null) return false;
      // Presence must match first, so an absent Guid never equals a present Guid of 0.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
    }
    
    public static P_WBOSS_INFO_REQ ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_WBOSS_INFO_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_WBOSS_INFO_REQ ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_WBOSS_INFO_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_WBOSS_INFO_REQ ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_WBOSS_INFO_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_WBOSS_INFO_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_WBOSS_INFO_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_WBOSS_INFO_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_WBOSS_INFO_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status is tracked by the builder's
    /// resultIsReadOnly flag rather than by the message.
    /// </summary>
    private P_WBOSS_INFO_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_WBOSS_INFO_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_WBOSS_INFO_REQ, Builder> {
      /// <summary>
      /// True while result is shared with the default instance, a prototype or an already built
      /// message, meaning it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_WBOSS_INFO_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(P_WBOSS_INFO_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: a shared result is swapped for a new instance, and the old values are
      /// merged into it. Every mutating builder method calls this first.
      /// </summary>
      private P_WBOSS_INFO_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_WBOSS_INFO_REQ original = result;
          result = new P_WBOSS_INFO_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reads result directly without PrepareBuilder, so checking does not force a copy.
        get { return result.IsInitialized; }
      }
      
      protected override P_WBOSS_INFO_REQ MessageBeingBuilt {
        // The base builder reaches the message through this, so base-class access also copies a
        // shared result first.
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
          // A builder with a private result is copied by merging into a new builder, so the two
          // never share an instance that could still change.
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_WBOSS_INFO_REQ DefaultInstanceForType {
        get { return global::AC.P_WBOSS_INFO_REQ.DefaultInstance; }
      }
      
      public override P_WBOSS_INFO_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking the result shared means a later setter copies it instead of changing the message
        // just handed out.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_WBOSS_INFO_REQ) {
          return MergeFrom((P_WBOSS_INFO_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_WBOSS_INFO_REQ other) {
        // The default instance has no fields set, so merging it changes nothing and skips the
        // copy.
        if (other == global::AC.P_WBOSS_INFO_REQ.DefaultInstance) return this;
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
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // mapped back to its numeric tag, and unknown names are passed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pWBOSSINFOREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pWBOSSINFOREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real tag is never 0, so a bare zero is malformed input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message inside an enclosing group, returning control to
              // the caller's parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 writes the value into guid_ and returns whether a value was read, which
              // becomes the presence flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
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
        // The value is reset as well, so Guid reads 0 once it is cleared.
        result.guid_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}
#endregion Designer generated code
