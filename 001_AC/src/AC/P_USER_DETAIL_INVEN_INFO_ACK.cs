/*
 * Defines a protocol-buffers lite message that carries a result code and seven optional unsigned
 * numbers, together with the builder that produces it. Each field is stored as a value plus a
 * presence flag. Only flagged fields are written, sized, hashed, compared and merged. Input enters
 * through the static ParseFrom overloads, which create a Builder, merge the input into it tag by
 * tag and build the message. On output, WriteTo emits the flagged fields in field-number order.
 * The Builder shares its current message with the default instance or a prototype until its first
 * write and then works on its own copy, so later builder calls leave messages it already built
 * untouched.
 */
using pb = global::Google.ProtocolBuffers;

namespace AC {
  #region "Messages"
  /// <summary>
  /// The shared default instance has no field set. Every other instance is created through the
  /// private constructor, either on the static field below or inside PrepareBuilder.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

  public sealed class P_USER_DETAIL_INVEN_INFO_ACK : pb::GeneratedMessageLite<P_USER_DETAIL_INVEN_INFO_ACK, P_USER_DETAIL_INVEN_INFO_ACK.Builder> {
    private P_USER_DETAIL_INVEN_INFO_ACK() { }
    /// <summary>
    /// PrepareFieldWrite refuses to change exactly this one object. MakeReadOnly returns the same
    /// object it was given, so that reference check is the only thing guarding the default
    /// instance.
    /// </summary>
    private static readonly P_USER_DETAIL_INVEN_INFO_ACK defaultInstance = new P_USER_DETAIL_INVEN_INFO_ACK().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal sort order because the Builder's stream MergeFrom
    /// binary-searches this array. For example, AccessoryELv sorts before AccessoryId because 'E'
    /// comes before 'I'.
    /// </summary>
    private static readonly string[] _pUSERDETAILINVENINFOACKFieldNames = new string[] { "AccessoryELv", "AccessoryId", "ArmorELv", "ArmorId", "Result", "SoulStoneId", "WeaponELv", "WeaponId" };
    /// <summary>
    /// Wire tags line up index for index with the names above. Each tag is the field number shifted
    /// left three bits with wire type 0 (varint): AccessoryELv, field 7, gets 7 &lt;&lt; 3 = 56,
    /// and Result, field 1, gets 8.
    /// </summary>
    private static readonly uint[] _pUSERDETAILINVENINFOACKFieldTags = new uint[] { 56, 48, 40, 32, 8, 64, 24, 16 };

    /// <summary>
    /// The presence flag is separate from the value, so an explicitly set RC_SUCCESS (0) is still
    /// written, hashed and compared. IsInitialized checks only this flag.
    /// </summary>
    private bool hasResult;
    public const int ResultFieldNumber = 1;
    private AC.P_USER_DETAIL_INVEN_INFO_ACK.Types.EResultCode result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public AC.P_USER_DETAIL_INVEN_INFO_ACK.Types.EResultCode Result {
      get { return result_; }
      // Besides storing the value, the setter marks the field present and calls PrepareFieldWrite.
      // That call throws InvalidOperationException when the target is the shared default instance.
      set { PrepareFieldWrite(); hasResult = true; result_ = value; }
    }

    private bool hasWeaponId;
    public const int WeaponIdFieldNumber = 2;
    /// <summary>
    /// Zero is a real value here. After WeaponId = 0 the flag is set, and CalcSerializedSize counts
    /// 2 bytes for the field: one for tag 16 and one for the varint 0.
    /// </summary>
    private uint weaponId_;
    public bool HasWeaponId {
      get { return hasWeaponId; }
    }
    [global::System.CLSCompliant(false)]
    public uint WeaponId {
      get { return weaponId_; }
      // Like every setter here, this one works on an already built message, not only on
      // Builder-owned copies.
      set { PrepareFieldWrite(); hasWeaponId = true; weaponId_ = value; }
    }

