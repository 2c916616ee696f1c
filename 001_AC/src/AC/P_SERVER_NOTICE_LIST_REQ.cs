/*
 * Provides a protocol-buffers lite message with a single required uint, Guid, stored as field
 * number 1 under wire tag 8, plus the Builder that produces it. The static ParseFrom overloads all
 * create a builder, merge the input into it and call BuildParsed; WriteTo goes the other way and
 * emits Guid only when it was set. Builder holds either a shared read-only message or its own
 * private copy, and each setter or merge calls PrepareBuilder to switch to the private copy first.
 * The encoded size is measured once and cached in the message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  /// <summary>
  /// Marks the type so debuggers step over its code.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SERVER_NOTICE_LIST_REQ : pb::GeneratedMessageLite<P_SERVER_NOTICE_LIST_REQ, P_SERVER_NOTICE_LIST_REQ.Builder> {
    private P_SERVER_NOTICE_LIST_REQ() {}
    /// <summary>
    /// Read-only empty message shared by DefaultInstance, by every new builder and by Clear.
    /// </summary>
    private static readonly P_SERVER_NOTICE_LIST_REQ defaultInstance = new P_SERVER_NOTICE_LIST_REQ().MakeReadOnly();
    /// <summary>
    /// Lets input that names fields be mapped to numbered tags; index i here goes with index i in
    /// the tag array, and the order must stay ordinally sorted for Array.BinarySearch.
    /// </summary>
    private static readonly string[] _pSERVERNOTICELISTREQFieldNames = new string[] { "Guid" };
    /// <summary>
    /// 8 = field number 1 times 8 plus varint wire type 0.
    /// </summary>
    private static readonly uint[] _pSERVERNOTICELISTREQFieldTags = new uint[] { 8 };
    public static P_SERVER_NOTICE_LIST_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SERVER_NOTICE_LIST_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SERVER_NOTICE_LIST_REQ ThisMessage {
      get { return this; }
    }
    
    public const int GuidFieldNumber = 1;
    /// <summary>
    /// Set only by the builder or the parser, and checked before Guid is written, hashed, compared
    /// or counted as present.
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
    
    /// <summary>
    /// Fails only when Guid is missing; any set value, 0 included, passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Measuring first fills the size cache; an unset Guid means no bytes are written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pSERVERNOTICELISTREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
    }
    
    /// <summary>
    /// Holds the measured size, or -1 before the first measurement.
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
    /// The result is one tag byte plus the Guid varint, whose length grows by one byte per seven
    /// bits: 1 + 2 = 3 for Guid 1000, 1 + 4 = 5 for Guid 10,000,000. An unset Guid gives 0. Once
    /// stored, the value is returned as is from then on.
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
    
    /// <summary>
    /// With Guid set to 9 the hash is the type hash XOR 9; without Guid it is the type hash alone.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match first; values are compared only when both messages have Guid, so two
    /// empty messages are equal.
    /// </summary>
    public override bool Equals(object obj) {
      P_SERVER_NOTICE_LIST_REQ other = obj as P_SERVER_NOTICE_LIST_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Each ParseFrom here goes through a fresh builder, merges the input and finishes with
    /// BuildParsed.
    /// </summary>
    public static P_SERVER_NOTICE_LIST_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length ahead of the message body and reads no further than that length.
    /// </summary>
    public static P_SERVER_NOTICE_LIST_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_SERVER_NOTICE_LIST_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// No copy is made; the builder's resultIsReadOnly flag is what keeps this instance from
    /// further writes.
    /// </summary>
    private P_SERVER_NOTICE_LIST_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new builder points at prototype without copying it; prototype is copied only when that
    /// builder is first changed.
    /// </summary>
    public static Builder CreateBuilder(P_SERVER_NOTICE_LIST_REQ prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Copy-on-write builder over result; a shared message is never written to, because
    /// PrepareBuilder replaces it with a private copy first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SERVER_NOTICE_LIST_REQ, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_SERVER_NOTICE_LIST_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Says whether result is shared and must be copied before the next write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_SERVER_NOTICE_LIST_REQ result;
      
      /// <summary>
      /// Turns the flag off before MergeFrom, which calls back here; with the flag still on, the
      /// copying would repeat without end.
      /// </summary>
      private P_SERVER_NOTICE_LIST_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SERVER_NOTICE_LIST_REQ original = result;
          result = new P_SERVER_NOTICE_LIST_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Any access through this property first makes result private, so the caller can write to
      /// it.
      /// </summary>
      protected override P_SERVER_NOTICE_LIST_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default and leaves the old result alone, since it may be a
      /// message already built.
      /// </summary>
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
      
      public override P_SERVER_NOTICE_LIST_REQ DefaultInstanceForType {
        get { return global::AC.P_SERVER_NOTICE_LIST_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it read-only; the next change on this builder then goes to a new
      /// copy and leaves the returned message as it was.
      /// </summary>
      public override P_SERVER_NOTICE_LIST_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed merge path; any other message is passed to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SERVER_NOTICE_LIST_REQ) {
          return MergeFrom((P_SERVER_NOTICE_LIST_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Skips the shared default at once; otherwise copies Guid only if the source has it, so a
      /// builder holding 4 keeps 4 after merging a message without Guid.
      /// </summary>
      public override Builder MergeFrom(P_SERVER_NOTICE_LIST_REQ other) {
        if (other == global::AC.P_SERVER_NOTICE_LIST_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Consumes tags until the input ends. A zero tag carrying a field name is translated through
      /// the name table or, if the name is unknown, skipped; a zero tag without a name throws. An
      /// end-group tag returns so an enclosing group parser can continue, tag 8 reads Guid (the
      /// last occurrence wins), and other tags go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSERVERNOTICELISTREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSERVERNOTICELISTREQFieldTags[field_ordinal];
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
      /// <summary>
      /// Resets value and presence, after which the message counts as uninitialized again.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches AC.Protocol.Descriptor only to make that type run its static initialization first;
    /// the comparison result itself goes unused.
    /// </summary>
    static P_SERVER_NOTICE_LIST_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
