/*
 * Shows an inventory item, selected in the status window's inventory manager, next to the item of
 * the same category that the selected character has equipped, with stat differences; it also
 * handles the soul stone sell, equip and upgrade clicks. Open calls RefreshWindow. With an item
 * selected, RefreshWindow fills the selected side through SetSlotItem, which then calls
 * SetChampSlot. Without one, it clears the selected side and picks a category for SetChampSlot
 * alone. SetChampSlot ends by calling SetPlus to draw the difference labels. Selection state is
 * read from and written back to InventoryManager through the UIManager singleton, and soul stone
 * actions ask for confirmation in PopupWindow or SellItemWindow before sending NetworkManager
 * requests.
 */
using UnityEngine;
using System;

public class CompareItemWindow : BaseWindow
{
	private CharacterSlot m_ChampSlot;
	/// <summary>
	/// Indexed by equipment type cast to int. Init fills only indexes 1 to 3, and RefreshWindow
	/// reads 1 as weapon, 2 as armor and 3 as accessory, so index 0 stays null and any loop over
	/// the array must skip it.
	/// </summary>
	private ItemSlot[] m_EquipItem;
	private ItemSlot m_SelecItem;
	private UILabel m_SelectDescription;
	/// <summary>
	/// Stat rows for the equipped item; its Plus labels carry the selected-minus-equipped
	/// difference that SetPlus draws.
	/// </summary>
	private ItemStatLabel m_EquipStats;
	private ItemStatLabel m_SelecStats;

	/// <summary>
	/// Overlay sprites over the action buttons. ButtonBlockActive shows all of them when no item is
	/// selected.
	/// </summary>
	private UISprite m_sprBlockReinforce;
	private UISprite m_sprBlockSell;
	private UISprite m_sprBlockEquip;
	private UISprite m_sprBlockUpgrade;
	private UISprite m_sprBlockCube;

	private UIButton m_btnReinforce;
	private UIButton m_btnEquip;
	private UIButton m_btnUpgrade;

	string LogTag = "CompareItemWindow : {0}";

	protected override void Init()
	{
		base.Init();

		m_SelecItem = transform.Find("ItemSelect/ItemSlot").GetComponent<ItemSlot>();
		m_ChampSlot = transform.Find("ItemEquip/CharSlot").GetComponent<CharacterSlot>();
		m_EquipItem = new ItemSlot[4];

		// Starts at 1 to match the type-indexed layout. ItemSlot1 to ItemSlot3 must exist under
		// ItemEquip, because a failed Find leaves GetComponent called on null.
		for (int i = 1; i < 4; ++i)
		{
			m_EquipItem[i] = transform.Find(string.Format("ItemEquip/ItemSlot{0}", i)).GetComponent<ItemSlot>();
		}

		m_SelecStats = new ItemStatLabel(transform.Find("ItemSelect"));
		m_EquipStats = new ItemStatLabel(transform.Find("ItemEquip"));

		m_SelectDescription = transform.Find("ItemSelect/LabelInfo/LabelExplain").GetComponent<UILabel>();

		m_sprBlockReinforce = transform.Find("ButtonItemReinforcement/Block").GetComponent<UISprite>();
		m_sprBlockSell = transform.Find("ButtonSell/Block").GetComponent<UISprite>();
		m_sprBlockEquip = transform.Find("ButtonEquip/Block").GetComponent<UISprite>();
		m_sprBlockUpgrade = transform.Find("ButtonUpgrade/Block").GetComponent<UISprite>();
		m_sprBlockCube = transform.Find("ButtonItemCube/Block").GetComponent<UISprite>();

		m_btnReinforce = transform.Find("ButtonItemReinforcement").GetComponent<UIButton>();
		m_btnUpgrade = transform.Find("ButtonUpgrade").GetComponent<UIButton>();
		m_btnEquip = transform.Find("ButtonEquip").GetComponent<UIButton>();
	}

	public override void Open()
	{
		base.Open();

		// Redraws from the inventory selection on every open, so the window reflects whatever the
		// inventory manager holds at that moment.
		RefreshWindow();
	}

	public override void Close()
	{
		base.Close();
	}

