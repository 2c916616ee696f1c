/*
 * Defines a protocol-buffer lite message with ten required unsigned integer fields, each paired
 * with a presence flag, and a Builder that assembles instances copy-on-write. A builder starts
 * from the shared empty default instance or from a prototype. It copies that message into a fresh
 * one on the first write, and BuildPartial hands the message out and marks it shared again.
 * Parsing creates a builder, runs Builder.MergeFrom over a coded stream that decodes varint tags
 * into fields, then calls BuildParsed. Serialization writes only fields whose flag is set, in
 * field-number order, and caches the byte size until a message setter resets it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System;
using System.IO;
using Google.ProtocolBuffers;
namespace AC {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class S_ENEMY : GeneratedMessageLite<S_ENEMY, S_ENEMY.Builder> {
    /// <summary>
    /// Private, so outside code gets instances through DefaultInstance, the ParseFrom methods or a
    /// Builder; the nested Builder uses it to make its private writable copies.
    /// </summary>
    private S_ENEMY() { }
    /// <summary>
    /// Shared empty message with every presence flag false and every value 0. Message setters throw
    /// for this instance and builders treat it as read-only, so it stays empty.
    /// </summary>
    private static readonly S_ENEMY defaultInstance = new S_ENEMY().MakeReadOnly();
    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>Field number for the "Lv" field.</summary>
    public const int LvFieldNumber = 2;
    /// <summary>Field number for the "ELv" field.</summary>
    public const int ELvFieldNumber = 3;
    /// <summary>Field number for the "WeaponId" field.</summary>
    public const int WeaponIdFieldNumber = 4;
    /// <summary>Field number for the "WeaponELv" field.</summary>
    public const int WeaponELvFieldNumber = 5;
    /// <summary>Field number for the "ArmorId" field.</summary>
    public const int ArmorIdFieldNumber = 6;
    /// <summary>Field number for the "ArmorELv" field.</summary>
    public const int ArmorELvFieldNumber = 7;
    /// <summary>Field number for the "AccessoryId" field.</summary>
    public const int AccessoryIdFieldNumber = 8;
    /// <summary>Field number for the "AccessoryELv" field.</summary>
    public const int AccessoryELvFieldNumber = 9;
    /// <summary>Field number for the "SoulStoneId" field.</summary>
    public const int SoulStoneIdFieldNumber = 10;

    /// <summary>
    /// Names are in ordinal (byte-wise) sorted order, not field-number order, because
    /// Builder.MergeFrom binary-searches this array by name. For example, "AccessoryELv" precedes
    /// "AccessoryId" because 'E' sorts before 'I'. A new name must go at its sorted position, with
    /// _sENEMYFieldTags kept aligned.
    /// </summary>
    private static readonly string[] _sENEMYFieldNames = new string[] { "AccessoryELv", "AccessoryId", "ArmorELv", "ArmorId", "ELv", "Id", "Lv", "SoulStoneId", "WeaponELv", "WeaponId" };
    /// <summary>
    /// Wire tags parallel to _sENEMYFieldNames, each being field number times 8 plus wire type 0
    /// (varint). "Id" at index 5 maps to 1*8 = 8, and "SoulStoneId" at index 7 maps to 10*8 = 80.
    /// </summary>
    private static readonly uint[] _sENEMYFieldTags = new uint[] { 72, 64, 56, 48, 24, 8, 16, 80, 40, 32 };

    /// <summary>
    /// Reads AC.Protocol.Descriptor only for its side effect: touching that static member runs
    /// AC.Protocol's static initialization before this type is used. The comparison result is
    /// discarded.
    /// </summary>
    static S_ENEMY() {
      object.ReferenceEquals(global::AC.Protocol.Descriptor, null);
    }

    public static S_ENEMY DefaultInstance {
      get { return defaultInstance; }
    }

    public override S_ENEMY DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override S_ENEMY ThisMessage {
      get { return this; }
    }

    #region Extensions
    #endregion
    
    /// <summary>
    /// Each field is a presence flag plus a value. The flag, not a nonzero value, decides whether
    /// the field is written, sized, hashed, compared and counted as present, so a field set to 0
    /// still counts as set.
    /// </summary>
    private bool hasId;
    private uint id_;
    public bool HasId {
      get { return hasId; }
    }
    /// <summary>
    /// CLSCompliant(false) is required because the property exposes uint, which not every .NET
    /// language supports.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint Id {
      get { return id_; }
      // Setting stores the value, marks it present and resets the cached size to -1 so the next
      // SerializedSize recomputes. The shared default instance refuses with
      // InvalidOperationException, so it can never gain a field.
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); id_ = value; hasId = true; memoizedSerializedSize = -1;
      }
    }
    
    private bool hasLv;
    private uint lv_;
    public bool HasLv {
      get { return hasLv; }
    }
    [global::System.CLSCompliant(false)]
    public uint Lv {
      get { return lv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); lv_ = value; hasLv = true; memoizedSerializedSize = -1;
      }
    }
    
    private bool hasELv;
    private uint eLv_;
    public bool HasELv {
      get { return hasELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint ELv {
      get { return eLv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); eLv_ = value; hasELv = true; memoizedSerializedSize = -1;
      }
    }
    
    private bool hasWeaponId;
    private uint weaponId_;
    public bool HasWeaponId {
      get { return hasWeaponId; }
    }
    [global::System.CLSCompliant(false)]
    public uint WeaponId {
      get { return weaponId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); weaponId_ = value; hasWeaponId = true; memoizedSerializedSize = -1;
      }
    }
    
    private bool hasWeaponELv;
    private uint weaponELv_;
    public bool HasWeaponELv {
      get { return hasWeaponELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint WeaponELv {
      get { return weaponELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); weaponELv_ = value; hasWeaponELv = true; memoizedSerializedSize = -1;
      }
    }
    
    private bool hasArmorId;
    private uint armorId_;
    public bool HasArmorId {
      get { return hasArmorId; }
    }
    [global::System.CLSCompliant(false)]
    public uint ArmorId {
      get { return armorId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); armorId_ = value; hasArmorId = true; memoizedSerializedSize = -1;
      }
    }
    
    private bool hasArmorELv;
    private uint armorELv_;
    public bool HasArmorELv {
      get { return hasArmorELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint ArmorELv {
      get { return armorELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); armorELv_ = value; hasArmorELv = true; memoizedSerializedSize = -1;
      }
    }
    
    private bool hasAccessoryId;
    private uint accessoryId_;
    public bool HasAccessoryId {
      get { return hasAccessoryId; }
    }
    [global::System.CLSCompliant(false)]
    public uint AccessoryId {
      get { return accessoryId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); accessoryId_ = value; hasAccessoryId = true; memoizedSerializedSize = -1;
      }
    }
    
    private bool hasAccessoryELv;
    private uint accessoryELv_;
    public bool HasAccessoryELv {
      get { return hasAccessoryELv; }
    }
    [global::System.CLSCompliant(false)]
    public uint AccessoryELv {
      get { return accessoryELv_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); accessoryELv_ = value; hasAccessoryELv = true; memoizedSerializedSize = -1;
      }
    }
    
    private bool hasSoulStoneId;
    private uint soulStoneId_;
    public bool HasSoulStoneId {
      get { return hasSoulStoneId; }
    }
    [global::System.CLSCompliant(false)]
    public uint SoulStoneId {
      get { return soulStoneId_; }
      set { if (this == defaultInstance) throw new global::System.InvalidOperationException(); soulStoneId_ = value; hasSoulStoneId = true; memoizedSerializedSize = -1;
      }
    }
    /// <summary>
    /// All ten fields are required, so the message counts as initialized only when every presence
    /// flag is set. One missing field, such as an absent SoulStoneId, makes this false whatever the
    /// other values are.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasLv) return false;
        if (!hasELv) return false;
        if (!hasWeaponId) return false;
        if (!hasWeaponELv) return false;
        if (!hasArmorId) return false;
        if (!hasArmorELv) return false;
        if (!hasAccessoryId) return false;
        if (!hasAccessoryELv) return false;
        if (!hasSoulStoneId) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes each present field as a varint in field-number order 1 to 10. The name passed with
    /// each number is looked up by its sorted index, so Id uses index 5 and AccessoryELv uses index
    /// 0. CalcSerializedSize runs first only to fill the size cache; its return value is not used
    /// here.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _sENEMYFieldNames;
      if (hasId) {
        output.WriteUInt32(1, field_names[5], Id);
      }
      if (hasLv) {
        output.WriteUInt32(2, field_names[6], Lv);
      }
      if (hasELv) {
        output.WriteUInt32(3, field_names[4], ELv);
      }
      if (hasWeaponId) {
        output.WriteUInt32(4, field_names[9], WeaponId);
      }
      if (hasWeaponELv) {
        output.WriteUInt32(5, field_names[8], WeaponELv);
      }
      if (hasArmorId) {
        output.WriteUInt32(6, field_names[3], ArmorId);
      }
      if (hasArmorELv) {
        output.WriteUInt32(7, field_names[2], ArmorELv);
      }
      if (hasAccessoryId) {
        output.WriteUInt32(8, field_names[1], AccessoryId);
      }
      if (hasAccessoryELv) {
        output.WriteUInt32(9, field_names[0], AccessoryELv);
      }
      if (hasSoulStoneId) {
        output.WriteUInt32(10, field_names[7], SoulStoneId);
      }
    }
    
    /// <summary>
    /// -1 means the size is not yet computed; any other value is the cached byte count. Message
    /// setters reset it to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Returns the cached count when there is one, otherwise computes it and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag size plus varint size over the present fields. Field numbers 1 to 10 all fit in a
    /// one-byte tag, so each field costs 1 byte plus 1 to 5 value bytes. For example, Id = 300
    /// needs two varint bytes, giving 3 in total. Unset fields add nothing, and an empty message
    /// has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Id);
      }
      if (hasLv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Lv);
      }
      if (hasELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, ELv);
      }
      if (hasWeaponId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, WeaponId);
      }
      if (hasWeaponELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, WeaponELv);
      }
      if (hasArmorId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, ArmorId);
      }
      if (hasArmorELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, ArmorELv);
      }
      if (hasAccessoryId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, AccessoryId);
      }
      if (hasAccessoryELv) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, AccessoryELv);
      }
      if (hasSoulStoneId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, SoulStoneId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present field's value. Unset fields
    /// are skipped, so, as in Equals, the stored value of an absent field has no effect.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasLv) hash ^= lv_.GetHashCode();
      if (hasELv) hash ^= eLv_.GetHashCode();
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
    /// Returns true only when every field has the same presence flag on both sides and, where
    /// present, the same value. A field set to 0 differs from an unset one, so Id = 0 on one side
    /// and absent on the other gives false. A null or non-S_ENEMY argument also gives false.
    /// </summary>
    public override bool Equals(object obj) {
      S_ENEMY other = obj as S_ENEMY;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasLv != other.hasLv || (hasLv && !lv_.Equals(other.lv_))) return false;
      if (hasELv != other.hasELv || (hasELv && !eLv_.Equals(other.eLv_))) return false;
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
    /// Hands each field's name, presence flag and value to the base PrintField, in field-number
    /// order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("Id", hasId, id_, writer);
      PrintField("Lv", hasLv, lv_, writer);
      PrintField("ELv", hasELv, eLv_, writer);
      PrintField("WeaponId", hasWeaponId, weaponId_, writer);
      PrintField("WeaponELv", hasWeaponELv, weaponELv_, writer);
      PrintField("ArmorId", hasArmorId, armorId_, writer);
      PrintField("ArmorELv", hasArmorELv, armorELv_, writer);
      PrintField("AccessoryId", hasAccessoryId, accessoryId_, writer);
      PrintField("AccessoryELv", hasAccessoryELv, accessoryELv_, writer);
      PrintField("SoulStoneId", hasSoulStoneId, soulStoneId_, writer);
    }
    #region MessageLite methods
    /// <summary>
    /// Every ParseFrom overload takes the same path: a fresh builder starting from the default
    /// instance, a base-builder MergeFrom that reads the input, then BuildParsed to finish the
    /// message. Overloads without a registry differ only in passing no extension registry, and this
    /// message declares no extensions.
    /// </summary>
    public static S_ENEMY ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_ENEMY ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_ENEMY ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S_ENEMY ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S_ENEMY ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_ENEMY ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form first reads a length prefix and then that many message bytes, so several
    /// messages can follow one another in a single stream.
    /// </summary>
    public static S_ENEMY ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S_ENEMY ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S_ENEMY ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S_ENEMY ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; read-only status is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private S_ENEMY MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the empty default, while ToBuilder and CreateBuilder(prototype)
    /// start from an existing message, which is copied only on the builder's first write.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S_ENEMY prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : GeneratedBuilderLite<S_ENEMY, Builder> {
      /// <summary>
      /// True while result must not be changed: it is the shared default, a prototype passed in, or
      /// a message already returned by BuildPartial. PrepareBuilder copies it before the first
      /// change.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message under construction; after BuildPartial the caller holds this same object.
      /// </summary>
      private S_ENEMY result;
      
      //constructors
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message instead of copying it. PrepareBuilder copies it on the first
      /// write, so the prototype itself is left untouched.
      /// </summary>
      internal Builder(S_ENEMY cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Rest of Builder
      
      /// <summary>
      /// Copy-on-write step called before every change. If result is shared, it swaps in a fresh
      /// message and merges the old one into it. resultIsReadOnly is cleared before MergeFrom so
      /// that MergeFrom's own PrepareBuilder call does not copy again. For example,
      /// CreateBuilder(msg).SetId(5) copies msg's present fields into a new message and sets Id
      /// there, so msg keeps its old Id. When the original is the default instance, MergeFrom
      /// returns at once and the fresh message stays empty.
      /// </summary>
      private S_ENEMY PrepareBuilder() {
        if (resultIsReadOnly) {
          S_ENEMY original = result;
          result = new S_ENEMY();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      #endregion
      
      /// <summary>
      /// Reads through result without PrepareBuilder, so checking initialization never forces a
      /// copy.
      /// </summary>
      public override bool IsInitialized { get { return result.IsInitialized; } }
      
      /// <summary>
      /// The base builder reaches the message through this property, so it always gets a private,
      /// writable copy.
      /// </summary>
      protected override S_ENEMY MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default without allocating; the next write allocates a fresh message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again by the clone. A private one is copied field by field,
      /// so later writes to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override S_ENEMY DefaultInstanceForType {
        get { return global::AC.S_ENEMY.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking IsInitialized and marks it shared. A later write on this
      /// builder then copies it first, so the returned message does not change through the builder.
      /// Calling this twice with no writes in between returns the same object.
      /// </summary>
      public override S_ENEMY BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Another S_ENEMY takes the typed field-by-field path; any other message type is handed to
      /// the base builder.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is S_ENEMY) {
          return MergeFrom((S_ENEMY) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields that are present in other and leaves the rest as they are. With
      /// Id = 1 and Lv = 2 here, merging a message holding only Lv = 7 gives Id = 1 and Lv = 7.
      /// Merging the default instance does nothing and does not even copy a shared result. Values
      /// go through the message setters, which also reset the cached size.
      /// </summary>
      public override Builder MergeFrom(S_ENEMY other) {
        if (other == global::AC.S_ENEMY.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasLv) {
          Lv = other.Lv;
        }
        if (other.HasELv) {
          ELv = other.ELv;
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
      
      /// <summary>
      /// Uses the empty extension registry; unknown fields still go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input and stores each known varint field
      /// straight into result. If a field number appears twice, the later value overwrites the
      /// earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that carries a name comes from input keyed by field name. The name is
          // mapped to its wire tag through the sorted name array, so "ELv" at index 4 becomes tag
          // 24. Names not in the array go to ParseUnknownField, and the loop moves to the next
          // tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_sENEMYFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _sENEMYFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot be a valid field, so parsing stops with InvalidTag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group, and the builder
              // returns what it has read so far. Any other unmatched tag goes to
              // ParseUnknownField, including a known field number sent with a non-varint wire
              // type, such as tag 10 for field 1.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Tag 8 is field 1 as a varint. The value is written in place through ref, and the
              // presence flag takes ReadUInt32's success result.
              result.hasId = input.ReadUInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasLv = input.ReadUInt32(ref result.lv_);
              break;
            }
            case 24: {
              result.hasELv = input.ReadUInt32(ref result.eLv_);
              break;
            }
            case 32: {
              result.hasWeaponId = input.ReadUInt32(ref result.weaponId_);
              break;
            }
            case 40: {
              result.hasWeaponELv = input.ReadUInt32(ref result.weaponELv_);
              break;
            }
            case 48: {
              result.hasArmorId = input.ReadUInt32(ref result.armorId_);
              break;
            }
            case 56: {
              result.hasArmorELv = input.ReadUInt32(ref result.armorELv_);
              break;
            }
            case 64: {
              result.hasAccessoryId = input.ReadUInt32(ref result.accessoryId_);
              break;
            }
            case 72: {
              result.hasAccessoryELv = input.ReadUInt32(ref result.accessoryELv_);
              break;
            }
            case 80: {
              // Tag 80 is field 10 (10*8 + 0), the last required field.
              result.hasSoulStoneId = input.ReadUInt32(ref result.soulStoneId_);
              break;
            }
          }
        }
        
        
        return this;
      }
      
      #region Extensions
      #endregion
      
      
      /// <summary>
      /// Builder getters and Has checks read result directly without PrepareBuilder, so reading
      /// never copies a shared message.
      /// </summary>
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
        // Set methods call PrepareBuilder first so a shared message is never modified. They then
        // write flag and value directly and return the builder for chaining.
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        // Clearing drops the presence flag and zeroes the value, so the field reads back as 0 and
        // is left out of serialization, hashing and equality. The built message then fails
        // IsInitialized until the field is set again.
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasLv {
        get { return result.hasLv; }
      }
      [global::System.CLSCompliant(false)]
      public uint Lv {
        get { return result.Lv; }
        set { SetLv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLv(uint value) {
        PrepareBuilder();
        result.hasLv = true;
        result.lv_ = value;
        return this;
      }
      public Builder ClearLv() {
        PrepareBuilder();
        result.hasLv = false;
        result.lv_ = 0;
        return this;
      }
      
      public bool HasELv {
        get { return result.hasELv; }
      }
      [global::System.CLSCompliant(false)]
      public uint ELv {
        get { return result.ELv; }
        set { SetELv(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetELv(uint value) {
        PrepareBuilder();
        result.hasELv = true;
        result.eLv_ = value;
        return this;
      }
      public Builder ClearELv() {
        PrepareBuilder();
        result.hasELv = false;
        result.eLv_ = 0;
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
        // As with the other setters, the write lands on the builder's private copy, never on a
        // message already returned by BuildPartial.
        PrepareBuilder();
        result.hasSoulStoneId = true;
        result.soulStoneId_ = value;
        return this;
      }
      public Builder ClearSoulStoneId() {
        // Clearing SoulStoneId alone is enough to make IsInitialized false, since all ten fields
        // are required.
        PrepareBuilder();
        result.hasSoulStoneId = false;
        result.soulStoneId_ = 0;
        return this;
      }
    }
    #endregion
    
  }
  
}
