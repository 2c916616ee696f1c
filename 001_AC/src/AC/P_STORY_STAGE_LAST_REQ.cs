/*
 * Defines a protocol buffer message whose single unsigned integer, Guid in field 1, is required,
 * together with a Builder that edits a private copy. New builders point at a shared read-only
 * message and copy it on the first set, clear or merge. ParseFrom and ParseDelimitedFrom run input
 * through a builder and end with BuildParsed, and IsInitialized reports false until Guid is set.
 * Encoded size is cached on the message and reset by the setter.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_STORY_STAGE_LAST_REQ : pb::GeneratedMessageLite<P_STORY_STAGE_LAST_REQ, P_STORY_STAGE_LAST_REQ.Builder> {
    private P_STORY_STAGE_LAST_REQ() { }
    /// <summary>
    /// Empty shared instance; it never has Guid set, so it is not initialized, and its setter
    /// throws.
    /// </summary>
    private static readonly P_STORY_STAGE_LAST_REQ defaultInstance = new P_STORY_STAGE_LAST_REQ().MakeReadOnly();

    public const int GuidFieldNumber = 1;
    /// <summary>
    /// Tracks whether Guid was set or read, separately from its value, which defaults to 0.
    /// </summary>
    private bool hasGuid;
    private uint guid_;

    public static P_STORY_STAGE_LAST_REQ DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_STORY_STAGE_LAST_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_STORY_STAGE_LAST_REQ ThisMessage {
      get { return this; }
    }

    #region Reflection
    static readonly string[] _pSTORYSTAGELASTREQFieldNames = new string[] { "Guid" };
    /// <summary>
    /// Field 1 as a varint is tagged (1 &lt;&lt; 3) | 0 = 8; names and tags line up by index, and
    /// the names array must stay ordinally sorted for the binary search in MergeFrom.
    /// </summary>
    static readonly uint[] _pSTORYSTAGELASTREQFieldTags = new uint[] { 8 };
    #endregion

    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Besides storing the value, the setter marks Guid present and discards the cached size.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }

    public override bool IsInitialized {
      get {
        // Guid is required: a message without it, including the default instance, is not
        // initialized.
        if (!hasGuid) return false;
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pSTORYSTAGELASTREQFieldNames;
      // The required field is still written only when present; an uninitialized message simply
      // encodes as empty.
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
    }

    /// <summary>
    /// A cached size of -1 means the size must be computed again on the next request.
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
        // Tag byte plus varint: a Guid of 5 encodes in 1 + 1 = 2 bytes, 70000 in 1 + 3 = 4.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XORs the type's hash with the Guid's hash only when Guid is present.
      if (hasGuid) hash ^= guid_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      P_STORY_STAGE_LAST_REQ other = obj as P_STORY_STAGE_LAST_REQ;
      if (other == null) return false;
      // Equal only when both have or both lack Guid, and, when present, the values match.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
    }
    #region MergeFrom(stream) and parsing methods

    public static P_STORY_STAGE_LAST_REQ ParseFrom(pb::ByteString data) {
      // Every parse overload merges into a new builder and returns through BuildParsed.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_REQ ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_REQ ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private P_STORY_STAGE_LAST_REQ MakeReadOnly() {
      // No freezing happens here; the builder's flag alone decides whether result must be copied
      // before a change.
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_STORY_STAGE_LAST_REQ prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_STORY_STAGE_LAST_REQ, Builder> {
      /// <summary>
      /// When set, result may be seen by others and PrepareBuilder copies it before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private P_STORY_STAGE_LAST_REQ result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_STORY_STAGE_LAST_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Swaps in a new message and merges the old values into it; the flag must be cleared before
      /// MergeFrom because MergeFrom calls back into PrepareBuilder.
      /// </summary>
      private P_STORY_STAGE_LAST_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_STORY_STAGE_LAST_REQ original = result;
          result = new P_STORY_STAGE_LAST_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override P_STORY_STAGE_LAST_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // Read-only results can be shared by both builders, while a writable result is copied so
          // edits stay separate.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_STORY_STAGE_LAST_REQ DefaultInstanceForType {
        get { return global::AC.P_STORY_STAGE_LAST_REQ.DefaultInstance; }
      }

      public override P_STORY_STAGE_LAST_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking result read-only hands it out as a finished message; the next change through
        // this builder copies it first.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_STORY_STAGE_LAST_REQ) {
          return MergeFrom((P_STORY_STAGE_LAST_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(P_STORY_STAGE_LAST_REQ other) {
        // Nothing is copied from the default instance, since none of its fields are set.
        if (other == global::AC.P_STORY_STAGE_LAST_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          // Goes through SetGuid, so a Guid present in other replaces the current one and marks it
          // present.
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
          // Name-keyed input arrives with tag 0 and a field name; the name is looked up and
          // replaced by its tag, or skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSTORYSTAGELASTREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSTORYSTAGELASTREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 cannot start a field in the binary format, so parsing stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns control to an enclosing message reading this one as a
              // group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Reads the varint into guid_ and records whether a value was read as the presence
              // flag.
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
        // After clearing, the builder reports not initialized again until SetGuid is called.
        result.guid_ = 0;
        return this;
      }
    }
    static P_STORY_STAGE_LAST_REQ() {
      // Only the side effect matters: reading AC.Protocol.Descriptor runs that type's static
      // initialization before this message is used.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