    private bool hasWeaponELv;
    public const int WeaponELvFieldNumber = 3;
    private uint weaponELv_;
    public bool HasWeaponELv {
      get { return hasWeaponELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint WeaponELv {
      get { return weaponELv_; }
      set { PrepareFieldWrite(); hasWeaponELv = true; weaponELv_ = value; }
    }

    private bool hasArmorId;
    public const int ArmorIdFieldNumber = 4;
    private uint armorId_;
    public bool HasArmorId {
      get { return hasArmorId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ArmorId {
      get { return armorId_; }
      set { PrepareFieldWrite(); hasArmorId = true; armorId_ = value; }
    }

    private bool hasArmorELv;
    public const int ArmorELvFieldNumber = 5;
    private uint armorELv_;
    public bool HasArmorELv {
      get { return hasArmorELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint ArmorELv {
      get { return armorELv_; }
      set { PrepareFieldWrite(); hasArmorELv = true; armorELv_ = value; }
    }

    private bool hasAccessoryId;
    public const int AccessoryIdFieldNumber = 6;
    private uint accessoryId_;
    public bool HasAccessoryId {
      get { return hasAccessoryId; }
    }
    [global::System.CLSCompliant(false)]
    public uint AccessoryId {
      get { return accessoryId_; }
      set { PrepareFieldWrite(); hasAccessoryId = true; accessoryId_ = value; }
    }

    private bool hasAccessoryELv;
    public const int AccessoryELvFieldNumber = 7;
    private uint accessoryELv_;
    public bool HasAccessoryELv {
      get { return hasAccessoryELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint AccessoryELv {
      get { return accessoryELv_; }
      set { PrepareFieldWrite(); hasAccessoryELv = true; accessoryELv_ = value; }
    }

    private bool hasSoulStoneId;
    public const int SoulStoneIdFieldNumber = 8;
    private uint soulStoneId_;
    public bool HasSoulStoneId {
      get { return hasSoulStoneId; }
    }
    [global::System.CLSCompliant(false)]
    public uint SoulStoneId {
      get { return soulStoneId_; }
      set { PrepareFieldWrite(); hasSoulStoneId = true; soulStoneId_ = value; }
    }

    /// <summary>
    /// Both this property and DefaultInstanceForType return the one shared object, so callers can
    /// compare against it by reference, as the Builder's MergeFrom does.
    /// </summary>
    public static P_USER_DETAIL_INVEN_INFO_ACK DefaultInstance {
      get { return defaultInstance; }
    }

    public override P_USER_DETAIL_INVEN_INFO_ACK DefaultInstanceForType {
      get { return defaultInstance; }
    }

    protected override P_USER_DETAIL_INVEN_INFO_ACK ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Result is the only required field. A message with all seven numbers set but no result still
    /// reports false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Each present field is written with its number and with its name taken from the sorted names
    /// array. Indices such as 4 for Result and 7 for WeaponId are positions in that sorted array,
    /// not field numbers.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size memo first, so a later SerializedSize read returns the stored total without
      // recomputing it.
      CalcSerializedSize();
      string[] field_names = _pUSERDETAILINVENINFOACKFieldNames;
      if (hasResult) {
        output.WriteEnum(1, field_names[4], (int) Result, Result);
      }
      if (hasWeaponId) {
        output.WriteUInt32(2, field_names[7], WeaponId);
      }
      if (hasWeaponELv) {
        output.WriteUInt32(3, field_names[6], WeaponELv);
      }
      if (hasArmorId) {
        output.WriteUInt32(4, field_names[3], ArmorId);
      }
      if (hasArmorELv) {
        output.WriteUInt32(5, field_names[2], ArmorELv);
      }
      if (hasAccessoryId) {
        output.WriteUInt32(6, field_names[1], AccessoryId);
      }
      if (hasAccessoryELv) {
        output.WriteUInt32(7, field_names[0], AccessoryELv);
      }
      if (hasSoulStoneId) {
        output.WriteUInt32(8, field_names[5], SoulStoneId);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. The public setters on the message reset the memo
    /// before writing a field.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Every public message setter runs this before it writes anything.
    /// </summary>
    private void PrepareFieldWrite() {
      if (object.ReferenceEquals(this, defaultInstance)) {
        throw new global::System.InvalidOperationException("The default instance cannot be modified.");
      }
      memoizedSerializedSize = -1;
    }
    /// <summary>
    /// Returns the memo when it holds a computed size; otherwise it computes the size once and
    /// stores it through CalcSerializedSize.
    /// </summary>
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
      
      // Each present field adds its tag byte plus its varint length. With Result = RC_SUCCESS and
      // WeaponId = 300, the enum takes 1 + 1 = 2 bytes. The value 300 needs two varint bytes
      // because it is at least 128 and below 16384, so WeaponId takes 1 + 2 = 3 bytes, for 5 in
      // total.
      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Result);
      }
      if (hasWeaponId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, WeaponId);
      }
      if (hasWeaponELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, WeaponELv);
      }
      if (hasArmorId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, ArmorId);
      }
      if (hasArmorELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, ArmorELv);
      }
      if (hasAccessoryId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, AccessoryId);
      }
      if (hasAccessoryELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, AccessoryELv);
      }
      if (hasSoulStoneId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, SoulStoneId);
      }
      // Stored so that WriteTo and SerializedSize can reuse the total. Builder writes and parsing
      // go straight to the backing fields, and they do so on a fresh copy whose memo is still -1.
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present value. Uint hashes equal the value
    /// itself, so the result is independent of field order. With WeaponId = 5 and ArmorId = 5 the
    /// two terms cancel, giving the same hash as a message with neither set; Equals still tells
    /// them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasResult) hash ^= result_.GetHashCode();
      if (hasWeaponId) hash ^= weaponId_.GetHashCode();
      if (hasWeaponELv) hash ^= weaponELv_.GetHashCode();
      if (hasArmorId) hash ^= armorId_.GetHashCode();
      if (hasArmorELv) hash ^= armorELv_.GetHashCode();
      if (hasAccessoryId) hash ^= accessoryId_.GetHashCode();
      if (hasAccessoryELv) hash ^= accessoryELv_.GetHashCode();
      if (hasSoulStoneId) hash ^= soulStoneId_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only when every presence flag matches and each present value matches.
    /// Values behind a cleared flag are ignored, so a cleared field that still holds stale data
    /// does not affect equality.
    /// </summary>
    public override bool Equals(object obj) {
      P_USER_DETAIL_INVEN_INFO_ACK other = obj as P_USER_DETAIL_INVEN_INFO_ACK;
      if (other == null) return false;
      if (hasResult != other.hasResult || (hasResult && !result_.Equals(other.result_))) return false;
      if (hasWeaponId != other.hasWeaponId || (hasWeaponId && !weaponId_.Equals(other.weaponId_))) return false;
      if (hasWeaponELv != other.hasWeaponELv || (hasWeaponELv && !weaponELv_.Equals(other.weaponELv_))) return false;
      if (hasArmorId != other.hasArmorId || (hasArmorId && !armorId_.Equals(other.armorId_))) return false;
      if (hasArmorELv != other.hasArmorELv || (hasArmorELv && !armorELv_.Equals(other.armorELv_))) return false;
      if (hasAccessoryId != other.hasAccessoryId || (hasAccessoryId && !accessoryId_.Equals(other.accessoryId_))) return false;
      if (hasAccessoryELv != other.hasAccessoryELv || (hasAccessoryELv && !accessoryELv_.Equals(other.accessoryELv_))) return false;
      if (hasSoulStoneId != other.hasSoulStoneId || (hasSoulStoneId && !soulStoneId_.Equals(other.soulStoneId_))) return false;
      return true;
    }
    
