/*
 * Shows a soul stone panel for the character selected in the status window's inventory. The panel
 * has the stone the character has equipped, the stone picked in the inventory, and Make, Sell and
 * Equip buttons whose Block overlays act as disabled states. Open first blocks every button and
 * clears the stored serial, then RefreshWindow fills the thumbnail and both stone panels.
 * SetSelected unblocks buttons for the current pick. Equip and Sell go through popups, and the
 * confirm handlers read the current selection from InventoryManager before sending a
 * NetworkManager request.
 */
using System;
using UnityEngine;

public class SoulStoneInvenWindow : BaseWindow
{
	/// <summary>
	/// Slot for the character's equipped stone; it is hidden when the character's SoulStoneId is 0.
	/// </summary>
	private ItemUI m_equiped_soul;

	private ItemUI m_selects_soul;

	private UISprite m_sprThumb;

	/// <summary>
	/// Name and stat labels built over the "SoulStoneEquip" subtree; SetSoulStoneData fills the
	/// stats.
	/// </summary>
	private ItemStatLabel m_equiped_stats;

	private ItemStatLabel m_selects_stats;

	/// <summary>
	/// Block overlays; an active overlay covers its button, so SetActive(true) means blocked.
	/// </summary>
	private UISprite m_blockMake;

	private UISprite m_blockSell;

	private UISprite m_blockEquip;

	/// <summary>
	/// Serial of the stone picked in the inventory, or 0 when nothing is picked; IsSelected
	/// compares against it.
	/// </summary>
	private ulong m_selected_serial;

	protected override void Init()
	{
		base.Init();
		// Every path must match the prefab hierarchy, because each lookup result is used straight
		// away with GetComponent.
		this.m_equiped_soul = base.transform.Find("SoulStoneEquip/ItemSlot1/ItemUI").GetComponent<ItemUI>();
		this.m_selects_soul = base.transform.Find("SoulStoneSelect/ItemSlot/ItemUI").GetComponent<ItemUI>();
		this.m_equiped_stats = new ItemStatLabel(base.transform.Find("SoulStoneEquip"));
		this.m_selects_stats = new ItemStatLabel(base.transform.Find("SoulStoneSelect"));
		this.m_sprThumb = base.transform.Find("SoulStoneEquip/SpriteChampPortrait").GetComponent<UISprite>();
		this.m_blockMake = base.transform.Find("ButtonSoulStoneMakeIt/Block").GetComponent<UISprite>();
		this.m_blockSell = base.transform.Find("ButtonSell/Block").GetComponent<UISprite>();
		this.m_blockEquip = base.transform.Find("ButtonEquip/Block").GetComponent<UISprite>();
	}

	public override void Open()
	{
		base.Open();
		// Blocking every button first means that if RefreshWindow returns early (no character or
		// actor info), the window stays fully blocked.
		this.RemoveSelected();
		this.RefreshWindow();
	}

	public override void Close()
	{
		MonoSingleton<SoulStoneManager>.Instance.ClearNew();
		base.Close();
	}

