/*
 * Holds one buff as three required fields (an EBuffType, a uint value and a uint end time) and
 * converts it to and from the protocol buffer wire format. Outside code can only read a message;
 * every change goes through the nested Builder, which shares a message until its first write and
 * then copies it. Parsing goes from ParseFrom to Builder.MergeFrom(stream), which reads tags in a
 * loop, stores each known field and then builds. Writing goes through WriteTo, which caches the
 * size and then emits the set fields in field-number order. Equality, hashing and printing look
 * only at fields whose presence flag is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S_BUFF : pb::GeneratedMessageLite<S_BUFF, S_BUFF.Builder> {
    private S_BUFF() {}
    /// <summary>
    /// Shared empty message returned by DefaultInstance. Builders start from it, and
    /// Builder.MergeFrom treats a merge from this exact instance as a no-op.
    /// </summary>
    private static readonly S_BUFF defaultInstance = new S_BUFF().MakeReadOnly();
    /// <summary>
    /// Names stay in ordinal sorted order so MergeFrom can binary-search them, and _sBUFFFieldTags
    /// must stay parallel: index 0 "EndTime" maps to 24, index 1 "Type" to 8 and index 2 "Value" to
    /// 16.
    /// </summary>
    private static readonly string[] _sBUFFFieldNames = new string[] { "EndTime", "Type", "Value" };
    /// <summary>
    /// Each tag is the field number shifted left by three with wire type 0 (varint): field 1 gives
    /// 8, field 2 gives 16 and field 3 gives 24, matching the case labels in Builder.MergeFrom.
    /// </summary>
    private static readonly uint[] _sBUFFFieldTags = new uint[] { 24, 8, 16 };
    public static S_BUFF DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S_BUFF DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S_BUFF ThisMessage {
      get { return this; }
    }
    
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Type reads EBT_EXP when unset, so HasType is the only way to tell an absent field from an
    /// explicit EBT_EXP.
    /// </summary>
    private bool hasType;
    private global::WelviVik.EBuffType type_ = global::WelviVik.EBuffType.EBT_EXP;
    public bool HasType {
      get { return hasType; }
    }
    public global::WelviVik.EBuffType Type {
      get { return type_; }
    }
    
    public const int ValueFieldNumber = 2;
    private bool hasValue;
    private uint value_;
    public bool HasValue {
      get { return hasValue; }
    }
    [global::System.CLSCompliant(false)]
    public uint Value {
      get { return value_; }
    }
    
    public const int EndTimeFieldNumber = 3;
    private bool hasEndTime;
    private uint endTime_;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint EndTime {
      get { return endTime_; }
    }
    
    /// <summary>
    /// All three fields are required, so a builder's fresh result, or any message missing one
    /// field, reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasType) return false;
        if (!hasValue) return false;
        if (!hasEndTime) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches the size before any field is emitted.
      CalcSerializedSize();
      string[] field_names = _sBUFFFieldNames;
      if (hasType) {
        // The name argument indexes the sorted name array, not the field number: Type is index 1,
        // Value is index 2 and EndTime is index 0.
        output.WriteEnum(1, field_names[1], (int) Type, Type);
      }
      if (hasValue) {
        output.WriteUInt32(2, field_names[2], Value);
      }
      if (hasEndTime) {
        output.WriteUInt32(3, field_names[0], EndTime);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; a real size is never negative, so the sentinel cannot
    /// collide with one.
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
    /// Each present field adds its tag byte plus its varint length. For example, a small enum Type
    /// and Value = 300 give 2 bytes for Type and 3 bytes for Value (300 needs two varint bytes), 5
    /// bytes in total; an empty message sizes to 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      }
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Value);
      }
      if (hasEndTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, EndTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      // Starts from the runtime type's hash and XORs in each present field, so unset fields add
      // nothing and messages that are equal under Equals get the same hash.
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasValue) hash ^= value_.GetHashCode();
      if (hasEndTime) hash ^= endTime_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      S_BUFF other = obj as S_BUFF;
      if (other == null) return false;
      // Presence must match before values are compared, so a value lying in an unset field never
      // affects equality.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasValue != other.hasValue || (hasValue && !value_.Equals(other.value_))) return false;
      if (hasEndTime != other.hasEndTime || (hasEndTime && !endTime_.Equals(other.endTime_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Type", hasType, type_, writer);
      PrintField("Value", hasValue, value_, writer);
      PrintField("EndTime", hasEndTime, endTime_, writer);
    }
    
    #region MessageLite methods fixed up for Builder
    public static S_BUFF ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload fills a fresh builder from its input and then builds the message
      // from it.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_BUFF ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_BUFF ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_BUFF ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_BUFF ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_BUFF ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can follow one
    /// another in one stream.
    /// </summary>
    public static S_BUFF ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S_BUFF ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S_BUFF ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static S_BUFF ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    private S_BUFF MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from DefaultInstance, while ToBuilder and CreateBuilder(prototype)
    /// start from an existing message, which the builder shares until its first write.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S_BUFF prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<S_BUFF, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts read-only on the shared default, so nothing is allocated until a field is set or
        // merged.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S_BUFF cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is shared (the default, a prototype or an already built message) and
      /// must not be written; every mutator goes through PrepareBuilder to clear it first.
      /// </summary>
      private bool resultIsReadOnly;
      private S_BUFF result;
      
      /// <summary>
      /// Copy-on-write step: it swaps a shared result for a new message and copies the old fields
      /// into it. resultIsReadOnly is cleared before MergeFrom(original) because that merge calls
      /// PrepareBuilder again; in the other order the calls would recurse without end. A
      /// DefaultInstance original leaves an empty message.
      /// </summary>
      private S_BUFF PrepareBuilder() {
        if (resultIsReadOnly) {
          S_BUFF original = result;
          result = new S_BUFF();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S_BUFF MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared default; nothing is copied.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable result is copied into a new
      /// builder, so later edits to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override S_BUFF DefaultInstanceForType {
        get { return global::AC.S_BUFF.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only before handing it out, so the next setter on this builder
      /// copies it instead of changing the returned message. Required fields are not checked here.
      /// </summary>
      public override S_BUFF BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is S_BUFF) {
          return MergeFrom((S_BUFF) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S_BUFF other) {
        // Reference check: merging the shared default adds nothing, so even the copy-on-write step
        // is skipped.
        if (other == global::AC.S_BUFF.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other are copied; a field set here and unset in other keeps its
        // value.
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasValue) {
          Value = other.Value;
        }
        if (other.HasEndTime) {
          EndTime = other.EndTime;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag by tag until the input has no more tags. A tag of 0 that comes with a field name
      /// is looked up in the sorted name array and replaced by its numeric tag, for example "Value"
      /// gives index 2 and then tag 16. Unmatched names and tags not in the switch go to
      /// ParseUnknownField, and an end-group tag ends this message's part of the input.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sBUFFFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sBUFFFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that was not mapped to a field number cannot be parsed.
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
              object unknown;
              // hasType is set only when ReadEnum reports success.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 16: {
              // The presence flag takes ReadUInt32's result; a repeated tag overwrites the earlier
              // value, so the last one wins.
              result.hasValue = input.ReadUInt32(ref result.value_);
              break;
            }
            case 24: {
              result.hasEndTime = input.ReadUInt32(ref result.endTime_);
              break;
            }
          }
        }
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result without PrepareBuilder, so reading never triggers a copy.
      /// </summary>
      public bool HasType {
        get { return result.hasType; }
      }
      public global::WelviVik.EBuffType Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::WelviVik.EBuffType value) {
        // Copies before writing, so the shared default or a built message is never changed.
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the same EBT_EXP default as the field initializer, so a cleared field reads like
      /// one that was never set.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::WelviVik.EBuffType.EBT_EXP;
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      [global::System.CLSCompliant(false)]
      public uint Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetValue(uint value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0;
        return this;
      }
      
      public bool HasEndTime {
        get { return result.hasEndTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint EndTime {
        get { return result.EndTime; }
        set { SetEndTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEndTime(uint value) {
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
      public Builder ClearEndTime() {
        PrepareBuilder();
        result.hasEndTime = false;
        result.endTime_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading AC.Protocol.Descriptor makes that type's static initialization run before S_BUFF is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static S_BUFF() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