    /// <summary>
    /// Passes each field's name, flag and value to PrintField in field-number order. Whether absent
    /// fields appear is left to PrintField.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Result", hasResult, result_, writer);
      PrintField("WeaponId", hasWeaponId, weaponId_, writer);
      PrintField("WeaponELv", hasWeaponELv, weaponELv_, writer);
      PrintField("ArmorId", hasArmorId, armorId_, writer);
      PrintField("ArmorELv", hasArmorELv, armorELv_, writer);
      PrintField("AccessoryId", hasAccessoryId, accessoryId_, writer);
      PrintField("AccessoryELv", hasAccessoryELv, accessoryELv_, writer);
      PrintField("SoulStoneId", hasSoulStoneId, soulStoneId_, writer);
    }
    #region Static Methods
    
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder, one merge of the whole
    /// input, then BuildParsed on the result.
    /// </summary>
    public static P_USER_DETAIL_INVEN_INFO_ACK ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_ACK ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_ACK ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_ACK ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_ACK ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_ACK ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix from the stream and then parse exactly that
    /// many bytes as one message. This lets several messages be read back to back from one stream.
    /// </summary>
    public static P_USER_DETAIL_INVEN_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_ACK ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_ACK ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static P_USER_DETAIL_INVEN_INFO_ACK ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns this unchanged. Whether a message may still be written through the Builder is
    /// tracked by the Builder's resultIsReadOnly flag, not by anything on the message.
    /// </summary>
    private P_USER_DETAIL_INVEN_INFO_ACK MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this message until its first write, so calling ToBuilder costs
    /// no copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(P_USER_DETAIL_INVEN_INFO_ACK prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// Copy-on-write builder. While resultIsReadOnly is true, result may be the default instance, a
    /// prototype or an already built message, and must not be written. PrepareBuilder swaps in a
    /// private copy before the first change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<P_USER_DETAIL_INVEN_INFO_ACK, Builder> {
      /// <summary>
      /// True whenever result is shared with someone outside this builder: after construction,
      /// after Clear and after BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private AC.P_USER_DETAIL_INVEN_INFO_ACK result;
      