	/// <summary>
	/// Returns the GameObject of the first slot whose IsEquiped is true, or null when none is; the
	/// null check skips the unused index 0.
	/// </summary>
	public GameObject GetEquipedSlot()
	{
		for (int i = 0; i < m_EquipItem.Length; ++i)
		{
			if (m_EquipItem[i] == null)
				continue;

			if (m_EquipItem[i].IsEquiped())
				return m_EquipItem[i].gameObject;
		}
		return null;
	}

	public void OnClickClose()
	{
		// Switches the status window back to champion detail mode before this window closes.
		MonoSingleton<UIManager>.Instance.StatusWindow.ChangeModeChampDetail();
		Close();
	}

	public void RefreshWindow()
	{
		// Button visibility is reset on every refresh: reinforce and equip are shown and upgrade
		// is hidden, whichever branch runs next.
		m_btnReinforce.gameObject.SetActive(true);
		m_btnUpgrade.gameObject.SetActive(false);
		m_btnEquip.gameObject.SetActive(true);

		// With an item selected, SetSlotItem fills both sides and the buttons unblock; without
		// one, the selected side is cleared and the category comes from the equipment slots
		// instead.
		if (MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject != null)
		{
			SetSlotItem();
			ButtonBlockActive(false);
		}
		else
		{
			m_SelecStats.SetActive(false);
			// Clears SelectedItemObject, which ButtonBlockActive and SetPlus read later.
			RemoveSelectedSlot(true);
			ButtonBlockActive(true);

			// Picks the first slot from 1 to 3 whose item UI is active. For example, with no
			// weapon shown but armor shown, i == 2 selects Armor; if no slot is active, control
			// falls through to Weapon.
			for (int i = 1; i < 4; ++i)
			{
				if (m_EquipItem[i].ItemUI.gameObject.activeSelf)
				{
					if (i == 1)
					{
						SetChampSlot(ItemManager.Type.Weapon);
						return;
					}
					else if (i == 2)
					{
						SetChampSlot(ItemManager.Type.Armor);
						return;
					}
					else if (i == 3)
					{
						SetChampSlot(ItemManager.Type.Accessory);
						return;
					}
				}
			}

			SetChampSlot(ItemManager.Type.Weapon);
		}
	}

