/*
 * Defines a protobuf lite message with one unsigned 32-bit field, field number 1, sent as varint
 * tag 8, together with its builder. A Builder starts by sharing the read-only default instance or
 * a prototype. On its first write, PrepareBuilder copies that into a fresh private instance.
 * BuildPartial hands that instance out and marks the builder read-only again, so any later write
 * copies first. Serialization caches the byte count in memoizedSerializedSize, which the public
 * setter resets. Parsing loops over tags and stops at end of input or an end-group tag.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_PROMOTION_RECV_GIFTBOX_REQ : pb::GeneratedMessageLite<P_PROMOTION_RECV_GIFTBOX_REQ, P_PROMOTION_RECV_GIFTBOX_REQ.Builder> {
    private P_PROMOTION_RECV_GIFTBOX_REQ() {}
    /// <summary>
    /// Shared empty instance that builders start from. MakeReadOnly does not freeze it; the
    /// reference check in the Guid setter is what blocks writes through the public property.
    /// </summary>
    private static readonly P_PROMOTION_RECV_GIFTBOX_REQ defaultInstance = new P_PROMOTION_RECV_GIFTBOX_REQ().MakeReadOnly();
    /// <summary>
    /// Parallel to the tag array, so index i here pairs with index i there. Names must stay in
    /// ordinal sorted order because MergeFrom binary-searches this array.
    /// </summary>
    private static readonly string[] _pPROMOTIONRECVGIFTBOXREQFieldNames = new string[] { "Guid" };
    /// <summary>
    /// 8 is (field 1 &lt;&lt; 3) | wire type 0, the varint type.
    /// </summary>
    private static readonly uint[] _pPROMOTIONRECVGIFTBOXREQFieldTags = new uint[] { 8 };
    
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    
    public static P_PROMOTION_RECV_GIFTBOX_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_PROMOTION_RECV_GIFTBOX_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_PROMOTION_RECV_GIFTBOX_REQ ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The comparison result is discarded. Reading AC.Protocol.Descriptor only forces that class's
    /// static initialization to run before this type is used.
    /// </summary>
    static P_PROMOTION_RECV_GIFTBOX_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // The public setter marks the field present and drops any cached size; the shared default
      // instance cannot be changed through it.
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
        hasGuid = true;
        guid_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// The message counts as complete only when Guid is present, even if its value is 0.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _pPROMOTIONRECVGIFTBOXREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; a real size is never negative, so the two
    /// cannot be confused.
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
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        // A present Guid is written even when it is 0, which takes 2 bytes (tag plus value). A
        // Guid of 300 takes 3 bytes: 1 for the tag and 2 for the varint.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // An absent Guid and a present Guid of 0 give the same hash, since XOR with 0 changes
      // nothing. Equals still tells them apart.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_PROMOTION_RECV_GIFTBOX_REQ other = obj as P_PROMOTION_RECV_GIFTBOX_REQ;
      if (other == null) return false;
      // Presence must match as well as the value, so an absent Guid never equals a present 0.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
    }
    #region Parsing helpers
    public static P_PROMOTION_RECV_GIFTBOX_REQ ParseFrom(pb::ByteString data) {
      // Each parse helper builds a new builder, merges the input into it, and calls BuildParsed.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_PROMOTION_RECV_GIFTBOX_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_PROMOTION_RECV_GIFTBOX_REQ ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_PROMOTION_RECV_GIFTBOX_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_PROMOTION_RECV_GIFTBOX_REQ ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_PROMOTION_RECV_GIFTBOX_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_PROMOTION_RECV_GIFTBOX_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_PROMOTION_RECV_GIFTBOX_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_PROMOTION_RECV_GIFTBOX_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_PROMOTION_RECV_GIFTBOX_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    #endregion
    /// <summary>
    /// Returns the same object without copying. Immutability depends on the builder's
    /// resultIsReadOnly flag and its copy-before-write rule.
    /// </summary>
    private P_PROMOTION_RECV_GIFTBOX_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_PROMOTION_RECV_GIFTBOX_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_PROMOTION_RECV_GIFTBOX_REQ, Builder> {
      private bool resultIsReadOnly;
      private P_PROMOTION_RECV_GIFTBOX_REQ result;
      
      /// <summary>
      /// No message is allocated until the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The prototype is shared, not copied; the copy waits until PrepareBuilder runs.
      /// </summary>
      internal Builder(P_PROMOTION_RECV_GIFTBOX_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>Make sure we aren't working on a read only message</summary>
      private P_PROMOTION_RECV_GIFTBOX_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_PROMOTION_RECV_GIFTBOX_REQ original = result;
          result = new P_PROMOTION_RECV_GIFTBOX_REQ();
          resultIsReadOnly = false;
          // The nested MergeFrom calls PrepareBuilder again, but resultIsReadOnly is already
          // false, so it does not recurse. If the original is the default instance, the merge
          // returns at once and leaves the new message empty.
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_PROMOTION_RECV_GIFTBOX_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Only repoints the builder, so messages returned earlier by BuildPartial keep their
        // values.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared safely. A mutable result is copied through MergeFrom so
        // the two builders never write to one object.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_PROMOTION_RECV_GIFTBOX_REQ DefaultInstanceForType {
        get { return global::AC.P_PROMOTION_RECV_GIFTBOX_REQ.DefaultInstance; }
      }
      
      public override P_PROMOTION_RECV_GIFTBOX_REQ BuildPartial() {
        // Does not check IsInitialized. Flipping the flag makes later builder writes copy first
        // instead of altering the returned message.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_PROMOTION_RECV_GIFTBOX_REQ) {
          return MergeFrom((P_PROMOTION_RECV_GIFTBOX_REQ) other);
        } else {
          // Messages of any other type are handled by the base class.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_PROMOTION_RECV_GIFTBOX_REQ other) {
        // Merging the default instance is a no-op. Guid is copied only when present, so an absent
        // Guid in other keeps this builder's value, while a present 0 overwrites it.
        if (other == global::AC.P_PROMOTION_RECV_GIFTBOX_REQ.DefaultInstance) return this;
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
          // Some readers report tag 0 together with a field name. The name is mapped to its tag
          // here, and names that are not found are passed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pPROMOTIONRECVGIFTBOXREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pPROMOTIONRECVGIFTBOXREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A tag of 0 with no name is not a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a nested group, and it
              // leaves the remaining input for the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The return value of ReadUInt32 sets the presence flag, so a value that was read is
              // marked present even if it is 0.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
          }
        }
        
        
        // Reached when ReadTag reports no more tags.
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
        // Writes result's fields directly; PrepareBuilder has already made sure result is a
        // private mutable copy.
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        // Clears presence as well as the value, so IsInitialized becomes false again until Guid is
        // set.
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}
