/*
 * Defines a two-field request message, each field an unsigned 32-bit varint, plus a Builder that
 * assembles it. Callers fill a Builder through setters, MergeFrom calls or stream parsing, then
 * BuildPartial hands out the built instance; the static ParseFrom methods take the same path
 * through a fresh Builder. The Builder shares its current message until the first write, when
 * PrepareBuilder copies it into a private instance. The message keeps its encoded size cached, and
 * its own setters reset that cache.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;

namespace AC {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ACCOUNT_TUTORIAL_1_SET_REQ : pb::GeneratedMessageLite<P_ACCOUNT_TUTORIAL_1_SET_REQ, P_ACCOUNT_TUTORIAL_1_SET_REQ.Builder> {
    private P_ACCOUNT_TUTORIAL_1_SET_REQ() {}
    /// <summary>
    /// One shared empty instance serves as the default for every builder; the message setters throw
    /// when called on it, so it cannot be altered through them.
    /// </summary>
    private static readonly P_ACCOUNT_TUTORIAL_1_SET_REQ defaultInstance = new P_ACCOUNT_TUTORIAL_1_SET_REQ().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so BinarySearch works, and matched by index with the tag array
    /// below: ChampId gets tag 16 (field 2 shifted left 3, varint wire type 0) and Guid gets tag 8
    /// (field 1 shifted left 3).
    /// </summary>
    private static readonly string[] _pACCOUNTTUTORIAL1SETREQFieldNames = new string[] { "ChampId", "Guid" };
    private static readonly uint[] _pACCOUNTTUTORIAL1SETREQFieldTags = new uint[] { 16, 8 };
    
    public static P_ACCOUNT_TUTORIAL_1_SET_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ACCOUNT_TUTORIAL_1_SET_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ACCOUNT_TUTORIAL_1_SET_REQ ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading AC.Protocol.Descriptor runs that type's static initializer before this message is
    /// used; the comparison result is discarded.
    /// </summary>
    static P_ACCOUNT_TUTORIAL_1_SET_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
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
      // Setting a value also marks the field present and sets the size cache back to -1, so the
      // next SerializedSize call computes the size again.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int ChampIdFieldNumber = 2;
    private bool hasChampId;
    private uint champId_;
    public bool HasChampId {
      get { return hasChampId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChampId {
      get { return champId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); champId_ = value; hasChampId = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Both fields are required: a message missing either one reports itself uninitialized,
    /// whatever the stored values are.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasChampId) return false;
        return true;
      }
    }

    /// <summary>
    /// -1 means "not computed yet"; any other value is the byte count cached by CalcSerializedSize.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Field names are looked up by index in the sorted name array, so index 1 is Guid and index 0
    /// is ChampId. A field that is absent is not written at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pACCOUNTTUTORIAL1SETREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasChampId) {
        output.WriteUInt32(2, field_names[0], ChampId);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Each present field adds its tag size plus its varint size. Example: Guid = 5 and ChampId =
    /// 300 give 1+1 and 1+2 bytes (300 needs two varint bytes), for 5 bytes in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasChampId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ChampId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in only the present fields, so a field that is absent
    /// does not change the hash even if its stored value is not 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasChampId) hash ^= champId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when they agree on which fields are present and, for each
    /// present field, on its value; the stored values of absent fields are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      P_ACCOUNT_TUTORIAL_1_SET_REQ other = obj as P_ACCOUNT_TUTORIAL_1_SET_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasChampId != other.hasChampId || (hasChampId && !champId_.Equals(other.champId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("ChampId", hasChampId, champId_, writer);
    }
    
    /// <summary>
    /// Every ParseFrom overload merges the input into a new Builder and finishes with BuildParsed.
    /// </summary>
    public static P_ACCOUNT_TUTORIAL_1_SET_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ACCOUNT_TUTORIAL_1_SET_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; whether the message is read-only is tracked by the
    /// Builder's flag, not by the message.
    /// </summary>
    private P_ACCOUNT_TUTORIAL_1_SET_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ACCOUNT_TUTORIAL_1_SET_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ACCOUNT_TUTORIAL_1_SET_REQ, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype, or a message already
      /// built), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ACCOUNT_TUTORIAL_1_SET_REQ result;
      
      public Builder() {
        result = P_ACCOUNT_TUTORIAL_1_SET_REQ.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(P_ACCOUNT_TUTORIAL_1_SET_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write: on the first change, a new message is created and the shared one's present
      /// fields are merged into it. Calls after that return the same private instance.
      /// </summary>
      private P_ACCOUNT_TUTORIAL_1_SET_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ACCOUNT_TUTORIAL_1_SET_REQ original = result;
          result = new P_ACCOUNT_TUTORIAL_1_SET_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      
      /// <summary>
      /// Reads result directly without copying, so asking this does not make the builder writable.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder so that writes the base class makes through this property
      /// never touch a shared instance.
      /// </summary>
      protected override P_ACCOUNT_TUTORIAL_1_SET_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default rather than zeroing fields; the next write makes a fresh
      /// copy.
      /// </summary>
      public override Builder Clear() {
        result = P_ACCOUNT_TUTORIAL_1_SET_REQ.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders because each one copies before its own
      /// first write. A writable one is merged into a new builder so the two do not share mutable
      /// state.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ACCOUNT_TUTORIAL_1_SET_REQ DefaultInstanceForType {
        get { return global::AC.P_ACCOUNT_TUTORIAL_1_SET_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result read-only means later edits on this builder copy first and leave the
      /// returned message as it is. IsInitialized is not checked here.
      /// </summary>
      public override P_ACCOUNT_TUTORIAL_1_SET_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ACCOUNT_TUTORIAL_1_SET_REQ) {
          return MergeFrom((P_ACCOUNT_TUTORIAL_1_SET_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present on other are copied, so fields absent there keep this builder's
      /// values; merging the default instance does nothing.
      /// </summary>
      public override Builder MergeFrom(P_ACCOUNT_TUTORIAL_1_SET_REQ other) {
        if (other == global::AC.P_ACCOUNT_TUTORIAL_1_SET_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasChampId) {
          ChampId = other.ChampId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Values are read straight into result's fields after PrepareBuilder has made it private.
      /// The loop stops when input has no more tags, or early at an end-group tag.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is turned into a real tag through the sorted
          // name array. A name that is not found is passed to ParseUnknownField and the loop moves
          // on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pACCOUNTTUTORIAL1SETREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pACCOUNTTUTORIAL1SETREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no field name is not a valid field and aborts the parse with an
            // exception.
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
            // Tag 8 is field 1 in varint form; the read sets both the value and its presence flag.
            case 8: {
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasChampId = input.ReadUInt32(ref result.champId_);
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
      /// Clearing marks the field absent and sets it to 0, which makes IsInitialized false until
      /// the field is set again.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasChampId {
        get { return result.hasChampId; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChampId {
        get { return result.ChampId; }
        set { SetChampId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChampId(uint value) {
        PrepareBuilder();
        result.hasChampId = true;
        result.champId_ = value;
        return this;
      }
      public Builder ClearChampId() {
        PrepareBuilder();
        result.hasChampId = false;
        result.champId_ = 0;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
