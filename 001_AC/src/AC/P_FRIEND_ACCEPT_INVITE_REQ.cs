/*
 * Defines a lite protocol buffer message that carries two unsigned 32-bit ids and a nickname
 * string, plus a Builder that creates, copies and parses it. A built message is treated as fixed:
 * the shared default instance rejects every setter, and a Builder shares its result until the
 * first change, when PrepareBuilder copies it into a fresh instance. The static ParseFrom
 * overloads create a Builder, merge wire data into it by tag, and finish with BuildParsed.
 * Serializing writes only the fields whose has-flag is set, in field-number order, and uses a size
 * cached in memoizedSerializedSize.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_FRIEND_ACCEPT_INVITE_REQ : pb::GeneratedMessageLite<P_FRIEND_ACCEPT_INVITE_REQ, P_FRIEND_ACCEPT_INVITE_REQ.Builder> {
    private P_FRIEND_ACCEPT_INVITE_REQ() { }
    /// <summary>
    /// The single empty instance is shared by DefaultInstance, by new Builders and by Clear, so its
    /// property setters throw rather than let one caller change every user's copy.
    /// </summary>
    private static readonly P_FRIEND_ACCEPT_INVITE_REQ defaultInstance = new P_FRIEND_ACCEPT_INVITE_REQ().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sorted order because the parser binary-searches them; the tags
    /// array is parallel, so both must be reordered together.
    /// </summary>
    private static readonly string[] _pFRIENDACCEPTINVITEREQFieldNames = new string[] { "FriendGuid", "FriendNick", "Guid" };
    /// <summary>
    /// Each tag is field number shifted left by three, OR wire type: Guid is 1&lt;&lt;3|0 = 8,
    /// FriendGuid is 2&lt;&lt;3|0 = 16, and FriendNick is 3&lt;&lt;3|2 = 26, a length-delimited
    /// string.
    /// </summary>
    private static readonly uint[] _pFRIENDACCEPTINVITEREQFieldTags = new uint[] { 16, 26, 8 };
    public static P_FRIEND_ACCEPT_INVITE_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_FRIEND_ACCEPT_INVITE_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_FRIEND_ACCEPT_INVITE_REQ ThisMessage {
      get { return this; }
    }
    
    static P_FRIEND_ACCEPT_INVITE_REQ() {
      // Reading the descriptor forces the AC.Protocol type to initialize before this message is
      // used; the comparison result is ignored.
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
      // Setting a value marks the field present and clears the cached size so the next
      // SerializedSize recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int FriendGuidFieldNumber = 2;
    private bool hasFriendGuid;
    private uint friendGuid_;
    public bool HasFriendGuid {
      get { return hasFriendGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint FriendGuid {
      get { return friendGuid_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); friendGuid_ = value; hasFriendGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int FriendNickFieldNumber = 3;
    private bool hasFriendNick;
    private string friendNick_ = "";
    public bool HasFriendNick {
      get { return hasFriendNick; }
    }
    public string FriendNick {
      get { return friendNick_; }
      // A null nickname is refused here, so friendNick_ is never null and GetHashCode and Equals
      // can call methods on it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); friendNick_ = value; hasFriendNick = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// All three fields count as required: a message lacking any of them reports false, even if
    /// that field's value equals its default.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasFriendGuid) return false;
        if (!hasFriendNick) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before the fields are written.
      int size = SerializedSize;
      string[] field_names = _pFRIENDACCEPTINVITEREQFieldNames;
      if (hasGuid) {
        // Index 2 is "Guid" in the sorted name array, and the same holds for the lookups below:
        // index 0 is FriendGuid and index 1 is FriendNick.
        output.WriteUInt32(1, field_names[2], Guid);
      }
      if (hasFriendGuid) {
        output.WriteUInt32(2, field_names[0], FriendGuid);
      }
      if (hasFriendNick) {
        output.WriteString(3, field_names[1], FriendNick);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Once computed the size is cached until a property setter resets it.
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
    /// Each present field adds its tag and value bytes; for example Guid 300 takes 1 tag byte plus
    /// 2 varint bytes, and FriendNick "Bob" takes 1 tag byte, 1 length byte and 3 UTF-8 bytes,
    /// giving 8 bytes total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasFriendGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, FriendGuid);
      }
      if (hasFriendNick) {
        size += pb::CodedOutputStream.ComputeStringSize(3, FriendNick);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starting from the type's hash keeps messages of different types apart; only present fields
      // are XORed in, so an absent field and a zero field hash differently.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasFriendGuid) hash ^= friendGuid_.GetHashCode();
      if (hasFriendNick) hash ^= friendNick_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_FRIEND_ACCEPT_INVITE_REQ other = obj as P_FRIEND_ACCEPT_INVITE_REQ;
      if (other == null) return false;
      // Presence is compared before value, so a message with Guid unset does not equal one with
      // Guid explicitly set to 0.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasFriendGuid != other.hasFriendGuid || (hasFriendGuid && !friendGuid_.Equals(other.friendGuid_))) return false;
      if (hasFriendNick != other.hasFriendNick || (hasFriendNick && !friendNick_.Equals(other.friendNick_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("FriendGuid", hasFriendGuid, friendGuid_, writer);
      PrintField("FriendNick", hasFriendNick, friendNick_, writer);
    }
    
    public static P_FRIEND_ACCEPT_INVITE_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_FRIEND_ACCEPT_INVITE_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_FRIEND_ACCEPT_INVITE_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_FRIEND_ACCEPT_INVITE_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_FRIEND_ACCEPT_INVITE_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_FRIEND_ACCEPT_INVITE_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_FRIEND_ACCEPT_INVITE_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_FRIEND_ACCEPT_INVITE_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_FRIEND_ACCEPT_INVITE_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_FRIEND_ACCEPT_INVITE_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Nothing is frozen here; read-only state is tracked by the Builder's resultIsReadOnly flag
    /// instead.
    /// </summary>
    private P_FRIEND_ACCEPT_INVITE_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_FRIEND_ACCEPT_INVITE_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_FRIEND_ACCEPT_INVITE_REQ, Builder> {
      private bool resultIsReadOnly;
      /// <summary>
      /// Either a message shared with other owners (resultIsReadOnly true) or a private instance
      /// this Builder may change in place.
      /// </summary>
      private P_FRIEND_ACCEPT_INVITE_REQ result;
      
      public Builder() {
        result = P_FRIEND_ACCEPT_INVITE_REQ.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The prototype is shared, not copied, until the first change triggers PrepareBuilder.
      /// </summary>
      internal Builder(P_FRIEND_ACCEPT_INVITE_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// This is copy-on-write: when the result is shared, a new instance receives the old values
      /// through MergeFrom; the flag is cleared first, so that MergeFrom's own PrepareBuilder call
      /// does nothing rather than copying again.
      /// </summary>
      private P_FRIEND_ACCEPT_INVITE_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_FRIEND_ACCEPT_INVITE_REQ original = result;
          result = new P_FRIEND_ACCEPT_INVITE_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_FRIEND_ACCEPT_INVITE_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Pointing back at the default instance drops any earlier result without changing it, so
      /// messages already built from this Builder stay as they were.
      /// </summary>
      public override Builder Clear() {
        result = P_FRIEND_ACCEPT_INVITE_REQ.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again, while a private one is copied into a new Builder so
      /// later edits on either side do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_FRIEND_ACCEPT_INVITE_REQ DefaultInstanceForType {
        get { return global::AC.P_FRIEND_ACCEPT_INVITE_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// After returning a private result the flag is set, so the next edit on this Builder copies
      /// it instead of changing the message the caller now holds.
      /// </summary>
      public override P_FRIEND_ACCEPT_INVITE_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types are passed to the base class's merge logic instead of the
      /// field-by-field copy below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_FRIEND_ACCEPT_INVITE_REQ) {
          return MergeFrom((P_FRIEND_ACCEPT_INVITE_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_FRIEND_ACCEPT_INVITE_REQ other) {
        // Merging the default instance would copy nothing, so this skips PrepareBuilder and leaves
        // a shared result uncopied.
        if (other == global::AC.P_FRIEND_ACCEPT_INVITE_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other are copied and they overwrite this Builder's values; fields
        // absent in other keep their current values.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasFriendGuid) {
          FriendGuid = other.FriendGuid;
        }
        if (other.HasFriendNick) {
          FriendNick = other.FriendNick;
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
          // A zero tag with a name means the input names its fields instead of numbering them; the
          // name is mapped to its tag through the sorted arrays, and an unknown name is passed on
          // as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pFRIENDACCEPTINVITEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pFRIENDACCEPTINVITEREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is never valid on the wire.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group, so parsing stops and
              // the caller continues with the outer message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The value is read straight into the result's field; the returned flag records
              // whether a value was read.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasFriendGuid = input.ReadUInt32(ref result.friendGuid_);
              break;
            }
            case 26: {
              result.hasFriendNick = input.ReadString(ref result.friendNick_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Reads go straight to result without PrepareBuilder, so checking a value never causes a
      /// copy.
      /// </summary>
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
      /// Clearing resets the value to 0 as well as the flag, so a cleared field reads like one
      /// never set.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasFriendGuid {
        get { return result.hasFriendGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint FriendGuid {
        get { return result.FriendGuid; }
        set { SetFriendGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFriendGuid(uint value) {
        PrepareBuilder();
        result.hasFriendGuid = true;
        result.friendGuid_ = value;
        return this;
      }
      public Builder ClearFriendGuid() {
        PrepareBuilder();
        result.hasFriendGuid = false;
        result.friendGuid_ = 0;
        return this;
      }
      
      public bool HasFriendNick {
        get { return result.hasFriendNick; }
      }
      public string FriendNick {
        get { return result.FriendNick; }
        set { SetFriendNick(value); }
      }
      public Builder SetFriendNick(string value) {
        // The null check runs before PrepareBuilder, so a rejected value leaves a shared result
        // uncopied.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendNick = true;
        result.friendNick_ = value;
        return this;
      }
      /// <summary>
      /// The nickname resets to the empty string rather than null, matching the field's initial
      /// value.
      /// </summary>
      public Builder ClearFriendNick() {
        PrepareBuilder();
        result.hasFriendNick = false;
        result.friendNick_ = "";
        return this;
      }
    }
  }
  
  #endregion
  
}
