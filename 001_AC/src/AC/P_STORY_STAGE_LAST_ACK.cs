/*
 * Defines a protocol buffer message with one optional unsigned integer, field 1, and a
 * copy-on-write Builder that produces it. A builder starts out sharing a read-only message (the
 * default instance or a prototype) and copies it into a fresh message only on its first change.
 * Parsing feeds tagged fields from a coded stream into such a builder and finishes with
 * BuildParsed. The message caches its encoded size, and hashing and equality look at the value
 * only when its presence flag is set. The static constructor reads AC.Protocol.Descriptor so that
 * type is initialized first.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_STORY_STAGE_LAST_ACK : pb::GeneratedMessageLite<P_STORY_STAGE_LAST_ACK, P_STORY_STAGE_LAST_ACK.Builder> {
    private P_STORY_STAGE_LAST_ACK() { }
    /// <summary>
    /// Shared empty message returned by DefaultInstance and used by new or cleared builders; the
    /// message setter refuses to change it, and MergeFrom treats it as having nothing to merge.
    /// </summary>
    private static readonly P_STORY_STAGE_LAST_ACK defaultInstance = new P_STORY_STAGE_LAST_ACK().MakeReadOnly();

    public const int StoryStageIdFieldNumber = 1;
    /// <summary>
    /// Presence is kept apart from the value, so a field explicitly set to 0 is written and
    /// compared differently from one never set.
    /// </summary>
    private bool hasStoryStageId;
    private uint storyStageId_;

    public static P_STORY_STAGE_LAST_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_STORY_STAGE_LAST_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_STORY_STAGE_LAST_ACK ThisMessage {
      get { return this; }
    }

    #region Reflection
    static readonly string[] _pSTORYSTAGELASTACKFieldNames = new string[] { "StoryStageId" };
    /// <summary>
    /// Tag for the name at the same index: field 1 with varint wire type 0 gives (1 &lt;&lt; 3) | 0
    /// = 8. The parser finds a name by binary search over the names array, so the names must stay
    /// in ordinal sorted order.
    /// </summary>
    static readonly uint[] _pSTORYSTAGELASTACKFieldTags = new uint[] { 8 };
    #endregion

    public bool HasStoryStageId {
      get { return hasStoryStageId; }
    }
    [global::System.CLSCompliant(false)]
    public uint StoryStageId {
      get { return storyStageId_; }
      // Setting the value also marks it present and resets the cached size to -1 so SerializedSize
      // recomputes; only the shared default instance is rejected.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); storyStageId_ = value; hasStoryStageId = true; memoizedSerializedSize = -1; }
    }

    public override bool IsInitialized {
      get {
        // No field is required, so any instance, even an empty one, counts as initialized.
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pSTORYSTAGELASTACKFieldNames;
      // An unset field is left out of the output entirely, so the empty message encodes to zero
      // bytes.
      if (hasStoryStageId) {
        output.WriteUInt32(1, field_names[0], StoryStageId);
      }
    }

    /// <summary>
    /// -1 means not yet computed, since a real size is never negative.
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
      if (hasStoryStageId) {
        // One tag byte plus the varint length of the value: 0 takes 1 + 1 = 2 bytes, 300 takes 1 +
        // 2 = 3, and uint.MaxValue takes 1 + 5 = 6.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, StoryStageId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // The value is mixed in only when present, so an unset field and a set 0 can hash
      // differently.
      if (hasStoryStageId) hash ^= storyStageId_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      P_STORY_STAGE_LAST_ACK other = obj as P_STORY_STAGE_LAST_ACK;
      if (other == null) return false;
      // Presence must match first; two messages that both lack the field are equal whatever value
      // is stored.
      if (hasStoryStageId != other.hasStoryStageId || (hasStoryStageId && !storyStageId_.Equals(other.storyStageId_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("StoryStageId", hasStoryStageId, storyStageId_, writer);
    }
    #region MergeFrom(stream) and parsing methods

    public static P_STORY_STAGE_LAST_ACK ParseFrom(pb::ByteString data) {
      // Each overload fills a fresh builder from the input and finishes with BuildParsed rather
      // than Build.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_ACK ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_ACK ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_STORY_STAGE_LAST_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private P_STORY_STAGE_LAST_ACK MakeReadOnly() {
      // Returns the same instance without freezing it; whether it may still change is tracked by
      // the builder's resultIsReadOnly flag.
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_STORY_STAGE_LAST_ACK prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_STORY_STAGE_LAST_ACK, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype, or a message already
      /// handed out by BuildPartial) and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private P_STORY_STAGE_LAST_ACK result;

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_STORY_STAGE_LAST_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// On the first change a fresh message replaces the shared one and the old values are merged
      /// in. The flag is cleared before MergeFrom runs because MergeFrom calls PrepareBuilder
      /// itself; with the flag still set it would recurse without end.
      /// </summary>
      private P_STORY_STAGE_LAST_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_STORY_STAGE_LAST_ACK original = result;
          result = new P_STORY_STAGE_LAST_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override P_STORY_STAGE_LAST_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A shared result may be shared by the clone too; a writable result is copied so the two
          // builders never edit the same message.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_STORY_STAGE_LAST_ACK DefaultInstanceForType {
        get { return global::AC.P_STORY_STAGE_LAST_ACK.DefaultInstance; }
      }

      public override P_STORY_STAGE_LAST_ACK BuildPartial() {
        // Afterwards the builder treats the returned message as shared, so later edits copy it
        // first and leave the returned message unchanged.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_STORY_STAGE_LAST_ACK) {
          return MergeFrom((P_STORY_STAGE_LAST_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(P_STORY_STAGE_LAST_ACK other) {
        // The default instance has no field set, so merging it changes nothing and also skips the
        // copy PrepareBuilder would make.
        if (other == global::AC.P_STORY_STAGE_LAST_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStoryStageId) {
          // Only a field present in other overwrites this builder's value; the assignment goes
          // through SetStoryStageId.
          StoryStageId = other.StoryStageId;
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
          // Tag 0 with a name comes from input that identifies fields by name; a known name is
          // turned into its tag, and an unknown one is handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSTORYSTAGELASTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSTORYSTAGELASTACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A real tag of 0 is invalid in the wire format.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group nested in
              // another message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 stores the value straight into the field, and its return value becomes
              // the presence flag.
              result.hasStoryStageId = input.ReadUInt32(ref result.storyStageId_);
              break;
            }
          }
        }

        return this;
      }


      public bool HasStoryStageId {
        get { return result.hasStoryStageId; }
      }
      [global::System.CLSCompliant(false)]
      public uint StoryStageId {
        get { return result.StoryStageId; }
        set { SetStoryStageId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStoryStageId(uint value) {
        PrepareBuilder();
        result.hasStoryStageId = true;
        result.storyStageId_ = value;
        return this;
      }
      public Builder ClearStoryStageId() {
        PrepareBuilder();
        result.hasStoryStageId = false;
        // Clearing both flag and value means the field is omitted on write and ignored by Equals
        // and GetHashCode.
        result.storyStageId_ = 0;
        return this;
      }
    }
    static P_STORY_STAGE_LAST_ACK() {
      // The comparison result is discarded; reading Descriptor only forces AC.Protocol's static
      // initialization to run before this type is used.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