	// 비활성화 시 클릭했을때 지원됨
	private void ButtonBlockActive(bool bFlag)
	{
		// All five blocks follow bFlag first. When unblocking, the cube block is shown again if
		// the selected item's serial is currently equipped, so the cube action stays blocked for
		// equipped items.
		m_sprBlockReinforce.gameObject.SetActive(bFlag);
		m_sprBlockSell.gameObject.SetActive(bFlag);
		m_sprBlockEquip.gameObject.SetActive(bFlag);
		m_sprBlockUpgrade.gameObject.SetActive(bFlag);

		m_sprBlockCube.gameObject.SetActive(bFlag);
		if (!bFlag)
		{
			if (MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject != null &&
				MonoSingleton<ItemManager>.Instance.IsEquipItem(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject.Serial))
				m_sprBlockCube.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Shows or hides the first three option and header rows on the equipped side; it is used when
	/// the character has nothing in the chosen category.
	/// </summary>
	private void SetActiveOptions(bool bFlag)
	{
		for (int i = 0; i < 3; ++i)
		{
			m_EquipStats.Opts[i].gameObject.SetActive(bFlag);
			m_EquipStats.Head[i].gameObject.SetActive(bFlag);
		}
	}

	private void SetChampSlot(ItemManager.Type type)
	{
		// Fills the equipped side for one category. The champion slot is set with the selection as
		// read here, before the fallback below.
		CharacterInfoWrapper character = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject;
		m_ChampSlot.SetInfo(character);

		// With no selected character, falls back to the active champion's info and stores it back
		// as the selection, so SetPlus and later calls read the same character.
		if (character == null && MonoSingleton<ActorManager>.Instance.Champ != null)
		{
			MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject = MonoSingleton<ActorManager>.Instance.Champ.CharacterInfo;
			character = MonoSingleton<ActorManager>.Instance.Champ.CharacterInfo;
		}

		// Clears every highlight first so that only the chosen category ends up highlighted.
		for (int i = 1; i < 4; ++i)
		{
			SetSelect(m_EquipItem[i], false);
		}

		// All three slots are filled from the character whatever the type; only the stats panel is
		// limited to the chosen category.
		m_EquipItem[(int)ItemManager.Type.Weapon].SetItemInfo((uint)character.WeaponId, (uint)character.WeaponELv, (uint)character.WeaponEBonus);
		m_EquipItem[(int)ItemManager.Type.Armor].SetItemInfo((uint)character.ArmorId, (uint)character.ArmorELv, (uint)character.ArmorEBonus);
		m_EquipItem[(int)ItemManager.Type.Accessory].SetItemInfo((uint)character.AccessoryId, (uint)character.AccessoryELv, (uint)character.AccessoryEBonus);

		switch (type)
		{
		case ItemManager.Type.Weapon:
			// A zero id means nothing is equipped in this category. It is shown as the 'none'
			// string with the option rows hidden.
			if (character.WeaponId != 0)
			{
				SetSelect(m_EquipItem[(int)ItemManager.Type.Weapon], true);
				ItemInfo info = MonoSingleton<ItemManager>.Instance.GetItemInfo((uint)character.WeaponId);

				// An id with no item table entry returns before SetPlus, so the difference labels
				// keep their previous state.
				if (info == null)
				{
					return;
				}

				// Stats are computed at the equipped item's enhancement level, and the name gets
				// the equippable string appended.
				MonoSingleton<UIManager>.Instance.SetData(m_EquipStats, info, (uint)character.WeaponELv);
				m_EquipStats.Name.text = MonoSingleton<UIManager>.Instance.GetUIString(info.Name, Constants.Language.Count) +
				MonoSingleton<UIManager>.Instance.GetEquippableString(info);
			}
			else
			{
				m_EquipStats.Name.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Compare_None, Constants.Language.Count);
				SetActiveOptions(false);
			}

			break;
		case ItemManager.Type.Armor:
			if (character.ArmorId != 0)
			{
				SetSelect(m_EquipItem[(int)ItemManager.Type.Armor], true);
				ItemInfo info = MonoSingleton<ItemManager>.Instance.GetItemInfo((uint)character.ArmorId);

				if (info == null)
				{
					return;
				}

				MonoSingleton<UIManager>.Instance.SetData(m_EquipStats, info, (uint)character.ArmorELv);
				m_EquipStats.Name.text = MonoSingleton<UIManager>.Instance.GetUIString(info.Name, Constants.Language.Count) +
				MonoSingleton<UIManager>.Instance.GetEquippableString(info);
			}
			else
			{
				m_EquipStats.Name.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Compare_None, Constants.Language.Count);
				SetActiveOptions(false);
			}
			break;
		case ItemManager.Type.Accessory:
			if (character.AccessoryId != 0)
			{
				SetSelect(m_EquipItem[(int)ItemManager.Type.Accessory], true);
				ItemInfo info = MonoSingleton<ItemManager>.Instance.GetItemInfo((uint)character.AccessoryId);

				if (info == null)
				{
					return;
				}

				MonoSingleton<UIManager>.Instance.SetData(m_EquipStats, info, (uint)character.AccessoryELv);
				m_EquipStats.Name.text = MonoSingleton<UIManager>.Instance.GetUIString(info.Name, Constants.Language.Count) +
				MonoSingleton<UIManager>.Instance.GetEquippableString(info);
			}
			else
			{
				m_EquipStats.Name.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Compare_None, Constants.Language.Count);
				SetActiveOptions(false);
			}
			break;
		}