      public Builder() {
        result = AC.P_USER_DETAIL_INVEN_INFO_ACK.DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Keeps a reference to cloneFrom rather than copying it. The copy is made only if the
      /// builder is later written through.
      /// </summary>
      internal Builder(P_USER_DETAIL_INVEN_INFO_ACK cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// On the first write after a share, this allocates a fresh message and copies the original's
      /// present fields into it. The flag is cleared before MergeFrom runs, so the nested
      /// PrepareBuilder call inside MergeFrom falls through instead of copying again.
      /// </summary>
      private P_USER_DETAIL_INVEN_INFO_ACK PrepareBuilder() {
        if (resultIsReadOnly) {
          P_USER_DETAIL_INVEN_INFO_ACK original = result;
          result = new P_USER_DETAIL_INVEN_INFO_ACK();
          resultIsReadOnly = false;
          // When original is the default instance, MergeFrom returns at once and the fresh copy
          // stays empty.
          MergeFrom(original);
        }
        return result;
      }
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override P_USER_DETAIL_INVEN_INFO_ACK MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private copy and points back at the shared default instance, so clearing costs
      /// no allocation and the next write copies an empty message.
      /// </summary>
      public override Builder Clear() {
        result = AC.P_USER_DETAIL_INVEN_INFO_ACK.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again cheaply. A private result is copied into a new
      /// builder, so the two builders never write to the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override P_USER_DETAIL_INVEN_INFO_ACK DefaultInstanceForType {
        get { return global::AC.P_USER_DETAIL_INVEN_INFO_ACK.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared. The next write through this builder then copies it
      /// first, which leaves the returned message unchanged by later builder calls.
      /// </summary>
      public override P_USER_DETAIL_INVEN_INFO_ACK BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this exact type takes the field-by-field merge below. Anything else goes to
      /// the base class handling.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is P_USER_DETAIL_INVEN_INFO_ACK) {
          return MergeFrom((P_USER_DETAIL_INVEN_INFO_ACK) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(P_USER_DETAIL_INVEN_INFO_ACK other) {
        // The default instance has no field set, so merging it changes nothing and skips
        // PrepareBuilder's copy.
        if (other == global::AC.P_USER_DETAIL_INVEN_INFO_ACK.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other overwrite this builder's fields; fields other lacks keep
        // their current values. Merging {WeaponId=3} into {WeaponId=1, ArmorId=2} gives
        // {WeaponId=3, ArmorId=2}.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasWeaponId) {
          WeaponId = other.WeaponId;
        }
        if (other.HasWeaponELv) {
          WeaponELv = other.WeaponELv;
        }
        if (other.HasArmorId) {
          ArmorId = other.ArmorId;
        }
        if (other.HasArmorELv) {
          ArmorELv = other.ArmorELv;
        }
        if (other.HasAccessoryId) {
          AccessoryId = other.AccessoryId;
        }
        if (other.HasAccessoryELv) {
          AccessoryELv = other.AccessoryELv;
        }
        if (other.HasSoulStoneId) {
          SoulStoneId = other.SoulStoneId;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports no more input. Each known tag overwrites its field, so
      /// when a field appears twice in the stream, the last occurrence wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // A zero tag that arrives with a name comes from name-based input. The name is mapped to
        // its wire tag through the sorted arrays, and an unmatched name is handed to
        // ParseUnknownField before the loop moves on.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_pUSERDETAILINVENINFOACKFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pUSERDETAILINVENINFOACKFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          // Zero is not a valid protobuf tag, so a zero tag that no name could resolve stops the
          // parse with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message early, which lets it be parsed as a group nested
            // inside an enclosing message.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 8: {
            object unknown;
            // The presence flag is set only when ReadEnum returns true. Otherwise hasResult keeps
            // whatever it held before.
            if(input.ReadEnum(ref result.result_, out unknown)) {
              result.hasResult = true;
            } else if(unknown is int) {
            }
            break;
          }
          case 16: {
            // The flag takes ReadUInt32's return value directly. The same pattern repeats for each
            // numeric field below.
            result.hasWeaponId = input.ReadUInt32(ref result.weaponId_);
            break;
          }
          case 24: {
            result.hasWeaponELv = input.ReadUInt32(ref result.weaponELv_);
            break;
          }
          case 32: {
            result.hasArmorId = input.ReadUInt32(ref result.armorId_);
            break;
          }
          case 40: {
            result.hasArmorELv = input.ReadUInt32(ref result.armorELv_);
            break;
          }
          case 48: {
            result.hasAccessoryId = input.ReadUInt32(ref result.accessoryId_);
            break;
          }
          case 56: {
            result.hasAccessoryELv = input.ReadUInt32(ref result.accessoryELv_);
            break;
          }
          case 64: {
            result.hasSoulStoneId = input.ReadUInt32(ref result.soulStoneId_);
            break;
          }
        }
        }
        return this;
      }
      
      
      /// <summary>
      /// These accessors read the current result, shared or not, without forcing a copy.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public AC.P_USER_DETAIL_INVEN_INFO_ACK.Types.EResultCode Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Writes the backing fields directly rather than going through the message setter. After
      /// PrepareBuilder, result is this builder's private copy, never the default instance.
      /// </summary>
      public Builder SetResult(AC.P_USER_DETAIL_INVEN_INFO_ACK.Types.EResultCode value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        // Resets the field to RC_SUCCESS, the enum's zero value, which is the same value an unset
        // field holds on a freshly constructed message.
        result.result_ = AC.P_USER_DETAIL_INVEN_INFO_ACK.Types.EResultCode.RC_SUCCESS;
        return this;
      }
      
      public bool HasWeaponId {
         get { return result.hasWeaponId; }
      }
      [global::System.CLSCompliant(false)]
      public uint WeaponId {
        get { return result.WeaponId; }
        set { SetWeaponId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetWeaponId(uint value) {
        PrepareBuilder();
        result.hasWeaponId = true;
        result.weaponId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing both drops the presence flag and zeroes the value, so the field no longer counts
      /// in Equals, GetHashCode, size or output. The same holds for the other Clear methods.
      /// </summary>
      public Builder ClearWeaponId() {
        PrepareBuilder();
        result.hasWeaponId = false;
        result.weaponId_ = 0;
        return this;
      }
      
      public bool HasWeaponELv {
         get { return result.hasWeaponELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint WeaponELv {
        get { return result.WeaponELv; }
        set { SetWeaponELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetWeaponELv(uint value) {
        PrepareBuilder();
        result.hasWeaponELv = true;
        result.weaponELv_ = value;
        return this;
      }
      public Builder ClearWeaponELv() {
        PrepareBuilder();
        result.hasWeaponELv = false;
        result.weaponELv_ = 0;
        return this;
      }
      
      public bool HasArmorId {
         get { return result.hasArmorId; }
      }
      [global::System.CLSCompliant(false)]
      public uint ArmorId {
        get { return result.ArmorId; }
        set { SetArmorId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetArmorId(uint value) {
        PrepareBuilder();
        result.hasArmorId = true;
        result.armorId_ = value;
        return this;
      }
      /// <summary>
      /// Like every Builder mutator, this calls PrepareBuilder first, so it may allocate a copy
      /// even when the field is already clear.
      /// </summary>
      public Builder ClearArmorId() {
        PrepareBuilder();
        result.hasArmorId = false;
        result.armorId_ = 0;
        return this;
      }
      
      public bool HasArmorELv {
         get { return result.hasArmorELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint ArmorELv {
        get { return result.ArmorELv; }
        set { SetArmorELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetArmorELv(uint value) {
        PrepareBuilder();
        result.hasArmorELv = true;
        result.armorELv_ = value;
        return this;
      }
      public Builder ClearArmorELv() {
        PrepareBuilder();
        result.hasArmorELv = false;
        result.armorELv_ = 0;
        return this;
      }
      
      public bool HasAccessoryId {
         get { return result.hasAccessoryId; }
      }
      [global::System.CLSCompliant(false)]
      public uint AccessoryId {
        get { return result.AccessoryId; }
        set { SetAccessoryId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAccessoryId(uint value) {
        PrepareBuilder();
        result.hasAccessoryId = true;
        result.accessoryId_ = value;
        return this;
      }
      /// <summary>
      /// Returns the builder itself, so Clear and Set calls can be chained.
      /// </summary>
      public Builder ClearAccessoryId() {
        PrepareBuilder();
        result.hasAccessoryId = false;
        result.accessoryId_ = 0;
        return this;
      }
      
      public bool HasAccessoryELv {
         get { return result.hasAccessoryELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint AccessoryELv {
        get { return result.AccessoryELv; }
        set { SetAccessoryELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAccessoryELv(uint value) {
        PrepareBuilder();
        result.hasAccessoryELv = true;
        result.accessoryELv_ = value;
        return this;
      }
      public Builder ClearAccessoryELv() {
        PrepareBuilder();
        result.hasAccessoryELv = false;
        result.accessoryELv_ = 0;
        return this;
      }
      
      public bool HasSoulStoneId {
         get { return result.hasSoulStoneId; }
      }
      [global::System.CLSCompliant(false)]
      public uint SoulStoneId {
        get { return result.SoulStoneId; }
        set { SetSoulStoneId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSoulStoneId(uint value) {
        PrepareBuilder();
        result.hasSoulStoneId = true;
        result.soulStoneId_ = value;
        return this;
      }
      /// <summary>
      /// After this call, SoulStoneId reads 0 and HasSoulStoneId reads false until a later set or
      /// merge.
      /// </summary>
      public Builder ClearSoulStoneId() {
        PrepareBuilder();
        result.hasSoulStoneId = false;
        result.soulStoneId_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reads AC.Protocol.Descriptor only for the side effect of that read, before this type's
    /// static fields are used; the comparison result is discarded.
    /// </summary>
    static P_USER_DETAIL_INVEN_INFO_ACK() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }
    
     [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
     public static class Types {
     /// <summary>
     /// RC_SUCCESS is 0, the value the Result field holds whenever no other value has been stored.
     /// </summary>
     public enum EResultCode {
      RC_SUCCESS = 0,
      RC_INVALID_PACKET = 1,
      RC_DB_ERROR_RETAY_AGAIN = 2,
      RC_NOT_EXIST_ACCOUNT = 3,
     }
     
     }
  }
  
  #endregion
  
}
