/*
 * Defines an immutable message that carries one required string, Data, and a Builder that
 * assembles or parses it. The static ParseFrom and ParseDelimitedFrom helpers read input by
 * creating a Builder, merging the input into it and taking the finished message from BuildParsed.
 * The Builder first shares a read-only instance and copies it into a fresh one just before its
 * first change, so DefaultInstance and already built messages are not changed through it. Writing
 * computes and caches the encoded size, then emits Data as field 1 when it is present.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ACHIEVEMENT_CHANGE_LIST : pb::GeneratedMessageLite<P_ACHIEVEMENT_CHANGE_LIST, P_ACHIEVEMENT_CHANGE_LIST.Builder> {
    private P_ACHIEVEMENT_CHANGE_LIST() {}
    /// <summary>
    /// Shared empty instance, with Data unset and reading as "". New builders point at it, and
    /// MergeFrom compares against it by reference, so it has to stay unchanged.
    /// </summary>
    private static readonly P_ACHIEVEMENT_CHANGE_LIST defaultInstance = new P_ACHIEVEMENT_CHANGE_LIST().MakeReadOnly();
    /// <summary>
    /// The names and tags are parallel arrays. MergeFrom binary-searches the names with an ordinal
    /// comparison, so the names must stay sorted, and then takes the tag at the same index.
    /// </summary>
    private static readonly string[] _pACHIEVEMENTCHANGELISTFieldNames = new string[] { "Data" };
    /// <summary>
    /// In protocol buffer wire format, tag 10 is field 1 with wire type 2 (length-delimited): (1
    /// &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _pACHIEVEMENTCHANGELISTFieldTags = new uint[] { 10 };
    public static P_ACHIEVEMENT_CHANGE_LIST DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ACHIEVEMENT_CHANGE_LIST DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ACHIEVEMENT_CHANGE_LIST ThisMessage {
      get { return this; }
    }
    
    public const int DataFieldNumber = 1;
    /// <summary>
    /// Presence is kept apart from the value, so a Data explicitly set to "" is still written and
    /// still differs in Equals from a Data that was never set.
    /// </summary>
    private bool hasData;
    private string data_ = "";
    public bool HasData {
      get { return hasData; }
    }
    public string Data {
      get { return data_; }
    }
    
    /// <summary>
    /// Data is the only required field, so a message whose Data was never set or read reports
    /// false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasData) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _pACHIEVEMENTCHANGELISTFieldNames;
      // An absent Data writes nothing, so the default instance encodes to zero bytes.
      if (hasData) {
        output.WriteString(1, field_names[0], Data);
      }
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; a real size is zero or more.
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
    /// The size is one tag byte, plus a length prefix, plus the UTF-8 bytes: Data "abc" gives 1 + 1
    /// + 3 = 5, and an unset Data gives 0. The result is stored, so later calls return it without
    /// counting again.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasData) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Data);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in Data only when it is present, the same rule Equals
    /// uses, so equal instances get equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasData) hash ^= data_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      P_ACHIEVEMENT_CHANGE_LIST other = obj as P_ACHIEVEMENT_CHANGE_LIST;
      if (other == null) return false;
      // Presence must match first. Values are compared only when both sides have Data.
      if (hasData != other.hasData || (hasData && !data_.Equals(other.data_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Data", hasData, data_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    /// <summary>
    /// Each ParseFrom overload creates a new Builder, merges the input into it and returns
    /// BuildParsed. The ICodedInputStream forms need no cast because that MergeFrom already returns
    /// Builder.
    /// </summary>
    public static P_ACHIEVEMENT_CHANGE_LIST ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ACHIEVEMENT_CHANGE_LIST ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ACHIEVEMENT_CHANGE_LIST ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ACHIEVEMENT_CHANGE_LIST ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ACHIEVEMENT_CHANGE_LIST ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ACHIEVEMENT_CHANGE_LIST ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms first read a length prefix and merge only that many bytes, so several
    /// messages can follow each other in one stream.
    /// </summary>
    public static P_ACHIEVEMENT_CHANGE_LIST ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ACHIEVEMENT_CHANGE_LIST ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ACHIEVEMENT_CHANGE_LIST ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static P_ACHIEVEMENT_CHANGE_LIST ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Freezing a message is handled by the Builder's resultIsReadOnly
    /// flag.
    /// </summary>
    private P_ACHIEVEMENT_CHANGE_LIST MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance and copies it only before it makes a change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_ACHIEVEMENT_CHANGE_LIST prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Mutable builder over one message instance held in result. resultIsReadOnly says whether that
    /// instance is shared and must be copied before any change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ACHIEVEMENT_CHANGE_LIST, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ACHIEVEMENT_CHANGE_LIST cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private P_ACHIEVEMENT_CHANGE_LIST result;
      
      /// <summary>
      /// Copy-on-write step that runs before every change. The flag is cleared before
      /// MergeFrom(original), so the PrepareBuilder call inside MergeFrom does not copy again and
      /// recurse.
      /// </summary>
      private P_ACHIEVEMENT_CHANGE_LIST PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ACHIEVEMENT_CHANGE_LIST original = result;
          result = new P_ACHIEVEMENT_CHANGE_LIST();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ACHIEVEMENT_CHANGE_LIST MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all changes by pointing back at the shared default. No copy is made until the next
      /// change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied by merging, so
      /// neither builder can change the other's instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override P_ACHIEVEMENT_CHANGE_LIST DefaultInstanceForType {
        get { return global::AC.P_ACHIEVEMENT_CHANGE_LIST.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and hands it out. A later setter on this builder copies it
      /// first, so the returned message stays as it was. A second call returns the same instance.
      /// </summary>
      public override P_ACHIEVEMENT_CHANGE_LIST BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ACHIEVEMENT_CHANGE_LIST) {
          return MergeFrom((P_ACHIEVEMENT_CHANGE_LIST) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_ACHIEVEMENT_CHANGE_LIST other) {
        // Reference shortcut: the default has no field set, so merging it would change nothing.
        if (other == global::AC.P_ACHIEVEMENT_CHANGE_LIST.DefaultInstance) return this;
        PrepareBuilder();
        // Only a present Data overwrites. An absent one keeps the builder's current value.
        if (other.HasData) {
          Data = other.Data;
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
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is a field given by name. The name is mapped to its
          // wire tag through the sorted name array, and an unknown name is passed on as an unknown
          // field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_pACHIEVEMENTCHANGELISTFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pACHIEVEMENTCHANGELISTFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it sits inside a group. Any other
              // unmatched tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // hasData takes ReadString's return value, so Data counts as present only once a
              // value was read. A repeated field 1 overwrites the earlier value.
              result.hasData = input.ReadString(ref result.data_);
              break;
            }
          }
        }
        return this;
      }
      
      
      public bool HasData {
        get { return result.hasData; }
      }
      public string Data {
        get { return result.Data; }
        set { SetData(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder as it
      /// was.
      /// </summary>
      public Builder SetData(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasData = true;
        result.data_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the presence flag and the "" value, so the builder then matches one that never
      /// set Data.
      /// </summary>
      public Builder ClearData() {
        PrepareBuilder();
        result.hasData = false;
        result.data_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor so that AC.Protocol's static initialization runs before this
    /// type is first used. The comparison result is thrown away.
    /// </summary>
    static P_ACHIEVEMENT_CHANGE_LIST() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