		// Reached only when none of the early returns above fired.
		SetPlus();
	}

	private void SetSlotItem()
	{
		// Fills the selected side from SelectedItemObject, then shows the equipped item of the
		// same category.
		if (MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject == null)
			return;

		ItemInfo info = MonoSingleton<ItemManager>.Instance.GetItemInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject.Id);

		if (info == null)
		{
			return;
		}

		m_SelecItem.SetItemInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject);

		m_SelectDescription.text = MonoSingleton<UIManager>.Instance.GetUIString(info.Description, Constants.Language.Count);
		MonoSingleton<UIManager>.Instance.SetData(m_SelecStats, info, MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject.ELv);
		m_SelecStats.Name.text = MonoSingleton<UIManager>.Instance.GetUIString(info.Name, Constants.Language.Count) +
		MonoSingleton<UIManager>.Instance.GetEquippableString(info);

		// Passing the selected item's type switches the equipped side to the matching category;
		// for example, a selected armor is compared against the worn armor.
		SetChampSlot(info.Type);
	}

	private void SetPlus()
	{
		// All three difference labels start hidden. Only rows 0 and 1 are evaluated below, so row
		// 2 stays hidden.
		for (int i = 0; i < 3; ++i)
		{
			m_EquipStats.Plus[i].gameObject.SetActive(false);
		}

		// There is nothing to compare unless both the selected slot and the inventory manager hold
		// an item.
		if (m_SelecItem.ItemObject == null || MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject == null)
			return;

		int prevValue = 0;
		int curValue = 0;
		string plusString = null;
		CharacterInfoWrapper character = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject;
		ItemInfo item = null;
		// prevItem is the selected inventory item and item is the equipped one, so prevValue holds
		// the equipped stat and curValue holds the selected stat.
		ItemInfo prevItem = MonoSingleton<ItemManager>.Instance.GetItemInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject.Id);

		for (int i = 0; i < 2; ++i)
		{
			// Initial visibility follows the matching option row; the checks below can hide the
			// label again.
			if (m_EquipStats.Opts[i].gameObject.activeSelf)
			{
				m_EquipStats.Plus[i].gameObject.SetActive(true);
			}
			else
			{
				m_EquipStats.Plus[i].gameObject.SetActive(false);
			}

			switch (prevItem.Type)
			{
			case ItemManager.Type.Weapon:
				// With no equipped item in this category there is nothing to compare, so the row
				// is hidden.
				if (character.WeaponId == 0)
				{
					m_EquipStats.Plus[i].gameObject.SetActive(false);
					continue;
				}

				item = MonoSingleton<ItemManager>.Instance.GetItemInfo((uint)character.WeaponId);

				if (i == 0)
				{
					// Row 0 compares Value01 and row 1 compares Value02, each scaled by
					// GetItemStat at that item's own enhancement level.
					prevValue = MonoSingleton<StatManager>.Instance.GetItemStat(item.Value01, (uint)character.WeaponELv);
					curValue = MonoSingleton<StatManager>.Instance.GetItemStat(prevItem.Value01, MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject.ELv);
				}
				else
				{
					prevValue = MonoSingleton<StatManager>.Instance.GetItemStat(item.Value02, (uint)character.WeaponELv);
					curValue = MonoSingleton<StatManager>.Instance.GetItemStat(prevItem.Value02, MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject.ELv);
				}

				break;
			case ItemManager.Type.Armor:
				if (character.ArmorId == 0)
				{
					m_EquipStats.Plus[i].gameObject.SetActive(false);
					continue;
				}

				item = MonoSingleton<ItemManager>.Instance.GetItemInfo((uint)character.ArmorId);

				if (i == 0)
				{
					prevValue = MonoSingleton<StatManager>.Instance.GetItemStat(item.Value01, (uint)character.ArmorELv);
					curValue = MonoSingleton<StatManager>.Instance.GetItemStat(prevItem.Value01, MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject.ELv);
				}
				else
				{
					prevValue = MonoSingleton<StatManager>.Instance.GetItemStat(item.Value02, (uint)character.ArmorELv);
					curValue = MonoSingleton<StatManager>.Instance.GetItemStat(prevItem.Value02, MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject.ELv);
				}

				break;
			case ItemManager.Type.Accessory:
				if (character.AccessoryId == 0)
				{
					m_EquipStats.Plus[i].gameObject.SetActive(false);
					continue;
				}

				item = MonoSingleton<ItemManager>.Instance.GetItemInfo((uint)character.AccessoryId);

				if (i == 0)
				{
					prevValue = MonoSingleton<StatManager>.Instance.GetItemStat(item.Value01, (uint)character.AccessoryELv);
					curValue = MonoSingleton<StatManager>.Instance.GetItemStat(prevItem.Value01, MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject.ELv);
				}
				else
				{
					prevValue = MonoSingleton<StatManager>.Instance.GetItemStat(item.Value02, (uint)character.AccessoryELv);
					curValue = MonoSingleton<StatManager>.Instance.GetItemStat(prevItem.Value02, MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject.ELv);
				}

				break;
			}

			if (i == 0)
			{
				// When the selected item has a nonzero option that differs from the equipped one,
				// the two values measure different stats, so the row is hidden.
				if (prevItem.Option01 != 0 && item.Option01 != prevItem.Option01)
				{
					m_EquipStats.Plus[i].gameObject.SetActive(false);
					continue;
				}
			}
			else
			{
				if (prevItem.Option02 != 0 && item.Option02 != prevItem.Option02)
				{
					m_EquipStats.Plus[i].gameObject.SetActive(false);
					continue;
				}
			}

			// A nonzero equipped value makes the row visible even if its option row was hidden.
			if (prevValue != 0)
			{
				m_EquipStats.Plus[i].gameObject.SetActive(true);
			}

			// Shows selected minus equipped. Equipped 120 and selected 150 gives "+30 ▲" in green;
			// selected 100 gives "-20 ▼" in red, with the minus sign coming from the number
			// itself. Equal values hide the row.
			if (curValue != prevValue)
			{
				plusString = curValue < prevValue ? string.Format("{0} ▼", curValue - prevValue) : string.Format("+{0} ▲", curValue - prevValue);
				m_EquipStats.Plus[i].text = plusString;
				m_EquipStats.Plus[i].color = curValue < prevValue ? Color.red : Color.green;
			}
			else
			{
				m_EquipStats.Plus[i].gameObject.SetActive(false);
			}
		}
	}

	private void SetSelect(ItemSlot slot, bool bFlag)
	{
		// Toggles the SpriteSelect child that marks a highlighted slot; a null slot, such as index
		// 0, is ignored.
		if (null == slot)
		{
			return;
		}

		UISprite tr = slot.transform.Find("SpriteSelect").GetComponent<UISprite>();

		if (null == tr)
		{
			return;
		}

		tr.gameObject.SetActive(bFlag);
	}

	public void RemoveSelectedSlot(bool bItemNull = false, bool bSoulNull = false)
	{
		// SelectedItemObject is cleared at the end of every call whatever bItemNull is; only
		// bSoulNull decides whether the soul stone selection is cleared.
		if (bItemNull)
			MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject = null;

		if (bSoulNull)
			MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject = null;

		m_SelecItem.UnEquipItem();

		// The name label is reused as a prompt to pick an item, and only the first two option rows
		// are hidden.
		m_SelecStats.Name.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Select_Compare_Violent, Constants.Language.Count);
		m_SelectDescription.text = string.Empty;
		m_SelecStats.Opts[0].gameObject.SetActive(false);
		m_SelecStats.Opts[1].gameObject.SetActive(false);
		m_SelecStats.Head[0].gameObject.SetActive(false);
		m_SelecStats.Head[1].gameObject.SetActive(false);

		MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject = null;
	}

	public void OnClickUpgrade()
	{
		if (MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject == null)
			return;

		SoulStoneInfo info = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Id);

		if (info == null)
			return;

		// For an empty stone, the shortage popup appears when the upgrade cost exceeds the number
		// of empty stones held with the same attribute and grade; for example, a cost of 3 with 2
		// held shows the message.
		if (info.SoulStoneStatus == Constants.SoulStoneStatus.Empty)
		{
			if (MonoSingleton<SoulStoneManager>.Instance.SoulStoneUpgradeCost > MonoSingleton<SoulStoneManager>.Instance.HaveSoulStoneEmpty(info.AttributeType, info.SoulStoneGrade))
			{
				MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStone_Shortage_Material, Constants.Language.Count),
					PopupWindow.PopupType.OK);
				return;
			}
		}
	}

	public void OnClickSellSoulStone()
	{
		// Requires a selected soul stone, because its Id is read here without a check.
		SoulStoneInfo info = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Id);

		// Empty stones are sold in bulk through SellItemWindow, with the count capped at the
		// number held of the same attribute and grade; the chosen count goes to
		// RequestSellSoulStoneCount. Any other stone gets a yes/no popup and is sold singly.
		if (info.SoulStoneStatus == Constants.SoulStoneStatus.Empty)
		{
			SellItemParam sellItemParam = new SellItemParam();
			sellItemParam.Name = MonoSingleton<UIManager>.Instance.GetUIString(info.Name, Constants.Language.Count);
			sellItemParam.Price = info.SellPrice;
			sellItemParam.SetOKCallBack(RequestSellSoulStoneCount);
			sellItemParam.Count = MonoSingleton<SoulStoneManager>.Instance.HaveSoulStoneEmpty(info.AttributeType, info.SoulStoneGrade);

			MonoSingleton<UIManager>.Instance.SellItemWindow.SetInfo(sellItemParam);
			MonoSingleton<UIManager>.Instance.SellItemWindow.Open();
		}
		else
		{
			// The stone name is wrapped in NGUI color markup. The popup receives this GameObject
			// and the method name as a string, so RequestSellSoulStone must keep that exact name.
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SaleMinimon, Constants.Language.Count), string.Format("[fb9a00]{0}[-]", MonoSingleton<UIManager>.Instance.GetUIString(info.Name, Constants.Language.Count)), info.SellPrice),
				PopupWindow.PopupType.YesNo, this.gameObject, "RequestSellSoulStone", null, null, "Popup_Prepare");
		}
	}

	void RequestSellSoulStoneCount(int iCount)
	{
		// OK callback from SellItemWindow; sells the chosen count of the selected stone's serial.
		MonoSingleton<NetworkManager>.Instance.RequestSoulStoneSell
		(
			MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Serial,
			(uint)iCount
		);
	}

	public void OnClickEquipSoulStone()
	{
		SoulStoneInfo info = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Id);

		// The warning string is formatted with the stone name, and confirming calls
		// RequestEquipSoulStone by name.
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStone_Cannot_Unequip, Constants.Language.Count), MonoSingleton<UIManager>.Instance.GetUIString(info.Name, Constants.Language.Count)),
				PopupWindow.PopupType.YesNo, this.gameObject, "RequestEquipSoulStone", null, null, "Popup_Prepare");
	}

	void RequestEquipSoulStone()
	{
		// Equips the selected stone onto the selected character, both identified by serial.
		MonoSingleton<NetworkManager>.Instance.RequestSoulStoneEquip(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Serial, MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Serial);
	}

	void RequestSellSoulStone()
	{
		// Sells exactly one of the selected stone.
		MonoSingleton<NetworkManager>.Instance.RequestSoulStoneSell(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Serial, 1);
	}

	public void OnClickUpgradeSoulStone()
	{
		SoulStoneInfo info = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Id);
		
		// Stops at or above the highest grade, where there is no next grade to upgrade into.
		if (info.SoulStoneGrade >= Constants.SoulStoneType.Count)
			return;
		
		// Returns silently when the empty stones held at this attribute and grade are fewer than
		// the upgrade cost.
		if (MonoSingleton<SoulStoneManager>.Instance.HaveSoulStoneEmpty(info.AttributeType, info.SoulStoneGrade) < MonoSingleton<SoulStoneManager>.Instance.SoulStoneUpgradeCost)
		{
			return;
		}

		// The next grade's info is found by adding one to the empty stone ID for the selected
		// serial, which relies on IDs following grade order.
		SoulStoneInfo nextItemInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(
			MonoSingleton<SoulStoneManager>.Instance.GetEmptySoulStoneID(
				MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Serial) + 1);

		// The format arguments are the next grade's name, the current name, then the cost;
		// confirming calls RequestUpgradeSoulStone by name.
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(
			MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStone_UpgradeCost, Constants.Language.Count),
			MonoSingleton<UIManager>.Instance.GetUIString(nextItemInfo.Name, Constants.Language.Count),
			MonoSingleton<UIManager>.Instance.GetUIString(info.Name, Constants.Language.Count),
			info.UpgradeCost),
					PopupWindow.PopupType.YesNo, this.gameObject, "RequestUpgradeSoulStone", null, null, "Popup_Prepare");
		
		return;
	}

	void RequestUpgradeSoulStone()
	{
		SoulStoneInfo info = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Id);

		if (info == null)
			return;

		// Sends the serial of a held empty stone at the current grade and the serial of one at the
		// next grade.
		MonoSingleton<NetworkManager>.Instance.RequestSoulStoneUpgrade(MonoSingleton<SoulStoneManager>.Instance.HaveSoulStoneEmptySerial(info.AttributeType, info.SoulStoneGrade),
				MonoSingleton<SoulStoneManager>.Instance.HaveSoulStoneEmptySerial(info.AttributeType, info.SoulStoneGrade + 1));
	}
}
