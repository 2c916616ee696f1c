/*
 * Defines two protocol buffer lite messages, each with a Builder: a reply carrying a repeated list
 * of unsigned title numbers, and a request carrying two required unsigned fields. Each message
 * type keeps a frozen, shared default instance. Its Builder starts from that instance and copies
 * it on the first change, so a message the builder has handed out is not altered by later builder
 * calls. The static ParseFrom methods create a Builder, merge the wire data tag by tag and then
 * build. Serialization writes only the fields that are present and caches the computed byte size.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace AC {
  /// <summary>
  /// Holds field 1 as a repeated uint list. Because the constructor is private, instances come only
  /// from the default instance or from a Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ACCOUNT_TITLE_LIST_ACK : pb::GeneratedMessageLite<P_ACCOUNT_TITLE_LIST_ACK, P_ACCOUNT_TITLE_LIST_ACK.Builder> {
    
    public const int TitleListFieldNumber = 1;
    /// <summary>
    /// Shared empty message, frozen when the type loads so its list cannot be altered. New builders
    /// and Clear start from it, and MergeFrom treats a reference to it as nothing to merge.
    /// </summary>
    private static readonly P_ACCOUNT_TITLE_LIST_ACK defaultInstance = new P_ACCOUNT_TITLE_LIST_ACK().MakeReadOnly();
    /// <summary>
    /// Names and tags are paired by index and used when the input reports a field by name instead
    /// of by tag. The names must stay in ordinal sort order because the parser finds them with
    /// Array.BinarySearch.
    /// </summary>
    private static readonly string[] _pACCOUNTTITLELISTACKFieldNames = new string[] { "TitleList" };
    /// <summary>
    /// 8 is (1 &lt;&lt; 3) | 0, which is field 1 with wire type 0 (varint).
    /// </summary>
    private static readonly uint[] _pACCOUNTTITLELISTACKFieldTags = new uint[] { 8 };
    /// <summary>
    /// The list stays mutable until MakeReadOnly freezes it. Builders fill it, and built messages
    /// expose the frozen list.
    /// </summary>
    private pbc::PopsicleList<uint> titleList_ = new pbc::PopsicleList<uint>();
    /// <summary>
    /// -1 means the size has not been computed yet. Any other value is the byte count cached by
    /// CalcSerializedSize.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private P_ACCOUNT_TITLE_LIST_ACK() { }
    
    /// <summary>
    /// Reading Protocol.Descriptor forces that class's static initialization to run before this
    /// message type is used; the comparison result is discarded.
    /// </summary>
    static P_ACCOUNT_TITLE_LIST_ACK() {
      object.ReferenceEquals(Protocol.Descriptor, null);
    }
    public static P_ACCOUNT_TITLE_LIST_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ACCOUNT_TITLE_LIST_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ACCOUNT_TITLE_LIST_ACK ThisMessage {
      get { return this; }
    }

    [global::System.CLSCompliant(false)]
    public scg::IList<uint> TitleListList {
      // Returns a read-only view, so callers cannot change a message through it. Changes go
      // through Builder.TitleListList instead.
      get { return pbc::Lists.AsReadOnly(titleList_); }
    }
    public int TitleListCount {
      get { return titleList_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetTitleList(int index) {
      // The index is passed straight to the list, so an out-of-range index fails there.
      return titleList_[index];
    }
      
    public override bool IsInitialized {
      get {
        // There are no required fields, so a message with an empty list is complete.
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first makes sure the cached size is filled before anything is
      // written.
      int size = SerializedSize;
      string[] field_names = _pACCOUNTTITLELISTACKFieldNames;
      if (titleList_.Count > 0) {
        // The size calculation counts one tag byte per element, which matches writing each element
        // with its own tag rather than as one packed block. An empty list writes nothing.
        output.WriteUInt32Array(1, field_names[0], titleList_);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int dataSize = 0;
        foreach (uint element in TitleListList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        // Worked example: for [1, 300], the value 1 takes one varint byte and 300 takes two, so
        // dataSize is 3. Adding one tag byte per element gives 3 + 2 = 5.
        size += 1 * titleList_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR ignores order, and equal values cancel each other, so [5, 5] hashes the same as an empty
    /// list. Equals still tells such lists apart by their count.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(uint i in titleList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_ACCOUNT_TITLE_LIST_ACK other = obj as P_ACCOUNT_TITLE_LIST_ACK;
      if (other == null) return false;
      // Lists are equal only when they have the same length and the same values in the same order.
      if(titleList_.Count != other.titleList_.Count) return false;
      for(int ix=0; ix < titleList_.Count; ix++)
        if(!titleList_[ix].Equals(other.titleList_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("TitleList", titleList_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the input into it and calls
    /// BuildParsed. The overloads that take an ExtensionRegistry pass it on to the handling of
    /// unknown fields.
    /// </summary>
    public static P_ACCOUNT_TITLE_LIST_ACK ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_LIST_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_LIST_ACK ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_LIST_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_LIST_ACK ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_LIST_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static P_ACCOUNT_TITLE_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_LIST_ACK ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_LIST_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the list in place and returns the same instance, so the builder can hand this object
    /// out as the built message.
    /// </summary>
    private P_ACCOUNT_TITLE_LIST_ACK MakeReadOnly() {
      titleList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder shares this message with the new builder, which copies it only on its first
    /// change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ACCOUNT_TITLE_LIST_ACK prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result is a frozen message that may
    /// be shared with others. Once the flag is false, result is a private mutable instance that
    /// only this builder changes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ACCOUNT_TITLE_LIST_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_ACCOUNT_TITLE_LIST_ACK result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ACCOUNT_TITLE_LIST_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Called before every change. When result is frozen, it is replaced by a new instance and
      /// the old contents are merged in. The flag is cleared before MergeFrom because MergeFrom
      /// itself calls PrepareBuilder; if the flag were still set, that call would copy again and
      /// recurse without end.
      /// </summary>
      private P_ACCOUNT_TITLE_LIST_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ACCOUNT_TITLE_LIST_ACK original = result;
          result = new P_ACCOUNT_TITLE_LIST_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Getting the message being built forces a private copy, because the caller may change it.
      /// </summary>
      protected override P_ACCOUNT_TITLE_LIST_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working copy and returns to the shared default without allocating anything. The
      /// next change makes a new copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared with the clone. A mutable one is copied by merging, so
      /// neither builder sees the other's later changes.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_ACCOUNT_TITLE_LIST_ACK DefaultInstanceForType {
        get { return global::AC.P_ACCOUNT_TITLE_LIST_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result without checking for required fields. Afterward
      /// resultIsReadOnly is true, so a later change on this builder copies first and the returned
      /// message stays as it is. Calling it again without changes returns the same instance.
      /// </summary>
      public override P_ACCOUNT_TITLE_LIST_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        // A message of any other type goes to the base class merge.
        if (other is P_ACCOUNT_TITLE_LIST_ACK) {
          return MergeFrom((P_ACCOUNT_TITLE_LIST_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_ACCOUNT_TITLE_LIST_ACK other) {
        // Merging the default instance adds nothing, so the method returns before PrepareBuilder
        // and no copy is made.
        if (other == global::AC.P_ACCOUNT_TITLE_LIST_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.titleList_.Count != 0) {
          // Elements are appended, not replaced. For example, merging [3] into a builder that
          // holds [1, 2] gives [1, 2, 3].
          result.titleList_.Add(other.titleList_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Makes a private copy first, so parsed values go into this builder's own instance.
        PrepareBuilder();
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input. Some inputs report a field by name with tag 0
        // instead of giving a numeric tag.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // A known name is mapped to its tag. An unknown name is handed to ParseUnknownField
            // and the loop moves on to the next field.
            int field_ordinal = global::System.Array.BinarySearch(_pACCOUNTTITLELISTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pACCOUNTTITLELISTACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field and stops the parse with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends the parse of this message and returns control to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 8 carries one varint element. Tag 10 is field 1 with wire type 2, a
            // length-delimited block. Both go to ReadUInt32Array, which adds to the same list.
            case 8:
            case 10: {
              input.ReadUInt32Array(tag, field_name, result.titleList_);
              break;
            }
          }
        }
        
        return this;
      }
      

      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> TitleListList {
        // Returns the builder's own mutable list after forcing a copy, so changes made through it
        // affect only this builder.
        get { return PrepareBuilder().titleList_; }
      }
      public int TitleListCount {
        // Reads without copying, because a count changes nothing.
        get { return result.TitleListCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetTitleList(int index) {
        return result.GetTitleList(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTitleList(int index, uint value) {
        PrepareBuilder();
        // The index is passed straight to the list, so it must already exist; this method does not
        // grow the list.
        result.titleList_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddTitleList(uint value) {
        PrepareBuilder();
        result.titleList_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeTitleList(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        // Appends all the values in order after any existing elements.
        result.titleList_.Add(values);
        return this;
      }
      public Builder ClearTitleList() {
        PrepareBuilder();
        // Empties only the private copy; the shared default instance is untouched.
        result.titleList_.Clear();
        return this;
      }
    }

  }

  /// <summary>
  /// Request message with two uint fields, Guid (field 1) and TitleId (field 2). Each has a flag
  /// that marks it present, so an explicit 0 can be told apart from a missing field. IsInitialized
  /// requires both fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ACCOUNT_TITLE_SET_REQ : pb::GeneratedMessageLite<P_ACCOUNT_TITLE_SET_REQ, P_ACCOUNT_TITLE_SET_REQ.Builder> {
    
    public const int GuidFieldNumber = 1;
    public const int TitleIdFieldNumber = 2;
    private static readonly P_ACCOUNT_TITLE_SET_REQ defaultInstance = new P_ACCOUNT_TITLE_SET_REQ().MakeReadOnly();
    private static readonly string[] _pACCOUNTTITLESETREQFieldNames = new string[] { "Guid", "TitleId" };
    /// <summary>
    /// 8 is (1 &lt;&lt; 3) | 0 and 16 is (2 &lt;&lt; 3) | 0, so both fields are varints. "Guid"
    /// sorts before "TitleId" in ordinal order, as BinarySearch requires.
    /// </summary>
    private static readonly uint[] _pACCOUNTTITLESETREQFieldTags = new uint[] { 8, 16 };
    /// <summary>
    /// Each has-flag records whether its field was set; the value beside it stays 0 when the field
    /// is absent.
    /// </summary>
    private bool hasGuid;
    private uint guid_;
    private bool hasTitleId;
    private uint titleId_;
    private int memoizedSerializedSize = -1;
    
    private P_ACCOUNT_TITLE_SET_REQ() { }
    
    static P_ACCOUNT_TITLE_SET_REQ() {
      object.ReferenceEquals(Protocol.Descriptor, null);
    }
    public static P_ACCOUNT_TITLE_SET_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ACCOUNT_TITLE_SET_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ACCOUNT_TITLE_SET_REQ ThisMessage {
      get { return this; }
    }
    
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // A set on the shared default throws, so the value every builder starts from cannot change.
      // Otherwise the value is stored, marked present, and the cached size is reset so it is
      // computed again.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    
    public bool HasTitleId {
      get { return hasTitleId; }
    }
    [global::System.CLSCompliant(false)]
    public uint TitleId {
      get { return titleId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); titleId_ = value; hasTitleId = true; memoizedSerializedSize = -1; }
    }
    
    public override bool IsInitialized {
      get {
        // Both fields must be present; a message missing either one reports that it is not
        // initialized.
        if (!hasGuid) return false;
        if (!hasTitleId) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _pACCOUNTTITLESETREQFieldNames;
      // Only present fields are written, in field-number order.
      if (hasGuid) {
        output.WriteUInt32(1, field_names[0], Guid);
      }
      if (hasTitleId) {
        output.WriteUInt32(2, field_names[1], TitleId);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Worked example: Guid = 1 takes one tag byte plus one value byte, and TitleId = 300 takes
      // one tag byte plus two value bytes, giving 2 + 3 = 5. Absent fields add nothing, so a
      // message with neither field is 0 bytes.
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasTitleId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, TitleId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Only present fields feed the hash, which matches Equals: messages with the same present
      // values hash alike.
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasTitleId) hash ^= titleId_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_ACCOUNT_TITLE_SET_REQ other = obj as P_ACCOUNT_TITLE_SET_REQ;
      if (other == null) return false;
      // A field that is present on one side and absent on the other makes the messages unequal,
      // even when both stored values are 0.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasTitleId != other.hasTitleId || (hasTitleId && !titleId_.Equals(other.titleId_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("TitleId", hasTitleId, titleId_, writer);
    }
    
    public static P_ACCOUNT_TITLE_SET_REQ ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_SET_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_SET_REQ ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_SET_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_SET_REQ ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_SET_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_SET_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_SET_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_SET_REQ ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_ACCOUNT_TITLE_SET_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// This message has no lists to freeze.
    /// </summary>
    private P_ACCOUNT_TITLE_SET_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ACCOUNT_TITLE_SET_REQ prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ACCOUNT_TITLE_SET_REQ, Builder> {
      private bool resultIsReadOnly;
      private P_ACCOUNT_TITLE_SET_REQ result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ACCOUNT_TITLE_SET_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// The same copy-on-write step as in the list builder. The flag is cleared before merging so
      /// that MergeFrom's own call to this method does nothing.
      /// </summary>
      private P_ACCOUNT_TITLE_SET_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ACCOUNT_TITLE_SET_REQ original = result;
          result = new P_ACCOUNT_TITLE_SET_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ACCOUNT_TITLE_SET_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_ACCOUNT_TITLE_SET_REQ DefaultInstanceForType {
        get { return global::AC.P_ACCOUNT_TITLE_SET_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// MakeReadOnly changes nothing for this message. The read-only flag alone makes the next
      /// builder change copy first, so the returned instance is not touched again by this builder.
      /// </summary>
      public override P_ACCOUNT_TITLE_SET_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ACCOUNT_TITLE_SET_REQ) {
          return MergeFrom((P_ACCOUNT_TITLE_SET_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_ACCOUNT_TITLE_SET_REQ other) {
        // Fields present in other overwrite this builder's values, and fields absent in other are
        // left as they are. Guid and TitleId here are the Builder's properties, so each assignment
        // goes through SetGuid or SetTitleId.
        if (other == global::AC.P_ACCOUNT_TITLE_SET_REQ.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasTitleId) {
          TitleId = other.TitleId;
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
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pACCOUNTTITLESETREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pACCOUNTTITLESETREQFieldTags[field_ordinal];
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
              // ReadUInt32 fills the field through ref, and its return value becomes the has-flag.
              // If the same field appears twice in the input, the last value read is kept.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasTitleId = input.ReadUInt32(ref result.titleId_);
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
        // Writes the fields directly on the private copy made by PrepareBuilder. That copy is
        // never the default instance, so the message setter's check is not needed here.
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        // Clearing sets the value back to 0 and the flag to false. The field is then not written,
        // and IsInitialized returns false until the field is set again.
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasTitleId {
        get { return result.hasTitleId; }
      }
      [global::System.CLSCompliant(false)]
      public uint TitleId {
        get { return result.TitleId; }
        set { SetTitleId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTitleId(uint value) {
        // Same steps as SetGuid: copy if needed, mark present, then store the value.
        PrepareBuilder();
        result.hasTitleId = true;
        result.titleId_ = value;
        return this;
      }
      public Builder ClearTitleId() {
        // Same steps as ClearGuid. A missing TitleId also makes IsInitialized false.
        PrepareBuilder();
        result.hasTitleId = false;
        result.titleId_ = 0;
        return this;
      }
    }

  }

}
