/*
 * Defines a protocol buffer lite message that carries a repeated list of S_SOULSTONE entries, each
 * with three required unsigned fields (Serial, Id, Count), and a Builder for each of the two
 * message types. The static ParseFrom overloads create a Builder, merge the input into it tag by
 * tag, and finish with BuildParsed. Construction uses Builder setters followed by Build or
 * BuildPartial. Each Builder points at a shared read-only message until its first change, when
 * PrepareBuilder copies it, so a message it has handed out is not touched by later builder calls.
 * Serialized sizes are cached per instance in memoizedSerializedSize, where -1 means not yet
 * computed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_SOULSTONE_LIST_ACK : pb::GeneratedMessageLite<P_SOULSTONE_LIST_ACK, P_SOULSTONE_LIST_ACK.Builder> {
    private P_SOULSTONE_LIST_ACK() { }
    
    /// <summary>
    /// Shared empty instance that every new Builder and Clear start from; MakeReadOnly freezes its
    /// list so it cannot gain elements.
    /// </summary>
    private static readonly P_SOULSTONE_LIST_ACK defaultInstance = new P_SOULSTONE_LIST_ACK().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays used when the input supplies field names instead of
    /// numeric tags; the names must stay in ordinal order because MergeFrom looks them up with
    /// Array.BinarySearch.
    /// </summary>
    private static readonly string[] _pSOULSTONELISTACKFieldNames = new string[] { "SoulStoneList" };
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits with wire type 2 (length-delimited): (1
    /// &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _pSOULSTONELISTACKFieldTags = new uint[] { 10 };
    
    /// <summary>
    /// Backing list for the repeated field; it is writable while a builder owns this instance and
    /// frozen by MakeReadOnly once built.
    /// </summary>
    private pbc::PopsicleList<global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE> soulStoneList_ = new pbc::PopsicleList<global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE>();
    
    public const int SoulStoneListFieldNumber = 1;

    /// <summary>
    /// Reading AC.Protocol.Descriptor forces that type's static initialization to run before this
    /// message type is first used; the comparison result itself is discarded.
    /// </summary>
    static P_SOULSTONE_LIST_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    public static P_SOULSTONE_LIST_ACK DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_SOULSTONE_LIST_ACK DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_SOULSTONE_LIST_ACK ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the backing list itself rather than a copy; once the message is built the list is
    /// frozen, so entries are added through the Builder.
    /// </summary>
    public scg::IList<global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE> SoulStoneListList {
      get { return soulStoneList_; }
    }
    public int SoulStoneListCount {
      get { return soulStoneList_.Count; }
    }
    /// <summary>
    /// The index must lie in 0 to SoulStoneListCount - 1; otherwise the list indexer throws.
    /// </summary>
    public global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE GetSoulStoneList(int index) {
      return soulStoneList_[index];
    }
    
    /// <summary>
    /// True for an empty list; otherwise each element must have all three of its required fields
    /// set, so one incomplete entry makes the whole message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE element in SoulStoneListList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _pSOULSTONELISTACKFieldNames;
      // An empty list writes nothing, so an empty message serializes to zero bytes.
      if (soulStoneList_.Count > 0) {
        // Each element is written as its own length-delimited record under field 1 (tag 10), in
        // list order.
        output.WriteMessageArray(1, field_names[0], soulStoneList_);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums, per element, the tag byte, the varint length prefix and the element's own size.
    /// Example: an element with Serial 300, Id 5 and Count 1 takes 3 + 2 + 2 = 7 bytes, so it adds
    /// 1 + 1 + 7 = 9 bytes here. The result is cached, which relies on the list not changing after
    /// the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE element in SoulStoneListList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with each element's hash, so the result ignores element order and two
    /// equal elements cancel out: a list [a, a] hashes the same as an empty list.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(Types.S_SOULSTONE i in soulStoneList_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only to another P_SOULSTONE_LIST_ACK with the same number of elements, each equal to
    /// the one at the same index, so order matters here even though GetHashCode ignores it. Null or
    /// another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      P_SOULSTONE_LIST_ACK other = obj as P_SOULSTONE_LIST_ACK;
      if (other == null) return false;
      if (soulStoneList_.Count != other.soulStoneList_.Count) return false;
      for (int ix=0; ix < soulStoneList_.Count; ix++) {
        if (!soulStoneList_[ix].Equals(other.soulStoneList_[ix])) return false;
      }
      return true;
    }
    
    /// <summary>
    /// Prints the repeated field under the name SoulStoneList through the base class's PrintField
    /// helper.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("SoulStoneList", soulStoneList_, writer);
    }

    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload follows one pattern: a fresh Builder merges
    /// the input, then BuildParsed produces the message; the delimited forms read a length prefix
    /// first, so several messages can follow each other in one stream.
    /// </summary>
    public static P_SOULSTONE_LIST_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SOULSTONE_LIST_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_LIST_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_SOULSTONE_LIST_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_LIST_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SOULSTONE_LIST_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_SOULSTONE_LIST_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_SOULSTONE_LIST_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_SOULSTONE_LIST_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list in place and returns the same instance; used for the default instance and
    /// by Builder.BuildPartial.
    /// </summary>
    private P_SOULSTONE_LIST_ACK MakeReadOnly() {
      soulStoneList_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) start the builder on the existing message without
    /// copying it; the copy happens only on the first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_SOULSTONE_LIST_ACK prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Builds P_SOULSTONE_LIST_ACK messages copy-on-write: result points at a read-only message
    /// until a change is made, and resultIsReadOnly records whether result may be modified in
    /// place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_SOULSTONE_LIST_ACK, Builder> {
      private bool resultIsReadOnly;
      private P_SOULSTONE_LIST_ACK result;
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(P_SOULSTONE_LIST_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copies result before its first change. The flag is cleared before MergeFrom(original)
      /// because MergeFrom calls PrepareBuilder itself, and with the flag still set the two would
      /// recurse without end. The elements of original are appended to the new empty instance,
      /// leaving the shared message untouched.
      /// </summary>
      private P_SOULSTONE_LIST_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_SOULSTONE_LIST_ACK original = result;
          result = new P_SOULSTONE_LIST_ACK();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result without preparing it, so asking does not trigger a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override P_SOULSTONE_LIST_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops any pending changes by pointing back at the shared default instance; nothing is
      /// cleared or allocated.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone; a writable one is copied through
      /// MergeFrom so the two builders never share a mutable list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_SOULSTONE_LIST_ACK DefaultInstanceForType {
        get { return global::AC.P_SOULSTONE_LIST_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the builder's own result without an initialization check. The builder
      /// then treats it as read-only, so a later change copies it first and the returned message
      /// stays as it is; calling this twice with no change in between returns the same instance.
      /// </summary>
      public override P_SOULSTONE_LIST_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are handed to the base class's MergeFrom.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_SOULSTONE_LIST_ACK) {
          return MergeFrom((P_SOULSTONE_LIST_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends the elements of other after the current ones rather than replacing them: a builder
      /// holding [a] merged with [b, c] ends with [a, b, c]. The default instance has no elements,
      /// so it returns before PrepareBuilder and no copy is made.
      /// </summary>
      public override Builder MergeFrom(P_SOULSTONE_LIST_ACK other) {
        if (other == global::AC.P_SOULSTONE_LIST_ACK.DefaultInstance) return this;
        PrepareBuilder();
        if (other.soulStoneList_.Count != 0) {
          result.soulStoneList_.Add(other.soulStoneList_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports no more, then returns. Tag 10 elements are appended,
      /// so repeated occurrences accumulate over the whole input, and input merged into a non-empty
      /// builder adds to its existing entries.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from name-based input; the name is mapped to its
          // numeric tag through the sorted name table, and unknown names are passed to
          // ParseUnknownField and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pSOULSTONELISTACKFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pSOULSTONELISTACKFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a field name is not a valid field key and aborts parsing with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group, leaving the rest of
              // the stream to the caller; any other unrecognized tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads element messages into the live list, using S_SOULSTONE.DefaultInstance as
              // the prototype for each element.
              input.ReadMessageArray(tag, field_name, result.soulStoneList_, global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the live list after preparing it, so changes made through it go straight into the
      /// message being built until the next build freezes it.
      /// </summary>
      public pbc::IPopsicleList<global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE> SoulStoneListList {
        get { return PrepareBuilder().soulStoneList_; }
      }
      /// <summary>
      /// Count and indexed reads go to result without PrepareBuilder, so they do not copy a shared
      /// message.
      /// </summary>
      public int SoulStoneListCount {
        get { return result.SoulStoneListCount; }
      }
      public global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE GetSoulStoneList(int index) {
        return result.GetSoulStoneList(index);
      }
      /// <summary>
      /// Both SetSoulStoneList overloads reject null and replace the entry at index, which must
      /// already exist; the builder overload calls Build at once and stores the resulting message.
      /// </summary>
      public Builder SetSoulStoneList(int index, global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.soulStoneList_[index] = value;
        return this;
      }
      public Builder SetSoulStoneList(int index, global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.soulStoneList_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Null is rejected; otherwise the value is appended at the end of the list.
      /// </summary>
      public Builder AddSoulStoneList(global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.soulStoneList_.Add(value);
        return this;
      }
      public Builder AddSoulStoneList(global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.soulStoneList_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in their enumeration order through the list's range Add.
      /// </summary>
      public Builder AddRangeSoulStoneList(scg::IEnumerable<global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE> values) {
        PrepareBuilder();
        result.soulStoneList_.Add(values);
        return this;
      }
      /// <summary>
      /// PrepareBuilder runs first, so a shared message is copied to a fresh instance, and only
      /// that copy is emptied.
      /// </summary>
      public Builder ClearSoulStoneList() {
        PrepareBuilder();
        result.soulStoneList_.Clear();
        return this;
      }
    }
    #region Nested types
    /// <summary>
    /// Holds the message types nested under P_SOULSTONE_LIST_ACK.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// A list entry with three required unsigned fields; each field has a has-flag, so an unset
      /// field can be told apart from one set to zero.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class S_SOULSTONE : pb::GeneratedMessageLite<S_SOULSTONE, S_SOULSTONE.Builder> {
        private S_SOULSTONE() { }
        
        private static readonly S_SOULSTONE defaultInstance = new S_SOULSTONE().MakeReadOnly();
        private static readonly string[] _sSOULSTONEFieldNames = new string[] { "Count", "Id", "Serial" };
        /// <summary>
        /// Names sorted ordinally for BinarySearch with tags in matching positions: Count is field
        /// 3 as a varint, (3 &lt;&lt; 3) | 0 = 24; Id, field 2, gives 16; Serial, field 1, gives 8.
        /// </summary>
        private static readonly uint[] _sSOULSTONEFieldTags = new uint[] { 24, 16, 8 };
        
        private bool hasSerial;
        private ulong serial_;
        private bool hasId;
        private uint id_;
        private bool hasCount;
        private uint count_;
        
        public const int SerialFieldNumber = 1;
        public const int IdFieldNumber = 2;
        public const int CountFieldNumber = 3;

        static S_SOULSTONE() {
          object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
        }
        
        public static S_SOULSTONE DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override S_SOULSTONE DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override S_SOULSTONE ThisMessage {
          get { return this; }
        }
        
        public bool HasSerial {
          get { return hasSerial; }
        }
        [global::System.CLSCompliant(false)]
        public ulong Serial {
          get { return serial_; }
          // Setting a field on the message marks it present and resets the cached size so the next
          // SerializedSize recomputes; the shared default instance refuses with
          // InvalidOperationException.
          set {
            if (this == defaultInstance) throw new global::System.InvalidOperationException();
            serial_ = value;
            hasSerial = true;
            memoizedSerializedSize = -1;
          }
        }
        
        public bool HasId {
          get { return hasId; }
        }
        [global::System.CLSCompliant(false)]
        public uint Id {
          get { return id_; }
          set {
            if (this == defaultInstance) throw new global::System.InvalidOperationException();
            id_ = value;
            hasId = true;
            memoizedSerializedSize = -1;
          }
        }
        
        public bool HasCount {
          get { return hasCount; }
        }
        [global::System.CLSCompliant(false)]
        public uint Count {
          get { return count_; }
          set {
            if (this == defaultInstance) throw new global::System.InvalidOperationException();
            count_ = value;
            hasCount = true;
            memoizedSerializedSize = -1;
          }
        }
        
        /// <summary>
        /// All three fields must be present; a field explicitly set to 0 counts as present.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasSerial) return false;
            if (!hasId) return false;
            if (!hasCount) return false;
            return true;
          }
        }

        /// <summary>
        /// Fields are written in field-number order, each only if its has-flag is set; field_names
        /// is in sorted order, so index 2 is Serial and index 0 is Count.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _sSOULSTONEFieldNames;
          if (hasSerial) {
            output.WriteUInt64(1, field_names[2], Serial);
          }
          if (hasId) {
            output.WriteUInt32(2, field_names[1], Id);
          }
          if (hasCount) {
            output.WriteUInt32(3, field_names[0], Count);
          }
        }
        
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Adds one tag byte plus the varint length of each present value: Serial 300 needs 1 + 2 =
        /// 3 bytes, Id 5 and Count 1 need 2 each, 7 in total; a Serial of ulong.MaxValue alone
        /// needs 1 + 10 = 11.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasSerial) {
            size += pb::CodedOutputStream.ComputeUInt64Size(1, Serial);
          }
          if (hasId) {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, Id);
          }
          if (hasCount) {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, Count);
          }
          memoizedSerializedSize = size;
          return size;
        }
        
        /// <summary>
        /// Only present fields contribute, each XORed into the type's hash.
        /// </summary>
        public override int GetHashCode() {
          int hash = GetType().GetHashCode();
          if (hasSerial) hash ^= serial_.GetHashCode();
          if (hasId) hash ^= id_.GetHashCode();
          if (hasCount) hash ^= count_.GetHashCode();
          return hash;
        }
        
        /// <summary>
        /// Each field is compared on presence first, then on value, so an unset field and one set
        /// to 0 make two entries unequal.
        /// </summary>
        public override bool Equals(object obj) {
          S_SOULSTONE other = obj as S_SOULSTONE;
          if (other == null) return false;
          if (hasSerial != other.hasSerial || (hasSerial && !serial_.Equals(other.serial_))) return false;
          if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
          if (hasCount != other.hasCount || (hasCount && !count_.Equals(other.count_))) return false;
          return true;
        }
        
        /// <summary>
        /// Each field's presence flag is passed to PrintField along with its name and value.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("Serial", hasSerial, serial_, writer);
          PrintField("Id", hasId, id_, writer);
          PrintField("Count", hasCount, count_, writer);
        }

        /// <summary>
        /// Same parse pattern as the outer message: a fresh Builder merges the input, then
        /// BuildParsed produces the entry.
        /// </summary>
        public static S_SOULSTONE ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_SOULSTONE ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_SOULSTONE ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static S_SOULSTONE ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static S_SOULSTONE ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_SOULSTONE ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_SOULSTONE ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static S_SOULSTONE ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static S_SOULSTONE ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static S_SOULSTONE ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Has no collection to freeze, so it only returns this.
        /// </summary>
        private S_SOULSTONE MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(S_SOULSTONE prototype) {
          return new Builder(prototype);
        }
        
        /// <summary>
        /// Same copy-on-write scheme as the outer Builder: result is shared read-only until
        /// PrepareBuilder copies it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<S_SOULSTONE, Builder> {
          private bool resultIsReadOnly;
          private S_SOULSTONE result;
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          
          internal Builder(S_SOULSTONE cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          /// <summary>
          /// Clears the flag before MergeFrom(original) so the nested PrepareBuilder call returns
          /// at once; the merge copies only the fields that original has set.
          /// </summary>
          private S_SOULSTONE PrepareBuilder() {
            if (resultIsReadOnly) {
              S_SOULSTONE original = result;
              result = new S_SOULSTONE();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }

          protected override S_SOULSTONE MessageBeingBuilt {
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

          public override S_SOULSTONE DefaultInstanceForType {
            get { return global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE.DefaultInstance; }
          }
          
          /// <summary>
          /// Returns result with no required-field check; a later change through this builder
          /// copies first, so the returned entry does not change.
          /// </summary>
          public override S_SOULSTONE BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          public override Builder MergeFrom(pb::IMessageLite other) {
            if (other is S_SOULSTONE) {
              return MergeFrom((S_SOULSTONE) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Copies only the fields that other has set, overwriting them here and keeping the rest;
          /// merging {Id 7} into {Serial 1, Id 2} gives {Serial 1, Id 7}. The assignments use the
          /// Builder properties and so go through SetSerial, SetId and SetCount.
          /// </summary>
          public override Builder MergeFrom(S_SOULSTONE other) {
            if (other == global::AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasSerial) {
              Serial = other.Serial;
            }
            if (other.HasId) {
              Id = other.Id;
            }
            if (other.HasCount) {
              Count = other.Count;
            }
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Same tag loop as the outer MergeFrom. Each case stores the read value directly into
          /// result and sets the has-flag from the read call's return value; a field that appears
          /// more than once keeps the last value read.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_sSOULSTONEFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _sSOULSTONEFieldTags[field_ordinal];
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
                  result.hasSerial = input.ReadUInt64(ref result.serial_);
                  break;
                }
                case 16: {
                  result.hasId = input.ReadUInt32(ref result.id_);
                  break;
                }
                case 24: {
                  result.hasCount = input.ReadUInt32(ref result.count_);
                  break;
                }
              }
            }
            
            return this;
          }
          
          
          /// <summary>
          /// Builder reads go to result without preparing it, so they do not copy a shared message.
          /// </summary>
          public bool HasSerial {
            get { return result.hasSerial; }
          }
          [global::System.CLSCompliant(false)]
          public ulong Serial {
            get { return result.Serial; }
            set { SetSerial(value); }
          }
          /// <summary>
          /// Writes the value and its flag straight into result after preparing it; any value is
          /// accepted, and 0 still counts as present.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public Builder SetSerial(ulong value) {
            PrepareBuilder();
            result.hasSerial = true;
            result.serial_ = value;
            return this;
          }
          /// <summary>
          /// Clearing resets both the flag and the value to 0, so the entry is no longer
          /// initialized until the field is set again.
          /// </summary>
          public Builder ClearSerial() {
            PrepareBuilder();
            result.hasSerial = false;
            result.serial_ = 0UL;
            return this;
          }
          
          public bool HasId {
            get { return result.hasId; }
          }
          [global::System.CLSCompliant(false)]
          public uint Id {
            get { return result.Id; }
            set { SetId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetId(uint value) {
            PrepareBuilder();
            result.hasId = true;
            result.id_ = value;
            return this;
          }
          public Builder ClearId() {
            PrepareBuilder();
            result.hasId = false;
            result.id_ = 0;
            return this;
          }
          
          public bool HasCount {
            get { return result.hasCount; }
          }
          [global::System.CLSCompliant(false)]
          public uint Count {
            get { return result.Count; }
            set { SetCount(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetCount(uint value) {
            PrepareBuilder();
            result.hasCount = true;
            result.count_ = value;
            return this;
          }
          public Builder ClearCount() {
            PrepareBuilder();
            result.hasCount = false;
            result.count_ = 0;
            return this;
          }
        }
      }
      
    }
    #endregion
    
  }
  
}
