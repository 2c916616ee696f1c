/*
 * Defines a protocol-buffer lite message carrying three unsigned 32-bit values (field numbers 1, 2
 * and 3), along with its builder and the code that writes, sizes, parses, compares and prints it.
 * All three values must be present for IsInitialized to return true. Builder starts by sharing a
 * read-only instance, either the default or a prototype. PrepareBuilder copies that instance on
 * the first change, and BuildPartial hands the instance out and marks the builder read-only again,
 * so the next change copies once more. Each ParseFrom overload creates a builder, merges the input
 * into it and finishes with BuildParsed. WriteTo sizes the message through CalcSerializedSize
 * before writing.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace AC {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class P_GUILD_ACCEPT_JOIN_REQ : pb::GeneratedMessageLite<P_GUILD_ACCEPT_JOIN_REQ, P_GUILD_ACCEPT_JOIN_REQ.Builder> {
    private P_GUILD_ACCEPT_JOIN_REQ() { }
    /// <summary>
    /// The single shared empty message. Its property setters throw when called on it, so it stays
    /// empty however many builders and callers share it.
    /// </summary>
    private static readonly P_GUILD_ACCEPT_JOIN_REQ defaultInstance = new P_GUILD_ACCEPT_JOIN_REQ().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order, not field order, so that Array.BinarySearch in
    /// MergeFrom can find them.
    /// </summary>
    private static readonly string[] _pGUILDACCEPTJOINREQFieldNames = new string[] { "Guid", "GuildGuid", "JoinGuid" };
    /// <summary>
    /// Each tag sits at the same index as its name in the array above. For example, "GuildGuid" at
    /// index 1 maps to 24, which is field 3 shifted left by 3 bits with varint wire type 0.
    /// </summary>
    private static readonly uint[] _pGUILDACCEPTJOINREQFieldTags = new uint[] { 8, 24, 16 };

    static P_GUILD_ACCEPT_JOIN_REQ() {
      // Reading a static member of AC.Protocol makes that class's static initialization run before
      // this type is used. The comparison result itself is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_GUILD_ACCEPT_JOIN_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_ACCEPT_JOIN_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_ACCEPT_JOIN_REQ ThisMessage {
      get { return this; }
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
      // Setting a value marks the field present and drops the cached size so it is recomputed
      // later.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }

    public const int JoinGuidFieldNumber = 2;
    private bool hasJoinGuid;
    private uint joinGuid_;
    public bool HasJoinGuid {
      get { return hasJoinGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint JoinGuid {
      get { return joinGuid_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); joinGuid_ = value; hasJoinGuid = true; memoizedSerializedSize = -1; }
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
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guildGuid_ = value; hasGuildGuid = true; memoizedSerializedSize = -1; }
    }
    
    public override bool IsInitialized {
      get {
        // Presence is judged by the flags alone, so a field explicitly set to 0 still counts as
        // present.
        if (!hasGuid) return false;
        if (!hasJoinGuid) return false;
        if (!hasGuildGuid) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before any bytes are written. Later SerializedSize reads
      // reuse it until a property setter resets it.
      CalcSerializedSize();
      // field_names follows the sorted order, not field order. That is why JoinGuid (field 2) uses
      // index 2 and GuildGuid (field 3) uses index 1, while the fields are still written in
      // field-number order.
      string[] field_names = _pGUILDACCEPTJOINREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasJoinGuid) {
        output.WriteUInt32(2, field_names[2], JoinGuid);
      }
      if (hasGuildGuid) {
        output.WriteUInt32(3, field_names[1], GuildGuid);
      }
    }
    
    /// <summary>
    /// The value -1 means "not yet computed". Once set, it is reused until a property setter resets it.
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
    /// Adds the tag-plus-varint size of each present field. For example, Guid = 300 alone gives 1
    /// byte of tag and 2 bytes of varint, since 300 needs 9 bits, for a total of 3.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasJoinGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, JoinGuid);
      }
      if (hasGuildGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GuildGuid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the type's hash and XORs in each present value, so an absent field contributes
      // nothing.
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= Guid.GetHashCode();
      if (hasJoinGuid) hash ^= JoinGuid.GetHashCode();
      if (hasGuildGuid) hash ^= GuildGuid.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_GUILD_ACCEPT_JOIN_REQ other = obj as P_GUILD_ACCEPT_JOIN_REQ;
      if (other == null) return false;
      // Presence flags must match before values are compared, so an unset field never equals one
      // set to 0.
      if (hasGuid != other.hasGuid || (hasGuid && !Guid.Equals(other.Guid))) return false;
      if (hasJoinGuid != other.hasJoinGuid || (hasJoinGuid && !JoinGuid.Equals(other.JoinGuid))) return false;
      if (hasGuildGuid != other.hasGuildGuid || (hasGuildGuid && !GuildGuid.Equals(other.GuildGuid))) return false;
      return true;
    }
    
    /// <summary>
    /// Reads the backing fields directly and passes each presence flag along with its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("JoinGuid", hasJoinGuid, joinGuid_, writer);
      PrintField("GuildGuid", hasGuildGuid, guildGuid_, writer);
    }
    #region MergeFrom(pb::ByteString data) / pb::ICodedInputStream

    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh builder, a merge of the input, then
    /// BuildParsed.
    /// </summary>
    public static P_GUILD_ACCEPT_JOIN_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_ACCEPT_JOIN_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_ACCEPT_JOIN_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_ACCEPT_JOIN_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_ACCEPT_JOIN_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_ACCEPT_JOIN_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix first and then parses only that many bytes as the
    /// message.
    /// </summary>
    public static P_GUILD_ACCEPT_JOIN_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_ACCEPT_JOIN_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_ACCEPT_JOIN_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_ACCEPT_JOIN_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    #endregion

    #region Extensions
    #endregion
    
    /// <summary>
    /// Returns the same object. Read-only status is tracked by the builder's resultIsReadOnly flag
    /// and by the default-instance checks in the setters.
    /// </summary>
    private P_GUILD_ACCEPT_JOIN_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_ACCEPT_JOIN_REQ prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_GUILD_ACCEPT_JOIN_REQ, Builder> {
      /// <summary>
      /// When true, result may be shared with callers or be the default instance, so it must be
      /// copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_GUILD_ACCEPT_JOIN_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares cloneFrom without copying. The read-only flag defers the copy until the first
      /// change.
      /// </summary>
      internal Builder(P_GUILD_ACCEPT_JOIN_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      #region Rest of Builder
      
      /// <summary>
      /// Copy-on-write step: it swaps in a new instance and merges the old values into it. Since
      /// resultIsReadOnly is already false at that point, the nested MergeFrom and its setter calls
      /// write into the copy, never the shared original.
      /// </summary>
      private P_GUILD_ACCEPT_JOIN_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_ACCEPT_JOIN_REQ original = result;
          result = new P_GUILD_ACCEPT_JOIN_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Routing through PrepareBuilder means the base class only ever receives a writable copy.
      /// </summary>
      protected override P_GUILD_ACCEPT_JOIN_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default instance, with no allocation.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared safely by the new builder. A writable one is copied field
      /// by field so the two builders do not alias.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_GUILD_ACCEPT_JOIN_REQ DefaultInstanceForType {
        get { return global::AC.P_GUILD_ACCEPT_JOIN_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized, so missing fields are allowed here. Flipping the flag makes
      /// any later change on this builder copy first, which leaves the returned message unchanged.
      /// </summary>
      public override P_GUILD_ACCEPT_JOIN_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types are left to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_ACCEPT_JOIN_REQ) {
          return MergeFrom((P_GUILD_ACCEPT_JOIN_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_GUILD_ACCEPT_JOIN_REQ other) {
        // The default instance has no fields set, so merging it would change nothing. Returning
        // early also avoids a copy.
        if (other == global::AC.P_GUILD_ACCEPT_JOIN_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite; fields it lacks keep their current values here.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasJoinGuid) {
          JoinGuid = other.JoinGuid;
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
        // Reading writes straight into result's fields below, so result must already be a private
        // copy.
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the reader identified the field by name. The name is
          // mapped to its wire tag through the sorted arrays, and unknown names are passed to
          // ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDACCEPTJOINREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDACCEPTJOINREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group. Any other
              // unrecognised tag is handed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Reads into the backing field and stores the reader's returned flag as the presence
              // flag, bypassing the message setter.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasJoinGuid = input.ReadUInt32(ref result.joinGuid_);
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
        // PrepareBuilder runs first so the shared or already-built instance is never written.
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        // Clearing drops the presence flag and zeroes the value. Afterwards WriteTo skips the
        // field, Equals treats it as absent and IsInitialized fails.
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }

      public bool HasJoinGuid {
        get { return result.hasJoinGuid; }
      }
      [global::System.CLSCompliant(false)]
      public uint JoinGuid {
        get { return result.JoinGuid; }
        set { SetJoinGuid(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetJoinGuid(uint value) {
        // Same copy-then-write order as SetGuid, applied to field 2.
        PrepareBuilder();
        result.hasJoinGuid = true;
        result.joinGuid_ = value;
        return this;
      }
      public Builder ClearJoinGuid() {
        PrepareBuilder();
        // As with ClearGuid, after this IsInitialized is false until JoinGuid is set again.
        result.hasJoinGuid = false;
        result.joinGuid_ = 0;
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
        // Same copy-then-write order as SetGuid, applied to field 3.
        PrepareBuilder();
        result.hasGuildGuid = true;
        result.guildGuid_ = value;
        return this;
      }
      public Builder ClearGuildGuid() {
        PrepareBuilder();
        // As with ClearGuid, after this IsInitialized is false until GuildGuid is set again.
        result.hasGuildGuid = false;
        result.guildGuid_ = 0;
        return this;
      }
      #endregion
    }
  }
  #endregion

  #region Commands

  #endregion

  #endregion Designer generated code
}

#pragma warning restore 1591, 0612