	public void RefreshWindow()
	{
		// The character comes from the status window's inventory each time, so the window always
		// reflects the current selection there.
		CharacterInfoWrapper selectedObject = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject;
		if (selectedObject == null)
		{
			return;
		}
		// Id is cast to uint for the actor table lookup; a missing actor leaves the thumbnail and
		// both panels as they were.
		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)selectedObject.Id);
		if (actorInfo == null)
		{
			return;
		}
		this.m_sprThumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail, true, null);
		this.m_sprThumb.spriteName = actorInfo.ThumbnailIcon;
		this.SetEquiped(selectedObject);
		this.SetSelected();
	}

	private void SetEquiped(CharacterInfoWrapper character)
	{
		// A SoulStoneId of 0 means no stone is equipped, so the slot and stats are hidden and
		// nothing more is filled.
		this.m_equiped_soul.gameObject.SetActive((character.SoulStoneId != 0u) ? true : false);
		this.m_equiped_stats.SetActive((character.SoulStoneId != 0u) ? true : false);
		if (character.SoulStoneId != 0u)
		{
			SoulStoneInfo soulStoneInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(character.SoulStoneId);
			if (soulStoneInfo == null)
			{
				return;
			}
			this.m_equiped_stats.Name.text = MonoSingleton<UIManager>.Instance.GetUIString(soulStoneInfo.Name, Constants.Language.Count);
			// Serial 0 is passed because only the stone's template id is needed to draw the
			// equipped slot.
			this.m_equiped_soul.SetSoulinfo(MonoSingleton<SoulStoneManager>.Instance.GetDefaultSoulStone(0uL, character.SoulStoneId));
			MonoSingleton<UIManager>.Instance.SetSoulStoneData(this.m_equiped_stats, soulStoneInfo);
		}
	}

	public void RemoveSelected()
	{
		this.m_blockMake.gameObject.SetActive(true);
		this.m_blockSell.gameObject.SetActive(true);
		this.m_blockEquip.gameObject.SetActive(true);
		this.m_selected_serial = 0uL;
	}

	public void SetSelected()
	{
		// Sell is unblocked up front; if no stone is picked, the else branch calls RemoveSelected
		// and blocks it again.
		this.m_blockSell.gameObject.SetActive(false);
		AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE selectedSoulStoneObject = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject;
		this.m_selects_stats.SetActive((selectedSoulStoneObject != null) ? true : false);
		this.m_selects_soul.gameObject.SetActive((selectedSoulStoneObject != null) ? true : false);
		if (selectedSoulStoneObject != null)
		{
			// The serial is stored before the info lookup, so IsSelected matches this stone even
			// when its info is missing.
			this.m_selected_serial = selectedSoulStoneObject.Serial;
			SoulStoneInfo soulStoneInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(selectedSoulStoneObject.Id);
			if (soulStoneInfo == null)
			{
				return;
			}
			this.m_selects_stats.Name.text = MonoSingleton<UIManager>.Instance.GetUIString(soulStoneInfo.Name, Constants.Language.Count);
			this.m_selects_soul.SetSoulinfo(MonoSingleton<SoulStoneManager>.Instance.GetDefaultSoulStone(selectedSoulStoneObject.Serial, selectedSoulStoneObject.Id));
			MonoSingleton<UIManager>.Instance.SetSoulStoneData(this.m_selects_stats, soulStoneInfo);
			// Make and Equip are always opposite: Empty status unblocks Make and blocks Equip,
			// and any other status does the reverse.
			this.m_blockMake.gameObject.SetActive((soulStoneInfo.SoulStoneStatus == Constants.SoulStoneStatus.Empty) ? false : true);
			this.m_blockEquip.gameObject.SetActive((soulStoneInfo.SoulStoneStatus == Constants.SoulStoneStatus.Empty) ? true : false);
		}
		else
		{
			this.RemoveSelected();
		}
	}

	public bool IsSelected(ulong serial)
	{
		// After RemoveSelected the stored serial is 0, so IsSelected(0) returns true while nothing
		// is picked.
		return this.m_selected_serial == serial;
	}

	public void OnClickEquip()
	{
		SoulStoneInfo soulStoneInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Id);
		if (soulStoneInfo == null)
		{
			return;
		}
		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Id);
		if (actorInfo == null)
		{
			return;
		}
		// A stone can only be equipped on a character with the same AttributeType; on a mismatch
		// an OK popup explains why and no request is made.
		if (soulStoneInfo.AttributeType != actorInfo.AttributeType)
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStone_Diff_Attribute, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
			return;
		}
		// The confirm text takes the localized stone name as its argument. The Yes answer is
		// routed by the method name "RequestEquipSoulStone" on this window's game object, so that
		// method must keep its name.
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SoulStone_Cannot_Unequip, Constants.Language.Count), MonoSingleton<UIManager>.Instance.GetUIString(soulStoneInfo.Name, Constants.Language.Count)), PopupWindow.PopupType.YesNo, base.gameObject, "RequestEquipSoulStone", null, null, "Popup_Prepare", string.Empty);
	}

	private void RequestEquipSoulStone()
	{
		// Both serials are read from InventoryManager when the user confirms, not from
		// m_selected_serial.
		MonoSingleton<NetworkManager>.Instance.RequestSoulStoneEquip(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Serial, MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Serial);
	}

	public void OnClickSell()
	{
		SoulStoneInfo soulStoneInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Id);
		if (soulStoneInfo == null)
		{
			return;
		}
		// Empty-status stones are sold in bulk through SellItemWindow, up to
		// HaveSoulStoneEmpty for that attribute and grade. Other stones are sold one at a time
		// after a Yes/No popup.
		if (soulStoneInfo.SoulStoneStatus == Constants.SoulStoneStatus.Empty)
		{
			SellItemParam sellItemParam = new SellItemParam();
			sellItemParam.Name = MonoSingleton<UIManager>.Instance.GetUIString(soulStoneInfo.Name, Constants.Language.Count);
			sellItemParam.Price = soulStoneInfo.SellPrice;
			sellItemParam.SetOKCallBack(new SellItemParam.CallbackFunc(this.RequestSellSoulStoneCount));
			// The count offered for sale is the number of Empty stones of this attribute and grade
			// that are held.
			sellItemParam.Count = MonoSingleton<SoulStoneManager>.Instance.HaveSoulStoneEmpty(soulStoneInfo.AttributeType, soulStoneInfo.SoulStoneGrade);
			MonoSingleton<UIManager>.Instance.SellItemWindow.SetInfo(sellItemParam);
			MonoSingleton<UIManager>.Instance.SellItemWindow.Open();
		}
		else
		{
			// The popup text takes the stone name, wrapped in a colour tag, and the sell price;
			// Yes calls RequestSellSoulStone by name.
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SaleMinimon, Constants.Language.Count), string.Format("[fb9a00]{0}[-]", MonoSingleton<UIManager>.Instance.GetUIString(soulStoneInfo.Name, Constants.Language.Count)), soulStoneInfo.SellPrice), PopupWindow.PopupType.YesNo, base.gameObject, "RequestSellSoulStone", null, null, "Popup_Prepare", string.Empty);
		}
	}

	private void RequestSellSoulStoneCount(int iCount)
	{
		// Callback from SellItemWindow with the count the user chose, sent as uint together with
		// the picked stone's serial.
		MonoSingleton<NetworkManager>.Instance.RequestSoulStoneSell(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Serial, (uint)iCount);
	}

	private void RequestSellSoulStone()
	{
		// Sells exactly one stone, the picked serial.
		MonoSingleton<NetworkManager>.Instance.RequestSoulStoneSell(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject.Serial, 1u);
	}

	public void OnClickMake()
	{
		// Stone making is handled by the status window; this button only forwards the click.
		MonoSingleton<UIManager>.Instance.StatusWindow.OnClickSoulStoneMake();
	}

	public void OnClickUpgrade()
	{
	}
}
