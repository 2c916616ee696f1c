/*
 * Defines the P_ACCOUNT_WORSHIP_REQ message, which has two required fields: Guid (field 1, a uint)
 * and TargetNick (field 2, a string). It also defines the message's Builder. The shared default
 * instance rejects property writes. The Builder holds a copy-on-write result and copies it on the
 * first change after it is constructed and after each BuildPartial. Every ParseFrom overload
 * creates a builder, merges the input and calls BuildParsed, and the stream MergeFrom fills fields
 * directly by wire tag. Serialization covers only fields whose Has flag is set, and the computed
 * size is cached until a setter changes a value.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
namespace AC {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ACCOUNT_WORSHIP_REQ : pb::GeneratedMessageLite<P_ACCOUNT_WORSHIP_REQ, P_ACCOUNT_WORSHIP_REQ.Builder> {
    private static readonly P_ACCOUNT_WORSHIP_REQ defaultInstance = new P_ACCOUNT_WORSHIP_REQ().MakeReadOnly();
    /// <summary>
    /// The names must stay in ordinal sort order, because MergeFrom looks them up with
    /// Array.BinarySearch. The tag array is indexed in step with it, so "TargetNick" at index 1
    /// maps to tag 18.
    /// </summary>
    private static readonly string[] _pACCOUNTWORSHIPREQFieldNames = new string[] { "Guid", "TargetNick" };
    /// <summary>
    /// Each tag is the field number shifted left 3 bits, plus the wire type. Guid is (1&lt;&lt;3)|0
    /// = 8 (varint) and TargetNick is (2&lt;&lt;3)|2 = 18 (length-delimited).
    /// </summary>
    private static readonly uint[] _pACCOUNTWORSHIPREQFieldTags = new uint[] { 8, 18 };

    private P_ACCOUNT_WORSHIP_REQ() { }

    public static P_ACCOUNT_WORSHIP_REQ DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_ACCOUNT_WORSHIP_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ACCOUNT_WORSHIP_REQ ThisMessage {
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
      // A write to the default instance throws. Any other write stores the value, raises hasGuid
      // and sets the cached size back to -1, so the next SerializedSize recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int TargetNickFieldNumber = 2;
    private bool hasTargetNick;
    private string targetNick_ = "";
    public bool HasTargetNick {
      get { return hasTargetNick; }
    }
    public string TargetNick {
      get { return targetNick_; }
      // The default-instance check runs first, so writing null to the default instance throws
      // InvalidOperationException rather than the null error.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); targetNick_ = value; hasTargetNick = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Both fields are required, so a message with only Guid set reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasTargetNick) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pACCOUNTWORSHIPREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasTargetNick) {
        output.WriteString(2, field_names[1], TargetNick);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. Once computed, the size is cached; the property setters reset it.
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
    /// Sums the encoded size of each set field and caches the total. For example, Guid = 5 takes 1
    /// tag byte plus 1 varint byte, which is 2. TargetNick "ab" takes a tag byte, a length byte and
    /// 2 data bytes, which is 4. The total is 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasTargetNick) {
        size += pb::CodedOutputStream.ComputeStringSize(2, TargetNick);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Lite runtime methods
    /// <summary>
    /// XORs the type's hash with the hashes of set fields only, which keeps it consistent with
    /// Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasTargetNick) hash ^= targetNick_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_ACCOUNT_WORSHIP_REQ other = obj as P_ACCOUNT_WORSHIP_REQ;
      if (other == null) return false;
      // The Has flags must match first, and a value is compared only when its field is set.
      // Equality therefore depends only on the fields that are present.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasTargetNick != other.hasTargetNick || (hasTargetNick && !targetNick_.Equals(other.targetNick_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("TargetNick", hasTargetNick, targetNick_, writer);
    }
    #endregion
    
    public static P_ACCOUNT_WORSHIP_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first, so several messages can follow one another
    /// on one stream.
    /// </summary>
    public static P_ACCOUNT_WORSHIP_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_ACCOUNT_WORSHIP_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private P_ACCOUNT_WORSHIP_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new builder shares prototype until its first write, when PrepareBuilder copies it.
    /// </summary>
    public static Builder CreateBuilder(P_ACCOUNT_WORSHIP_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ACCOUNT_WORSHIP_REQ, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private P_ACCOUNT_WORSHIP_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ACCOUNT_WORSHIP_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      /// <summary>
      /// This is the copy-on-write step. While result is shared, the first write swaps in a new
      /// message and merges the old fields into it, so the default instance, a prototype or an
      /// already built message is never altered. The flag is cleared before MergeFrom, because
      /// MergeFrom calls PrepareBuilder again and would otherwise repeat the copy.
      /// </summary>
      private P_ACCOUNT_WORSHIP_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ACCOUNT_WORSHIP_REQ original = result;
          result = new P_ACCOUNT_WORSHIP_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ACCOUNT_WORSHIP_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working message rather than clearing its fields, so a message returned by an
      /// earlier build keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again. A writable result is merged into a fresh builder, so the
      /// two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ACCOUNT_WORSHIP_REQ DefaultInstanceForType {
        get { return global::AC.P_ACCOUNT_WORSHIP_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared again without checking the required fields. Any later edit then
      /// triggers a fresh copy and leaves the returned message unchanged.
      /// </summary>
      public override P_ACCOUNT_WORSHIP_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ACCOUNT_WORSHIP_REQ) {
          return MergeFrom((P_ACCOUNT_WORSHIP_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_ACCOUNT_WORSHIP_REQ other) {
        // Merging the default instance changes nothing and skips the copy. Otherwise, only the
        // fields set in other overwrite this builder's values.
        if (other == global::AC.P_ACCOUNT_WORSHIP_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasTargetNick) {
          TargetNick = other.TargetNick;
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
          // A zero tag that carries a field name is resolved by name to its numeric tag. An
          // unknown name goes to ParseUnknownField and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pACCOUNTWORSHIPREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pACCOUNTWORSHIPREQFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot identify a field, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the input, and the merge stops there.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Reads directly into the result's field, and the value returned by the read becomes
              // the Has flag. A later occurrence of the same tag overwrites an earlier one.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 18: {
              result.hasTargetNick = input.ReadString(ref result.targetNick_);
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
        // PrepareBuilder runs first, so a shared result is copied and only the copy receives the
        // new Guid.
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        // Once the flag is cleared, WriteTo, Equals and GetHashCode all skip Guid.
        result.guid_ = 0;
        return this;
      }
      
      public bool HasTargetNick {
        get { return result.hasTargetNick; }
      }
      public string TargetNick {
        get { return result.TargetNick; }
        set { SetTargetNick(value); }
      }
      public Builder SetTargetNick(string value) {
        // The null check precedes PrepareBuilder, so a rejected null leaves a shared result
        // uncopied.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTargetNick = true;
        result.targetNick_ = value;
        return this;
      }
      public Builder ClearTargetNick() {
        PrepareBuilder();
        result.hasTargetNick = false;
        // With the flag lowered, IsInitialized stays false until TargetNick is set again.
        result.targetNick_ = "";
        return this;
      }
    }
    static P_ACCOUNT_WORSHIP_REQ() {
      // Reading AC.Protocol.Descriptor runs that class's static initialization before this type is
      // first used. The comparison result itself is discarded.
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
  #endregion
  
}
