/*
 * Defines a protocol-buffer lite message that carries a required result code and an optional
 * unsigned join identifier, together with its Builder. Parsing starts in the static ParseFrom
 * helpers: each creates a Builder, whose MergeFrom(ICodedInputStream) decodes tags 8 and 16 into
 * the fields of a private instance, and then returns it through BuildParsed. To send a message,
 * fields are set on a Builder and WriteTo emits only the fields whose has-flag is set. The Builder
 * shares a message until its first change, when PrepareBuilder copies it, so the default instance
 * and already built messages are not altered by later builder calls.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
using System.IO;

namespace AC {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_GUILD_DENY_JOIN_ACK : pb::GeneratedMessageLite<P_GUILD_DENY_JOIN_ACK, P_GUILD_DENY_JOIN_ACK.Builder> {
    /// <summary>
    /// Shared empty message returned by DefaultInstance. The message setters throw on it, and
    /// builders start from it but copy it before their first change.
    /// </summary>
    private static readonly P_GUILD_DENY_JOIN_ACK defaultInstance = new P_GUILD_DENY_JOIN_ACK().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order because the parser looks them up with
    /// Array.BinarySearch, and each tag sits at the same index as its name. "JoinGuid" maps to 16
    /// (field 2, varint, 2&lt;&lt;3) and "Result" maps to 8 (field 1, varint, 1&lt;&lt;3). A new
    /// field needs both entries inserted at its sorted position.
    /// </summary>
    private static readonly string[] _pGUILDDENYJOINACKFieldNames = new string[] { "JoinGuid", "Result" };
    private static readonly uint[] _pGUILDDENYJOINACKFieldTags = new uint[] { 16, 8 };
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_GUILD_MASTER = 4,
      }
    }
    #endregion

    private P_GUILD_DENY_JOIN_ACK() { }
    public static P_GUILD_DENY_JOIN_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_GUILD_DENY_JOIN_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_GUILD_DENY_JOIN_ACK ThisMessage {
      get { return this; }
    }
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    private global::AC.P_GUILD_DENY_JOIN_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    /// <summary>
    /// The setter writes the value and sets hasResult, so a value set here is serialized and
    /// compared; the Builder setter sets both as well.
    /// </summary>
    public global::AC.P_GUILD_DENY_JOIN_ACK.Types.EResultCode Result {
      get { return result_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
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
    
    /// <summary>
    /// Only Result is required: a message without it reports false, while JoinGuid may be absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes field 1 and then field 2, each only when its has-flag is set. The field_names indexes
    /// follow the sorted name array, so index 1 is "Result" and index 0 is "JoinGuid".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pGUILDDENYJOINACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[1], (int) Result, Result);
      }
      if (hasJoinGuid) {
        output.WriteUInt32(2, field_names[0], JoinGuid);
      }
    }
    
    /// <summary>
    /// A value of -1 means not yet computed. The property setters reset the cache.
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
    /// Each present field adds one tag byte plus the varint length of its value. Example: Result =
    /// RC_NOT_GUILD_MASTER (4) costs 1 + 1 = 2 bytes and JoinGuid = 300 costs 1 + 2 = 3 bytes,
    /// giving 5. That total is stored, so the next call returns at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasJoinGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, JoinGuid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Mixes in only present fields, so messages that compare Equals get the same hash. An unset
    /// JoinGuid and JoinGuid = 0 also hash alike, because a uint 0 hashes to 0, but Equals still
    /// tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasJoinGuid) hash ^= joinGuid_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_GUILD_DENY_JOIN_ACK other = obj as P_GUILD_DENY_JOIN_ACK;
      if (other == null) return false;
      // Presence must match before values are compared, so a field set to its zero value differs
      // from the same field left unset.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasJoinGuid != other.hasJoinGuid || (hasJoinGuid && !joinGuid_.Equals(other.joinGuid_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("JoinGuid", hasJoinGuid, joinGuid_, writer);
    }

    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows the same path: a fresh Builder
    /// decodes the input through its MergeFrom overloads, and BuildParsed returns the finished
    /// message.
    /// </summary>
    public static P_GUILD_DENY_JOIN_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_GUILD_DENY_JOIN_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private P_GUILD_DENY_JOIN_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_GUILD_DENY_JOIN_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_GUILD_DENY_JOIN_ACK, Builder> {
      
      private bool resultIsReadOnly;
      /// <summary>
      /// Message being edited. While resultIsReadOnly is true it may be shared (DefaultInstance, a
      /// prototype or a message already returned by BuildPartial) and must not be written to.
      /// </summary>
      private P_GUILD_DENY_JOIN_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_GUILD_DENY_JOIN_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that runs before every change. On the first change after construction,
      /// Clear or BuildPartial, it swaps in a fresh instance and merges the shared one into it. The
      /// flag is cleared before MergeFrom so that MergeFrom's own call back into PrepareBuilder
      /// returns at once instead of recursing.
      /// </summary>
      private P_GUILD_DENY_JOIN_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_GUILD_DENY_JOIN_ACK cloneFrom = result;
          result = new P_GUILD_DENY_JOIN_ACK();
          resultIsReadOnly = false;
          MergeFrom(cloneFrom);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_GUILD_DENY_JOIN_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
        
      /// <summary>
      /// Points back at DefaultInstance instead of clearing fields in place, so a message already
      /// returned by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
    
      /// <summary>
      /// A read-only result can be shared by both builders, since each one copies before editing.
      /// An editable result is copied into the new builder so the two never write to the same
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
    
      public override P_GUILD_DENY_JOIN_ACK DefaultInstanceForType {
        get { return global::AC.P_GUILD_DENY_JOIN_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current instance and marks it read-only, so the next builder change copies it
      /// instead of altering the returned message. Repeated calls with no changes in between return
      /// the same instance.
      /// </summary>
      public override P_GUILD_DENY_JOIN_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();  
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_GUILD_DENY_JOIN_ACK) {
          return MergeFrom((P_GUILD_DENY_JOIN_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_GUILD_DENY_JOIN_ACK other) {
        // Merging the default instance adds nothing, so this returns before PrepareBuilder makes a
        // copy. Only fields present in other are copied, and they overwrite this builder's values.
        if (other == global::AC.P_GUILD_DENY_JOIN_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasJoinGuid) {
          JoinGuid = other.JoinGuid;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false. A tag of 0 that comes with a field name is mapped
      /// to its binary tag through the sorted name table, and unknown names go to
      /// ParseUnknownField. A bare 0 tag throws, an end-group tag returns early, and any other
      /// unlisted tag is handed to ParseUnknownField. A field that repeats overwrites its earlier
      /// value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pGUILDDENYJOINACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pGUILDDENYJOINACKFieldTags[field_ordinal];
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
            // hasResult is set only when ReadEnum reports success. A number that ReadEnum does not
            // accept leaves the field's presence as it was.
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            // Field 2 is a varint, and its presence flag takes ReadUInt32's return value.
            case 16: {
              result.hasJoinGuid = input.ReadUInt32(ref result.joinGuid_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_GUILD_DENY_JOIN_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes the instance fields directly after PrepareBuilder, so the private copy made there
      /// is changed rather than a shared message.
      /// </summary>
      public Builder SetResult(global::AC.P_GUILD_DENY_JOIN_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and restores the zero value RC_SUCCESS, so IsInitialized is false until
      /// Result is set again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_GUILD_DENY_JOIN_ACK.Types.EResultCode.RC_SUCCESS;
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
        PrepareBuilder();
        result.hasJoinGuid = true;
        result.joinGuid_ = value;
        return this;
      }
      /// <summary>
      /// JoinGuid is optional, so clearing it does not change IsInitialized.
      /// </summary>
      public Builder ClearJoinGuid() {
        PrepareBuilder();
        result.hasJoinGuid = false;
        result.joinGuid_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads Protocol.Descriptor once, when this type is initialized, and discards the value. Only
    /// the read's side effect of initializing Protocol matters.
    /// </summary>
    static P_GUILD_DENY_JOIN_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  #endregion
  
}
