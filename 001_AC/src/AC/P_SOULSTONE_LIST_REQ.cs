/*
 * Defines a protocol-buffers lite message with one required unsigned 32-bit field, Guid, which is
 * field number 1 and wire tag 8, plus a nested Builder that assembles or parses it. A builder
 * begins by sharing a read-only message, either the default or a prototype. On the first change,
 * PrepareBuilder copies that message into a fresh mutable one, and BuildPartial marks the builder
 * read-only again and returns the message. The message caches its encoded size in
 * memoizedSerializedSize, and the Guid setter resets that cache to -1. Parsing reads tags from a
 * coded input stream, stores tag 8 into Guid and hands every other tag to unknown-field handling.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SOULSTONE_LIST_REQ : pb::GeneratedMessageLite<P_SOULSTONE_LIST_REQ, P_SOULSTONE_LIST_REQ.Builder> {
    private P_SOULSTONE_LIST_REQ() { }
    /// <summary>
    /// One shared instance that new builders start from; the Guid setter refuses to change it, so
    /// it stays empty for every user.
    /// </summary>
    private static readonly P_SOULSTONE_LIST_REQ defaultInstance = new P_SOULSTONE_LIST_REQ().MakeReadOnly();
    /// <summary>
    /// Parallel to the tag array below: a name found by binary search at index i maps to the tag at
    /// index i, so names must stay sorted ordinally.
    /// </summary>
    private static readonly string[] _pSOULSTONELISTREQFieldNames = new string[] { "Guid" };
    /// <summary>
    /// Tag 8 is field number 1 shifted left three bits with wire type 0 (varint).
    /// </summary>
    private static readonly uint[] _pSOULSTONELISTREQFieldTags = new uint[] { 8 };
    public static P_SOULSTONE_LIST_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SOULSTONE_LIST_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SOULSTONE_LIST_REQ ThisMessage {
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
      set {
        // Blocks writes to the shared default instance, which every fresh builder and Clear rely
        // on being empty.
        if (this == defaultInstance) throw new global::System.InvalidOperationException();
        guid_ = value;
        hasGuid = true;
        // Any change to Guid invalidates the cached encoded size.
        memoizedSerializedSize = -1;
      }
    }
    
    public override bool IsInitialized {
      get {
        // A message whose Guid was never set reports itself as not initialized.
        if (!hasGuid) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before the field is written.
      int size = SerializedSize;
      string[] field_names = _pSOULSTONELISTREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
    }
    
    public override int SerializedSize {
      get {
        // A value of -1 means the size has not been computed since the last change.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int memoizedSerializedSize = -1;
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        // Example: Guid 300 costs 1 tag byte plus 2 varint bytes, so 3; a Guid set to 0 still
        // costs 2, while an unset Guid costs 0.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Guid is mixed in only when set, so messages that Equals treats as equal hash alike.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_SOULSTONE_LIST_REQ other = obj as P_SOULSTONE_LIST_REQ;
      if (other == null) return false;
      // Equal when both lack Guid, or both have it with the same value; a Guid explicitly set to 0
      // is not equal to an unset one.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
    }
    
    
    /// <summary>
    /// Every ParseFrom overload creates a new builder, merges the input into it and finishes with
    /// BuildParsed.
    /// </summary>
    public static P_SOULSTONE_LIST_REQ ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_SOULSTONE_LIST_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SOULSTONE_LIST_REQ ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_SOULSTONE_LIST_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_SOULSTONE_LIST_REQ ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_SOULSTONE_LIST_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a varint length prefix first and then reads only that many bytes.
    /// </summary>
    public static P_SOULSTONE_LIST_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_SOULSTONE_LIST_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_SOULSTONE_LIST_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_SOULSTONE_LIST_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without copying; read-only status is tracked by the builder's
    /// flag, not by the message.
    /// </summary>
    private P_SOULSTONE_LIST_REQ MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SOULSTONE_LIST_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SOULSTONE_LIST_REQ, Builder> {
      private bool resultIsReadOnly;
      /// <summary>
      /// While resultIsReadOnly is true, result may be shared with other builders or callers and
      /// must not be written to.
      /// </summary>
      private P_SOULSTONE_LIST_REQ result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SOULSTONE_LIST_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: the flag is cleared before MergeFrom(original), so that MergeFrom's own
      /// PrepareBuilder call returns at once instead of recursing; merging from the default
      /// instance copies nothing.
      /// </summary>
      private P_SOULSTONE_LIST_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SOULSTONE_LIST_REQ original = result;
          result = new P_SOULSTONE_LIST_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_SOULSTONE_LIST_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets without allocating by pointing back at the shared default.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by the clone, but a mutable one is copied so that the
        // two builders never write to the same message.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_SOULSTONE_LIST_REQ DefaultInstanceForType {
        get { return global::AC.P_SOULSTONE_LIST_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call, the next change made through this builder copies again, so the returned
      /// message is not altered by further builder use.
      /// </summary>
      public override P_SOULSTONE_LIST_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SOULSTONE_LIST_REQ) {
          return MergeFrom((P_SOULSTONE_LIST_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_SOULSTONE_LIST_REQ other) {
        // Merging the default is a no-op; otherwise a Guid present in other overwrites this
        // builder's value.
        if (other == global::AC.P_SOULSTONE_LIST_REQ.DefaultInstance) return this;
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
        while (input.ReadTag(out tag, out field_name)) {
        	// A zero tag with a name comes from input that reports fields by name; for example,
        	// "Guid" is found at index 0 and becomes tag 8, while an unknown name is passed to
        	// unknown-field handling.
        	if(tag == 0 && field_name != null) {
        		int field_ordinal = global::System.Array.BinarySearch(_pSOULSTONELISTREQFieldNames, field_name, global::System.StringComparer.Ordinal);
        		if(field_ordinal >= 0)
        			tag = _pSOULSTONELISTREQFieldTags[field_ordinal];
        		else {
        			ParseUnknownField(input, extensionRegistry, tag, field_name);
        			continue;
        		}
        	}
          switch (tag) {
            case 0: {
              // Tag 0 is never a valid field tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this merge, which happens when the message is read as a
              // group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 stores into guid_ directly and its result decides whether Guid counts
              // as present.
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
        // Ensures result is a private mutable copy before its fields are written directly.
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        // Returns Guid to the unset state with its zero value, so HasGuid and Equals treat it as
        // absent.
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
    }
    static P_SOULSTONE_LIST_REQ() {
      // Reading AC.Protocol.Descriptor runs that class's static initialization when this type
      // initializes; the comparison's result is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
