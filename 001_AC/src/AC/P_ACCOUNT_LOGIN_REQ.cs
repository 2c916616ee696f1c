/*
 * Defines a protocol buffers lite message that carries eight scalar login fields, plus the builder
 * that produces it. Callers set values on a Builder, which shares an existing message until its
 * first write and then works on a private copy, and finally hand the message out through
 * BuildPartial or the base build methods. The ParseFrom methods take the same route: a fresh
 * Builder's MergeFrom reads wire tags straight into the copy's fields. Each field pairs a value
 * with a has flag, and writing, sizing, Equals and GetHashCode look only at fields whose flag is
 * set.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  /// <summary>
  /// Immutable once built. The constructor is private, so instances come only from the shared
  /// default instance or from a Builder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class P_ACCOUNT_LOGIN_REQ : pb::GeneratedMessageLite<P_ACCOUNT_LOGIN_REQ, P_ACCOUNT_LOGIN_REQ.Builder> {
    public const int GuidFieldNumber = 1;
    public const int TimeStampFieldNumber = 2;
    public const int AuthTokenFieldNumber = 3;
    public const int NickFieldNumber = 4;
    public const int RecommendUpdateVersionFieldNumber = 5;
    public const int ForceUpdateVersionFieldNumber = 6;
    public const int CountryCodeFieldNumber = 7;
    public const int ProtocolVersionFieldNumber = 8;
    /// <summary>
    /// Shared empty message that new and cleared builders point at. Its own property setters throw,
    /// so nothing written through them can change it.
    /// </summary>
    private static readonly P_ACCOUNT_LOGIN_REQ defaultInstance = new P_ACCOUNT_LOGIN_REQ().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order so that MergeFrom can binary search it by name. WriteTo picks names
    /// by their index here, so adding or renaming a field means re-sorting this array and updating
    /// those indices.
    /// </summary>
    private static readonly string[] _pACCOUNTLOGINREQFieldNames = new string[] { "AuthToken", "CountryCode", "ForceUpdateVersion", "Guid", "Nick", "ProtocolVersion", "RecommendUpdateVersion", "TimeStamp" };
    /// <summary>
    /// Parallel to the names array: entry i is the wire tag of name i, that is the field number
    /// shifted left by three, ORed with the wire type. For example, AuthToken is field 3,
    /// length-delimited (type 2), giving 3&lt;&lt;3|2 = 26. CountryCode is field 7, varint (type
    /// 0), giving 56.
    /// </summary>
    private static readonly uint[] _pACCOUNTLOGINREQFieldTags = new uint[] { 26, 56, 48, 8, 34, 64, 40, 16 };
    
    /// <summary>
    /// The comparison result is thrown away. Reading the static member only makes the runtime run
    /// AC.Protocol's type initializer before this type's static constructor body finishes.
    /// </summary>
    static P_ACCOUNT_LOGIN_REQ() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
    /// <summary>
    /// Private, so outside code gets instances only through DefaultInstance or a Builder.
    /// </summary>
    private P_ACCOUNT_LOGIN_REQ() { }
    
    public static P_ACCOUNT_LOGIN_REQ DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override P_ACCOUNT_LOGIN_REQ DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override P_ACCOUNT_LOGIN_REQ ThisMessage {
      get { return this; }
    }
    
    public bool HasGuid {
      get { return hasGuid; }
    }
    private bool hasGuid;
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Each message setter follows one pattern. It refuses to touch the shared default instance,
      // marks the field present, and sets the cached size back to -1 so the next size query
      // recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }
    private uint guid_;
    
    public bool HasTimeStamp {
      get { return hasTimeStamp; }
    }
    private bool hasTimeStamp;
    [global::System.CLSCompliant(false)]
    public uint TimeStamp {
      get { return timeStamp_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); timeStamp_ = value; hasTimeStamp = true; memoizedSerializedSize = -1; }
    }
    private uint timeStamp_;
    
    public bool HasAuthToken {
      get { return hasAuthToken; }
    }
    private bool hasAuthToken;
    public string AuthToken {
      get { return authToken_; }
      // A null string is rejected before any state changes. An empty string is accepted and still
      // counts as present.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); authToken_ = value; hasAuthToken = true; memoizedSerializedSize = -1; }
    }
    private string authToken_ = "";
    
    public bool HasNick {
      get { return hasNick; }
    }
    private bool hasNick;
    public string Nick {
      get { return nick_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); nick_ = value; hasNick = true; memoizedSerializedSize = -1; }
    }
    private string nick_ = "";
    
    public bool HasRecommendUpdateVersion {
      get { return hasRecommendUpdateVersion; }
    }
    private bool hasRecommendUpdateVersion;
    [global::System.CLSCompliant(false)]
    public uint RecommendUpdateVersion {
      get { return recommendUpdateVersion_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); recommendUpdateVersion_ = value; hasRecommendUpdateVersion = true; memoizedSerializedSize = -1; }
    }
    private uint recommendUpdateVersion_;
    
    public bool HasForceUpdateVersion {
      get { return hasForceUpdateVersion; }
    }
    private bool hasForceUpdateVersion;
    [global::System.CLSCompliant(false)]
    public uint ForceUpdateVersion {
      get { return forceUpdateVersion_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); forceUpdateVersion_ = value; hasForceUpdateVersion = true; memoizedSerializedSize = -1; }
    }
    private uint forceUpdateVersion_;
    
    public bool HasCountryCode {
      get { return hasCountryCode; }
    }
    private bool hasCountryCode;
    public global::WelviVik.ECountryCode CountryCode {
      get { return countryCode_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); countryCode_ = value; hasCountryCode = true; memoizedSerializedSize = -1; }
    }
    /// <summary>
    /// When the field is unset, this is the value the getter returns. ClearCountryCode restores the
    /// same value.
    /// </summary>
    private global::WelviVik.ECountryCode countryCode_ = global::WelviVik.ECountryCode.ECC_AE;
    
    public bool HasProtocolVersion {
      get { return hasProtocolVersion; }
    }
    private bool hasProtocolVersion;
    [global::System.CLSCompliant(false)]
    public uint ProtocolVersion {
      get { return protocolVersion_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); protocolVersion_ = value; hasProtocolVersion = true; memoizedSerializedSize = -1; }
    }
    private uint protocolVersion_;
    
    /// <summary>
    /// True only when all eight has flags are set, so a message with any field left unset reports
    /// itself as not initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasTimeStamp) return false;
        if (!hasAuthToken) return false;
        if (!hasNick) return false;
        if (!hasRecommendUpdateVersion) return false;
        if (!hasForceUpdateVersion) return false;
        if (!hasCountryCode) return false;
        if (!hasProtocolVersion) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, and only the ones whose has flag is set.
    /// CalcSerializedSize runs first to fill the size cache; its return value is not used here.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // Each name below is chosen by its position in the sorted array. For example, Guid is at
      // index 3 and TimeStamp at index 7.
      string[] field_names = _pACCOUNTLOGINREQFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[3], Guid);
      }
      if (hasTimeStamp) {
        output.WriteUInt32(2, field_names[7], TimeStamp);
      }
      if (hasAuthToken) {
        output.WriteString(3, field_names[0], AuthToken);
      }
      if (hasNick) {
        output.WriteString(4, field_names[4], Nick);
      }
      if (hasRecommendUpdateVersion) {
        output.WriteUInt32(5, field_names[6], RecommendUpdateVersion);
      }
      if (hasForceUpdateVersion) {
        output.WriteUInt32(6, field_names[2], ForceUpdateVersion);
      }
      if (hasCountryCode) {
        output.WriteEnum(7, field_names[1], (int) CountryCode, CountryCode);
      }
      if (hasProtocolVersion) {
        output.WriteUInt32(8, field_names[5], ProtocolVersion);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed. The property setters reset it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when there is one. Otherwise it delegates to CalcSerializedSize,
    /// which also stores the result.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of each present field, tag included. For example, with only Guid = 5
    /// set, the size is 1 tag byte plus 1 varint byte, which is 2. AuthToken = "abc" adds 1 tag
    /// byte, 1 length byte and 3 data bytes, which is 5. A message with no fields caches 0, which
    /// is a valid cached value because only -1 means "not computed".
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasTimeStamp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, TimeStamp);
      }
      if (hasAuthToken) {
        size += pb::CodedOutputStream.ComputeStringSize(3, AuthToken);
      }
      if (hasNick) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Nick);
      }
      if (hasRecommendUpdateVersion) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, RecommendUpdateVersion);
      }
      if (hasForceUpdateVersion) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, ForceUpdateVersion);
      }
      if (hasCountryCode) {
        size += pb::CodedOutputStream.ComputeEnumSize(7, (int) CountryCode);
      }
      if (hasProtocolVersion) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, ProtocolVersion);
      }
      // Cached until a message setter resets it to -1. The builder's setters and the stream parser
      // write the backing fields directly and do not touch this cache.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XORs the type's hash with the hash of each present field. Unset fields add nothing, which
    /// matches Equals ignoring the values of unset fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasTimeStamp) hash ^= timeStamp_.GetHashCode();
      if (hasAuthToken) hash ^= authToken_.GetHashCode();
      if (hasNick) hash ^= nick_.GetHashCode();
      if (hasRecommendUpdateVersion) hash ^= recommendUpdateVersion_.GetHashCode();
      if (hasForceUpdateVersion) hash ^= forceUpdateVersion_.GetHashCode();
      if (hasCountryCode) hash ^= countryCode_.GetHashCode();
      if (hasProtocolVersion) hash ^= protocolVersion_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Anything that is not a P_ACCOUNT_LOGIN_REQ, null included, compares unequal.
    /// </summary>
    public override bool Equals(object obj) {
      P_ACCOUNT_LOGIN_REQ other = obj as P_ACCOUNT_LOGIN_REQ;
      if (other == null) return false;
      // Each field must agree on its has flag. Values are compared only when the flag is set, so
      // two messages whose leftover values differ only in an unset field are still equal.
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasTimeStamp != other.hasTimeStamp || (hasTimeStamp && !timeStamp_.Equals(other.timeStamp_))) return false;
      if (hasAuthToken != other.hasAuthToken || (hasAuthToken && !authToken_.Equals(other.authToken_))) return false;
      if (hasNick != other.hasNick || (hasNick && !nick_.Equals(other.nick_))) return false;
      if (hasRecommendUpdateVersion != other.hasRecommendUpdateVersion || (hasRecommendUpdateVersion && !recommendUpdateVersion_.Equals(other.recommendUpdateVersion_))) return false;
      if (hasForceUpdateVersion != other.hasForceUpdateVersion || (hasForceUpdateVersion && !forceUpdateVersion_.Equals(other.forceUpdateVersion_))) return false;
      if (hasCountryCode != other.hasCountryCode || (hasCountryCode && !countryCode_.Equals(other.countryCode_))) return false;
      if (hasProtocolVersion != other.hasProtocolVersion || (hasProtocolVersion && !protocolVersion_.Equals(other.protocolVersion_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's has flag along with its value, in field-number order, to the base
    /// PrintField.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("TimeStamp", hasTimeStamp, timeStamp_, writer);
      PrintField("AuthToken", hasAuthToken, authToken_, writer);
      PrintField("Nick", hasNick, nick_, writer);
      PrintField("RecommendUpdateVersion", hasRecommendUpdateVersion, recommendUpdateVersion_, writer);
      PrintField("ForceUpdateVersion", hasForceUpdateVersion, forceUpdateVersion_, writer);
      PrintField("CountryCode", hasCountryCode, countryCode_, writer);
      PrintField("ProtocolVersion", hasProtocolVersion, protocolVersion_, writer);
    }
    
    /// <summary>
    /// Every overload creates a fresh builder, merges the input into it, and returns BuildParsed's
    /// result.
    /// </summary>
    public static P_ACCOUNT_LOGIN_REQ ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ACCOUNT_LOGIN_REQ ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_LOGIN_REQ ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static P_ACCOUNT_LOGIN_REQ ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_LOGIN_REQ ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ACCOUNT_LOGIN_REQ ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_LOGIN_REQ ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static P_ACCOUNT_LOGIN_REQ ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static P_ACCOUNT_LOGIN_REQ ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static P_ACCOUNT_LOGIN_REQ ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same object without freezing anything. Read-only status is tracked only by the
    /// builder's resultIsReadOnly flag.
    /// </summary>
    private P_ACCOUNT_LOGIN_REQ MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder shares the prototype until its first write, so the prototype itself is never
    /// modified.
    /// </summary>
    public static Builder CreateBuilder(P_ACCOUNT_LOGIN_REQ prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder. result may point at a shared message (either the default instance or
    /// one already handed out), and resultIsReadOnly says whether it must be copied before the
    /// first write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_ACCOUNT_LOGIN_REQ, Builder> {
      /// <summary>
      /// When true, result may be seen by other code and must not be written. PrepareBuilder swaps
      /// in a private copy first.
      /// </summary>
      private bool resultIsReadOnly;
      private P_ACCOUNT_LOGIN_REQ result;
      
      /// <summary>
      /// Starts from the shared default instance with no allocation. The first write allocates the
      /// real message.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(P_ACCOUNT_LOGIN_REQ cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Every mutating path calls this first. The flag is cleared before MergeFrom(original) runs,
      /// so the PrepareBuilder call inside that MergeFrom finds it false and does not recurse. If
      /// original is the default instance, MergeFrom returns at once and the copy stays empty.
      /// </summary>
      private P_ACCOUNT_LOGIN_REQ PrepareBuilder() {
        if (resultIsReadOnly) {
          P_ACCOUNT_LOGIN_REQ original = result;
          result = new P_ACCOUNT_LOGIN_REQ();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      /// <summary>
      /// Reads result as it is, without copying, so checking for completeness never allocates.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_ACCOUNT_LOGIN_REQ MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working message and points back at the shared default instance, so every field
      /// becomes unset.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is still owned by this
      /// builder and may change, so the clone gets its own copy through MergeFrom.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override P_ACCOUNT_LOGIN_REQ DefaultInstanceForType {
        get { return global::AC.P_ACCOUNT_LOGIN_REQ.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current message and marks it read-only, so any later write to this builder
      /// works on a new copy instead. Missing required fields are not checked here.
      /// </summary>
      public override P_ACCOUNT_LOGIN_REQ BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this same type takes the typed field-by-field merge below. Any other message
      /// type is passed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_ACCOUNT_LOGIN_REQ) {
          return MergeFrom((P_ACCOUNT_LOGIN_REQ) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present in other, overwriting this builder's value for each one.
      /// Fields unset in other keep whatever this builder already had.
      /// </summary>
      public override Builder MergeFrom(P_ACCOUNT_LOGIN_REQ other) {
        // Merging the empty default instance is a no-op, and it skips the copy PrepareBuilder
        // would otherwise make.
        if (other == global::AC.P_ACCOUNT_LOGIN_REQ.DefaultInstance) return this;
        PrepareBuilder();
        // These assignments go through the Builder's own properties, so each one ends in the
        // matching Set method.
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasTimeStamp) {
          TimeStamp = other.TimeStamp;
        }
        if (other.HasAuthToken) {
          AuthToken = other.AuthToken;
        }
        if (other.HasNick) {
          Nick = other.Nick;
        }
        if (other.HasRecommendUpdateVersion) {
          RecommendUpdateVersion = other.RecommendUpdateVersion;
        }
        if (other.HasForceUpdateVersion) {
          ForceUpdateVersion = other.ForceUpdateVersion;
        }
        if (other.HasCountryCode) {
          CountryCode = other.CountryCode;
        }
        if (other.HasProtocolVersion) {
          ProtocolVersion = other.ProtocolVersion;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until ReadTag reports end of input. When a field number appears more
      /// than once, the last value read wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag together with a name means the input identified the field by name rather
          // than by number. The name is mapped to its binary tag so the switch below can handle
          // it.
          if(tag == 0 && field_name != null) {
            // This depends on the names array staying in ordinal sort order.
            int field_ordinal = global::System.Array.BinarySearch(_pACCOUNTLOGINREQFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _pACCOUNTLOGINREQFieldTags[field_ordinal];
            else {
              // A name with no matching field goes to the unknown-field handler, and the loop
              // moves on to the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tags from the tags array select the cases below. The first two cases are for anything
          // the switch does not recognize.
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's data inside an enclosing group. Reading stops
              // and the tag is left for the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each read writes straight into result's backing field. The has flag is set from the
            // reader's return value.
            case 8: {
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasTimeStamp = input.ReadUInt32(ref result.timeStamp_);
              break;
            }
            // Strings use the length-delimited wire type, which is why tags 26 and 34 end in 2.
            case 26: {
              result.hasAuthToken = input.ReadString(ref result.authToken_);
              break;
            }
            case 34: {
              result.hasNick = input.ReadString(ref result.nick_);
              break;
            }
            case 40: {
              result.hasRecommendUpdateVersion = input.ReadUInt32(ref result.recommendUpdateVersion_);
              break;
            }
            case 48: {
              result.hasForceUpdateVersion = input.ReadUInt32(ref result.forceUpdateVersion_);
              break;
            }
            case 56: {
              object unknown;
              // The has flag is set only when ReadEnum accepts the value. Otherwise hasCountryCode
              // stays as it was before this tag.
              if(input.ReadEnum(ref result.countryCode_, out unknown)) {
                result.hasCountryCode = true;
              } else if(unknown is int) {
              }
              break;
            }
            case 64: {
              result.hasProtocolVersion = input.ReadUInt32(ref result.protocolVersion_);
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
      /// Marks the field absent and resets it to its default value, so Equals, GetHashCode and
      /// writing all ignore it.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasTimeStamp {
        get { return result.hasTimeStamp; }
      }
      [global::System.CLSCompliant(false)]
      public uint TimeStamp {
        get { return result.TimeStamp; }
        set { SetTimeStamp(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTimeStamp(uint value) {
        PrepareBuilder();
        result.hasTimeStamp = true;
        result.timeStamp_ = value;
        return this;
      }
      public Builder ClearTimeStamp() {
        PrepareBuilder();
        result.hasTimeStamp = false;
        result.timeStamp_ = 0;
        return this;
      }
      
      public bool HasAuthToken {
        get { return result.hasAuthToken; }
      }
      public string AuthToken {
        get { return result.AuthToken; }
        set { SetAuthToken(value); }
      }
      public Builder SetAuthToken(string value) {
        // The null check comes before PrepareBuilder, so a rejected value leaves the builder
        // untouched and does not cause a copy.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuthToken = true;
        result.authToken_ = value;
        return this;
      }
      public Builder ClearAuthToken() {
        PrepareBuilder();
        result.hasAuthToken = false;
        result.authToken_ = "";
        return this;
      }
      
      public bool HasNick {
        get { return result.hasNick; }
      }
      public string Nick {
        get { return result.Nick; }
        set { SetNick(value); }
      }
      public Builder SetNick(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNick = true;
        result.nick_ = value;
        return this;
      }
      public Builder ClearNick() {
        PrepareBuilder();
        result.hasNick = false;
        result.nick_ = "";
        return this;
      }
      
      public bool HasRecommendUpdateVersion {
        get { return result.hasRecommendUpdateVersion; }
      }
      [global::System.CLSCompliant(false)]
      public uint RecommendUpdateVersion {
        get { return result.RecommendUpdateVersion; }
        set { SetRecommendUpdateVersion(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRecommendUpdateVersion(uint value) {
        PrepareBuilder();
        result.hasRecommendUpdateVersion = true;
        result.recommendUpdateVersion_ = value;
        return this;
      }
      public Builder ClearRecommendUpdateVersion() {
        PrepareBuilder();
        result.hasRecommendUpdateVersion = false;
        result.recommendUpdateVersion_ = 0;
        return this;
      }
      
      public bool HasForceUpdateVersion {
        get { return result.hasForceUpdateVersion; }
      }
      [global::System.CLSCompliant(false)]
      public uint ForceUpdateVersion {
        get { return result.ForceUpdateVersion; }
        set { SetForceUpdateVersion(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetForceUpdateVersion(uint value) {
        PrepareBuilder();
        result.hasForceUpdateVersion = true;
        result.forceUpdateVersion_ = value;
        return this;
      }
      public Builder ClearForceUpdateVersion() {
        PrepareBuilder();
        result.hasForceUpdateVersion = false;
        result.forceUpdateVersion_ = 0;
        return this;
      }
      
      public bool HasCountryCode {
        get { return result.hasCountryCode; }
      }
      public global::WelviVik.ECountryCode CountryCode {
        get { return result.CountryCode; }
        set { SetCountryCode(value); }
      }
      public Builder SetCountryCode(global::WelviVik.ECountryCode value) {
        PrepareBuilder();
        result.hasCountryCode = true;
        result.countryCode_ = value;
        return this;
      }
      /// <summary>
      /// Restores ECC_AE, the same value a new message starts with.
      /// </summary>
      public Builder ClearCountryCode() {
        PrepareBuilder();
        result.hasCountryCode = false;
        result.countryCode_ = global::WelviVik.ECountryCode.ECC_AE;
        return this;
      }
      
      public bool HasProtocolVersion {
        get { return result.hasProtocolVersion; }
      }
      [global::System.CLSCompliant(false)]
      public uint ProtocolVersion {
        get { return result.ProtocolVersion; }
        set { SetProtocolVersion(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetProtocolVersion(uint value) {
        PrepareBuilder();
        result.hasProtocolVersion = true;
        result.protocolVersion_ = value;
        return this;
      }
      /// <summary>
      /// Like the other Clear methods, this still copies a shared result first, so a message
      /// already handed out keeps its value.
      /// </summary>
      public Builder ClearProtocolVersion() {
        PrepareBuilder();
        result.hasProtocolVersion = false;
        result.protocolVersion_ = 0;
        return this;
      }
    }
  }
}
