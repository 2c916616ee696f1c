/*
 * Defines a protobuf-lite message carrying a required result code (field 1, an enum) and a
 * repeated list of unsigned reward values (field 2), built on the Google.ProtocolBuffers runtime.
 * Messages are immutable once built; all writes go through the nested Builder, which copies a
 * shared read-only instance on first change and freezes it again in BuildPartial. Static
 * ParseFrom/ParseDelimitedFrom feed bytes or streams into a fresh Builder's MergeFrom and finish
 * with BuildParsed. WriteTo and SerializedSize share one cached size that CalcSerializedSize
 * computes on first use.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_CHARACTER_COLLECTION_REWARD_LIST_ACK : pb::GeneratedMessageLite<P_CHARACTER_COLLECTION_REWARD_LIST_ACK, P_CHARACTER_COLLECTION_REWARD_LIST_ACK.Builder> {
    /// <summary>
    /// Private so new instances come only from the shared default instance or from a Builder's
    /// PrepareBuilder.
    /// </summary>
    private P_CHARACTER_COLLECTION_REWARD_LIST_ACK() {}
    /// <summary>
    /// Frozen at type load, so every Builder that has not yet changed anything can point at this
    /// one object.
    /// </summary>
    private static readonly P_CHARACTER_COLLECTION_REWARD_LIST_ACK defaultInstance = new P_CHARACTER_COLLECTION_REWARD_LIST_ACK().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom finds names with Array.BinarySearch, and
    /// index-aligned with the tag array below, so "Result" maps to tag 8 and "RewardList" maps to
    /// tag 16.
    /// </summary>
    private static readonly string[] _pCHARACTERCOLLECTIONREWARDLISTACKFieldNames = new string[] { "Result", "RewardList" };
    /// <summary>
    /// Wire tags are (field number &lt;&lt; 3) | wire type, so field 1 as a varint gives 8 and
    /// field 2 as a varint gives 16.
    /// </summary>
    private static readonly uint[] _pCHARACTERCOLLECTIONREWARDLISTACKFieldTags = new uint[] { 8, 16 };
    public static P_CHARACTER_COLLECTION_REWARD_LIST_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_CHARACTER_COLLECTION_REWARD_LIST_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_CHARACTER_COLLECTION_REWARD_LIST_ACK ThisMessage {
      get { return this; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum EResultCode {
        RC_SUCCESS = 0,
        RC_INVALID_PACKET = 1,
        RC_DB_ERROR_RETAY_AGAIN = 2,
        RC_NOT_EXIST_ACCOUNT = 3,
      }
    }
    #endregion
    
    public const int ResultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// An unset field still reads as RC_SUCCESS (0), so callers must check HasResult to tell "not
    /// sent" apart from success.
    /// </summary>
    private global::AC.P_CHARACTER_COLLECTION_REWARD_LIST_ACK.Types.EResultCode result_ = global::AC.P_CHARACTER_COLLECTION_REWARD_LIST_ACK.Types.EResultCode.RC_SUCCESS;
    public bool HasResult {
      get { return hasResult; }
    }
    public global::AC.P_CHARACTER_COLLECTION_REWARD_LIST_ACK.Types.EResultCode Result {
      get { return result_; }
    }
    
    public const int RewardListFieldNumber = 2;
    /// <summary>
    /// A PopsicleList stays writable until MakeReadOnly freezes it, which lets the Builder fill the
    /// same list that the built message later exposes.
    /// </summary>
    private pbc::PopsicleList<uint> rewardList_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> RewardListList {
      // Read-only wrapper, so code holding a built message cannot change its list.
      get { return pbc::Lists.AsReadOnly(rewardList_); }
    }
    public int RewardListCount {
      get { return rewardList_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetRewardList(int index) {
      return rewardList_[index];
    }
    
    /// <summary>
    /// Only Result is required; an empty reward list still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes field 1 before field 2, and the cached size is filled before any bytes go out.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pCHARACTERCOLLECTIONREWARDLISTACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[0], (int) Result, Result);
      }
      // An empty list writes no bytes at all, so after a round trip it cannot be told apart from a
      // list that was never filled.
      if (rewardList_.Count > 0) {
        output.WriteUInt32Array(2, field_names[1], rewardList_);
      }
    }
    
    /// <summary>
    /// -1 marks "not computed yet"; once set, the size is reused for every later call without
    /// recounting.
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
    /// Sums the tagged size of the enum and, for the list, each element's varint length plus one
    /// tag byte per element, which matches the unpacked layout WriteUInt32Array writes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      {
        int dataSize = 0;
        foreach (uint element in RewardListList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        // Example: for a list {5, 300}, the element lengths are 1 and 2 bytes, giving 3, and the
        // two one-byte tags add 2, so the list takes 5 bytes.
        size += 1 * rewardList_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // XOR of the element hashes ignores order, so [1,2] and [2,1] hash alike; equal messages
      // still always get equal hashes.
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      foreach(uint i in rewardList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_CHARACTER_COLLECTION_REWARD_LIST_ACK other = obj as P_CHARACTER_COLLECTION_REWARD_LIST_ACK;
      if (other == null) return false;
      // Presence must match, but the values are compared only when both sides have Result set.
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if(rewardList_.Count != other.rewardList_.Count) return false;
      // Elements are compared by position, so the same values in a different order are not equal.
      for(int ix=0; ix < rewardList_.Count; ix++)
        if(!rewardList_[ix].Equals(other.rewardList_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("RewardList", rewardList_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    public static P_CHARACTER_COLLECTION_REWARD_LIST_ACK ParseFrom(pb::ByteString data) {
      // Every byte or stream overload merges into a new Builder and ends in BuildParsed, which
      // rejects input that leaves required fields unset.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_LIST_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_LIST_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_LIST_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_LIST_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_LIST_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length prefix before the message bytes, so several messages can be read one
    /// after another from the same stream.
    /// </summary>
    public static P_CHARACTER_COLLECTION_REWARD_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_LIST_ACK ParseFrom(pb::ICodedInputStream input) {
      // Here MergeFrom already returns Builder, so no cast is needed.
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_CHARACTER_COLLECTION_REWARD_LIST_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezing the list is the only step needed, since the enum field is a value type.
    /// </summary>
    private P_CHARACTER_COLLECTION_REWARD_LIST_ACK MakeReadOnly() {
      rewardList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new Builder shares the prototype until its first change, so calling ToBuilder copies
    /// nothing by itself.
    /// </summary>
    public static Builder CreateBuilder(P_CHARACTER_COLLECTION_REWARD_LIST_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_CHARACTER_COLLECTION_REWARD_LIST_ACK, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_CHARACTER_COLLECTION_REWARD_LIST_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_CHARACTER_COLLECTION_REWARD_LIST_ACK result;
      
      /// <summary>
      /// On the first change, swaps the shared read-only message for a fresh private one and copies
      /// the old fields into it; later calls return that same object.
      /// </summary>
      private P_CHARACTER_COLLECTION_REWARD_LIST_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_CHARACTER_COLLECTION_REWARD_LIST_ACK original = result;
          result = new P_CHARACTER_COLLECTION_REWARD_LIST_ACK();
          resultIsReadOnly = false;
          // When original is the default instance, MergeFrom returns at once, so the copy starts
          // empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_CHARACTER_COLLECTION_REWARD_LIST_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default rather than clearing fields, so a message built earlier
      /// from this Builder stays unchanged.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared outright; a message still being edited has to be copied
      /// so the two builders do not write to one object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_CHARACTER_COLLECTION_REWARD_LIST_ACK DefaultInstanceForType {
        get { return global::AC.P_CHARACTER_COLLECTION_REWARD_LIST_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only, so any later change through this Builder first makes a fresh
      /// copy and the returned message is never changed afterward.
      /// </summary>
      public override P_CHARACTER_COLLECTION_REWARD_LIST_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_CHARACTER_COLLECTION_REWARD_LIST_ACK) {
          return MergeFrom((P_CHARACTER_COLLECTION_REWARD_LIST_ACK) other);
        } else {
          // Messages of other types go to the base class's generic merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_CHARACTER_COLLECTION_REWARD_LIST_ACK other) {
        // Reference check: merging the empty default changes nothing, so even PrepareBuilder is
        // skipped.
        if (other == global::AC.P_CHARACTER_COLLECTION_REWARD_LIST_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.rewardList_.Count != 0) {
          // Appends rather than replaces: merging [1,2] into a Builder holding [3] leaves [3,1,2].
          result.rewardList_.Add(other.rewardList_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears; fields it does not know are
      /// handed to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input streams report tag 0 together with a field name; the name is turned
          // back into its binary tag so the switch below can treat both kinds of input the same
          // way.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pCHARACTERCOLLECTIONREWARDLISTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pCHARACTERCOLLECTIONREWARDLISTACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is never valid in the protobuf wire format.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends this message when it is being read as a nested group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasResult is set only when ReadEnum reports success; otherwise the field stays
              // unset.
              if(input.ReadEnum(ref result.result_, out unknown)) {
                result.hasResult = true;
              } else if(unknown is int) {
              }
              break;
            }
            // 18 is field 2 with the length-delimited wire type, so both packed and unpacked
            // encodings of the list are read into the same list.
            case 18:
            case 16: {
              input.ReadUInt32Array(tag, field_name, result.rewardList_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public global::AC.P_CHARACTER_COLLECTION_REWARD_LIST_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(global::AC.P_CHARACTER_COLLECTION_REWARD_LIST_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to RC_SUCCESS as well, so the message matches an unset default.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = global::AC.P_CHARACTER_COLLECTION_REWARD_LIST_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> RewardListList {
        // Returns the live mutable list after PrepareBuilder, so edits made through it go straight
        // into the message being built.
        get { return PrepareBuilder().rewardList_; }
      }
      public int RewardListCount {
        get { return result.RewardListCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetRewardList(int index) {
        return result.GetRewardList(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRewardList(int index, uint value) {
        PrepareBuilder();
        result.rewardList_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRewardList(uint value) {
        PrepareBuilder();
        result.rewardList_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeRewardList(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.rewardList_.Add(values);
        return this;
      }
      public Builder ClearRewardList() {
        PrepareBuilder();
        result.rewardList_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor so that class is initialized before this message type is first
    /// used.
    /// </summary>
    static P_CHARACTER_COLLECTION_REWARD_LIST_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
