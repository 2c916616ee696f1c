/*
 * Holds a request message with two required unsigned 32-bit fields, OldChannelId (field 1) and
 * NewChannelId (field 2), and moves it to and from the protocol buffer wire format. The immutable
 * outer message caches its encoded size and writes field 1 before field 2. Parsing and merging go
 * through the nested Builder. The Builder shares a read-only message until the first change, then
 * works on its own copy, and marks that copy read-only again when it is built. The sorted name
 * table and the parallel tag table let the parser accept fields identified by name as well as by
 * numeric tag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CHAT_CHANNEL_CHANGE_REQ : pb::GeneratedMessageLite<P_CHAT_CHANNEL_CHANGE_REQ, P_CHAT_CHANNEL_CHANGE_REQ.Builder> {
    private P_CHAT_CHANNEL_CHANGE_REQ() {}
    /// <summary>
    /// Shared empty instance used as every new builder's starting point. Merging it copies nothing,
    /// so it must keep all fields unset.
    /// </summary>
    private static readonly P_CHAT_CHANNEL_CHANGE_REQ defaultInstance = new P_CHAT_CHANNEL_CHANGE_REQ().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in MergeFrom, so NewChannelId comes before
    /// OldChannelId even though its field number is higher.
    /// </summary>
    private static readonly string[] _pCHATCHANNELCHANGEREQFieldNames = new string[] { "NewChannelId", "OldChannelId" };
    /// <summary>
    /// Parallel to the names above, hence the reversed order: NewChannelId is field 2, giving tag
    /// 16 (2 &lt;&lt; 3, varint), and OldChannelId is field 1, giving tag 8.
    /// </summary>
    private static readonly uint[] _pCHATCHANNELCHANGEREQFieldTags = new uint[] { 16, 8 };
    public static P_CHAT_CHANNEL_CHANGE_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CHAT_CHANNEL_CHANGE_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CHAT_CHANNEL_CHANGE_REQ ThisMessage {
      get { return this; }
    }
    
    public const int OldChannelIdFieldNumber = 1;
    /// <summary>
    /// Separates "not sent" from "sent as 0", since the uint default is also 0.
    /// </summary>
    private bool hasOldChannelId;
    private uint oldChannelId_;
    public bool HasOldChannelId {
      get { return hasOldChannelId; }
    }
    [global::System.CLSCompliant(false)]
    public uint OldChannelId {
      get { return oldChannelId_; }
    }
    
    public const int NewChannelIdFieldNumber = 2;
    private bool hasNewChannelId;
    private uint newChannelId_;
    public bool HasNewChannelId {
      get { return hasNewChannelId; }
    }
    [global::System.CLSCompliant(false)]
    public uint NewChannelId {
      get { return newChannelId_; }
    }
    
    /// <summary>
    /// Both channel ids are required. A message missing either one reports false, even if the other
    /// is set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasOldChannelId) return false;
        if (!hasNewChannelId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Field names are looked up by sorted position, not field number: OldChannelId is field 1 but
    /// name index 1, and NewChannelId is field 2 but name index 0. Reordering either array without
    /// updating these indexes would pair numbers with the wrong names.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pCHATCHANNELCHANGEREQFieldNames;
      if (hasOldChannelId) {
        output.WriteUInt32(1, field_names[1], OldChannelId);
      }
      if (hasNewChannelId) {
        output.WriteUInt32(2, field_names[0], NewChannelId);
      }
    }
    
    /// <summary>
    /// -1 marks an uncomputed size. 0 is a valid size for a message with no fields set.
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
    /// Sums the tag and varint size of each set field and caches it. Example: OldChannelId = 3
    /// takes 1 + 1 bytes and NewChannelId = 200 takes 1 + 2, so the total is 5. The cache is never
    /// reset in this class, so it assumes the fields stay fixed once measured.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasOldChannelId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, OldChannelId);
      }
      if (hasNewChannelId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, NewChannelId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type hash with the hash of each set field only, which keeps the hash consistent
    /// with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasOldChannelId) hash ^= oldChannelId_.GetHashCode();
      if (hasNewChannelId) hash ^= newChannelId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_CHAT_CHANNEL_CHANGE_REQ other = obj as P_CHAT_CHANNEL_CHANGE_REQ;
      if (other == null) return false;
      // Compares the has-flags first, then values only when set, so a field set to 0 differs from
      // an unset field.
      if (hasOldChannelId != other.hasOldChannelId || (hasOldChannelId && !oldChannelId_.Equals(other.oldChannelId_))) return false;
      if (hasNewChannelId != other.hasNewChannelId || (hasNewChannelId && !newChannelId_.Equals(other.newChannelId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("OldChannelId", hasOldChannelId, oldChannelId_, writer);
      PrintField("NewChannelId", hasNewChannelId, newChannelId_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Every overload creates a new Builder, merges the input into it and builds, with no state
    /// kept between calls.
    /// </summary>
    public static P_CHAT_CHANNEL_CHANGE_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a length prefix before the message bytes, so a stream can carry several messages
    /// back to back.
    /// </summary>
    public static P_CHAT_CHANNEL_CHANGE_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_CHAT_CHANNEL_CHANGE_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Hands back the same object; only the Builder's resultIsReadOnly flag tracks whether it may
    /// still be changed.
    /// </summary>
    private P_CHAT_CHANNEL_CHANGE_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder starts by sharing this message and copies it only when a field is first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_CHAT_CHANNEL_CHANGE_REQ prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_CHAT_CHANNEL_CHANGE_REQ, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_CHAT_CHANNEL_CHANGE_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Set whenever result may be shared; PrepareBuilder clears it before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private P_CHAT_CHANNEL_CHANGE_REQ result;
      
      /// <summary>
      /// Copies a shared result into a new instance before the first write. resultIsReadOnly is
      /// cleared before MergeFrom(original) because that merge and its setters call PrepareBuilder
      /// again and would otherwise recurse. A default-instance original makes MergeFrom return at
      /// once, leaving the new instance empty.
      /// </summary>
      private P_CHAT_CHANNEL_CHANGE_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHAT_CHANNEL_CHANGE_REQ original = result;
          result = new P_CHAT_CHANNEL_CHANGE_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_CHAT_CHANNEL_CHANGE_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instance without allocating; the next setter creates a fresh
      /// message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the clone. A writable one is copied via MergeFrom so
      /// that each builder owns its own instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_CHAT_CHANNEL_CHANGE_REQ DefaultInstanceForType {
        get { return global::AC.P_CHAT_CHANNEL_CHANGE_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it read-only, so the next change through this builder copies
      /// first and the returned message does not change. Required fields are not checked here.
      /// </summary>
      public override P_CHAT_CHANNEL_CHANGE_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHAT_CHANNEL_CHANGE_REQ) {
          return MergeFrom((P_CHAT_CHANNEL_CHANGE_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites this builder's fields with those set in other and leaves the rest untouched.
      /// Example: merging a message with only NewChannelId = 7 keeps the current OldChannelId.
      /// </summary>
      public override Builder MergeFrom(P_CHAT_CHANNEL_CHANGE_REQ other) {
        if (other == global::AC.P_CHAT_CHANNEL_CHANGE_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOldChannelId) {
          OldChannelId = other.OldChannelId;
        }
        if (other.HasNewChannelId) {
          NewChannelId = other.NewChannelId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of input. A zero tag with a field name comes from a
      /// reader that names fields. The name is binary-searched in the sorted names, and its index
      /// picks the tag: "OldChannelId" is found at index 1, which gives tag 8 and lands in case 8.
      /// Names not found go to ParseUnknownField. A zero tag without a name throws. An end-group
      /// tag returns so that an enclosing group parse can continue.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHATCHANNELCHANGEREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHATCHANNELCHANGEREQFieldTags[field_ordinal];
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
            case 8: {
              // The value is written through ref, and the return value becomes the has-flag; a
              // later occurrence of the same field overwrites an earlier one.
              result.hasOldChannelId = input.ReadUInt32(ref result.oldChannelId_);
              break;
            }
            case 16: {
              result.hasNewChannelId = input.ReadUInt32(ref result.newChannelId_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasOldChannelId {
        get { return result.hasOldChannelId; }
      }
      [global::System.CLSCompliant(false)]
      public uint OldChannelId {
        get { return result.OldChannelId; }
        set { SetOldChannelId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOldChannelId(uint value) {
        PrepareBuilder();
        result.hasOldChannelId = true;
        result.oldChannelId_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and zeroes the value. The field is then omitted on write, and
      /// IsInitialized is false until it is set again.
      /// </summary>
      public Builder ClearOldChannelId() {
        PrepareBuilder();
        result.hasOldChannelId = false;
        result.oldChannelId_ = 0;
        return this;
      }
      
      public bool HasNewChannelId {
        get { return result.hasNewChannelId; }
      }
      [global::System.CLSCompliant(false)]
      public uint NewChannelId {
        get { return result.NewChannelId; }
        set { SetNewChannelId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNewChannelId(uint value) {
        PrepareBuilder();
        result.hasNewChannelId = true;
        result.newChannelId_ = value;
        return this;
      }
      /// <summary>
      /// Same reset for the second required field, which likewise leaves the message uninitialized.
      /// </summary>
      public Builder ClearNewChannelId() {
        PrepareBuilder();
        result.hasNewChannelId = false;
        result.newChannelId_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches AC.Protocol.Descriptor only so its type initializer runs before this class is used;
    /// the result of the comparison is not kept.
    /// </summary>
    static P_CHAT_CHANNEL_CHANGE_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
