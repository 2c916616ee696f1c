/*
 * Holds a friend-search request carrying one required Nick string, and converts it to and from the
 * protocol buffer wire format. Messages are built through the nested Builder, which copies the
 * message it wraps on the first change and marks it read-only again on BuildPartial. Parsing runs
 * ParseFrom, then CreateBuilder, then MergeFrom(input), then BuildParsed. WriteTo fills the cached
 * size and then writes the single field. A message without Nick fails IsInitialized.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_FRIEND_FIND_REQ : pb::GeneratedMessageLite<P_FRIEND_FIND_REQ, P_FRIEND_FIND_REQ.Builder> {
    private static readonly P_FRIEND_FIND_REQ defaultInstance = new P_FRIEND_FIND_REQ().MakeReadOnly();
    /// <summary>
    /// A single entry paired by index with tag 10 (field 1, length-delimited: 1&lt;&lt;3|2). It is
    /// used when a reader reports fields by name.
    /// </summary>
    private static readonly string[] _pFRIENDFINDREQFieldNames = new string[] { "Nick" };
    private static readonly uint[] _pFRIENDFINDREQFieldTags = new uint[] { 10 };
    
    #region Extensions
    internal new pb::ExtensionWriter CreateExtensionWriter(P_FRIEND_FIND_REQ message) {
      return new pb::ExtensionWriter(message);
    }
    internal new pb::ExtensionWriter CreateExtensionWriter(P_FRIEND_FIND_REQ.Builder message) {
      return new pb::ExtensionWriter(message);
    }
    #endregion
    
    private P_FRIEND_FIND_REQ() {
    }
    
    public const int NickFieldNumber = 1;
    private bool hasNick;
    /// <summary>
    /// Starts as the empty string, so an unset Nick reads as "". hasNick tells an empty nick apart
    /// from a missing one.
    /// </summary>
    private string nick_ = "";
    
    public static P_FRIEND_FIND_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_FRIEND_FIND_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_FRIEND_FIND_REQ ThisMessage {
      get { return this; }
    }
    
    public bool HasNick {
      get { return hasNick; }
    }
    public string Nick {
      get { return nick_; }
      // Refuses to change the shared default and rejects null. A successful set marks the field
      // present and drops the cached size so it is recomputed.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); nick_ = value; hasNick = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Nick is required: a message without it fails, while an explicitly set empty string passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasNick) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing. The returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _pFRIENDFINDREQFieldNames;
      if (hasNick) {
        output.WriteString(1, field_names[0], Nick);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. The property setter resets the cached value.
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
    /// With Nick present, the size is one tag byte, plus the varint length prefix, plus the UTF-8
    /// bytes. For "abc" that is 1 + 1 + 3 = 5. The value stays cached until the setter resets it.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasNick) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Nick);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #region hashCode and equals
    /// <summary>
    /// XORs the type's hash with the Nick hash only when Nick is present.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasNick) hash ^= nick_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Matches only when both messages agree on presence and, if Nick is present, on its exact
    /// string value.
    /// </summary>
    public override bool Equals(object obj) {
      P_FRIEND_FIND_REQ other = obj as P_FRIEND_FIND_REQ;
      if (other == null) return false;
      if (hasNick != other.hasNick || (hasNick && !nick_.Equals(other.nick_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Nick", hasNick, nick_, writer);
    }
    #endregion
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload merges its input into a fresh Builder and
    /// finishes with BuildParsed.
    /// </summary>
    public static P_FRIEND_FIND_REQ ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_FRIEND_FIND_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_FRIEND_FIND_REQ ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_FRIEND_FIND_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_FRIEND_FIND_REQ ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_FRIEND_FIND_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_FRIEND_FIND_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_FRIEND_FIND_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_FRIEND_FIND_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_FRIEND_FIND_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same object without freezing it. Read-only status is tracked only by the
    /// builder's flag.
    /// </summary>
    private P_FRIEND_FIND_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_FRIEND_FIND_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_FRIEND_FIND_REQ, Builder> {
      private bool resultIsReadOnly;
      private P_FRIEND_FIND_REQ result;
      
      public Builder() {
        result = P_FRIEND_FIND_REQ.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_FRIEND_FIND_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: the flag is cleared before merging because MergeFrom assigns Nick through
      /// SetNick, which calls PrepareBuilder again and would otherwise recurse without end.
      /// </summary>
      private P_FRIEND_FIND_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_FRIEND_FIND_REQ original = result;
          result = new P_FRIEND_FIND_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_FRIEND_FIND_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default rather than clearing fields in place.
      /// </summary>
      public override Builder Clear() {
        result = P_FRIEND_FIND_REQ.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      
      /// <summary>
      /// A read-only result can be shared with the clone. A working copy is merged into a new
      /// builder so the builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_FRIEND_FIND_REQ DefaultInstanceForType {
        get { return P_FRIEND_FIND_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the working message without checking IsInitialized and marks it read-only, so the
      /// next edit copies it first.
      /// </summary>
      public override P_FRIEND_FIND_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_FRIEND_FIND_REQ) {
          return MergeFrom((P_FRIEND_FIND_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_FRIEND_FIND_REQ other) {
        // Merging the shared default adds nothing, so the copy step is skipped. A present Nick
        // overwrites this one.
        if (other == P_FRIEND_FIND_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasNick) {
          Nick = other.Nick;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears. A name-only tag is mapped to
      /// its number through the sorted names array, and unknown names go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pFRIENDFINDREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pFRIENDFINDREQFieldTags[field_ordinal];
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
            case 10: {
              // hasNick takes ReadString's success flag. A repeated field 1 is read into the same
              // field again.
              result.hasNick = input.ReadString(ref result.nick_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasNick {
        get { return result.hasNick; }
      }
      public string Nick {
        get { return result.Nick; }
        set { SetNick(value); }
      }
      /// <summary>
      /// Null is rejected before the copy step, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetNick(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNick = true;
        result.nick_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and restores the empty string, so IsInitialized is false until Nick is set
      /// again.
      /// </summary>
      public Builder ClearNick() {
        PrepareBuilder();
        result.hasNick = false;
        result.nick_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Reading Protocol.Descriptor makes the runtime initialize the Protocol type before this
    /// message type is used. The comparison result is discarded.
    /// </summary>
    static P_FRIEND_FIND_REQ() {
      object.ReferenceEquals(Protocol.Descriptor, null);
    }
  }
  
}
