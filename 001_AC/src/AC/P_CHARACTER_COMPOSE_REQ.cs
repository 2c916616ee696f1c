/*
 * Defines a three-field request message holding an unsigned 32-bit Guid and two unsigned 64-bit
 * serials, CharSerial and SubCharSerial, with protocol-buffer binary encoding. Instances are made
 * through the nested Builder, which starts from a shared default or a prototype and copies it into
 * a private instance only on the first change. Reading from bytes or streams goes the same way: a
 * fresh builder merges the parsed tags and then builds the message. All three fields are required
 * before the message counts as initialized. Each field's presence is tracked by its own flag, and
 * equality, hashing, size and writing all honour those flags.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC
{
	#region  Messages
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class P_CHARACTER_COMPOSE_REQ : Google.ProtocolBuffers.GeneratedMessageLite<P_CHARACTER_COMPOSE_REQ, P_CHARACTER_COMPOSE_REQ.Builder> {
    private P_CHARACTER_COMPOSE_REQ() { }
    /// <summary>
    /// Shared empty instance that the parameterless builder and Clear point at. The message's own
    /// setters throw on this exact object so the shared copy cannot be changed.
    /// </summary>
    private static readonly P_CHARACTER_COMPOSE_REQ defaultInstance = new P_CHARACTER_COMPOSE_REQ().MakeReadOnly();
		/// <summary>
		/// Sorted in ordinal order because the stream parser binary-searches it by field name. It
		/// is therefore not in field-number order.
		/// </summary>
		private static readonly string[] _pCHARACTERCOMPOSEREQFieldNames = new string[] { "CharSerial", "Guid", "SubCharSerial" };
    /// <summary>
    /// Parallel to the names array, so CharSerial maps to 16, Guid to 8 and SubCharSerial to 24.
    /// Each value is the field number shifted left by three with varint wire type 0; for example,
    /// field 2 gives 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _pCHARACTERCOMPOSEREQFieldTags = new uint[] { 16, 8, 24 };
    
    static P_CHARACTER_COMPOSE_REQ() {
      // The comparison's result is discarded. Reading the member only forces AC.Protocol's static
      // initialization to run before this type is used.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_CHARACTER_COMPOSE_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CHARACTER_COMPOSE_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CHARACTER_COMPOSE_REQ ThisMessage {
      get { return this; }
    }
    
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    [global::System.CLSCompliantAttribute(false)]
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public uint Guid {
      get { return guid_; }
      // Setting a value also sets its presence flag and clears the cached size, so the next
      // SerializedSize call recomputes. The same pattern applies to the other two setters.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int CharSerialFieldNumber = 2;
    private bool hasCharSerial;
    [global::System.CLSCompliantAttribute(false)]
    private ulong charSerial_;
    public bool HasCharSerial {
      get { return hasCharSerial; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public ulong CharSerial {
      get { return charSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); charSerial_ = value; hasCharSerial = true; memoizedSerializedSize = -1; }
    }
    
    public const int SubCharSerialFieldNumber = 3;
    private bool hasSubCharSerial;
    [global::System.CLSCompliantAttribute(false)]
    private ulong subCharSerial_;
    public bool HasSubCharSerial {
      get { return hasSubCharSerial; }
    }
    [global::System.CLSCompliantAttribute(false)]
    public ulong SubCharSerial {
      get { return subCharSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); subCharSerial_ = value; hasSubCharSerial = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Every field is required. A message missing any one of them reports false even if the other
    /// two are set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasCharSerial) return false;
        if (!hasSubCharSerial) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes only the fields whose presence flag is set, in field-number order. Because the names
    /// array is alphabetical, Guid uses index 1 and CharSerial uses index 0.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pCHARACTERCOMPOSEREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasCharSerial) {
        output.WriteUInt64(2, field_names[0], CharSerial);
      }
      if (hasSubCharSerial) {
        output.WriteUInt64(3, field_names[2], SubCharSerial);
      }
    }
    
    /// <summary>
    /// -1 means "not computed". Any value of 0 or more is the cached byte count from the last
    /// CalcSerializedSize.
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
    /// Adds the tag-plus-varint size of each present field. For example, Guid 5 alone takes one tag
    /// byte and one value byte, giving 2. The total is then stored in the cache.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasCharSerial) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(2, CharSerial);
      }
      if (hasSubCharSerial) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(3, SubCharSerial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in only the present fields. This matches Equals, which
    /// ignores the stored value of an absent field.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasCharSerial) hash ^= charSerial_.GetHashCode();
      if (hasSubCharSerial) hash ^= subCharSerial_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal when each field's presence flag matches and, where present, the
    /// values match. A value left over under a cleared flag does not count.
    /// </summary>
    public override bool Equals(object obj) {
      P_CHARACTER_COMPOSE_REQ other = obj as P_CHARACTER_COMPOSE_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasCharSerial != other.hasCharSerial || (hasCharSerial && !charSerial_.Equals(other.charSerial_))) return false;
      if (hasSubCharSerial != other.hasSubCharSerial || (hasSubCharSerial && !subCharSerial_.Equals(other.subCharSerial_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each presence flag along so that the base class's PrintField can decide whether to
    /// print the field.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("CharSerial", hasCharSerial, charSerial_, writer);
      PrintField("SubCharSerial", hasSubCharSerial, subCharSerial_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom overload creates a new builder, merges the input into it and returns the
    /// base class's BuildParsed result. No builder state is shared between calls.
    /// </summary>
    public static P_CHARACTER_COMPOSE_REQ ParseFrom(Google.ProtocolBuffers.ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_COMPOSE_REQ ParseFrom(Google.ProtocolBuffers.ByteString data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_COMPOSE_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_COMPOSE_REQ ParseFrom(byte[] data, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_COMPOSE_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_COMPOSE_REQ ParseFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Same as ParseFrom, except the base builder's MergeDelimitedFrom reads a length-prefixed
    /// message from the stream.
    /// </summary>
    public static P_CHARACTER_COMPOSE_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_COMPOSE_REQ ParseDelimitedFrom(global::System.IO.Stream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_COMPOSE_REQ ParseFrom(Google.ProtocolBuffers.ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_COMPOSE_REQ ParseFrom(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object without changing it. Read-only status is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private P_CHARACTER_COMPOSE_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHARACTER_COMPOSE_REQ prototype) {
      return new Builder(prototype);
    }
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result may be the shared default, a
    /// prototype or an already built message, and it must not be written to. Each mutator calls
    /// PrepareBuilder first to get a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<P_CHARACTER_COMPOSE_REQ, Builder> {
      private bool resultIsReadOnly;
      private P_CHARACTER_COMPOSE_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_CHARACTER_COMPOSE_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      #region Rest of Builder
      
      /// <summary>
      /// On the first change after creation, Clear, or BuildPartial, this swaps in a new message
      /// and copies the old field values into it. Later calls find the flag false and return result
      /// unchanged.
      /// </summary>
      private P_CHARACTER_COMPOSE_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHARACTER_COMPOSE_REQ original = result;
          result = new P_CHARACTER_COMPOSE_REQ();
          // The flag must be cleared before MergeFrom runs. MergeFrom calls PrepareBuilder itself,
          // and with the flag still true it would recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_CHARACTER_COMPOSE_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default without allocating. The next mutation makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared safely, since both builders copy before writing. A
      /// private result is copied field by field into a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_CHARACTER_COMPOSE_REQ DefaultInstanceForType {
        get { return global::AC.P_CHARACTER_COMPOSE_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check the required fields. Afterwards it marks result read-only, so later builder
      /// edits copy first instead of changing the message already returned.
      /// </summary>
      public override P_CHARACTER_COMPOSE_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are handed to the base builder's merge.
      /// </summary>
      public override Builder MergeFrom(Google.ProtocolBuffers.IMessageLite other) {
        if (other is P_CHARACTER_COMPOSE_REQ) {
          return MergeFrom((P_CHARACTER_COMPOSE_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_CHARACTER_COMPOSE_REQ other) {
        // Merging the shared default changes nothing, so the copy is skipped. Otherwise only
        // fields that are present in the other message overwrite this builder's values.
        if (other == global::AC.P_CHARACTER_COMPOSE_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasCharSerial) {
          CharSerial = other.CharSerial;
        }
        if (other.HasSubCharSerial) {
          SubCharSerial = other.SubCharSerial;
        }
        return this;
      }
      
      public override Builder MergeFrom(Google.ProtocolBuffers.ICodedInputStream input) {
        return MergeFrom(input, Google.ProtocolBuffers.ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag is found. A field that appears more
      /// than once keeps its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a name marks a field identified by name. The name is looked up
          // in the sorted names array and turned into its numeric tag. An unknown name is handed
          // to ParseUnknownField, and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHARACTERCOMPOSEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHARACTERCOMPOSEREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name has no valid mapping and is rejected as an invalid tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops this merge and returns, so that reading can continue in an
              // enclosing context. Any other unrecognised tag is skipped or stored by
              // ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Reads straight into the private result field. The presence flag takes the read
              // call's return value. For example, tag 24 is field 3 as a varint, which is
              // SubCharSerial.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasCharSerial = input.ReadUInt64(ref result.charSerial_);
              break;
            }
            case 24: {
              result.hasSubCharSerial = input.ReadUInt64(ref result.subCharSerial_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetGuid(uint value) {
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Clears the presence flag and resets the stored value to 0. After this, Equals, hashing and
      /// writing all treat Guid as absent.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasCharSerial {
        get { return result.hasCharSerial; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public ulong CharSerial {
        get { return result.CharSerial; }
        set { SetCharSerial(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetCharSerial(ulong value) {
        PrepareBuilder();
        result.hasCharSerial = true;
        result.charSerial_ = value;
        return this;
      }
      public Builder ClearCharSerial() {
        PrepareBuilder();
        result.hasCharSerial = false;
        result.charSerial_ = 0UL;
        return this;
      }
      
      public bool HasSubCharSerial {
        get { return result.hasSubCharSerial; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public ulong SubCharSerial {
        get { return result.SubCharSerial; }
        set { SetSubCharSerial(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetSubCharSerial(ulong value) {
        PrepareBuilder();
        result.hasSubCharSerial = true;
        result.subCharSerial_ = value;
        return this;
      }
      /// <summary>
      /// Like the other Clear methods, this leaves the message uninitialized until the field is set
      /// again, because all three fields are required.
      /// </summary>
      public Builder ClearSubCharSerial() {
        PrepareBuilder();
        result.hasSubCharSerial = false;
        result.subCharSerial_ = 0UL;
        return this;
      }
      #endregion
    }
    
    #endregion
  }
}
#endregion
