/*
 * Carries an item-sell request made of two required fields, a 32-bit Guid and a 64-bit item
 * serial, each with a presence flag. The nested Builder starts from the shared read-only default
 * and copies it on the first change. When BuildPartial hands the result out, the Builder marks it
 * shared again. ParseFrom overloads run a fresh builder through MergeFrom, which maps wire tags or
 * field names to the two fields, and then BuildParsed. WriteTo emits only present fields and
 * relies on a size cache that setters invalidate.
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
  public sealed class P_ITEM_SELL_REQ : pb::GeneratedMessageLite<P_ITEM_SELL_REQ, P_ITEM_SELL_REQ.Builder> {
    private P_ITEM_SELL_REQ() { }
    /// <summary>
    /// Empty shared instance; setters throw InvalidOperationException, without a message, when
    /// called on it.
    /// </summary>
    private static readonly P_ITEM_SELL_REQ defaultInstance = new P_ITEM_SELL_REQ().MakeReadOnly();
    /// <summary>
    /// Names are sorted ordinally for binary search, and index i pairs with tag i in the next
    /// array, so "ItemSerial" at index 1 resolves to tag 16.
    /// </summary>
    private static readonly string[] _pITEMSELLREQFieldNames = new string[] { "Guid", "ItemSerial" };
    /// <summary>
    /// Guid is field 1 as a varint (1 &lt;&lt; 3 = 8) and ItemSerial is field 2 (2 &lt;&lt; 3 =
    /// 16).
    /// </summary>
    private static readonly uint[] _pITEMSELLREQFieldTags = new uint[] { 8, 16 };
    
    public static P_ITEM_SELL_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ITEM_SELL_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ITEM_SELL_REQ ThisMessage {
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
      // A write marks Guid present and resets the size cache to -1.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public const int ItemSerialFieldNumber = 2;
    private bool hasItemSerial;
    private ulong itemSerial_;
    public bool HasItemSerial {
      get { return hasItemSerial; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ItemSerial {
      get { return itemSerial_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); itemSerial_ = value; hasItemSerial = true; memoizedSerializedSize = -1; }
    }
    
    /// <summary>
    /// Both fields are required, so a message missing either one is reported as uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasItemSerial) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills the size cache; each present field is then written with
    /// its number and name.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pITEMSELLREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasItemSerial) {
        output.WriteUInt64(2, field_names[1], ItemSerial);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; the size is then cached until a property setter resets it.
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
    /// Adds one tag byte plus the varint bytes for each present field. For Guid 128 and ItemSerial
    /// 5, Guid takes 1 + 2 bytes and ItemSerial 1 + 1, giving 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasItemSerial) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, ItemSerial);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XORs the type hash with present fields only, matching Equals, which ignores absent values.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasItemSerial) hash ^= itemSerial_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Presence flags must agree before values are compared, so a Guid explicitly set to 0 differs
    /// from an absent Guid.
    /// </summary>
    public override bool Equals(object obj) {
      P_ITEM_SELL_REQ other = obj as P_ITEM_SELL_REQ;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasItemSerial != other.hasItemSerial || (hasItemSerial && !itemSerial_.Equals(other.itemSerial_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("ItemSerial", hasItemSerial, itemSerial_, writer);
    }
    #region MessageLite helpers
    /// <summary>
    /// All parse overloads go through a new Builder, MergeFrom and BuildParsed.
    /// </summary>
    public static P_ITEM_SELL_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ITEM_SELL_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_SELL_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ITEM_SELL_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_SELL_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ITEM_SELL_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_SELL_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ITEM_SELL_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ITEM_SELL_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ITEM_SELL_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged. The builder's resultIsReadOnly flag is what stops further writes
    /// through the builder to a handed-out message.
    /// </summary>
    private P_ITEM_SELL_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ITEM_SELL_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ITEM_SELL_REQ, Builder> {
      /// <summary>
      /// Marks result as shared and requiring a copy before any change. Result is shared when it is
      /// the default, a prototype, or a message already returned.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ITEM_SELL_REQ result;
      public Builder() {
        result = global::AC.P_ITEM_SELL_REQ.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ITEM_SELL_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Called before every change. The flag is cleared before MergeFrom because MergeFrom calls
      /// PrepareBuilder again and would otherwise keep copying.
      /// </summary>
      private P_ITEM_SELL_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ITEM_SELL_REQ original = result;
          result = new P_ITEM_SELL_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ITEM_SELL_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = P_ITEM_SELL_REQ.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result is shared again; a private one is merged into a new builder so the clone
      /// and this builder change independently.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ITEM_SELL_REQ DefaultInstanceForType {
        get { return global::AC.P_ITEM_SELL_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared, so later setters on this builder copy first and leave
      /// the returned message as it is.
      /// </summary>
      public override P_ITEM_SELL_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ITEM_SELL_REQ) {
          return MergeFrom((P_ITEM_SELL_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other; merging the default instance does nothing and
      /// makes no copy.
      /// </summary>
      public override Builder MergeFrom(P_ITEM_SELL_REQ other) {
        if (other == global::AC.P_ITEM_SELL_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasItemSerial) {
          ItemSerial = other.ItemSerial;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends. A zero tag plus a name is resolved through the name
      /// table, and unknown names and tags are skipped through ParseUnknownField. A bare zero tag
      /// throws, and an end-group tag returns.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pITEMSELLREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pITEMSELLREQFieldTags[field_ordinal];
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
              // Presence takes the read's return value, so a failed read clears hasGuid.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              // Same rule as for Guid: hasItemSerial follows the success of this read.
              result.hasItemSerial = input.ReadUInt64(ref result.itemSerial_);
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
      /// Resets Guid to absent with value 0; ItemSerial keeps its value.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasItemSerial {
        get { return result.hasItemSerial; }
      }
      [global::System.CLSCompliant(false)]
      public ulong ItemSerial {
        get { return result.ItemSerial; }
        set { SetItemSerial(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetItemSerial(ulong value) {
        PrepareBuilder();
        result.hasItemSerial = true;
        result.itemSerial_ = value;
        return this;
      }
      /// <summary>
      /// Resets ItemSerial to absent with value 0; Guid keeps its value.
      /// </summary>
      public Builder ClearItemSerial() {
        PrepareBuilder();
        result.hasItemSerial = false;
        result.itemSerial_ = 0UL;
        return this;
      }
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor and discards the comparison, so that class's static
    /// initialization runs before this type is first used.
    /// </summary>
    static P_ITEM_SELL_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
