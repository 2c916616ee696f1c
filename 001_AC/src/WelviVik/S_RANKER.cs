/*
 * Defines S_RANKER, a protocol buffer lite message holding one ranking entry with seven required
 * fields, together with its Builder. The Builder changes messages by copy-on-write: it shares an
 * existing instance until the first setter or merge, then copies that instance into a fresh one it
 * owns. The static ParseFrom overloads feed input to Builder.MergeFrom, which reads wire tags (or
 * field names looked up in a sorted table) straight into the result's fields and presence flags,
 * then calls BuildParsed. WriteTo and SerializedSize emit or measure only the fields whose
 * presence flag is set, and the size stays cached until a setter resets it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace WelviVik {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class S_RANKER : pb::GeneratedMessageLite<S_RANKER, S_RANKER.Builder> {
    private S_RANKER() { }
    /// <summary>
    /// Shared empty instance that every field falls back from; setters throw on it, and
    /// Builder.Clear and the parameterless Builder constructor point at it instead of allocating.
    /// </summary>
    private static readonly S_RANKER defaultInstance = new S_RANKER().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom binary-searches it; each name's position also
    /// indexes the matching tag in _sRANKERFieldTags, and WriteTo picks names out of it by
    /// position.
    /// </summary>
    private static readonly string[] _sRANKERFieldNames = new string[] { "CountryCode", "Guid", "LeaderID", "LeaderLv", "Nick", "Point", "Rank" };
    /// <summary>
    /// Each tag is field number shifted left by three, OR the wire type. For example, Guid is field
    /// 1 as a varint, giving 1&lt;&lt;3|0 = 8, and Nick is field 3 as length-delimited, giving
    /// 3&lt;&lt;3|2 = 26.
    /// </summary>
    private static readonly uint[] _sRANKERFieldTags = new uint[] { 56, 8, 32, 40, 26, 48, 16 };
    public static S_RANKER DefaultInstance {
      get { return defaultInstance; }
    }

    public override S_RANKER DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override S_RANKER ThisMessage {
      get { return this; }
    }

    public const int GuidFieldNumber = 1;
    /// <summary>
    /// Each field has a has-flag beside its value, so an explicitly set 0 or "" can be told apart
    /// from an unset field when writing, comparing and checking IsInitialized.
    /// </summary>
    private bool hasGuid;
    private uint guid_;
    public bool HasGuid {
      get { return hasGuid; }
    }
    [global::System.CLSCompliant(false)]
    public uint Guid {
      get { return guid_; }
      // Each setter follows the same pattern: it refuses to touch the shared default, marks the
      // field present and drops the cached size so SerializedSize recomputes it.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); guid_ = value; hasGuid = true; memoizedSerializedSize = -1; }
    }

    public const int RankFieldNumber = 2;
    private bool hasRank;
    private int rank_;
    public bool HasRank {
      get { return hasRank; }
    }
    public int Rank {
      get { return rank_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); rank_ = value; hasRank = true; memoizedSerializedSize = -1; }
    }

    public const int NickFieldNumber = 3;
    private bool hasNick;
    private string nick_ = "";
    public bool HasNick {
      get { return hasNick; }
    }
    public string Nick {
      get { return nick_; }
      // A null Nick is rejected, so a present Nick is always a real string, though possibly empty.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); pb::ThrowHelper.ThrowIfNull(value, "value"); nick_ = value; hasNick = true; memoizedSerializedSize = -1; }
    }

    public const int LeaderIDFieldNumber = 4;
    private bool hasLeaderID;
    private uint leaderID_;
    public bool HasLeaderID {
      get { return hasLeaderID; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderID {
      get { return leaderID_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderID_ = value; hasLeaderID = true; memoizedSerializedSize = -1; }
    }

    public const int LeaderLvFieldNumber = 5;
    private bool hasLeaderLv;
    private uint leaderLv_;
    public bool HasLeaderLv {
      get { return hasLeaderLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint LeaderLv {
      get { return leaderLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); leaderLv_ = value; hasLeaderLv = true; memoizedSerializedSize = -1; }
    }

    public const int PointFieldNumber = 6;
    private bool hasPoint;
    private int point_;
    public bool HasPoint {
      get { return hasPoint; }
    }
    public int Point {
      get { return point_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); point_ = value; hasPoint = true; memoizedSerializedSize = -1; }
    }

    public const int CountryCodeFieldNumber = 7;
    private bool hasCountryCode;
    /// <summary>
    /// ECC_AE is what an unset CountryCode reads as, and ClearCountryCode resets to it.
    /// </summary>
    private global::WelviVik.ECountryCode countryCode_ = global::WelviVik.ECountryCode.ECC_AE;
    public bool HasCountryCode {
      get { return hasCountryCode; }
    }
    public global::WelviVik.ECountryCode CountryCode {
      get { return countryCode_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); countryCode_ = value; hasCountryCode = true; memoizedSerializedSize = -1; }
    }

    /// <summary>
    /// All seven fields are required, so a message missing any one of them, even one explicitly
    /// left at its default value, reports itself as not initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasGuid) return false;
        if (!hasRank) return false;
        if (!hasNick) return false;
        if (!hasLeaderID) return false;
        if (!hasLeaderLv) return false;
        if (!hasPoint) return false;
        if (!hasCountryCode) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order, 1 through 7. The field_names index for each comes from
    /// the sorted name table, so Guid uses index 1 and CountryCode uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _sRANKERFieldNames;
      if (hasGuid) {
        output.WriteUInt32(1, field_names[1], Guid);
      }
      if (hasRank) {
        output.WriteInt32(2, field_names[6], Rank);
      }
      if (hasNick) {
        output.WriteString(3, field_names[4], Nick);
      }
      if (hasLeaderID) {
        output.WriteUInt32(4, field_names[2], LeaderID);
      }
      if (hasLeaderLv) {
        output.WriteUInt32(5, field_names[3], LeaderLv);
      }
      if (hasPoint) {
        output.WriteInt32(6, field_names[5], Point);
      }
      if (hasCountryCode) {
        // The enum is passed both as its numeric value and as the enum itself.
        output.WriteEnum(7, field_names[0], (int) CountryCode, CountryCode);
      }
    }
    
    /// <summary>
    /// A value of -1 means the size is not computed yet; every setter on the message sets it back
    /// to -1.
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
    /// The size is recomputed only when the cache holds -1; each present field adds its tag plus
    /// its encoded value, and absent fields add nothing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Guid);
      }
      if (hasRank) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Rank);
      }
      if (hasNick) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Nick);
      }
      if (hasLeaderID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, LeaderID);
      }
      if (hasLeaderLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, LeaderLv);
      }
      if (hasPoint) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Point);
      }
      if (hasCountryCode) {
        size += pb::CodedOutputStream.ComputeEnumSize(7, (int) CountryCode);
      }
      // Caches the result so later SerializedSize calls, including the one inside WriteTo, skip
      // the recomputation.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each present field, so absent fields leave the hash
    /// unchanged. Because XOR cancels, a Guid of 5 and a LeaderID of 5 together contribute 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasGuid) hash ^= guid_.GetHashCode();
      if (hasRank) hash ^= rank_.GetHashCode();
      if (hasNick) hash ^= nick_.GetHashCode();
      if (hasLeaderID) hash ^= leaderID_.GetHashCode();
      if (hasLeaderLv) hash ^= leaderLv_.GetHashCode();
      if (hasPoint) hash ^= point_.GetHashCode();
      if (hasCountryCode) hash ^= countryCode_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if each field has the same presence and, where present, the same
    /// value, so Rank unset and Rank explicitly set to 0 compare unequal.
    /// </summary>
    public override bool Equals(object obj) {
      S_RANKER other = obj as S_RANKER;
      if (other == null) return false;
      if (hasGuid != other.hasGuid || (hasGuid && !guid_.Equals(other.guid_))) return false;
      if (hasRank != other.hasRank || (hasRank && !rank_.Equals(other.rank_))) return false;
      if (hasNick != other.hasNick || (hasNick && !nick_.Equals(other.nick_))) return false;
      if (hasLeaderID != other.hasLeaderID || (hasLeaderID && !leaderID_.Equals(other.leaderID_))) return false;
      if (hasLeaderLv != other.hasLeaderLv || (hasLeaderLv && !leaderLv_.Equals(other.leaderLv_))) return false;
      if (hasPoint != other.hasPoint || (hasPoint && !point_.Equals(other.point_))) return false;
      if (hasCountryCode != other.hasCountryCode || (hasCountryCode && !countryCode_.Equals(other.countryCode_))) return false;
      return true;
    }
    
    /// <summary>
    /// Each field is passed with its presence flag, so PrintField can tell an unset field from one
    /// set to its default.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Guid", hasGuid, guid_, writer);
      PrintField("Rank", hasRank, rank_, writer);
      PrintField("Nick", hasNick, nick_, writer);
      PrintField("LeaderID", hasLeaderID, leaderID_, writer);
      PrintField("LeaderLv", hasLeaderLv, leaderLv_, writer);
      PrintField("Point", hasPoint, point_, writer);
      PrintField("CountryCode", hasCountryCode, countryCode_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload builds a fresh Builder, merges the input into it and finishes with
    /// BuildParsed; the overloads differ only in the input source and whether an extension registry
    /// is passed.
    /// </summary>
    public static S_RANKER ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static S_RANKER ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static S_RANKER ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static S_RANKER ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static S_RANKER ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static S_RANKER ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix from the stream first, so several messages can follow one another in
    /// the same stream.
    /// </summary>
    public static S_RANKER ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static S_RANKER ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static S_RANKER ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static S_RANKER ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only status is tracked by the Builder's resultIsReadOnly
    /// flag, not by this instance.
    /// </summary>
    private S_RANKER MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change copies it, so editing the
    /// builder never alters this message.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S_RANKER prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<S_RANKER, Builder> {
      /// <summary>
      /// While resultIsReadOnly is true, result may be shared with other builders or callers and
      /// must not be written; PrepareBuilder swaps in a private copy before the first write.
      /// </summary>
      private bool resultIsReadOnly;
      private S_RANKER result;

      /// <summary>
      /// Starts by sharing the default instance, so a builder that is never changed allocates no
      /// message.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying; the copy is deferred to PrepareBuilder.
      /// </summary>
      internal Builder(S_RANKER cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) runs, because MergeFrom
      /// calls PrepareBuilder again and would otherwise recurse forever; on later calls it only
      /// returns the private result.
      /// </summary>
      private S_RANKER PrepareBuilder() {
        if (resultIsReadOnly) {
          S_RANKER original = result;
          result = new S_RANKER();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override S_RANKER MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops the current result rather than clearing its fields, so any message already returned
      /// by BuildPartial is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared again at no cost, but a private result must be copied into
      /// the new builder so the two builders don't write to one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override S_RANKER DefaultInstanceForType {
        get { return global::WelviVik.S_RANKER.DefaultInstance; }
      }

      /// <summary>
      /// Marks the result shared again, so a later setter on this builder copies first instead of
      /// changing the message just handed out.
      /// </summary>
      public override S_RANKER BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Other message types fall through to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is S_RANKER) {
          return MergeFrom((S_RANKER) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(S_RANKER other) {
        // The default instance has no fields set, so merging it would change nothing; returning
        // early also avoids a needless copy.
        if (other == global::WelviVik.S_RANKER.DefaultInstance) return this;
        // Only fields present on other are copied, each one overwriting the value here. For
        // example, merging {Rank=3} into {Rank=1, Point=9} gives {Rank=3, Point=9}.
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasRank) {
          Rank = other.Rank;
        }
        if (other.HasNick) {
          Nick = other.Nick;
        }
        if (other.HasLeaderID) {
          LeaderID = other.LeaderID;
        }
        if (other.HasLeaderLv) {
          LeaderLv = other.LeaderLv;
        }
        if (other.HasPoint) {
          Point = other.Point;
        }
        if (other.HasCountryCode) {
          CountryCode = other.CountryCode;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Plain stream input uses the empty registry, so there are no extensions to resolve.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads straight into the fields of the private result; fields that occur more than once in
      /// the input keep their last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // The loop runs until ReadTag reports no further tag, meaning the input is exhausted.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name; the name is turned
          // into its numeric tag through the sorted name table, and unrecognized names are handed
          // to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            // Relies on _sRANKERFieldNames being sorted ordinally; the returned index also selects
            // the matching entry in _sRANKERFieldTags.
            int field_ordinal = global::System.Array.BinarySearch(_sRANKERFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sRANKERFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid wire tag, so a zero tag with no field name stops the parse
              // with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; any other
              // unmatched tag is passed to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Each Read call fills the field by reference and returns whether a value was read,
              // and that result becomes the presence flag.
              result.hasGuid = input.ReadUInt32(ref result.guid_);
              break;
            }
            case 16: {
              result.hasRank = input.ReadInt32(ref result.rank_);
              break;
            }
            case 26: {
              // Tag 26 is field 3 with length-delimited wire type, which is how the Nick string is
              // carried.
              result.hasNick = input.ReadString(ref result.nick_);
              break;
            }
            case 32: {
              result.hasLeaderID = input.ReadUInt32(ref result.leaderID_);
              break;
            }
            case 40: {
              result.hasLeaderLv = input.ReadUInt32(ref result.leaderLv_);
              break;
            }
            case 48: {
              result.hasPoint = input.ReadInt32(ref result.point_);
              break;
            }
            case 56: {
              object unknown;
              // ReadEnum returns false for a number that is not an ECountryCode member; in that
              // case hasCountryCode stays as it was before this tag was read.
              if(input.ReadEnum(ref result.countryCode_, out unknown)) {
                result.hasCountryCode = true;
              } else if(unknown is int) {
              }
              break;
            }
          }
        }
        
        // Returning without an end-group tag is the normal end of a top-level message.
        return this;
      }
      
      
      /// <summary>
      /// The builder's accessors read through the current result, shared or private, so reading
      /// never triggers a copy.
      /// </summary>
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
        // PrepareBuilder runs before the write so that a shared instance is never changed in
        // place.
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the field reads as unset and shows its default
      /// again.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = 0;
        return this;
      }
      
      public bool HasRank {
        get { return result.hasRank; }
      }
      public int Rank {
        get { return result.Rank; }
        set { SetRank(value); }
      }
      public Builder SetRank(int value) {
        PrepareBuilder();
        result.hasRank = true;
        result.rank_ = value;
        return this;
      }
      public Builder ClearRank() {
        PrepareBuilder();
        result.hasRank = false;
        result.rank_ = 0;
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
        // The null check comes before PrepareBuilder, so a rejected call leaves the builder
        // without a copy.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNick = true;
        result.nick_ = value;
        return this;
      }
      public Builder ClearNick() {
        PrepareBuilder();
        result.hasNick = false;
        // Resets Nick to the same empty string an unset message reports.
        result.nick_ = "";
        return this;
      }
      
      public bool HasLeaderID {
        get { return result.hasLeaderID; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderID {
        get { return result.LeaderID; }
        set { SetLeaderID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderID(uint value) {
        PrepareBuilder();
        result.hasLeaderID = true;
        result.leaderID_ = value;
        return this;
      }
      public Builder ClearLeaderID() {
        PrepareBuilder();
        result.hasLeaderID = false;
        result.leaderID_ = 0;
        return this;
      }
      
      public bool HasLeaderLv {
        get { return result.hasLeaderLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint LeaderLv {
        get { return result.LeaderLv; }
        set { SetLeaderLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLeaderLv(uint value) {
        PrepareBuilder();
        result.hasLeaderLv = true;
        result.leaderLv_ = value;
        return this;
      }
      public Builder ClearLeaderLv() {
        PrepareBuilder();
        result.hasLeaderLv = false;
        result.leaderLv_ = 0;
        return this;
      }
      
      public bool HasPoint {
        get { return result.hasPoint; }
      }
      public int Point {
        get { return result.Point; }
        set { SetPoint(value); }
      }
      public Builder SetPoint(int value) {
        PrepareBuilder();
        result.hasPoint = true;
        result.point_ = value;
        return this;
      }
      public Builder ClearPoint() {
        PrepareBuilder();
        result.hasPoint = false;
        result.point_ = 0;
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
      public Builder ClearCountryCode() {
        PrepareBuilder();
        result.hasCountryCode = false;
        // Restores ECC_AE, the same default an unset message reports.
        result.countryCode_ = global::WelviVik.ECountryCode.ECC_AE;
        return this;
      }
    }
    static S_RANKER() {
      // Reading a static member of WelviVik.Common makes that type run its static initialization
      // before S_RANKER is used; the comparison result itself is discarded.
      object.ReferenceEquals(global::WelviVik.Common.Descriptor, null);
    }
  }
  
  #endregion
  
}
