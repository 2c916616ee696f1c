/*
 * Defines a protocol-buffer-lite message with three unsigned 32-bit fields (Guid as field 1,
 * EmblemId as 2, GuildGuid as 3), all of which must be present for IsInitialized to be true. The
 * nested Builder holds a message in `result` and copies it on the first write, so a message once
 * handed out stays unchanged. The static ParseFrom overloads create a builder, merge the input
 * into it and finish with BuildParsed. WriteTo and SerializedSize share a cached byte size that
 * the message's property setters reset to -1.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC
{
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_CHANGE_EMBLEM_REQ : pb::GeneratedMessageLite<P_GUILD_CHANGE_EMBLEM_REQ, P_GUILD_CHANGE_EMBLEM_REQ.Builder> {
    private P_GUILD_CHANGE_EMBLEM_REQ() { }
    /// <summary>
    /// Shared empty instance with no fields set; builders start from it and its setters refuse
    /// writes.
    /// </summary>
    private static readonly P_GUILD_CHANGE_EMBLEM_REQ defaultInstance = new P_GUILD_CHANGE_EMBLEM_REQ().MakeReadOnly();
    public static P_GUILD_CHANGE_EMBLEM_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_CHANGE_EMBLEM_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_GUILD_CHANGE_EMBLEM_REQ ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Names are in ordinal sorted order so that MergeFrom can binary-search them; keep this order
    /// when adding a field.
    /// </summary>
    private static readonly string[] _pGUILDCHANGEEMBLEMREQFieldNames = new string[] { "EmblemId", "Guid", "GuildGuid" };
    /// <summary>
    /// Parallel to the names array, so entry i is the tag for name i. Each tag is the field number
    /// shifted left three bits with wire type 0 (varint), e.g. GuildGuid field 3 gives 3 &lt;&lt; 3
    /// = 24.
    /// </summary>
    private static readonly uint[] _pGUILDCHANGEEMBLEMREQFieldTags = new uint[] { 16, 8, 24 };
    
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      set {
        // Only the shared default is guarded; other instances stay writable through these setters.
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("DefaultInstance is read-only.");
        // Setting a value marks the field present and drops the cached size so the next size query
        // recounts.
        guid_ = value; hasGuid = true; memoizedSerializedSize = -1;
      }
    }
    
    public const int EmblemIdFieldNumber = 2;
    private bool hasEmblemId;
    private uint emblemId_;
    public bool HasEmblemId {
      get { return hasEmblemId; }
    }
    [global::System.CLSCompliant(false)]
    public uint EmblemId {
      get { return emblemId_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("DefaultInstance is read-only.");
        emblemId_ = value; hasEmblemId = true; memoizedSerializedSize = -1;
      }
    }
    
    public const int GuildGuidFieldNumber = 3;
    private bool hasGuildGuid;
    private uint guildGuid_;
    public bool HasGuildGuid {
      get { return hasGuildGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint GuildGuid {
      get { return guildGuid_; }
      set {
        if (object.ReferenceEquals(this, defaultInstance)) throw new global::System.InvalidOperationException("DefaultInstance is read-only.");
        guildGuid_ = value; hasGuildGuid = true; memoizedSerializedSize = -1;
      }
    }
    
    /// <summary>
    /// All three fields count as required; a field explicitly set to 0 still passes because only
    /// the presence flags are checked.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasEmblemId) return false;
        if (!hasGuildGuid) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before any bytes go out. The property setters reset this cached
      // value.
      CalcSerializedSize();
      // Indexes follow the sorted names array, not field numbers, which is why Guid uses index 1
      // and EmblemId index 0.
      string[] field_names = _pGUILDCHANGEEMBLEMREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasEmblemId) {
        output.WriteUInt32(2, field_names[0], EmblemId);
      }
      if (hasGuildGuid) {
        output.WriteUInt32(3, field_names[2], GuildGuid);
      }
    }
    
    /// <summary>
    /// -1 means "not yet computed"; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int current = memoizedSerializedSize;
        if (current != -1)
          return current;
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Sums the encoded size of each present field only. An empty message gives 0. With only Guid =
    /// 5 set, the total is one tag byte plus one varint byte, which makes 2.
    /// </summary>
    private int CalcSerializedSize() {
      int current = memoizedSerializedSize;
      if (current != -1)
        return current;
        
      current = 0;
      if (hasGuid) {
        current += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasEmblemId) {
        current += pb::CodedOutputStream.ComputeUInt32Size(2, EmblemId);
      }
      if (hasGuildGuid) {
        current += pb::CodedOutputStream.ComputeUInt32Size(3, GuildGuid);
      }
      memoizedSerializedSize = current;
      return current;
    }
    
    /// <summary>
    /// Mixes the type's hash with each present field's hash, so unset fields do not affect the
    /// result.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasEmblemId) hash ^= emblemId_.GetHashCode();
      if (hasGuildGuid) hash ^= guildGuid_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence must match as well as value, so a message with Guid set to 0 is not equal to one
    /// where Guid was never set.
    /// </summary>
    public override bool Equals(object obj) {
      P_GUILD_CHANGE_EMBLEM_REQ other = obj as P_GUILD_CHANGE_EMBLEM_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasEmblemId != other.hasEmblemId || (hasEmblemId && !emblemId_.Equals(other.emblemId_))) return false;
      if (hasGuildGuid != other.hasGuildGuid || (hasGuildGuid && !guildGuid_.Equals(other.guildGuid_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's presence flag so PrintField can decide whether to write it.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("EmblemId", hasEmblemId, emblemId_, writer);
      PrintField("GuildGuid", hasGuildGuid, guildGuid_, writer);
    }

    /// <summary>
    /// Each overload follows the same path: a fresh builder, a merge of the raw input, then
    /// BuildParsed on the filled builder.
    /// </summary>
    public static P_GUILD_CHANGE_EMBLEM_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_CHANGE_EMBLEM_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without changing it; read-only status is tracked by the builder's
    /// flag, not by the message.
    /// </summary>
    private P_GUILD_CHANGE_EMBLEM_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_CHANGE_EMBLEM_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_CHANGE_EMBLEM_REQ, Builder> {
      /// <summary>
      /// True while `result` may be shared (the default, a clone source or an already built
      /// message) and so must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_CHANGE_EMBLEM_REQ result;

      /// <summary>
      /// Starts from the shared default without allocating; the first write makes the copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_CHANGE_EMBLEM_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step: swaps a shared `result` for a new instance and merges the old values
      /// into it. Every mutating member calls this first, so a message already returned by
      /// BuildPartial or passed in for cloning is never altered.
      /// </summary>
      private P_GUILD_CHANGE_EMBLEM_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_CHANGE_EMBLEM_REQ original = result;
          result = new P_GUILD_CHANGE_EMBLEM_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_CHANGE_EMBLEM_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instead of zeroing fields, so a message built earlier
      /// keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be reused by the clone as is; a private, writable one is copied so
      /// that the two builders do not edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_CHANGE_EMBLEM_REQ DefaultInstanceForType {
        get { return global::AC.P_GUILD_CHANGE_EMBLEM_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current instance and marks it shared, so a later edit on this builder first
      /// copies it. Presence of the required fields is not checked here.
      /// </summary>
      public override P_GUILD_CHANGE_EMBLEM_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Same-type messages take the typed merge below; other message types go to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_CHANGE_EMBLEM_REQ) {
          return MergeFrom((P_GUILD_CHANGE_EMBLEM_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The default instance has no fields set, so merging it changes nothing. Otherwise only
      /// fields present in `other` overwrite this builder's values; absent ones leave current
      /// values in place.
      /// </summary>
      public override Builder MergeFrom(P_GUILD_CHANGE_EMBLEM_REQ other) {
        if (other == global::AC.P_GUILD_CHANGE_EMBLEM_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasEmblemId) {
          EmblemId = other.EmblemId;
        }
        if (other.HasGuildGuid) {
          GuildGuid = other.GuildGuid;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports none remain. Unknown fields are passed to
      /// ParseUnknownField, and a repeated known field keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name; the name is
          // mapped through the sorted arrays to its numeric tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDCHANGEEMBLEMREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDCHANGEEMBLEMREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // After mapping, a tag of 0 is invalid input and throws; an end-group tag ends this
          // message early.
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
              // The read result becomes the presence flag, so the field counts as set only if a
              // value was actually read.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasEmblemId = input.ReadUInt32(ref result.emblemId_);
              break;
            }
            case 24: {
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
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to 0, so Equals and GetHashCode treat the
      /// field as unset.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0U;
        return this;
      }
      
      public bool HasEmblemId { 
        get { return result.hasEmblemId; }
      }
      [global::System.CLSCompliant(false)]
      public uint EmblemId {
        get { return result.EmblemId; }
        set { SetEmblemId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEmblemId(uint value) {
        PrepareBuilder();
        result.hasEmblemId = true;
        result.emblemId_ = value;
        return this;
      }
      public Builder ClearEmblemId() {
        PrepareBuilder();
        result.hasEmblemId = false;
        result.emblemId_ = 0U;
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
        result.guildGuid_ = 0U;
        return this;
      }
    }
    /// <summary>
    /// The comparison's result is discarded; reading AC.Protocol.Descriptor makes that class run
    /// its static initialization before this type is used.
    /// </summary>
    static P_GUILD_CHANGE_EMBLEM_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
}
