/*
 * A protocol-buffers lite message with three fields and the builder that produces it. Field 1 is
 * an enum result code and is the only field IsInitialized requires; fields 2 and 3 are unsigned
 * 32-bit values. Each field has a value plus a presence flag, and only present fields are written,
 * sized, hashed, compared or merged. Parsing runs ParseFrom, then a fresh Builder, then MergeFrom
 * over the input stream, then BuildParsed. The Builder shares its current message until the first
 * write, then copies it through PrepareBuilder, so built messages and the shared default are not
 * changed by later builder calls.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_FRIEND_SEND_POINT_ACK : pb::GeneratedMessageLite<P_FRIEND_SEND_POINT_ACK, P_FRIEND_SEND_POINT_ACK.Builder> {

    public const int ResultFieldNumber = 1;
    public const int SendPointFieldNumber = 2;
    public const int FriendGuidFieldNumber = 3;

    private static readonly P_FRIEND_SEND_POINT_ACK defaultInstance = new P_FRIEND_SEND_POINT_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so MergeFrom can binary-search a field name; WriteTo picks names from
    /// here by index, with 0 for FriendGuid, 1 for Result and 2 for SendPoint.
    /// </summary>
    private static readonly string[] _pFRIENDSENDPOINTACKFieldNames = new string[] { "FriendGuid", "Result", "SendPoint" };
    /// <summary>
    /// Parallel to the names above, each entry is field number shifted left by 3 with varint wire
    /// type 0: FriendGuid 3&lt;&lt;3 = 24, Result 1&lt;&lt;3 = 8, SendPoint 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _pFRIENDSENDPOINTACKFieldTags = new uint[] { 24, 8, 16 };

    private P_FRIEND_SEND_POINT_ACK() { }

    static P_FRIEND_SEND_POINT_ACK() {
      // Reading AC.Protocol.Descriptor forces that type's static initialization before this
      // message is used; the comparison result is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }

    public static P_FRIEND_SEND_POINT_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_FRIEND_SEND_POINT_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override P_FRIEND_SEND_POINT_ACK ThisMessage {
      get { return this; }
    }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values are the integers sent on the wire; RC_SUCCESS (0) is also what ClearResult
      /// restores.
      /// </summary>
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
        RC_NOT_EXIST_FRIEND = 4,
        RC_COOLTIME = 5,
        RC_DELETED_FRIEND = 6,
        RC_DELETED_FRIEND_CANNOT_USE = 7,
      }

    }
    #endregion
    
    public bool HasResult {
      get { return hasResult; }
    }
    private bool hasResult;
    public global::AC.P_FRIEND_SEND_POINT_ACK.Types.EResultCode Result {
      get { return result_; }
      // Only the shared default instance is rejected here; each set marks the field present and
      // resets the cached size to -1 so it is computed again.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); result_ = value; hasResult = true; memoizedSerializedSize = -1; }
    }
    private global::AC.P_FRIEND_SEND_POINT_ACK.Types.EResultCode result_ ;
    
    public bool HasSendPoint {
      get { return hasSendPoint; }
    }
    private bool hasSendPoint;
    [global::System.CLSCompliantAttribute(false)]
    public uint SendPoint {
      get { return sendPoint_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); sendPoint_ = value; hasSendPoint = true; memoizedSerializedSize = -1; }
    }
    private uint sendPoint_ ;
    
    public bool HasFriendGuid {
      get { return hasFriendGuid; }
    }
    private bool hasFriendGuid;
    [global::System.CLSCompliantAttribute(false)]
    public uint FriendGuid {
      get { return friendGuid_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); friendGuid_ = value; hasFriendGuid = true; memoizedSerializedSize = -1; }
    }
    private uint friendGuid_ ;
    
    public override bool IsInitialized {
      get {
        // A message without a result code counts as incomplete, whatever the other two fields
        // hold.
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output)  {
      // Reading SerializedSize here fills the memoized size before any field is written.
      int size = SerializedSize;
      string[] field_names = _pFRIENDSENDPOINTACKFieldNames;
      if (hasResult) {
        // The enum is passed both as its integer and as itself; field 1 uses the name at index 1,
        // "Result".
        output.WriteEnum(1, field_names[1], (int) Result, Result);
      }
      if (hasSendPoint) {
        output.WriteUInt32(2, field_names[2], SendPoint);
      }
      if (hasFriendGuid) {
        output.WriteUInt32(3, field_names[0], FriendGuid);
      }
    }
    
    public override int SerializedSize {
      get {
        // -1 means the size has not been computed yet, or a message setter has invalidated it.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each present field adds one tag byte plus its varint length. For example, Result =
    /// RC_COOLTIME (5) and SendPoint = 10 give 2 + 2 = 4 bytes. A FriendGuid of 4294967295 alone
    /// takes 1 + 5 = 6 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasSendPoint) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, SendPoint);
      }
      if (hasFriendGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, FriendGuid);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starting from the type's hash keeps equal field values in different message types apart. A
      // field set to 0 XORs in 0, the same as leaving it unset, so Equals still has to check the
      // flags.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasSendPoint) hash ^= sendPoint_.GetHashCode();
      if (hasFriendGuid) hash ^= friendGuid_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      P_FRIEND_SEND_POINT_ACK other = obj as P_FRIEND_SEND_POINT_ACK;
      if (other == null) return false;
      // Presence must match as well as value, so an unset SendPoint is not equal to SendPoint = 0.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasSendPoint != other.hasSendPoint || (hasSendPoint && !sendPoint_.Equals(other.sendPoint_))) return false;
      if (hasFriendGuid != other.hasFriendGuid || (hasFriendGuid && !friendGuid_.Equals(other.friendGuid_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("SendPoint", hasSendPoint, sendPoint_, writer);
      PrintField("FriendGuid", hasFriendGuid, friendGuid_, writer);
    }
    #region MessageLite methods
    
    public static P_FRIEND_SEND_POINT_ACK ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows the same path: a new empty builder merges the input and
      // is finished with BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form reads a varint length prefix first, which allows several messages to
      // follow one another on one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_FRIEND_SEND_POINT_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status is tracked by the builder's
    /// resultIsReadOnly flag, not stored in the message.
    /// </summary>
    private P_FRIEND_SEND_POINT_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_FRIEND_SEND_POINT_ACK prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_FRIEND_SEND_POINT_ACK, Builder> {
      
      private bool resultIsReadOnly;
      /// <summary>
      /// This may be the shared default or a caller's message while resultIsReadOnly is true; it
      /// becomes a private copy only once PrepareBuilder runs.
      /// </summary>
      private P_FRIEND_SEND_POINT_ACK result;
      
      public Builder() {
        // Starting on the shared default avoids allocating until the first write. The flag makes
        // sure that write copies the default rather than changing it in place.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_FRIEND_SEND_POINT_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Builder setters write the message fields directly, so every mutating path calls this
      /// first; otherwise it would change a shared or already built message. MergeFrom(original)
      /// calls back in here, but the flag is already false, so it only copies original's present
      /// fields, and it returns at once for the default instance.
      /// </summary>
      private P_FRIEND_SEND_POINT_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_FRIEND_SEND_POINT_ACK original = result;
          result = new P_FRIEND_SEND_POINT_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_FRIEND_SEND_POINT_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Goes back to the shared default without allocating; the next write copies it again.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders, while a private copy must be merged
        // into a new one so the two builders do not write to the same object.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_FRIEND_SEND_POINT_ACK DefaultInstanceForType {
        get { return global::AC.P_FRIEND_SEND_POINT_ACK.DefaultInstance; }
      }
      
      public override P_FRIEND_SEND_POINT_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // After this, a further set on this builder copies first, so the returned message keeps
        // the values it had when built.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_FRIEND_SEND_POINT_ACK) {
          return MergeFrom((P_FRIEND_SEND_POINT_ACK) other);
        } else {
          // Messages of any other type are handed to the base class merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_FRIEND_SEND_POINT_ACK other) {
        // The default has no present fields, so merging it changes nothing and skips the copy.
        if (other == global::AC.P_FRIEND_SEND_POINT_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite; fields it lacks keep this builder's values.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasSendPoint) {
          SendPoint = other.SendPoint;
        }
        if (other.HasFriendGuid) {
          FriendGuid = other.FriendGuid;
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
        // A tag of 0 with a field name means the field arrived by name; the name is turned into
        // its numeric tag, and an unknown name is passed to ParseUnknownField and skipped.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_pFRIENDSENDPOINTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pFRIENDSENDPOINTACKFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
          switch (tag) {
            case 0: {
              // A numeric tag of 0 is never valid in the protobuf format, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a group inside another
              // message; any other unmatched tag is kept or skipped as an unknown field.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // When ReadEnum returns false, hasResult keeps its previous value and the value read
              // is not stored.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag is set from the read's success, so a failed read leaves the
              // field marked absent.
              result.hasSendPoint = input.ReadUInt32(ref result.sendPoint_);
              break;
            }
            case 24: {
              result.hasFriendGuid = input.ReadUInt32(ref result.friendGuid_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_FRIEND_SEND_POINT_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_FRIEND_SEND_POINT_ACK.Types.EResultCode value) {
        PrepareBuilder();
        // Writes go to the private copy made by PrepareBuilder, not through the message setter, so
        // the shared default's guard never applies here.
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        // After this the built message fails IsInitialized until a result is set again.
        result.hasResult = false;
        result.result_ = global::AC.P_FRIEND_SEND_POINT_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasSendPoint {
        get { return result.hasSendPoint; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint SendPoint {
        get { return result.SendPoint; }
        set { SetSendPoint(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetSendPoint(uint value) {
        PrepareBuilder();
        result.hasSendPoint = true;
        result.sendPoint_ = value;
        return this;
      }
      public Builder ClearSendPoint() {
        PrepareBuilder();
        result.hasSendPoint = false;
        // Clearing sets the value back to 0 and marks it absent, so it is no longer serialized.
        result.sendPoint_ = 0;
        return this;
      }
      
      public bool HasFriendGuid {
        get { return result.hasFriendGuid; }
      }
      [global::System.CLSCompliantAttribute(false)]
      public uint FriendGuid {
        get { return result.FriendGuid; }
        set { SetFriendGuid(value); }
      }
      [global::System.CLSCompliantAttribute(false)]
      public Builder SetFriendGuid(uint value) {
        PrepareBuilder();
        result.hasFriendGuid = true;
        result.friendGuid_ = value;
        return this;
      }
      public Builder ClearFriendGuid() {
        PrepareBuilder();
        result.hasFriendGuid = false;
        // Same as ClearSendPoint: value back to 0 and the field marked absent, so merges from this
        // message no longer carry it.
        result.friendGuid_ = 0;
        return this;
      }
    }
    #endregion
    
  }
  
  #endregion
  
}

#endregion Designer generated code
