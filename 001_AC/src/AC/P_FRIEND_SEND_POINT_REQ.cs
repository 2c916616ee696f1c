/*
 * Defines a protocol buffer message that carries two unsigned 32-bit ids and a nickname string,
 * along with its builder. A message is read-only once it is built. The builder's result starts as
 * the shared default instance or a prototype, is copied on the first change, and is marked shared
 * again when BuildPartial hands it out. Parsing runs a new builder's MergeFrom over a coded
 * stream, and WriteTo emits the set fields by number, with sizes cached in memoizedSerializedSize.
 * Each field keeps a has-flag, so an unset field stays distinct from one set to zero or to an
 * empty string.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_FRIEND_SEND_POINT_REQ : pb::GeneratedMessageLite<P_FRIEND_SEND_POINT_REQ, P_FRIEND_SEND_POINT_REQ.Builder> {
    /// <summary>
    /// Shared empty instance. PrepareSet and the FriendNick setter refuse to change it, and every
    /// builder points at it until its first mutation.
    /// </summary>
    private static readonly P_FRIEND_SEND_POINT_REQ defaultInstance = new P_FRIEND_SEND_POINT_REQ().MakeReadOnly();
    /// <summary>
    /// Field names sorted in ordinal order so that MergeFrom can binary-search them. Entries line
    /// up index by index with the tag array below, and WriteTo picks names by these indices.
    /// </summary>
    private static readonly string[] _pFRIENDSENDPOINTREQFieldNames = new string[] { "FriendGuid", "FriendNick", "Guid" };
    /// <summary>
    /// Each wire tag is the field number shifted left three bits plus the wire type: 8 is field 1
    /// as a varint, 16 is field 2 as a varint, and 26 is field 3 length-delimited (3*8+2).
    /// </summary>
    private static readonly uint[] _pFRIENDSENDPOINTREQFieldTags = new uint[] { 16, 26, 8 };

    private P_FRIEND_SEND_POINT_REQ() { }
    
    static P_FRIEND_SEND_POINT_REQ() {
      // Reads AC.Protocol.Descriptor only so that its static initialization runs before this type
      // is used; the result of the comparison is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_FRIEND_SEND_POINT_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_FRIEND_SEND_POINT_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_FRIEND_SEND_POINT_REQ ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Guard for the message's own setters. It blocks changes to the shared default and resets the
    /// cached size to -1 so the next SerializedSize call recomputes it.
    /// </summary>
    private void PrepareSet() {
      if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("The default instance is read-only.");
      memoizedSerializedSize = -1;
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
      set { PrepareSet(); hasGuid = true; guid_ = value; }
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
      set { PrepareSet(); hasFriendGuid = true; friendGuid_ = value; }
    }
    
    public const int FriendNickFieldNumber = 3;
    private bool hasFriendNick;
    private string friendNick_ = "";
    public bool HasFriendNick {
      get { return hasFriendNick; }
    }
    public string FriendNick {
      get { return friendNick_; }
      // Unlike the uint setters, this one also rejects null, so friendNick_, which starts as an
      // empty string, is never null.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareSet(); hasFriendNick = true; friendNick_ = value; }
    }
    
    /// <summary>
    /// All three fields are required, so a message with any has-flag false reports false here; the
    /// builder forwards this same check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasFriendGuid) return false;
        if (!hasFriendNick) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes only the fields whose has-flag is set, in field-number order 1, 2, 3. Names come from
    /// the sorted array, which puts Guid at index 2 and FriendGuid at index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pFRIENDSENDPOINTREQFieldNames;
      if (hasGuid) {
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
    /// Returns the cached size when it is not -1; otherwise it computes the size and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums the tag plus varint or length-prefixed bytes for each set field. Example: Guid 1,
    /// FriendGuid 300 and FriendNick "ab" give 2 + 3 + 4 = 9 bytes, because 300 needs a two-byte
    /// varint and the string needs one length byte.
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
    
    /// <summary>
    /// Starts from the type's hash and XORs in each set field, so unset fields add nothing and
    /// equal messages produce the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasFriendGuid) hash ^= friendGuid_.GetHashCode();
      if (hasFriendNick) hash ^= friendNick_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if every has-flag matches and each set value matches; a field
    /// set to 0 does not equal the same field left unset.
    /// </summary>
    public override bool Equals(object obj) {
      P_FRIEND_SEND_POINT_REQ other = obj as P_FRIEND_SEND_POINT_REQ;
      if (other == null) return false;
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
    
    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload creates a fresh builder, merges the input
    /// into it and finishes with BuildParsed. The delimited forms read a length prefix before the
    /// message bytes.
    /// </summary>
    public static P_FRIEND_SEND_POINT_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_REQ ParseFrom(pb::ByteString data,
        pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_REQ ParseFrom(byte[] data,
        pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_REQ ParseFrom(global::System.IO.Stream input,
        pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_REQ ParseDelimitedFrom(global::System.IO.Stream input,
        pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_REQ ParseFrom(pb::ICodedInputStream input,
        pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance without copying it. The builder marks its result as shared after
    /// this call, so later builder changes go to a new copy.
    /// </summary>
    private P_FRIEND_SEND_POINT_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message and copies it only when it is first modified.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_FRIEND_SEND_POINT_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_FRIEND_SEND_POINT_REQ, Builder> {
      /// <summary>
      /// True while result is shared with the default instance, a prototype or an already built
      /// message; any change must go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_FRIEND_SEND_POINT_REQ result;
      
      public Builder() {
        result = P_FRIEND_SEND_POINT_REQ.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(P_FRIEND_SEND_POINT_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: when result is shared, it swaps in a new message and merges the old
      /// values into it. The nested MergeFrom calls PrepareBuilder again but finds the flag already
      /// false, so it does not loop, and merging the default instance returns at once.
      /// </summary>
      private P_FRIEND_SEND_POINT_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_FRIEND_SEND_POINT_REQ original = result;
          result = new P_FRIEND_SEND_POINT_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_FRIEND_SEND_POINT_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all values by pointing back at the shared default rather than clearing fields in
      /// place.
      /// </summary>
      public override Builder Clear() {
        result = P_FRIEND_SEND_POINT_REQ.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again, while a private one is copied by merging it
      /// into a new builder, so the two builders never change the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_FRIEND_SEND_POINT_REQ DefaultInstanceForType {
        get { return global::AC.P_FRIEND_SEND_POINT_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the result without checking IsInitialized and marks it shared, so later setter
      /// calls on this builder copy it first and leave the returned message unchanged.
      /// </summary>
      public override P_FRIEND_SEND_POINT_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_FRIEND_SEND_POINT_REQ) {
          return MergeFrom((P_FRIEND_SEND_POINT_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set on other and leaves the rest unchanged. Example: a builder with
      /// Guid 5, merged with a message holding only FriendGuid 9, ends with Guid 5 and FriendGuid
      /// 9.
      /// </summary>
      public override Builder MergeFrom(P_FRIEND_SEND_POINT_REQ other) {
        if (other == global::AC.P_FRIEND_SEND_POINT_REQ.DefaultInstance) return this;
        PrepareBuilder();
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
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears, storing values straight into
      /// result's fields and has-flags after one PrepareBuilder call.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the input names its fields instead of
          // numbering them. The name is mapped to its tag through the parallel name and tag
          // arrays, and an unknown name is passed to ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pFRIENDSENDPOINTREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pFRIENDSENDPOINTREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name cannot be a valid field, so parsing stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested inside a group; any other
              // unmatched tag is handed to ParseUnknownField.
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
      
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// Builder setters call PrepareBuilder first so the shared message is never changed; the
      /// string setter also rejects null before that.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetGuid(uint value) {
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the has-flag and the value to its default (0 here, an empty string
      /// for FriendNick), so the field drops out of writing, hashing and equality.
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
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFriendNick = true;
        result.friendNick_ = value;
        return this;
      }
      public Builder ClearFriendNick() {
        PrepareBuilder();
        result.hasFriendNick = false;
        result.friendNick_ = "";
        return this;
      }
    }
  }
  
}

#endregion
