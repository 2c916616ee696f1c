/*
 * Adds list and scalar accessors to the Builder of P_ACCOUNT_LOGIN_ACK, for the deck, buff and
 * item lists and for the Cube, PCube, UCube, DailyInitTime and WBossNextPlayTime values. Every
 * mutator calls PrepareBuilder before it writes result, and then returns the builder so that calls
 * can be chained. Read accessors such as the counts, GetBuffList and the value getters read result
 * directly and do not call PrepareBuilder. Each scalar is stored as a value plus a Has flag. The
 * list accessors edit or hand out the result's own list objects.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace AC {
  #region Messages
  public sealed partial class P_ACCOUNT_LOGIN_ACK : pb::GeneratedMessageLite<P_ACCOUNT_LOGIN_ACK, P_ACCOUNT_LOGIN_ACK.Builder> {

    #region Nested Types
    public sealed partial class Builder : pb::GeneratedBuilderLite<P_ACCOUNT_LOGIN_ACK, Builder> {

	/// <summary>
	/// Calls Build on the sub-builder now and appends what it returns. The null check runs before
	/// PrepareBuilder, so a null argument throws before the result is prepared.
	/// </summary>
	public Builder AddDeckList(global::AC.S_DECK.Builder builderForValue) {
	  pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	  PrepareBuilder();
	  result.deckList_.Add(builderForValue.Build());
	  return this;
	}
  
	/// <summary>
	/// Hands the whole sequence to the list's Add overload, so the values are appended in order
	/// after any existing entries.
	/// </summary>
	public Builder AddRangeDeckList(scg::IEnumerable<global::AC.S_DECK> values) {
	  PrepareBuilder();
	  result.deckList_.Add(values);
	  return this;
	}
	/// <summary>
	/// Empties only this list. Other lists, scalar values and their Has flags keep what was set.
	/// </summary>
	public Builder ClearDeckList() {
	  PrepareBuilder();
	  result.deckList_.Clear();
	  return this;
	}

	/// <summary>
	/// Returns the result's own list object after PrepareBuilder. Edits made through it change the
	/// message being built directly, without going through the Add and Set methods.
	/// </summary>
	public pbc::IPopsicleList<global::AC.S_BUFF> BuffListList {
	  get { return PrepareBuilder().buffList_; }
	}
	/// <summary>
	/// Counts entries on result without preparing it. For example, two AddBuffList calls followed
	/// by ClearBuffList give 0.
	/// </summary>
	public int BuffListCount {
	  get { return result.BuffListCount; }
	}
	public global::AC.S_BUFF GetBuffList(int index) {
	  return result.GetBuffList(index);
	}
	/// <summary>
	/// Replaces an entry in place through the list indexer. This does not grow the list, so index
	/// must refer to an existing entry.
	/// </summary>
	public Builder SetBuffList(int index, global::AC.S_BUFF value) {
	  pb::ThrowHelper.ThrowIfNull(value, "value");
	  PrepareBuilder();
	  result.buffList_[index] = value;
	  return this;
	}
	/// <summary>
	/// Same as the value overload, but stores whatever builderForValue.Build() returns at the
	/// moment of this call.
	/// </summary>
	public Builder SetBuffList(int index, global::AC.S_BUFF.Builder builderForValue) {
	  pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	  PrepareBuilder();
	  result.buffList_[index] = builderForValue.Build();
	  return this;
	}
	public Builder AddBuffList(global::AC.S_BUFF value) {
	  pb::ThrowHelper.ThrowIfNull(value, "value");
	  PrepareBuilder();
	  result.buffList_.Add(value);
	  return this;
	}
	public Builder AddBuffList(global::AC.S_BUFF.Builder builderForValue) {
	  pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
	  PrepareBuilder();
	  result.buffList_.Add(builderForValue.Build());
	  return this;
	}
	public Builder AddRangeBuffList(scg::IEnumerable<global::AC.S_BUFF> values) {
	  PrepareBuilder();
	  result.buffList_.Add(values);
	  return this;
	}
	public Builder ClearBuffList() {
	  PrepareBuilder();
	  result.buffList_.Clear();
	  return this;
	}
	
    /// <summary>
    /// The item list accessors follow the buff list pattern exactly, with elements of the nested
    /// Types.S_ITEM type.
    /// </summary>
    public pbc::IPopsicleList<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM> ItemListList {
      get { return PrepareBuilder().itemList_; }
    }
    public int ItemListCount {
      get { return result.ItemListCount; }
    }
    public global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM GetItemList(int index) {
      return result.GetItemList(index);
    }
    public Builder SetItemList(int index, global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.itemList_[index] = value;
      return this;
    }
    public Builder SetItemList(int index, global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.itemList_[index] = builderForValue.Build();
      return this;
    }
    public Builder AddItemList(global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.itemList_.Add(value);
      return this;
    }
    public Builder AddItemList(global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.itemList_.Add(builderForValue.Build());
      return this;
    }
    public Builder AddRangeItemList(scg::IEnumerable<global::AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM> values) {
      PrepareBuilder();
      result.itemList_.Add(values);
      return this;
    }
    public Builder ClearItemList() {
      PrepareBuilder();
      result.itemList_.Clear();
      return this;
    }
      
      #region Properties
      /// <summary>
      /// Reports the Has flag, not the value. It is the only way to tell an unset Cube from a Cube
      /// set to 0.
      /// </summary>
      public bool HasCube {
        get { return result.hasCube; }
      }
      [global::System.CLSCompliant(false)]
      public uint Cube {
        get { return result.Cube; }
        // Routes through SetCube, so assigning the property also raises the Has flag.
        set { SetCube(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCube(uint value) {
        PrepareBuilder();
        result.hasCube = true;
        result.cube_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value. After SetCube(7) then ClearCube, HasCube is false and
      /// the stored value is 0.
      /// </summary>
      public Builder ClearCube() {
        PrepareBuilder();
        result.hasCube = false;
        result.cube_ = 0;
        return this;
      }
      
      /// <summary>
      /// PCube, UCube, DailyInitTime and WBossNextPlayTime repeat the Cube pattern: Set stores the
      /// value and raises the flag, and Clear lowers the flag and stores 0.
      /// </summary>
      public bool HasPCube {
        get { return result.hasPCube; }
      }
      [global::System.CLSCompliant(false)]
      public uint PCube {
        get { return result.PCube; }
        set { SetPCube(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPCube(uint value) {
        PrepareBuilder();
        result.hasPCube = true;
        result.pCube_ = value;
        return this;
      }
      public Builder ClearPCube() {
        PrepareBuilder();
        result.hasPCube = false;
        result.pCube_ = 0;
        return this;
      }
      
      public bool HasUCube {
        get { return result.hasUCube; }
      }
      [global::System.CLSCompliant(false)]
      public uint UCube {
        get { return result.UCube; }
        set { SetUCube(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetUCube(uint value) {
        PrepareBuilder();
        result.hasUCube = true;
        result.uCube_ = value;
        return this;
      }
      public Builder ClearUCube() {
        PrepareBuilder();
        result.hasUCube = false;
        result.uCube_ = 0;
        return this;
      }
      
      public bool HasDailyInitTime {
        get { return result.hasDailyInitTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint DailyInitTime {
        get { return result.DailyInitTime; }
        set { SetDailyInitTime(value); }
      }
      /// <summary>
      /// Zero is still a set value here: SetDailyInitTime(0) makes HasDailyInitTime true.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetDailyInitTime(uint value) {
        PrepareBuilder();
        result.hasDailyInitTime = true;
        result.dailyInitTime_ = value;
        return this;
      }
      public Builder ClearDailyInitTime() {
        PrepareBuilder();
        result.hasDailyInitTime = false;
        result.dailyInitTime_ = 0;
        return this;
      }
      
      public bool HasWBossNextPlayTime {
        get { return result.hasWBossNextPlayTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint WBossNextPlayTime {
        get { return result.WBossNextPlayTime; }
        set { SetWBossNextPlayTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetWBossNextPlayTime(uint value) {
        PrepareBuilder();
        result.hasWBossNextPlayTime = true;
        result.wBossNextPlayTime_ = value;
        return this;
      }
      /// <summary>
      /// Clearing changes only this field. The other scalars and the lists keep their values.
      /// </summary>
      public Builder ClearWBossNextPlayTime() {
        PrepareBuilder();
        result.hasWBossNextPlayTime = false;
        result.wBossNextPlayTime_ = 0;
        return this;
      }
      #endregion
    }
    #endregion
    
  }
  #endregion
  
}
