/*
 * A message with two fields, an unsigned integer Guid (field 1) and a string FacebookNick (field
 * 2), that round-trips through the protocol buffers wire format. Parsing goes through the nested
 * Builder, whose MergeFrom reads tags from a coded stream into a message instance before
 * BuildParsed hands it out. Serialization goes through WriteTo, which first fills a cached byte
 * size. The Builder and the messages it returns share one instance copy-on-write: a flag marks the
 * instance as shared, and the first write afterwards copies it. A message counts as initialized
 * only when both fields are set.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_FACEBOOK_INVITE_REQ : pb::GeneratedMessageLite<P_FACEBOOK_INVITE_REQ, P_FACEBOOK_INVITE_REQ.Builder> {
    private P_FACEBOOK_INVITE_REQ() { }

    /// <summary>
    /// Shared empty message. Both property setters throw when called on it, so it never changes,
    /// and every new Builder starts out pointing at it.
    /// </summary>
    private static readonly P_FACEBOOK_INVITE_REQ defaultInstance = new P_FACEBOOK_INVITE_REQ().MakeReadOnly();

    /// <summary>
    /// Kept in ordinal sorted order because the parser binary-searches it. Each entry lines up with
    /// the tag at the same index in the array below.
    /// </summary>
    private static readonly string[] _pFACEBOOKINVITEREQFieldNames = new string[] { "FacebookNick", "Guid" };
    /// <summary>
    /// Tags are field number shifted left three bits plus wire type. "FacebookNick" gets
    /// 2&lt;&lt;3|2 = 18 (length-delimited), and "Guid" gets 1&lt;&lt;3|0 = 8 (varint).
    /// </summary>
    private static readonly uint[] _pFACEBOOKINVITEREQFieldTags = new uint[] { 18, 8 };

    private bool hasGuid;
    private uint guid_;
    public const int GuidFieldNumber = 1;

    private bool hasFacebookNick;
    private string facebookNick_ = "";
    public const int FacebookNickFieldNumber = 2;

    /// <summary>
    /// -1 means not yet computed. The property setters reset it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static P_FACEBOOK_INVITE_REQ() {
      // Reading this static property runs the type initializer of AC.Protocol before this type is
      // used. The comparison result is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }


    public static P_FACEBOOK_INVITE_REQ DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_FACEBOOK_INVITE_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_FACEBOOK_INVITE_REQ ThisMessage {
      get { return this; }
    }

    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Every successful set marks the field present and clears the cached size, so the next size
      // query recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }

    public bool HasFacebookNick {
      get { return hasFacebookNick; }
    }
    public string FacebookNick {
      get { return facebookNick_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); facebookNick_ = value; hasFacebookNick = true; memoizedSerializedSize = -1; }
    }

    public override bool IsInitialized {
      get {
        // Both fields are required. A message missing either one reports itself as not
        // initialized.
        if (!hasGuid) return false;
        if (!hasFacebookNick) return false;
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called for its side effect of filling the size cache. The names are indexed as [1] for
      // Guid and [0] for FacebookNick because the names array is sorted alphabetically, while
      // fields are written in field-number order.
      CalcSerializedSize();
      string[] field_names = _pFACEBOOKINVITEREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasFacebookNick) {
        output.WriteString(2, field_names[0], FacebookNick);
      }
    }

    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Adds each present field's tag plus its encoded value and caches the total. Example: Guid 300
    /// takes one tag byte and two varint bytes (3), and FacebookNick "ab" takes a tag, a length
    /// byte and two bytes (4), giving 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasFacebookNick) {
        size += pb::CodedOutputStream.ComputeStringSize(2, FacebookNick);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Only present fields are mixed in, so two messages with the same set fields hash alike
      // whatever stale values sit in absent fields. This matches Equals below.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasFacebookNick) hash ^= facebookNick_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      P_FACEBOOK_INVITE_REQ other = obj as P_FACEBOOK_INVITE_REQ;
      if (other == null) return false;
      // Presence must match first. Values are compared only when the field is set on both sides.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasFacebookNick != other.hasFacebookNick || (hasFacebookNick && !facebookNick_.Equals(other.facebookNick_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("FacebookNick", hasFacebookNick, facebookNick_, writer);
    }

    public static P_FACEBOOK_INVITE_REQ ParseFrom(pb::ByteString data) {
      // Each overload creates a fresh Builder, merges the input into it and calls BuildParsed.
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder)CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_FACEBOOK_INVITE_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only behaviour comes from the Builder's
    /// resultIsReadOnly flag, not from anything on the message itself.
    /// </summary>
    private P_FACEBOOK_INVITE_REQ MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_FACEBOOK_INVITE_REQ prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_FACEBOOK_INVITE_REQ, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_FACEBOOK_INVITE_REQ result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_FACEBOOK_INVITE_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step. It swaps in a new instance, clears the flag and only then merges the
      /// original, so the nested MergeFrom's own PrepareBuilder call does nothing instead of
      /// recursing. Merging from the default instance returns at once, which leaves an empty copy.
      /// </summary>
      private P_FACEBOOK_INVITE_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_FACEBOOK_INVITE_REQ original = result;
          result = new P_FACEBOOK_INVITE_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override P_FACEBOOK_INVITE_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instead of allocating. The next write will make a fresh
      /// copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared safely between both builders. A private one is copied so
      /// that later writes on either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_FACEBOOK_INVITE_REQ DefaultInstanceForType {
        get { return global::AC.P_FACEBOOK_INVITE_REQ.DefaultInstance; }
      }

      /// <summary>
      /// Setting the flag hands the instance to the caller. Further builder writes then copy first,
      /// so the returned message does not change afterwards.
      /// </summary>
      public override P_FACEBOOK_INVITE_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_FACEBOOK_INVITE_REQ) {
          return MergeFrom((P_FACEBOOK_INVITE_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(P_FACEBOOK_INVITE_REQ other) {
        // Only fields present in other overwrite this builder's values. Absent fields keep
        // whatever the builder already holds.
        if (other == global::AC.P_FACEBOOK_INVITE_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasFacebookNick) {
          FacebookNick = other.FacebookNick;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads until ReadTag returns false at the end of input. Values are read straight into
      /// result's fields by reference, and each presence flag comes from the read call's return
      /// value. An end-group tag stops early so the enclosing reader can continue.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some inputs give a field name with tag 0 instead of a numeric tag. The name is mapped
          // to its tag, for example "Guid" at ordinal 1 becomes 8, and unknown names are skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pFACEBOOKINVITEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pFACEBOOKINVITEREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A genuine zero tag is never valid in the wire format.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Fields with other numbers are handed to ParseUnknownField rather than stopping the
              // parse.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 18: {
              result.hasFacebookNick = input.ReadString(ref result.facebookNick_);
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
        // Copies first if the result is shared, then writes the fields directly.
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        // Resets to the field's proto default as well as clearing presence, so an absent Guid
        // reads as 0.
        result.guid_ = 0;
        return this;
      }

      public bool HasFacebookNick {
        get { return result.hasFacebookNick; }
      }
      public string FacebookNick {
        get { return result.FacebookNick; }
        set { SetFacebookNick(value); }
      }
      public Builder SetFacebookNick(string value) {
        // The null check comes before PrepareBuilder, so a rejected value never triggers a copy of
        // a shared result.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFacebookNick = true;
        result.facebookNick_ = value;
        return this;
      }
      public Builder ClearFacebookNick() {
        PrepareBuilder();
        result.hasFacebookNick = false;
        // Resets to the empty string rather than null, which keeps FacebookNick readable after
        // clearing.
        result.facebookNick_ = "";
        return this;
      }
    }
  }
}
