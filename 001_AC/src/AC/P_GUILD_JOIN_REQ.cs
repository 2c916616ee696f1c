/*
 * Defines a message with two unsigned identifiers, Guid and GuildGuid, which IsInitialized treats
 * as required, along with parsing, sizing, equality and text printing on the protobuf lite base
 * classes. Messages are built through the nested Builder. It starts from the shared default
 * instance, copies that instance only on the first change, hands the result out through
 * BuildPartial and then marks it read-only so that later edits copy again. Every static parse
 * overload runs a fresh Builder's MergeFrom and then BuildParsed.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_JOIN_REQ : pb::GeneratedMessageLite<P_GUILD_JOIN_REQ, P_GUILD_JOIN_REQ.Builder> {
    private P_GUILD_JOIN_REQ () { }
    /// <summary>
    /// The one shared empty instance, which CreateBuilder and Clear start from; the property
    /// setters below refuse to change it.
    /// </summary>
    private static readonly P_GUILD_JOIN_REQ defaultInstance = new P_GUILD_JOIN_REQ().MakeReadOnly();
    
    /// <summary>
    /// The names must stay in ordinal sort order, because MergeFrom looks them up with
    /// Array.BinarySearch. "Guid" comes before "GuildGuid" since 'd' sorts before 'l'.
    /// </summary>
    private static readonly string[] _pGUILDJOINREQFieldNames = new string[] { "Guid", "GuildGuid" };
    /// <summary>
    /// This array is index-parallel to the names. Each tag is field number shifted left three bits
    /// plus wire type 0 (varint), so 1&lt;&lt;3 = 8 and 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _pGUILDJOINREQFieldTags = new uint[] { 8, 16 };
    
    static P_GUILD_JOIN_REQ() {
      // The property is read only so that AC.Protocol's type initialization runs first; the
      // comparison result is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_GUILD_JOIN_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_JOIN_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_JOIN_REQ ThisMessage {
      get { return this; }
    }
    
    public const int GuidFieldNumber = 1;
    /// <summary>
    /// The presence flag is separate from the value, so an explicit 0 can be told apart from an
    /// unset field.
    /// </summary>
    bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      set {
        // Only the shared default instance is refused here; any other instance is changed in
        // place.
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasGuid = true;
        guid_ = value;
        // Any change invalidates the cached size so that the next SerializedSize call recomputes
        // it.
        memoizedSerializedSize = -1;
      }
    }
    
    public const int GuildGuidFieldNumber = 2;
    bool hasGuildGuid;
    private uint guildGuid_;
    public bool HasGuildGuid {
      get { return hasGuildGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint GuildGuid {
      get { return guildGuid_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException();
        hasGuildGuid = true;
        guildGuid_ = value;
        memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// Both fields are required, so a message with only one of them set reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasGuildGuid) return false;
        return true; 
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pGUILDJOINREQFieldNames;
      // Unset fields are left out of the output, matching the size computed in CalcSerializedSize.
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasGuildGuid) {
        output.WriteUInt32(2, field_names[1], GuildGuid);
      }
    }
    
    /// <summary>
    /// The value -1 means "not computed yet"; 0 is a real result for a message with no fields set.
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
    /// Each set field costs its tag size plus its varint size. For example, Guid=1 costs 1+1 bytes
    /// and GuildGuid=300 costs 1+2 bytes, for a total of 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasGuildGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, GuildGuid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Values are XORed onto the type hash, so equal values cancel out: Guid=5 with GuildGuid=5
      // hashes the same as an empty message. That is still valid for equality, but it collides.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasGuildGuid) hash ^= guildGuid_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_GUILD_JOIN_REQ other = obj as P_GUILD_JOIN_REQ;
      if (other == null) return false;
      // Presence has to match. A value is compared only when both sides have the field set, so
      // values stored under cleared flags are ignored.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasGuildGuid != other.hasGuildGuid || (hasGuildGuid && !guildGuid_.Equals(other.guildGuid_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("GuildGuid", hasGuildGuid, guildGuid_, writer);
    }
    
    public static P_GUILD_JOIN_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_JOIN_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_JOIN_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_JOIN_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_JOIN_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_JOIN_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_JOIN_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_JOIN_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_JOIN_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_JOIN_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing on the object is frozen here; read-only status is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private P_GUILD_JOIN_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_JOIN_REQ prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_JOIN_REQ, Builder> {
      /// <summary>
      /// When this flag is true, result may be shared with the default instance, a prototype or a
      /// message already returned, so PrepareBuilder must copy it before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_JOIN_REQ result;
      
      public Builder() {
        result = P_GUILD_JOIN_REQ.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_JOIN_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// This is copy-on-write. The flag is cleared before MergeFrom(original) so that the nested
      /// PrepareBuilder calls made by the setters do nothing instead of copying again. Merging from
      /// the default instance returns at once, leaving a blank new message.
      /// </summary>
      private P_GUILD_JOIN_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_JOIN_REQ original = result;
          result = new P_GUILD_JOIN_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_JOIN_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = P_GUILD_JOIN_REQ.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared read-only result can be reused as is, but a mutable one is copied into a fresh
      /// builder so the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_JOIN_REQ DefaultInstanceForType {
        get { return global::AC.P_GUILD_JOIN_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result read-only means the next setter on this builder copies first, so the
      /// returned message stays unchanged. Calling this twice returns the same instance.
      /// </summary>
      public override P_GUILD_JOIN_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_JOIN_REQ) {
          return MergeFrom((P_GUILD_JOIN_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_GUILD_JOIN_REQ other) {
        // Reference comparison against the default instance skips all work, including the copy in
        // PrepareBuilder.
        if (other == global::AC.P_GUILD_JOIN_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields that are set in other overwrite this builder's values; unset ones keep what
        // is already here.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasGuildGuid) {
          GuildGuid = other.GuildGuid;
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
          // A zero tag with a name means named input: the name is mapped to its numeric tag, and
          // unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDJOINREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDJOINREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot occur in valid wire data.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is nested as a group, so reading
              // stops and control returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The values go straight into the result's fields, which skips the property setters
              // and their size-cache reset.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasGuildGuid = input.ReadUInt32(ref result.guildGuid_);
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
        // This copies a shared result before the write, so messages handed out earlier are not
        // changed.
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        // The value is reset to 0 as well as the flag, so a later Equals or GetHashCode sees the
        // same state as a field that was never set.
        result.guid_ = 0;
        return this;
      }
      
      public bool HasGuildGuid {
        get { return result.hasGuildGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint GuildGuid {
        get { return result.GuildGuid; }
        set { SetGuildGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGuildGuid(uint value) {
        PrepareBuilder();
        result.hasGuildGuid = true;
        result.guildGuid_ = value;
        return this;
      }
      public Builder ClearGuildGuid() {
        PrepareBuilder();
        result.hasGuildGuid = false;
        // This mirrors ClearGuid: the copy happens first, then the flag and the value are both
        // reset.
        result.guildGuid_ = 0;
        return this;
      }
    }
  }
  
}
